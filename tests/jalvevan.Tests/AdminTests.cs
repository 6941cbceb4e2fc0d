/*
 * Drives the attorney, requestor and frequent-court screens as the firm's admin. Each test checks
 * the result in two places: the DataSets that Form1 reloads once a screen closes, and the stub
 * service's own tables. A script is queued with Ui.Drive before Ui.Open runs the menu handler,
 * because that handler is what shows the screen. Counts such as "3 Attorneys Downloaded." assume
 * the seed rows plus only what the test itself adds.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace jalvevan.Tests
{
    // J10-J12: the Administration screens, opened from Form1's menu handlers as the admin.
    [Collection("stub")]
    public class AdminTests
    {
        /// <summary>
        /// Collection fixture given by xUnit for the "stub" collection, so its Service is the same
        /// instance in every class of that collection.
        /// </summary>
        readonly StubFixture stub;

        public AdminTests(StubFixture stub)
        {
            this.stub = stub;
        }

        // Logs in on a new Form1 as Log In does, opens a screen through its menu handler, runs
        // act on the screen and closes it; Form1 then reloads.
        Form1 Open<T>(string handler, Action<T> act) where T : Form
        {
            Form1 main = stub.LogIn(Seed.Admin, Seed.AdminPass);
            Ui.Drive(act);
            Ui.Open(main, handler);
            return main;
        }

        // Clicks the grid row whose column col shows value.
        static void Choose(Form f, string grid, string handler, string col, string value)
        {
            DataGridView g = Ui.Get<DataGridView>(f, grid);
            // Single fails the test when no row, or more than one row, shows value, so a name left
            // over from another test cannot lead to a click on the wrong row. The event carries
            // column 0 and the found row's index.
            int row = g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[col].Value.ToString() == value).Index;
            Ui.Invoke(f, handler, g, new DataGridViewCellEventArgs(0, row));
        }

        static string[] Col(DataSet ds, string col)
        {
            // Reads only the first table of ds, as strings in row order, so the array asserts also
            // check the order in which the service returned the rows.
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r[col].ToString()).ToArray();
        }

        // The stub's data is shared by the whole collection: take out what a test added.
        void Forget(string table, string col, string value)
        {
            // Service.Rows returns a copied list, so rows can be removed from the table while this
            // loop walks it.
            foreach (DataRow r in stub.Service.Rows(table).Where(r => r[col].ToString() == value))
                stub.Service.Data.Tables[table].Rows.Remove(r);
        }

        // A second Change without a new click on a row would otherwise rename the row of the first.
        [Fact]
        public void AttorneysAddsOneRenamesItAndRefusesAChangeWithNoRowClicked()
        {
            using (Ui.MessageBoxes boxes = Ui.CatchMessageBoxes())
            {
                Form1 main = Open<attorneys>("AttorneysToolStripMenuItemClick", f =>
                {
                    Ui.Get<TextBox>(f, "attyname").Text = "Ann Added";
                    Ui.Click(f, "button1_Click");
                    Choose(f, "attyGrid", "attyGrid_CellClick", "Atty", "Ann Added");
                    Ui.Get<TextBox>(f, "attyname").Text = "Ann Renamed";
                    Ui.Click(f, "button2_Click");
                    Ui.Get<TextBox>(f, "attyname").Text = "Robert Smith Jr";
                    Ui.Click(f, "button2_Click");
                });
                // main.attys was filled when Form1 reloaded, so removing the row now leaves what
                // is asserted unchanged. Doing it before the asserts keeps a failing assert from
                // leaving the row in the shared data.
                Forget("Attys", "Atty", "Ann Renamed");
                // Robert Smith is still unchanged, which shows that the second Change, made with
                // no new row click, renamed nothing.
                Assert.Equal(new[] { "Robert Smith", "Alice Hale", "Ann Renamed" }, Col(main.attys, "Atty"));
                // Three is the firm's two seed attorneys plus the one added.
                Assert.Contains("3 Attorneys Downloaded.", Ui.Get<RichTextBox>(main, "statusText").Text);
                Assert.Equal(new[] { "Click The Attorney To Change In The List First!" }, boxes.Texts);
            }
        }

        [Fact]
        public void RequestorsAddsOneChangesItAndItCanLogIn()
        {
            Form1 main = Open<requestors>("RequestorsToolStripMenuItemClick", f =>
            {
                Ui.Get<TextBox>(f, "secname").Text = "Rita Added";
                Ui.Get<TextBox>(f, "secemail").Text = "rita@smithlaw.example";
                Ui.Get<TextBox>(f, "secpass").Text = "ritapass";
                Ui.Click(f, "button1_Click");
                Choose(f, "secGrid", "secGrid_CellClick", "Sec", "Rita Added");
                Ui.Get<TextBox>(f, "secname").Text = "Rita Changed";
                Ui.Get<TextBox>(f, "secemail").Text = "rita2@smithlaw.example";
                Ui.Get<TextBox>(f, "secpass").Text = "newpass";
                Ui.Click(f, "button2_Click");
            });
            Assert.Contains("rita2@smithlaw.example", Col(main.secs, "Email"));
            Assert.Contains("3 Requestors Downloaded.", Ui.Get<RichTextBox>(main, "statusText").Text);

            // The stub logs a requestor in by the Email and Password of its Secs row, so this
            // login works only if the change reached the service.
            Form1 asRita = stub.LogIn("rita2@smithlaw.example", "newpass");
            Forget("Secs", "Sec", "Rita Changed");
            // getCredentials writes NO for a caller found in Secs rather than Admin, and Name
            // comes from that row's Sec column.
            Assert.Equal("NO", asRita.ds.Tables["Credentials"].Rows[0]["IsClient"].ToString());
            Assert.Equal("Rita Changed", asRita.ds.Tables["Credentials"].Rows[0]["Name"].ToString());
        }

        [Fact]
        public void FrequentCourtsAddsAWashingtonCourtAndRemovesIt()
        {
            string status = null;
            Form1 main = Open<frequentcourts>("CourtsToolStripMenuItemClick", f =>
            {
                Ui.Get<ComboBox>(f, "wacourt").SelectedValue = "502";
                Ui.Click(f, "button1_Click");
                Choose(f, "courtGrid", "courtGrid_CellClick", "CourtID", "502");
                Ui.Click(f, "button2_Click");
                // Read inside the script, because the screen is closed once the script ends.
                status = Ui.Get<RichTextBox>(f, "statusBox").Text;
            });
            Assert.Contains("OK\nUpdating Frequent Courts...\n3 Frequent Courts Downloaded.\nOK\nUpdating Frequent Courts...\n2 Frequent", status);
            // Only the seed courts 501 and 504 remain, so 502 was both added and removed.
            Assert.Equal(new[] { "501", "504" }, Col(main.cs, "CourtID"));
        }

        [Fact]
        public void EmptyFieldsShowAMessageAndSendNothing()
        {
            // One sum over the three tables; if it is the same at the end, none of the refused
            // adds reached the service.
            int before = stub.Service.Rows("Attys").Count() + stub.Service.Rows("Secs").Count() + stub.Service.Rows("FCourt").Count();
            using (Ui.MessageBoxes boxes = Ui.CatchMessageBoxes())
            {
                Open<attorneys>("AttorneysToolStripMenuItemClick", f => Ui.Click(f, "button1_Click"));
                Open<requestors>("RequestorsToolStripMenuItemClick", f =>
                {
                    Ui.Get<TextBox>(f, "secname").Text = "No Password";
                    Ui.Get<TextBox>(f, "secemail").Text = "nopass@smithlaw.example";
                    Ui.Click(f, "button1_Click");
                });
                Open<frequentcourts>("CourtsToolStripMenuItemClick", f =>
                {
                    Ui.Get<ComboBox>(f, "wacourt").SelectedIndex = -1;
                    Ui.Click(f, "button1_Click");
                });
                // One message per screen, in the order the screens were opened.
                Assert.Equal(new[] { "Attorney Name Cannot Be Empty!", "Password Cannot Be Empty!", "Choose A Washington Court First!" }, boxes.Texts);
            }
            Assert.Equal(before, stub.Service.Rows("Attys").Count() + stub.Service.Rows("Secs").Count() + stub.Service.Rows("FCourt").Count());
        }
    }
}
