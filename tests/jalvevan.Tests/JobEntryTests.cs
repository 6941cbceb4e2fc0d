/*
 * Submits process and messenger jobs through the jobentry and courierentry forms opened from
 * Form1's menu, then checks what the stub stored. A submitted job is found by its work order: the
 * one new file in TempDir gives the job number. getJobDetail is then asked for that number as the
 * same login. Other tests cover a refused job, a missing document instruction, the court list of a
 * second job form, a repeated work-order launch, and the search dialogs, which are driven with
 * Ui.WhenShown before ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace jalvevan.Tests
{
    [Collection("stub")]
    public class JobEntryTests
    {
        /// <summary>
        /// Folder where work order files appear; SubmitAndFindJob finds a job's file by comparing
        /// directory listings taken before and after the submit.
        /// </summary>
        const string TempDir = @"C:\jalvevan\tempdir\";
        readonly StubFixture stub;
        /// <summary>
        /// Makes service calls directly, without opening Form1.
        /// </summary>
        readonly ReUseCode rrr = new ReUseCode();

        public JobEntryTests(StubFixture stub)
        {
            this.stub = stub;
        }

        // Logs in (as the firm's admin unless told) the way Form1 does, opens the job form T from
        // Form1's menu handler, runs fill on it and closes it; returns the message boxes shown meanwhile.
        List<string> RunJobForm<T>(string menuHandler, Action<T> fill, string user = Seed.Admin, string pass = Seed.AdminPass) where T : Form
        {
            using (Form1 main = stub.LogIn(user, pass))
            using (Ui.MessageBoxes boxes = Ui.CatchMessageBoxes())
            {
                Ui.Drive(fill);
                Ui.Open(main, menuHandler);
                return boxes.Texts;
            }
        }

        /// <summary>
        /// Control covers text boxes and combo boxes alike; jobtypebox is set by its text.
        /// </summary>
        static void Set(Form f, string field, string text)
        {
            Ui.Get<Control>(f, field).Text = text;
        }

        static void Check(Form f, string field)
        {
            Ui.Get<RadioButton>(f, field).Checked = true;
        }

        // Submits with fill, then returns the stored job whose work order file was written.
        DataRow SubmitAndFindJob<T>(string menuHandler, Action<T> fill, out string workOrder, string user = Seed.Admin, string pass = Seed.AdminPass) where T : Form
        {
            string[] before = Directory.GetFiles(TempDir);
            List<string> boxes = RunJobForm(menuHandler, fill, user, pass);
            // Mono cannot open the written file, so the form reports the host's error (JOBS.md).
            Assert.Contains(boxes, t => t.StartsWith("ERROR, Please Try Again"));
            // Exactly one new file must appear, or the test fails here.
            workOrder = Assert.Single(Directory.GetFiles(TempDir).Except(before));
            // The stub's printOrder names the file WorkOrder plus JobNum plus .txt, so
            // WorkOrder1005.txt gives 1005.
            string num = Path.GetFileNameWithoutExtension(workOrder).Replace("WorkOrder", "");
            // getJobDetail looks only within the caller's firm, so it is asked as the same login
            // that submitted the job.
            string detail = stub.Service.Call("getJobDetail", "<getJobDetail><username>" + user + "</username><password>"
                + pass + "</password><JobNum>" + num + "</JobNum></getJobDetail>");
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(detail), XmlReadMode.InferSchema);
            // If the job is not in the caller's firm, the reply has no JobDetail element, the
            // table is missing and this line throws.
            return ds.Tables["JobDetail"].Rows[0];
        }

        static void SubmitProcessJob(jobentry f)
        {
            Ui.Get<ComboBox>(f, "branchbox").SelectedValue = "2";
            Set(f, "clientfilenum", "SL-77");
            Set(f, "caseno", "24-2-01234-5");
            Set(f, "servee", "John Doe");
            Set(f, "addr", "1200 Broadway");
            Set(f, "city", "Tacoma");
            Set(f, "zip", "98402");
            Check(f, "procffts");
            Check(f, "workatoffice");
            Ui.Click(f, "button2_Click");
        }

        static void SubmitMessengerJob(courierentry f)
        {
            Ui.Get<ComboBox>(f, "branchbox").SelectedValue = "1";
            Set(f, "jobtypebox", "On Call");
            Ui.Get<DateTimePicker>(f, "duedate").Value = DateTime.Today.AddDays(2);
            Set(f, "clientfilenum", "SL-78");
            Set(f, "addr", "400 Pine St");
            Set(f, "docs", "SUBPOENA DUCES TECUM");
            Check(f, "obtainsig");
            Ui.Click(f, "button4_Click");
        }

        [Fact]
        public void NewProcessJobIsStoredAndItsWorkOrderWritten()
        {
            string workOrder;
            DataRow job = SubmitAndFindJob<jobentry>("NewProcessJobToolStripMenuItemClick", SubmitProcessJob, out workOrder);
            Assert.Equal("PROCESS", job["Type"]);
            Assert.Equal("24-2-01234-5", job["caseno"]);
            Assert.Equal("John Doe", job["servee"]);
            // The stub stores each field the form sends under that field's own name, so columns
            // follow the form's names: the branch box arrives as branchid and the address as
            // raddr1.
            Assert.Equal("2", job["branchid"]);
            // A checked radio button arrives as 1.
            Assert.Equal("1", job["procffts"]);
            Assert.Equal("1200 Broadway", job["raddr1"]);
            Assert.Contains("John Doe", File.ReadAllText(workOrder));
        }

        [Fact]
        public void NewMessengerJobIsStoredAndItsWorkOrderWritten()
        {
            string workOrder;
            DataRow job = SubmitAndFindJob<courierentry>("NewMessengerJobToolStripMenuItemClick", SubmitMessengerJob, out workOrder);
            Assert.Equal("COURIER", job["Type"]);
            Assert.Equal("SL-78", job["clientfilenum"]);
            // The form sends a number for the job type picked; On Call gives 3.
            Assert.Equal("3", job["jobtype"]);
            Assert.Equal("1", job["branchid"]);
            Assert.Equal("1", job["obtainsig"]);
            Assert.Contains("SUBPOENA DUCES TECUM", File.ReadAllText(workOrder));
        }

        // Nora's firm has no attorneys yet, so its attorney box has nothing to pick.
        [Fact]
        public void AFirmWithNoAttorneysSubmitsBothKindsOfJobWithAnEmptyAttorney()
        {
            string workOrder;
            DataRow process = SubmitAndFindJob<jobentry>("NewProcessJobToolStripMenuItemClick", SubmitProcessJob, out workOrder, Seed.NewFirmRequestor, Seed.NewFirmRequestorPass);
            DataRow messenger = SubmitAndFindJob<courierentry>("NewMessengerJobToolStripMenuItemClick", SubmitMessengerJob, out workOrder, Seed.NewFirmRequestor, Seed.NewFirmRequestorPass);
            foreach (DataRow job in new[] { process, messenger })
            {
                // The new firm's requestor SecID, sent as secretaryid.
                Assert.Equal("31", job["secretaryid"]);
                // ToString gives an empty string both for an empty value and for a column never
                // set on this row.
                Assert.Equal("", job["attorneyid"].ToString());
            }
        }

        // The service refuses a job when the login's password was changed while the form was open.
        [Fact]
        public void AJobTheServiceRefusesShowsItsReplyInBothForms()
        {
            DataRow admin = stub.Service.Data.Tables["Admin"].Rows[0];
            int jobs = stub.Service.Data.Tables["Job"].Rows.Count;
            try
            {
                List<string> boxes = RunJobForm<jobentry>("NewProcessJobToolStripMenuItemClick", f =>
                {
                    // Changed after Form1 has logged in but before the submit, so the stub's login
                    // check fails on the job call.
                    admin["password"] = "changed";
                    SubmitProcessJob(f);
                    // Restored inside the script so that Form1 can log in again when it reloads
                    // after the form closes.
                    admin["password"] = Seed.AdminPass;
                });
                boxes.AddRange(RunJobForm<courierentry>("NewMessengerJobToolStripMenuItemClick", f =>
                {
                    admin["password"] = "changed";
                    SubmitMessengerJob(f);
                    admin["password"] = Seed.AdminPass;
                }));
                // Each form shows the service's reply once and nothing else.
                Assert.Equal(new[] { "Job Not Accepted: ERROR: Invalid Login", "Job Not Accepted: ERROR: Invalid Login" }, boxes);
            }
            finally
            {
                admin["password"] = Seed.AdminPass;
            }
            // Call returns the login error before the operation runs, so no row is added.
            Assert.Equal(jobs, stub.Service.Data.Tables["Job"].Rows.Count);
        }

        // The work order's file is already in tempdir from the first launch.
        [Fact]
        public void AWorkOrderLaunchedAgainIsWrittenAndOpenedAsTheFirstTime()
        {
            string first = rrr.launchworkorder("1001", Seed.Admin, Seed.AdminPass);
            string second = rrr.launchworkorder("1001", Seed.Admin, Seed.AdminPass);
            // The second launch, with the file already present, returns the same as the first.
            Assert.Equal(first, second);
            // The heading that printOrder writes before the job's fields.
            Assert.Contains("WORK ORDER 1001", File.ReadAllText(Directory.GetFiles(TempDir, "WorkOrder1001.txt").Single()));
        }

        [Fact]
        public void AJobFormOpenedAfterAnotherInOneLoginListsEachCourtOnceNumberedOnce()
        {
            using (Form1 main = stub.LogIn(Seed.Admin, Seed.AdminPass))
            {
                // An empty script: the process form is only opened and closed, so the messenger
                // form that follows is the second job form in this login.
                Ui.Drive<jobentry>(f => { });
                Ui.Open(main, "NewProcessJobToolStripMenuItemClick");
                string[] courts = null;
                Ui.Drive<courierentry>(f => courts = ((DataView)Ui.Get<ComboBox>(f, "courtbox").DataSource)
                    .Cast<DataRowView>().Select(r => r["Court"].ToString()).ToArray());
                Ui.Open(main, "NewMessengerJobToolStripMenuItemClick");
                Assert.Single(courts, c => c.EndsWith("Select"));
                // Every entry, including the Select one, must be a number, " - " and then a name.
                // "502 - Pierce County Superior Court" passes; "502 - 502 - Pierce County Superior
                // Court" fails, because a digit follows the first dash.
                Assert.All(courts, c => Assert.Matches(@"^\d+ - \D", c));
            }
        }

        [Fact]
        public void ProcessJobWithoutDocumentInstructionIsRefusedAndNotStored()
        {
            int jobs = stub.Service.Data.Tables["Job"].Rows.Count;
            List<string> boxes = RunJobForm<jobentry>("NewProcessJobToolStripMenuItemClick", f =>
            {
                Ui.Get<ComboBox>(f, "branchbox").SelectedValue = "1";
                Set(f, "servee", "John Doe");
                // Checks workemailed but none of the three options named in the message below.
                Check(f, "workemailed");
                Ui.Click(f, "button2_Click");
            });
            Assert.Equal(new[] { "You Must Select 'File First The Serve','Serve First Then File' or 'Serve Only'" }, boxes);
            // The refused job never reaches the stub's Job table.
            Assert.Equal(jobs, stub.Service.Data.Tables["Job"].Rows.Count);
        }

        [Fact]
        public void AddressSearchNarrowsAndRaisesThePickedAddress()
        {
            addrsearch d = new addrsearch { firststring = "T", addrdata = rrr.getAddr(Seed.Admin, Seed.AdminPass) };
            ValueUpdatedEventArgs picked = null;
            d.ValueUpdated += (s, e) => picked = e;
            Ui.WhenShown<addrsearch>(f =>
            {
                Ui.Get<TextBox>(f, "searchbox").Text = "Tac";
                DataGridView grid = Ui.Get<DataGridView>(f, "addrGrid");
                // Typing Tac leaves one address, the Tacoma one that is asserted below.
                Assert.Equal(1, grid.Rows.Count);
                // Double-clicking row 0 raises ValueUpdated with that row's fields.
                Ui.Invoke(f, "addrGrid_CellDoubleClick", grid, new DataGridViewCellEventArgs(1, 0));
            });
            d.ShowDialog();
            Assert.Equal(new[] { "1200 Broadway", "", "Tacoma", "WA", "98402" },
                new[] { picked.Newaddr, picked.Newaddr1, picked.Newcity, picked.Newstate, picked.Newzip });
        }

        [Fact]
        public void CourtSearchRaisesThePickedCourt()
        {
            searchcourts d = new searchcourts { wacourts = rrr.getWACourts(Seed.Admin, Seed.AdminPass) };
            BValueUpdatedEventArgs picked = null;
            d.BValueUpdated += (s, e) => picked = e;
            Ui.WhenShown<searchcourts>(f =>
            {
                // Lower-case text still finds the Pierce County court.
                Ui.Get<TextBox>(f, "searchbox").Text = "pierce";
                Ui.Click(f, "button1_Click");
            });
            d.ShowDialog();
            Assert.Equal("502", picked.CourtID);
            Assert.Equal("Pierce County Superior Court", picked.Court);
        }

        [Fact]
        public void ZipSearchShowsTheBranchForTheKindOfJob()
        {
            // Read once and shared by every ask.
            DataSet zips = rrr.getZips(Seed.Admin, Seed.AdminPass);
            Func<string, string, string> ask = (action, zip) =>
            {
                string shown = null;
                zipsearch d = new zipsearch { zipz = zips, action = action };
                Ui.WhenShown<zipsearch>(f =>
                {
                    Ui.Get<TextBox>(f, "zipbox").Text = zip;
                    Ui.Click(f, "button1_Click");
                    shown = Ui.Get<RichTextBox>(f, "statusBox").Text;
                    // The script closes the dialog so that ShowDialog returns.
                    f.Close();
                });
                d.ShowDialog();
                return shown;
            };
            // The zip table has separate Process and Courier columns, so one zip can send the two
            // kinds of job to different offices.
            Assert.Contains("Process Jobs: Tacoma Office", ask("PROCESS", "98003"));
            Assert.Contains("Messenger Jobs: Seattle Office", ask("COURIER", "98003"));
            // A zip that is missing from the table gives a message instead of an office.
            Assert.Contains("No Branch Office Found For Zip 99999", ask("PROCESS", "99999"));
        }
    }
}
