/*
 * Opens the reports and search dialogs from a logged-in main window and reads their grids. Jobs
 * are created by calling the service directly, then the dialog is opened through Form1's menu
 * handler. Each dialog is filled and read from Ui.Drive's timer while that handler waits in
 * ShowDialog, and the assertions run after Open returns. Seeded job 1001 is open and 1002 is not,
 * so each list is checked to include one and exclude the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace jalvevan.Tests
{
    /// <summary>Jobs J6 (Reports) and J7 (Search), opened from Form1's menus after Log In.</summary>
    [Collection("stub")]
    public class ReportTests
    {
        readonly StubFixture stub;

        public ReportTests(StubFixture stub)
        {
            this.stub = stub;
        }

        /// <summary>
        /// Sends the operation's XML straight to the service as the admin, with the given case
        /// number. It returns the second ~-separated field of the reply, so a reply a~b~c yields b.
        /// A reply with no ~ makes the [1] index throw IndexOutOfRangeException.
        /// </summary>
        string NewJob(string op, string caseno)
        {
            string reply = stub.Service.Call(op, "<" + op + "><username>" + Seed.Admin + "</username><password>" + Seed.AdminPass
                + "</password><caseno>" + caseno + "</caseno><plf>H3 Plaintiff</plf></" + op + ">");
            return reply.Split('~')[1];
        }

        /// <summary>
        /// Every row must hold a value in col; a null cell throws NullReferenceException from
        /// ToString.
        /// </summary>
        static List<string> Column(DataGridView grid, string col)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[col].Value.ToString()).ToList();
        }

        /// <summary>
        /// Drive is armed before Open, which blocks until the dialog closes. The lambda fills
        /// locals because C# lambdas cannot capture out parameters, and these are assigned only
        /// after Open returns.
        /// </summary>
        List<string> Report(Form1 main, string handler, out string title, out string status)
        {
            List<string> rows = null;
            string t = null, s = null;
            Ui.Drive<jobreports>(f =>
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "jobGrid");
                // Zip pairs the two columns row by row, giving entries such as "1001 PROCESS".
                rows = Column(grid, "JobNum").Zip(Column(grid, "Type"), (n, ty) => n + " " + ty).ToList();
                t = f.Text;
                s = Ui.Get<RichTextBox>(f, "statusBox").Text;
            });
            Ui.Open(main, handler);
            title = t;
            status = s;
            return rows;
        }

        [Fact]
        public void ReportsListOpenJobsAndOnlyProcessJobs()
        {
            // Two new jobs of different types: the all-jobs report must list both, and the process
            // report only the first.
            string process = NewJob("newProcessJob", "H3-R-1");
            string courier = NewJob("newCourierJob", "H3-R-2");
            Form1 main = stub.LogIn(Seed.Admin, Seed.AdminPass);
            string title, status;

            List<string> all = Report(main, "AllOpenJobsToolStripMenuItemClick", out title, out status);
            Assert.Equal("All Open Jobs", title);
            // The count in the status line must equal the number of grid rows.
            Assert.Contains(all.Count + " Jobs Downloaded.", status);
            Assert.Contains("1001 PROCESS", all);
            Assert.Contains(process + " PROCESS", all);
            Assert.Contains(courier + " COURIER", all);
            Assert.DoesNotContain("1002 PROCESS", all);

            List<string> proc = Report(main, "AllOpenProcessJobsToolStripMenuItemClick", out title, out status);
            Assert.Equal("All Open Process Jobs", title);
            Assert.Contains(proc.Count + " Jobs Downloaded.", status);
            Assert.Contains("1001 PROCESS", proc);
            Assert.Contains(process + " PROCESS", proc);
            Assert.All(proc, r => Assert.EndsWith(" PROCESS", r));
            Assert.DoesNotContain("1002 PROCESS", proc);
        }

        [Fact]
        public void SearchByCaseNumberOpenOrAllShowsDetailsAndFindsNothingWithoutError()
        {
            Form1 main = stub.LogIn(Seed.Admin, Seed.AdminPass);
            List<string> open = null, all = null, none = null;
            Dictionary<string, string> details = null;
            string status = null;
            // Kept open across all three searches and disposed only after Open returns, so an
            // error box from any of them ends up in Texts.
            Ui.MessageBoxes boxes = Ui.CatchMessageBoxes();
            Ui.Drive<searchscreen>(f =>
            {
                DataGridView grid = Ui.Get<DataGridView>(f, "jobGrid");
                Ui.Get<TextBox>(f, "searchText").Text = "26-2-0";
                Ui.Get<ComboBox>(f, "searchType").SelectedIndex = 2; // Case Number
                Ui.Get<ComboBox>(f, "showJobs").SelectedIndex = 0; // Open Jobs
                Ui.Click(f, "button1_Click");
                open = Column(grid, "JobNum");
                Ui.Get<ComboBox>(f, "showJobs").SelectedIndex = 1; // All Jobs
                Ui.Click(f, "button1_Click");
                all = Column(grid, "JobNum");
                // Double-clicks the first cell of 1002's row in the All Jobs results, which fills
                // detailGrid. If 1002 were missing, IndexOf would give -1.
                Ui.Invoke(f, "jobGrid_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, all.IndexOf("1002")));
                DataGridView detail = Ui.Get<DataGridView>(f, "detailGrid");
                // Maps each Field to its Value; ToDictionary throws if a Field name repeats.
                details = detail.Rows.Cast<DataGridViewRow>().ToDictionary(r => r.Cells["Field"].Value.ToString(), r => r.Cells["Value"].Value.ToString());
                Ui.Get<TextBox>(f, "searchText").Text = "Nobody At All";
                Ui.Get<ComboBox>(f, "searchType").SelectedIndex = 3; // Plaintiff
                Ui.Click(f, "button1_Click");
                none = Column(grid, "JobNum");
                status = Ui.Get<RichTextBox>(f, "statusBox").Text;
            });
            Ui.Open(main, "SearchScreenToolStripMenuItemClick");
            boxes.Dispose();

            Assert.Contains("1001", open);
            Assert.DoesNotContain("1002", open);
            Assert.Contains("1001", all);
            Assert.Contains("1002", all);
            Assert.Equal("CLOSED", details["Status"]);
            Assert.Equal("Pacific Bank", details["plf"]);
            Assert.Equal("504", details["courtid"]);
            Assert.Empty(none);
            Assert.Contains("0 Jobs Found.", status);
            Assert.DoesNotContain("Error", status);
            Assert.Empty(boxes.Texts);
        }
    }
}
