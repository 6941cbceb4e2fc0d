/*
 * Calls ReUseCode.getAttorneys directly against the seeded service, with no form, checking the
 * Attys table's rows in order and that a wrong password raises an exception.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace jalvevan.Tests
{
    [Collection("stub")]
    public class ServiceTests
    {
        [Fact]
        public void GetAttorneysReturnsTheFirmsAttorneysAndRefusesABadPassword()
        {
            ReUseCode rrr = new ReUseCode();
            DataSet attys = rrr.getAttorneys(Seed.Admin, Seed.AdminPass);
            Assert.Equal("Attys", attys.Tables[0].TableName);
            Assert.Equal(new[] { "Robert Smith", "Alice Hale" }, attys.Tables[0].Rows.Cast<DataRow>().Select(r => r["Atty"].ToString()));
            Assert.ThrowsAny<Exception>(() => rrr.getAttorneys(Seed.Admin, "wrong"));
        }
    }
}
