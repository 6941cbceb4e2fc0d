/*
 * Drives the main window and its login dialogs against the collection's shared service. The tests
 * cover startup while logged out, Login Setup saving the config, Log In and Update Profile loading
 * lists, wrong or markup-laden passwords, a broken config, a newer server version and Exit. Before
 * Log In, a test either writes the config file directly or saves it through Login Setup. Tests
 * that change seed rows put them back in finally, because every test class in the collection
 * shares one service.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace jalvevan.Tests
{
    [Collection("stub")]
    public class LoginTests
    {
        /// <summary>
        /// The one fixture for every class marked with the stub collection, so rows a test changes
        /// in its service stay changed for the tests after it.
        /// </summary>
        readonly StubFixture stub;

        public LoginTests(StubFixture stub)
        {
            this.stub = stub;
        }

        /// <summary>
        /// The window is shown, not just created, because a ToolStripItem's Visible reads false
        /// while its strip is not on screen, which would make Shown fail. Show rather than
        /// ShowDialog returns at once, so the test keeps running.
        /// </summary>
        static Form1 Start()
        {
            Form1 main = new Form1();
            main.Show();
            return main;
        }

        /// <summary>
        /// Application.Exit and ExitThread each leave a quit message that would end the next
        /// modal loop (ShowDialog) of the test run at once; DoEvents takes them off the queue.
        /// </summary>
        static void DrainQuitMessages()
        {
            for (int i = 0; i < 3; i++)
            {
                Application.DoEvents();
            }
        }

        static bool Shown(Form1 main, string menu)
        {
            return Ui.Get<MenuStrip>(main, "menuStrip1").Items[menu].Visible;
        }

        static string Status(Form1 main)
        {
            return Ui.Get<RichTextBox>(main, "statusText").Text;
        }

        [Fact]
        public void StartChecksTheVersionAndShowsTheMainWindowLoggedOut()
        {
            using (Form1 main = Start())
            {
                Assert.True(main.Visible);
                Assert.Equal("You are Not Logged In:", Ui.Get<Label>(main, "label1").Text);
                Assert.True(Ui.Get<Button>(main, "button1").Visible);
                Assert.False(Shown(main, "jobsToolStripMenuItem"));
            }
        }

        [Fact]
        public void LoginSetupSavesTheConfigAndLogInLoadsTheEightLists()
        {
            stub.WriteConfig(Seed.Requestor, Seed.RequestorPass);
            using (Form1 main = Start())
            {
                string shownName = null;
                // Armed before the click below, since that handler blocks in the dialog's modal
                // loop until the tick has clicked button1_Click. The tick records the username the
                // dialog opened with.
                Ui.WhenShown<Form2>(setup =>
                {
                    shownName = Ui.Get<TextBox>(setup, "usernameBox").Text;
                    Assert.Equal('*', Ui.Get<TextBox>(setup, "passwordBox").PasswordChar);
                    Ui.Get<TextBox>(setup, "usernameBox").Text = Seed.Admin;
                    Ui.Get<TextBox>(setup, "passwordBox").Text = Seed.AdminPass;
                    Ui.Click(setup, "button1_Click");
                });
                Ui.Click(main, "LoginSetupToolStripMenuItemClick");
                // The dialog opened with the name from the config written above, and its save
                // replaced that name, which getinfo reads back from the config.
                Assert.Equal(Seed.Requestor, shownName);
                Assert.Equal(Seed.Admin, new ReUseCode().getinfo().Rows[0]["username"]);
                Assert.True(System.IO.Directory.Exists(@"C:\jalvevan\tempdir\"));

                Ui.Click(main, "Button1Click");
                // The expected name comes from the first row of the service's Admin table, so the
                // test follows the seed.
                Assert.Equal("User Logged In: " + stub.Service.Data.Tables["Admin"].Rows[0]["Name"], Ui.Get<Label>(main, "label1").Text);
                Assert.False(Ui.Get<Button>(main, "button1").Visible);
                Assert.True(Ui.Get<Button>(main, "button2").Visible);
                foreach (string menu in new[] { "administrationToolStripMenuItem", "searchToolStripMenuItem", "reportsToolStripMenuItem", "jobsToolStripMenuItem" })
                {
                    Assert.True(Shown(main, menu), menu);
                }
                Assert.False(Shown(main, "requestorAdminToolStripMenuItem"));
                // Each list that loads adds a status line ending in " Downloaded."; eight such
                // lines and no Error text mean every list arrived.
                Assert.Equal(8, Status(main).Split('\n').Count(l => l.EndsWith(" Downloaded.")));
                Assert.DoesNotContain("Error", Status(main));
            }
        }

        [Fact]
        public void UpdateProfileLogsInAgainAsTheRequestor()
        {
            stub.WriteConfig(Seed.Admin, Seed.AdminPass);
            using (Form1 main = Start())
            {
                Ui.Click(main, "Button1Click");
                // Rewriting the config between the two clicks makes Button2Click's second login
                // come back with the requestor's name and menus instead of the admin's.
                stub.WriteConfig(Seed.Requestor, Seed.RequestorPass);
                Ui.Click(main, "Button2Click");
                Assert.Equal("User Logged In: Jane Porter", Ui.Get<Label>(main, "label1").Text);
                Assert.True(Shown(main, "requestorAdminToolStripMenuItem"));
                Assert.False(Shown(main, "administrationToolStripMenuItem"));
                Assert.Equal(8, Status(main).Split('\n').Count(l => l.EndsWith(" Downloaded.")));
            }
        }

        // The request XML carries the password as text, so its & and < must reach the service as typed.
        [Fact]
        public void APasswordWithMarkupCharactersLogsInAndLoadsTheLists()
        {
            // The Secs row with SecID 12 is given a password containing & and <. The finally below
            // puts back markpass for the tests that share this data.
            System.Data.DataRow mark = stub.Service.Data.Tables["Secs"].Select("SecID = '12'")[0];
            mark["Password"] = "m&rk<pass";
            try
            {
                using (Form1 main = Start())
                using (Ui.MessageBoxes boxes = Ui.CatchMessageBoxes())
                {
                    Ui.WhenShown<Form2>(setup =>
                    {
                        Ui.Get<TextBox>(setup, "usernameBox").Text = "mark@smithlaw.example";
                        Ui.Get<TextBox>(setup, "passwordBox").Text = "m&rk<pass";
                        Ui.Click(setup, "button1_Click");
                    });
                    Ui.Click(main, "LoginSetupToolStripMenuItemClick");
                    Ui.Click(main, "Button1Click");
                    // No message box at all means neither the login nor any list raised an error.
                    Assert.Empty(boxes.Texts);
                    Assert.Equal("User Logged In: Mark Lowe", Ui.Get<Label>(main, "label1").Text);
                    Assert.Equal(8, Status(main).Split('\n').Count(l => l.EndsWith(" Downloaded.")));
                    Assert.DoesNotContain("Error", Status(main));
                }
            }
            finally
            {
                mark["Password"] = "markpass";
            }
        }

        [Fact]
        public void BadPasswordShowsTheErrorAndKeepsTheMenusHidden()
        {
            stub.WriteConfig(Seed.Admin, "wrong");
            using (Form1 main = Start())
            using (Ui.MessageBoxes boxes = Ui.CatchMessageBoxes())
            {
                Ui.Click(main, "Button1Click");
                Assert.Contains(boxes.Texts, t => t.StartsWith("ERROR: Invalid Login"));
                Assert.Equal("You are Not Logged In:", Ui.Get<Label>(main, "label1").Text);
                Assert.False(Shown(main, "jobsToolStripMenuItem"));
                Assert.False(Shown(main, "searchToolStripMenuItem"));
                Assert.False(Ui.Get<Button>(main, "button2").Visible);
            }
        }

        [Fact]
        public void ABrokenConfigIsReplacedByLoginSetupAndNoLoginFollows()
        {
            // Text that is not XML makes reading the config fail, so Log In opens Login Setup
            // instead of logging in.
            System.IO.File.WriteAllText(@"C:\jalvevan\jalvevan.config", "this is not a config file");
            using (Form1 main = Start())
            using (Ui.MessageBoxes boxes = Ui.CatchMessageBoxes())
            {
                // Drive closes the dialog after the save and lets Open rethrow any assertion
                // failure raised inside it.
                Ui.Drive<Form2>(setup =>
                {
                    Ui.Get<TextBox>(setup, "usernameBox").Text = Seed.Admin;
                    Ui.Get<TextBox>(setup, "passwordBox").Text = Seed.AdminPass;
                    Ui.Click(setup, "button1_Click");
                });
                Ui.Open(main, "Button1Click");
                // Clears any quit messages this path leaves, so they cannot end a later test's
                // modal dialog.
                DrainQuitMessages();
                Assert.Contains(boxes.Texts, t => t.StartsWith("Config File Error: Reconfig Necessary. Error: System.Xml.XmlException"));
                // No box starting with "Error: " and no "Logging In" status show that no login was
                // tried after the setup.
                Assert.DoesNotContain(boxes.Texts, t => t.StartsWith("Error: "));
                Assert.Equal(Seed.Admin, new ReUseCode().getinfo().Rows[0]["username"]);
                Assert.DoesNotContain("Logging In", Status(main));
            }
        }

        [Fact]
        public void NewerServerVersionShowsTheDialogAndEndsTheProgram()
        {
            System.Data.DataRow version = stub.Service.Data.Tables["Version"].Rows[0];
            // Raising the server's number from 1 to 2 makes it newer than the client. The finally
            // restores 1 for the other tests.
            version["Number"] = "2";
            try
            {
                bool dialog = false;
                // Armed before Start so that a dialog appearing while the window starts is still
                // caught. Its button1_Click is expected to end the program and leave the window
                // hidden.
                Ui.WhenShown<getnewbinary>(b => { dialog = true; Ui.Click(b, "button1_Click"); });
                using (Form1 main = Start())
                {
                    DrainQuitMessages();
                    Assert.True(dialog);
                    Assert.False(main.Visible);
                }
            }
            finally
            {
                version["Number"] = "1";
            }
        }

        [Fact]
        public void SearchExitEndsTheProgram()
        {
            using (Form1 main = Start())
            {
                Ui.Click(main, "ExitToolStripMenuItemClick");
                // Exit leaves quit messages, and draining them keeps later tests' dialogs from
                // closing at once.
                DrainQuitMessages();
                Assert.False(main.Visible);
            }
        }
    }
}
