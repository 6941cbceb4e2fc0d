/*
 * Each test logs in as one seed user and queues scripts for the dialogs with Ui.Drive. The script
 * for editreqfreqdoc is nested inside the reqdocz script, because reqdocz opens it on a
 * double-click. The screen is then shown with Ui.Open or ShowDialog. The checks read Form1's addrs
 * and docs, which are reloaded after the menu handler's screen closes, or compare counts and
 * values straight against fx.Service.Data.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace jalvevan.Tests
{
    /// <summary>
    /// J8, J9 and J13 through Form1's menu handlers: the frequent-address screen (reqfreqs) as
    /// requestor and as admin, and the frequent documents (reqdocz → editreqfreqdoc). Rows added
    /// here are removed again, since the stub's data is shared by the collection.
    /// </summary>
    [Collection("stub")]
    public class FrequentTests
    {
        readonly StubFixture fx;

        public FrequentTests(StubFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// Selects the first row whose col shows value and clears every other selection, so
        /// SelectedRows[0] is that row; callers pass its Index to the cell events.
        /// </summary>
        static DataGridView Pick(Form form, string grid, string col, string value)
        {
            DataGridView g = Ui.Get<DataGridView>(form, grid);
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[col].Value.ToString() == value);
            g.ClearSelection();
            row.Selected = true;
            return g;
        }

        static void Fill(reqfreqs f, string addr, string city, string state, string zip)
        {
            Ui.Get<TextBox>(f, "addr").Text = addr;
            Ui.Get<TextBox>(f, "city").Text = city;
            Ui.Get<TextBox>(f, "state").Text = state;
            Ui.Get<TextBox>(f, "zip").Text = zip;
        }

        /// <summary>
        /// A DataSet without the table gives an empty array instead of throwing, which the asserts
        /// on removed rows rely on.
        /// </summary>
        static DataRow[] Rows(DataSet ds, string table, string col, string value)
        {
            return ds.Tables.Contains(table) ? ds.Tables[table].Rows.Cast<DataRow>().Where(r => r[col].ToString() == value).ToArray() : new DataRow[0];
        }

        [Fact]
        public void J8_RequestorAddsChangesAndRemovesAnAddress()
        {
            Form1 main = fx.LogIn(Seed.Requestor, Seed.RequestorPass);
            Ui.Drive<reqfreqs>(f =>
            {
                Fill(f, "77 Test Ave", "Seattle", "WA", "98101");
                Ui.Click(f, "button1_Click");
                DataGridView g = Pick(f, "addrGrid", "Addr", "77 Test Ave");
                // The click must load the row's values into the edit boxes before Change; the next
                // assert checks this.
                Ui.Invoke(f, "addrGrid_CellClick", g, new DataGridViewCellEventArgs(1, g.SelectedRows[0].Index));
                Assert.Equal("Seattle", Ui.Get<TextBox>(f, "city").Text);
                Ui.Get<TextBox>(f, "city").Text = "Everett";
                Ui.Click(f, "button2_Click");
            });
            Ui.Open(main, "FrequentAddressesToolStripMenuItemClick");
            // Single shows that Change updated the row rather than adding a second one.
            Assert.Equal("Everett", Rows(main.addrs, "FAddr", "Addr", "77 Test Ave").Single()["City"]);

            Ui.Drive<reqfreqs>(f =>
            {
                Pick(f, "addrGrid", "Addr", "77 Test Ave");
                // A second run of the screen removes the picked row with button3.
                Ui.Click(f, "button3_Click");
            });
            Ui.Open(main, "FrequentAddressesToolStripMenuItemClick");
            Assert.Empty(Rows(main.addrs, "FAddr", "Addr", "77 Test Ave"));
            // The seed address is still listed, so the removal took only the picked row.
            Assert.Single(Rows(main.addrs, "FAddr", "Addr", "1200 Broadway"));
        }

        [Fact]
        public void J9_RequestorEditsAndDeletesADocumentFromReqdocz()
        {
            Form1 main = fx.LogIn(Seed.Requestor, Seed.RequestorPass);
            Ui.Drive<reqdocz>(d =>
            {
                Ui.Get<TextBox>(d, "docdis").Text = "TST";
                Ui.Get<TextBox>(d, "doc").Text = "TEST PAPERS";
                Ui.Click(d, "button1_Click");
                // Queued before the double-click below, which opens editreqfreqdoc for the picked
                // row.
                Ui.Drive<editreqfreqdoc>(e =>
                {
                    Assert.Equal("TEST PAPERS", Ui.Get<TextBox>(e, "doc").Text);
                    Ui.Get<TextBox>(e, "docdis").Text = "TST2";
                    Ui.Get<TextBox>(e, "doc").Text = "CHANGED PAPERS";
                    Ui.Click(e, "button1_Click");
                });
                Ui.Invoke(d, "docGrid_CellDoubleClick", null, new DataGridViewCellEventArgs(0, Pick(d, "docGrid", "Display", "TST").SelectedRows[0].Index));
            });
            Ui.Open(main, "FrequentDocumentsToolStripMenuItemClick");
            Assert.Equal("CHANGED PAPERS", Rows(main.docs, "FDoc", "Display", "TST2").Single()["Documents"]);

            Ui.Drive<reqdocz>(d =>
            {
                // button2 of editreqfreqdoc deletes the document.
                Ui.Drive<editreqfreqdoc>(e => Ui.Click(e, "button2_Click"));
                Ui.Invoke(d, "docGrid_CellDoubleClick", null, new DataGridViewCellEventArgs(0, Pick(d, "docGrid", "Display", "TST2").SelectedRows[0].Index));
            });
            Ui.Open(main, "FrequentDocumentsToolStripMenuItemClick");
            Assert.Empty(Rows(main.docs, "FDoc", "Display", "TST2"));
        }

        // Nora's firm has no frequent documents, so removing the one she added leaves none to list.
        [Fact]
        public void J9_RemovingTheOnlyDocumentLeavesTheGridEmpty()
        {
            Form1 main = fx.LogIn(Seed.NewFirmRequestor, Seed.NewFirmRequestorPass);
            // Starts at -1, so a script that never ran fails the assert below.
            int shown = -1;
            Ui.Drive<reqdocz>(d =>
            {
                Ui.Get<TextBox>(d, "docdis").Text = "ONLY";
                Ui.Get<TextBox>(d, "doc").Text = "ONLY PAPERS";
                Ui.Click(d, "button1_Click");
                Ui.Drive<editreqfreqdoc>(e => Ui.Click(e, "button2_Click"));
                Ui.Invoke(d, "docGrid_CellDoubleClick", null, new DataGridViewCellEventArgs(0, Pick(d, "docGrid", "Display", "ONLY").SelectedRows[0].Index));
                // Counted inside the script, while reqdocz is still open after the removal.
                shown = Ui.Get<DataGridView>(d, "docGrid").Rows.Count;
            });
            Ui.Open(main, "FrequentDocumentsToolStripMenuItemClick");
            Assert.Equal(0, shown);
        }

        [Fact]
        public void J13_AdminAddsAnAddressForARequestor()
        {
            Form1 main = fx.LogIn(Seed.Admin, Seed.AdminPass);
            Ui.Drive<reqfreqs>(f =>
            {
                // Files the address for requestor 11 rather than for the admin.
                Ui.Get<ComboBox>(f, "secBox").SelectedValue = "11";
                Fill(f, "88 Admin Rd", "Tacoma", "WA", "98402");
                Ui.Click(f, "button1_Click");
            });
            Ui.Open(main, "AddressesToolStripMenuItemClick");
            Assert.Equal("11", Rows(main.addrs, "FAddr", "Addr", "88 Admin Rd").Single()["SecID"]);

            // Fetched directly as the requestor. The stub marks AllVisible 0 only when a row's
            // SecID equals the caller's own, so a 0 here shows that Seed.Requestor is requestor
            // 11.
            DataRow mine = Rows(new ReUseCode().getAddr(Seed.Requestor, Seed.RequestorPass), "FAddr", "Addr", "88 Admin Rd").Single();
            Assert.Equal("0", mine["AllVisible"]);
            // Cleanup through the service itself. Call reads username and password as children of
            // the root element, so the root's name r does not matter.
            Assert.Equal("OK", fx.Service.Call("delReqFreqAddr", "<r><username>" + Seed.Requestor + "</username><password>"
                + Seed.RequestorPass + "</password><AddrID>" + mine["AddrID"] + "</AddrID></r>"));
        }

        [Fact]
        public void EmptyFieldsShowAMessageAndSendNothing()
        {
            // Counted straight from the stub's table before anything runs.
            int addrs = fx.Service.Data.Tables["FAddr"].Rows.Count;
            Form1 main = fx.LogIn(Seed.Requestor, Seed.RequestorPass);
            using (Ui.MessageBoxes boxes = Ui.CatchMessageBoxes())
            {
                Ui.Drive<reqfreqs>(f =>
                {
                    Fill(f, "99 Empty St", "", "WA", "98101");
                    Ui.Click(f, "button1_Click");
                });
                Ui.Open(main, "FrequentAddressesToolStripMenuItemClick");

                // Opened directly for seed document 2, with the documents text left empty.
                editreqfreqdoc edit = new editreqfreqdoc { username = Seed.Requestor, password = Seed.RequestorPass, udocid = "2", udocdis = "SUBP", udoc = "" };
                // Queued before ShowDialog, so the script runs once the dialog appears.
                Ui.Drive<editreqfreqdoc>(e => Ui.Click(e, "button1_Click"));
                edit.ShowDialog();
                Assert.Equal(new[] { "City Cannot Be Empty!", "Actual Documents Cannot Be Empty!" }, boxes.Texts);
            }
            Assert.Equal(addrs, fx.Service.Data.Tables["FAddr"].Rows.Count);
            // Seed document 2 still holds its old text, so the refused edit sent nothing. The ID
            // is quoted because the columns inferred from the seed XML hold text.
            Assert.Equal("SUBPOENA DUCES TECUM", fx.Service.Data.Tables["FDoc"].Select("DocID = '2'")[0]["Documents"]);
        }
    }
}
