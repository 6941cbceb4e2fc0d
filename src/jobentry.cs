/*
 * Collects a new process-serving job, sends it as an AddNewJob XML message to the RALMELIN service
 * and, once the job is accepted, passes the returned case number to rrr.launchworkorder. The
 * caller fills the public DataSets, credentials and clientid before the form loads. Load binds
 * those sets into combo boxes, adds "Select" placeholder rows and then sets fired, after which the
 * court and document handlers start acting. Choosing a real branch enables the rest of the form.
 * Helper dialogs fill fields through events: addrsearch fills the residence address and
 * searchcourts fills the court. On submit, two radio groups are checked, dates are converted,
 * option controls become "1"/"0" flags and the service reply is parsed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalvevan.com.garvavia.firewall;
using System.Xml;

namespace jalvevan
{
    public partial class jobentry : Form
    {
        /// <summary>
        /// Source for the Frequent Court box. Load adds a "Select" row with value "0" to this table
        /// and prefixes every Court value with a number, so the caller's table is changed too.
        /// </summary>
        public DataSet courtdata = new DataSet();
        /// <summary>
        /// Address data handed to each addrsearch dialog opened from the Freq Search box.
        /// </summary>
        public DataSet adata = new DataSet();
        /// <summary>
        /// Document list, read through its Display and Documents columns. Load appends a "Select"
        /// row to it.
        /// </summary>
        public DataSet docdata = new DataSet();
        /// <summary>
        /// Bound to attyidbox with AttyID as the value. It gets no placeholder row, so after
        /// binding the box starts on the first attorney row.
        /// </summary>
        public DataSet attydata = new DataSet();
        /// <summary>
        /// Bound to secidbox with SecID as the value. Like the attorney list, it has no placeholder
        /// row.
        /// </summary>
        public DataSet secdata = new DataSet();
        /// <summary>
        /// Given to each searchcourts dialog opened by the Search WA Courts button.
        /// </summary>
        public DataSet wacourtdata = new DataSet();
        /// <summary>
        /// Branch list. The placeholder row is filled by column position, while binding and the
        /// e-mail lookup use the ID, Branch and Email columns by name.
        /// </summary>
        public DataSet branchdata = new DataSet();
        /// <summary>
        /// The credentials are written into the XML message and passed again to rrr.launchworkorder
        /// after a job is accepted.
        /// </summary>
        public string username;
        public string password;
        /// <summary>
        /// Shown in clientidlabel on Load and sent as the clientid element.
        /// </summary>
        public string clientid;
        /// <summary>
        /// These three ids are overwritten from the combo boxes each time Submit Job passes
        /// validation.
        /// </summary>
        public string secretaryid;
        public string attorneyid;
        public string branchid;
        /// <summary>
        /// Handed to the zipsearch dialog opened by the branch help button.
        /// </summary>
        public DataSet zipz = new DataSet();
        /// <summary>
        /// A new addrsearch dialog is created for each accepted keystroke and disposed once it
        /// closes.
        /// </summary>
        private addrsearch childA;
        private searchcourts childB;
        /// <summary>
        /// Stays 0 until Load has finished binding. The court and document handlers ignore
        /// selection changes while it is 0, so the binding itself copies neither the placeholder
        /// nor the first row into the form.
        /// </summary>
        private int fired;
        /// <summary>
        /// Shared helper used for key filtering, date conversion and launching the work order.
        /// </summary>
        ReUseCode rrr = new ReUseCode();

        public jobentry()
        {
            InitializeComponent();
            freqsearch.KeyDown += new KeyEventHandler(freqsearch_KeyDown);
            this.Activated += new EventHandler(jobentry_Activated);
        }

        private void jobentry_Activated(object sender, EventArgs e)
        {
            // Set again on every activation. button2_Click clears it just before calling
            // rrr.launchworkorder, and it stays cleared until the form is next activated.
            this.TopMost = true;
        }

        void childA_ValueUpdated(object sender, ValueUpdatedEventArgs e)
        {
            // Fills only the residence fields from the address picked in addrsearch; the business
            // fields keep whatever they held.
            this.addr.Text = e.Newaddr;
            this.addr1.Text = e.Newaddr1;
            this.city.Text = e.Newcity;
            this.state.Text = e.Newstate;
            this.zip.Text = e.Newzip;
            // Queues six Tab keystrokes, moving focus forward through the tab order after the
            // address is filled.
            SendKeys.Send("\t\t\t\t\t\t");
        }

        void childB_ValueUpdated(object sender, BValueUpdatedEventArgs e)
        {
            // The court picked in the WA court search goes straight into these fields.
            // courtbox_SelectedIndexChanged, by contrast, copies the numbered display text.
            this.courtid.Text = e.CourtID;
            this.court.Text = e.Court;
        }

        private void freqsearch_KeyDown(object sender, KeyEventArgs e)
        {
            // The key code's name, such as "A" or "Tab", goes to rrr.keyCheck. A result containing
            // "Bad" lets the key through normally and opens no dialog.
            string ls_good = rrr.keyCheck(e.KeyCode.ToString());
            if (ls_good.Contains("Bad"))
            {
                return;
            }
            childA = new addrsearch();
            childA.ValueUpdated += new ValueUpdatedEventHandler(childA_ValueUpdated);
            string thisletter = String.Empty;
            // The KeyValue of a letter key is its upper-case code, so pressing a or A gives 65 and
            // the dialog starts with "A".
            thisletter = thisletter + (Char)e.KeyValue;
            childA.firststring = thisletter;
            childA.addrdata = adata;
            // Blocks until the dialog closes; any ValueUpdated raised in the meantime fills the
            // residence fields.
            childA.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is released here.
            childA.Dispose();
            // The search box is cleared, so it only ever acts as a trigger. Handled marks this
            // KeyDown as dealt with.
            freqsearch.Text = "";
            e.Handled = true;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void jobentry_Load(object sender, EventArgs e)
        {
            // AddNew followed by EndEdit appends a real row to branchdata's table, not just to the
            // view, so the placeholder also appears in the caller's DataSet.
            DataView zipview = new DataView(branchdata.Tables[0]);
            DataRowView zipnewrow = zipview.AddNew();
            // Columns are set by position. Column 1 must be the Branch text and column 0 the ID,
            // or SelectedValue "0" below will not find the placeholder.
            zipnewrow[1] = "Select";
            zipnewrow[0] = "0";
            zipnewrow.EndEdit();
            branchbox.DataSource = zipview;
            branchbox.DisplayMember = "Branch";
            branchbox.ValueMember = "ID";
            // Starting on "0" keeps the job controls disabled until a real branch is chosen.
            branchbox.SelectedValue = "0";
            branchbox.AutoCompleteMode = AutoCompleteMode.Suggest;
            branchbox.AutoCompleteSource = AutoCompleteSource.ListItems;

            // Same placeholder pattern as the branch list; "0" marks the no-court row that
            // courtbox_SelectedIndexChanged skips.
            DataView cview = new DataView(courtdata.Tables[0]);
            clientidlabel.Text = clientid;
            DataRowView cnewrow = cview.AddNew();
            cnewrow[1] = "Select";
            cnewrow[0] = "0";
            cnewrow.EndEdit();
            courtbox.DataSource = cview;
            courtbox.DisplayMember = "Court";
            courtbox.ValueMember = "CourtID";
            courtbox.SelectedValue = "0";
            courtbox.AutoCompleteMode = AutoCompleteMode.Suggest;
            courtbox.AutoCompleteSource = AutoCompleteSource.ListItems;
            // Numbering runs down from the row count. With 5 rows, including the added "Select"
            // row, the labels become "4 - ...", "3 - ...", and so on down to "0 - ...". The prefix
            // is written into the Court column of the shared courtdata table, so every later read
            // of that column sees it. Form1 reloads the sets after this form closes, so each Load
            // numbers fresh rows.
            int r = cview.Table.Rows.Count;
            foreach (DataRow cnewkrow in cview.Table.Rows)
            {
                r--;
                // The placeholder was appended last, so it ends up as "0 - Select".
                cnewkrow["Court"] = r.ToString() + " - " + cnewkrow["Court"];
            }
            // If the document table or a column is missing, fdocbox is left unbound instead of
            // Load stopping. The Documents value, not the display text, is what later goes into
            // docs.
            try
            {
                DataView dview = new DataView(docdata.Tables[0]);
                DataRowView dnewrow = dview.AddNew();
                // The placeholder uses "Select" as its value, which fdocbox_SelectedIndexChanged
                // treats as no choice.
                dnewrow["Display"] = "Select";
                dnewrow["Documents"] = "Select";
                dnewrow.EndEdit();
                fdocbox.DataSource = dview;
                fdocbox.DisplayMember = "Display";
                fdocbox.ValueMember = "Documents";
                fdocbox.SelectedValue = "Select";
                fdocbox.AutoCompleteMode = AutoCompleteMode.Suggest;
                fdocbox.AutoCompleteSource = AutoCompleteSource.ListItems;
            }
            catch
            {
            }
            // If secdata has no table, neither box is bound; if attydata has none, the attorney
            // box is not. SelectedValue is then null, and button2_Click sends an empty id.
            try
            {
                DataView secview = new DataView(secdata.Tables[0]);
                secidbox.DataSource = secview;
                secidbox.DisplayMember = "Sec";
                secidbox.ValueMember = "SecID";
                secidbox.AutoCompleteMode = AutoCompleteMode.Suggest;
                secidbox.AutoCompleteSource = AutoCompleteSource.ListItems;
                DataView atview = new DataView(attydata.Tables[0]);
                attyidbox.DataSource = atview;
                attyidbox.DisplayMember = "Atty";
                attyidbox.ValueMember = "AttyID";
                attyidbox.AutoCompleteMode = AutoCompleteMode.Suggest;
                attyidbox.AutoCompleteSource = AutoCompleteSource.ListItems;
            }
            catch
            {
            }
            // Set last, so every selection event raised while binding above is ignored by the
            // handlers that check it.
            fired = 1;
        }

        private void courtbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Does nothing until Load has completed.
            if (fired == 1)
            {
                if (courtbox.SelectedValue.ToString() != "" && courtbox.SelectedValue.ToString() != null)
                {
                    // The "0" placeholder is skipped. This check also ends the second event raised
                    // when the box is reset below.
                    if (courtbox.SelectedValue.ToString() == "0")
                    {
                        return;
                    }
                    // The CourtID value goes to the read-only courtid box and the numbered display
                    // text, for example "3 - ...", goes to court.
                    this.courtid.Text = courtbox.SelectedValue.ToString();
                    this.court.Text = courtbox.Text.ToString();
                    // Resetting to the placeholder makes the box work as a picker: choosing the
                    // same court twice still copies it, because the index changes each time.
                    courtbox.SelectedValue = "0";
                }
            }
        }

        private void fdocbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (fired == 1)
            {
                if (fdocbox.SelectedValue.ToString() != "" && fdocbox.SelectedValue.ToString() != null)
                {
                    // As with the court box, "Select" is skipped, and the reset below re-enters
                    // this handler and returns here.
                    if (fdocbox.SelectedValue.ToString() == "Select")
                    {
                        return;
                    }
                    // Replaces, rather than appends to, whatever docs already holds.
                    this.docs.Text = fdocbox.SelectedValue.ToString();
                    fdocbox.SelectedValue = "Select";
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Both checks always run, so a user who misses both groups sees two messages and
            // nothing is sent.
            int xclick = 0;
            if (!this.procffts.Checked && !this.procsftf.Checked && !this.procso.Checked)
            {
                xclick = 1;
                MessageBox.Show("You Must Select 'File First The Serve','Serve First Then File' or 'Serve Only'");
            }
            if (!this.workatoffice.Checked && !this.workemailed.Checked && !this.workfaxed.Checked)
            {
                xclick = 1;
                MessageBox.Show("You must select location of papers - In Office For Pickup, Emailed or Faxed.");
            }
            if (xclick == 0)
            {
                string nwlcasenum = "";
                int reply = 0;

                // Convert.ToString turns a null SelectedValue from an unbound box into an empty
                // string. branchbox is bound without a try in Load, and the Submit button sits in
                // groupBox4, which is enabled only when a branch other than "0" is selected.
                secretaryid = Convert.ToString(secidbox.SelectedValue);
                attorneyid = Convert.ToString(attyidbox.SelectedValue);
                branchid = branchbox.SelectedValue.ToString();

                // A picker left unchecked is sent as "0000-00-00"; a checked one sends its short
                // date text converted through rrr.mysqldatesplit.
                string myslastdayfile = "0000-00-00";
                string mysstatutedate = "0000-00-00";
                string mysduedate = "0000-00-00";
                string mysjobston = "0000-00-00";
                // The DOB text is always converted, even when it still holds its "00/00/0000"
                // default.
                string mydateob = rrr.mysqldatesplit(this.dob.Text.ToString());

                string rrcheck = "";
                // The three location radios share groupBox8, so at most one is checked, and the
                // validation above ensures one is.
                if (this.workatoffice.Checked == true)
                {
                    rrcheck = "PICK UP THIS JOB AT CLIENTS OFFICE.";
                }
                if (this.workemailed.Checked == true)
                {
                    rrcheck = "THE DOCUMENTS FOR THIS JOB HAVE BEEN EMAILED.";
                }
                if (this.workfaxed.Checked == true)
                {
                    rrcheck = "THE DOCUMENTS FOR THIS JOB HAVE BEEN FAXED.";
                }
                string spwc = "";
                // The location sentence comes first, so the e-mailed case with "call first" typed
                // in becomes that sentence, a space, then "call first".
                spwc = rrcheck + " " + this.workordercomments.Text.ToString();

                if (this.lastdayfile.Checked == true)
                {
                    myslastdayfile = rrr.mysqldatesplit(this.lastdayfile.Value.ToShortDateString());
                }
                if (this.statutedate.Checked == true)
                {
                    mysstatutedate = rrr.mysqldatesplit(this.statutedate.Value.ToShortDateString());
                }
                if (this.statusbydate.Checked == true)
                {
                    mysduedate = rrr.mysqldatesplit(this.statusbydate.Value.ToShortDateString());
                }
                if (this.hearingdate.Checked == true)
                {
                    mysjobston = rrr.mysqldatesplit(this.hearingdate.Value.ToShortDateString());
                }
                if (reply != 1)
                {
                    XmlDocument xmldoc = new XmlDocument();
                    // The declaration becomes child 0 of the document and the root becomes child
                    // 1, which is why the elements are appended through ChildNodes.Item(1).
                    XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                    xmldoc.AppendChild(xmlnode);

                    XmlElement root = xmldoc.CreateElement("", "AddNewJob", "");
                    xmldoc.AppendChild(root);
                    XmlElement uname = xmldoc.CreateElement("", "username", "");
                    XmlText uname1 = xmldoc.CreateTextNode(username);
                    uname.AppendChild(uname1);
                    XmlElement pass = xmldoc.CreateElement("", "password", "");
                    XmlText pass1 = xmldoc.CreateTextNode(password);
                    pass.AppendChild(pass1);
                    XmlElement clid = xmldoc.CreateElement("", "clientid", "");
                    XmlText clid1 = xmldoc.CreateTextNode(clientid);
                    clid.AppendChild(clid1);
                    XmlElement sec = xmldoc.CreateElement("", "secretaryid", "");
                    XmlText sec1 = xmldoc.CreateTextNode(secretaryid);
                    sec.AppendChild(sec1);
                    XmlElement atty = xmldoc.CreateElement("", "attorneyid", "");
                    XmlText atty1 = xmldoc.CreateTextNode(attorneyid);
                    atty.AppendChild(atty1);
                    XmlElement file = xmldoc.CreateElement("", "clientfilenum", "");
                    XmlText file1 = xmldoc.CreateTextNode(this.clientfilenum.Text.ToString());
                    file.AppendChild(file1);
                    XmlElement plf = xmldoc.CreateElement("", "plf", "");
                    XmlText plf1 = xmldoc.CreateTextNode(this.plf.Text.ToString());
                    plf.AppendChild(plf1);
                    XmlElement def = xmldoc.CreateElement("", "def", "");
                    XmlText def1 = xmldoc.CreateTextNode(this.def.Text.ToString());
                    def.AppendChild(def1);
                    XmlElement llast = xmldoc.CreateElement("", "lastdayfile", "");
                    XmlText llast1 = xmldoc.CreateTextNode(myslastdayfile);
                    llast.AppendChild(llast1);
                    XmlElement sstatut = xmldoc.CreateElement("", "statutedate", "");
                    XmlText sstatut1 = xmldoc.CreateTextNode(mysstatutedate);
                    sstatut.AppendChild(sstatut1);
                    XmlElement sdue = xmldoc.CreateElement("", "duedate", "");
                    XmlText sdue1 = xmldoc.CreateTextNode(mysduedate);
                    sdue.AppendChild(sdue1);
                    // The hearing date is sent under crunchdate, and the status-by date went under
                    // duedate above.
                    XmlElement sjob = xmldoc.CreateElement("", "crunchdate", "");
                    XmlText sjob1 = xmldoc.CreateTextNode(mysjobston);
                    sjob.AppendChild(sjob1);
                    XmlElement cid = xmldoc.CreateElement("", "courtid", "");
                    XmlText cid1 = xmldoc.CreateTextNode(this.courtid.Text.ToString());
                    cid.AppendChild(cid1);
                    XmlElement caseno = xmldoc.CreateElement("", "caseno", "");
                    XmlText caseno1 = xmldoc.CreateTextNode(this.caseno.Text.ToString());
                    caseno.AppendChild(caseno1);
                    XmlElement servee = xmldoc.CreateElement("", "servee", "");
                    XmlText servee1 = xmldoc.CreateTextNode(this.servee.Text.ToString());
                    servee.AppendChild(servee1);
                    XmlElement mydob = xmldoc.CreateElement("", "dob", "");
                    XmlText mydob1 = xmldoc.CreateTextNode(mydateob);
                    mydob.AppendChild(mydob1);
                    XmlElement ssnum = xmldoc.CreateElement("", "ssnum", "");
                    XmlText ssnum1 = xmldoc.CreateTextNode(this.ssnum.Text.ToString());
                    ssnum.AppendChild(ssnum1);
                    // Residence fields are sent as raddr1, raddr12, rcity1 and so on. Business
                    // fields use the matching names ending in 2, with the other phone sent as
                    // rphone22.
                    XmlElement raddr1 = xmldoc.CreateElement("", "raddr1", "");
                    XmlText raddr11 = xmldoc.CreateTextNode(this.addr.Text.ToString());
                    raddr1.AppendChild(raddr11);
                    XmlElement raddr12 = xmldoc.CreateElement("", "raddr12", "");
                    XmlText raddr121 = xmldoc.CreateTextNode(this.addr1.Text.ToString());
                    raddr12.AppendChild(raddr121);
                    XmlElement rcity1 = xmldoc.CreateElement("", "rcity1", "");
                    XmlText rcity11 = xmldoc.CreateTextNode(this.city.Text.ToString());
                    rcity1.AppendChild(rcity11);
                    XmlElement rstate1 = xmldoc.CreateElement("", "rstate1", "");
                    XmlText rstate11 = xmldoc.CreateTextNode(this.state.Text.ToString());
                    rstate1.AppendChild(rstate11);
                    XmlElement rzip1 = xmldoc.CreateElement("", "rzip1", "");
                    XmlText rzip11 = xmldoc.CreateTextNode(this.zip.Text.ToString());
                    rzip1.AppendChild(rzip11);
                    XmlElement rphone1 = xmldoc.CreateElement("", "rphone1", "");
                    XmlText rphone11 = xmldoc.CreateTextNode(this.homephone.Text.ToString());
                    rphone1.AppendChild(rphone11);
                    XmlElement busname = xmldoc.CreateElement("", "busname", "");
                    XmlText busname1 = xmldoc.CreateTextNode(this.businessname.Text.ToString());
                    busname.AppendChild(busname1);
                    XmlElement raddr2 = xmldoc.CreateElement("", "raddr2", "");
                    XmlText raddr21 = xmldoc.CreateTextNode(this.businessaddr.Text.ToString());
                    raddr2.AppendChild(raddr21);
                    XmlElement raddr22 = xmldoc.CreateElement("", "raddr22", "");
                    XmlText raddr221 = xmldoc.CreateTextNode(this.businessaddr1.Text.ToString());
                    raddr22.AppendChild(raddr221);
                    XmlElement rcity2 = xmldoc.CreateElement("", "rcity2", "");
                    XmlText rcity21 = xmldoc.CreateTextNode(this.businesscity.Text.ToString());
                    rcity2.AppendChild(rcity21);
                    XmlElement rstate2 = xmldoc.CreateElement("", "rstate2", "");
                    XmlText rstate21 = xmldoc.CreateTextNode(this.businessstate.Text.ToString());
                    rstate2.AppendChild(rstate21);
                    XmlElement rzip2 = xmldoc.CreateElement("", "rzip2", "");
                    XmlText rzip21 = xmldoc.CreateTextNode(this.businesszip.Text.ToString());
                    rzip2.AppendChild(rzip21);
                    XmlElement rphone2 = xmldoc.CreateElement("", "rphone2", "");
                    XmlText rphone21 = xmldoc.CreateTextNode(this.businessphone.Text.ToString());
                    rphone2.AppendChild(rphone21);
                    XmlElement rext2 = xmldoc.CreateElement("", "rext2", "");
                    XmlText rext21 = xmldoc.CreateTextNode(this.businessext.Text.ToString());
                    rext2.AppendChild(rext21);
                    XmlElement rphone22 = xmldoc.CreateElement("", "rphone22", "");
                    XmlText rphone221 = xmldoc.CreateTextNode(this.otherphone.Text.ToString());
                    rphone22.AppendChild(rphone221);
                    XmlElement docs = xmldoc.CreateElement("", "documents", "");
                    XmlText docs1 = xmldoc.CreateTextNode(this.docs.Text.ToString());
                    docs.AppendChild(docs1);
                    XmlElement wocom = xmldoc.CreateElement("", "workordercomments", "");
                    XmlText wocom1 = xmldoc.CreateTextNode(spwc);
                    wocom.AppendChild(wocom1);
                    XmlElement docsets = xmldoc.CreateElement("", "docsets", "");
                    XmlText docsets1 = xmldoc.CreateTextNode(this.docsets.Text.ToString());
                    docsets.AppendChild(docsets1);

                    // Each option control becomes a "1" or "0" string. Within each radio group at
                    // most one of these flags is "1".
                    string workff = "0";
                    if (this.procffts.Checked == true)
                    {
                        workff = "1";
                    }
                    string worksf = "0";
                    if (this.procsftf.Checked == true)
                    {
                        worksf = "1";
                    }
                    string workS = "0";
                    if (this.procso.Checked == true)
                    {
                        workS = "1";
                    }
                    string workCCC = "0";
                    if (this.procsccc.Checked == true)
                    {
                        workCCC = "1";
                    }
                    string workrcd = "0";
                    if (this.procrcd.Checked == true)
                    {
                        workrcd = "1";
                    }
                    string workfopwc = "0";
                    if (this.procfopwc.Checked == true)
                    {
                        workfopwc = "1";
                    }
                    string workgov = "0";
                    if (this.procgovent.Checked == true)
                    {
                        workgov = "1";
                    }
                    string workcorp = "0";
                    if (this.proccorp.Checked == true)
                    {
                        workcorp = "1";
                    }
                    string workhim = "0";
                    if (this.proconlyhim.Checked == true)
                    {
                        workhim = "1";
                    }
                    string workther = "0";
                    if (this.proconlyher.Checked == true)
                    {
                        workther = "1";
                    }
                    string workabode = "0";
                    if (this.procabodeok.Checked == true)
                    {
                        workabode = "1";
                    }
                    XmlElement progpost = xmldoc.CreateElement("", "procnumpost", "");
                    XmlText progpost1 = xmldoc.CreateTextNode(this.procnumpost.Text.ToString());
                    progpost.AppendChild(progpost1);
                    XmlElement progmai = xmldoc.CreateElement("", "procnummail", "");
                    XmlText progmai1 = xmldoc.CreateTextNode(this.procnummail.Text.ToString());
                    progmai.AppendChild(progmai1);
                    XmlElement progff = xmldoc.CreateElement("", "procffts", "");
                    XmlText progff1 = xmldoc.CreateTextNode(workff);
                    progff.AppendChild(progff1);
                    XmlElement progso = xmldoc.CreateElement("", "procso", "");
                    XmlText progso1 = xmldoc.CreateTextNode(workS);
                    progso.AppendChild(progso1);
                    XmlElement progscx = xmldoc.CreateElement("", "procsccc", "");
                    XmlText progscx1 = xmldoc.CreateTextNode(workCCC);
                    progscx.AppendChild(progscx1);
                    XmlElement progrcd = xmldoc.CreateElement("", "procrcd", "");
                    XmlText progrcd1 = xmldoc.CreateTextNode(workrcd);
                    progrcd.AppendChild(progrcd1);
                    XmlElement progfopw = xmldoc.CreateElement("", "procfopwc", "");
                    XmlText progfopw1 = xmldoc.CreateTextNode(workfopwc);
                    progfopw.AppendChild(progfopw1);
                    XmlElement proggovt = xmldoc.CreateElement("", "procgovent", "");
                    XmlText proggovt1 = xmldoc.CreateTextNode(workgov);
                    proggovt.AppendChild(proggovt1);
                    XmlElement procorp = xmldoc.CreateElement("", "proccorp", "");
                    XmlText procorp1 = xmldoc.CreateTextNode(workcorp);
                    procorp.AppendChild(procorp1);
                    XmlElement procohim = xmldoc.CreateElement("", "proconlyhim", "");
                    XmlText procohim1 = xmldoc.CreateTextNode(workhim);
                    procohim.AppendChild(procohim1);
                    XmlElement procoher = xmldoc.CreateElement("", "proconlyher", "");
                    XmlText procoher1 = xmldoc.CreateTextNode(workther);
                    procoher.AppendChild(procoher1);
                    XmlElement procabde = xmldoc.CreateElement("", "procabodeok", "");
                    XmlText procabde1 = xmldoc.CreateTextNode(workabode);
                    procabde.AppendChild(procabde1);
                    XmlElement procsf = xmldoc.CreateElement("", "procsftf", "");
                    XmlText procsf1 = xmldoc.CreateTextNode(worksf);
                    procsf.AppendChild(procsf1);
                    XmlElement eradid = xmldoc.CreateElement("", "branchid", "");
                    XmlText eradid1 = xmldoc.CreateTextNode(branchid);
                    eradid.AppendChild(eradid1);

                    // The append order fixes the element order in the message; procsftf comes
                    // after procabodeok rather than next to procffts.
                    xmldoc.ChildNodes.Item(1).AppendChild(uname);
                    xmldoc.ChildNodes.Item(1).AppendChild(pass);
                    xmldoc.ChildNodes.Item(1).AppendChild(clid);
                    xmldoc.ChildNodes.Item(1).AppendChild(sec);
                    xmldoc.ChildNodes.Item(1).AppendChild(atty);
                    xmldoc.ChildNodes.Item(1).AppendChild(file);
                    xmldoc.ChildNodes.Item(1).AppendChild(plf);
                    xmldoc.ChildNodes.Item(1).AppendChild(def);
                    xmldoc.ChildNodes.Item(1).AppendChild(llast);
                    xmldoc.ChildNodes.Item(1).AppendChild(sstatut);
                    xmldoc.ChildNodes.Item(1).AppendChild(sdue);
                    xmldoc.ChildNodes.Item(1).AppendChild(sjob);
                    xmldoc.ChildNodes.Item(1).AppendChild(cid);
                    xmldoc.ChildNodes.Item(1).AppendChild(caseno);
                    xmldoc.ChildNodes.Item(1).AppendChild(servee);
                    xmldoc.ChildNodes.Item(1).AppendChild(mydob);
                    xmldoc.ChildNodes.Item(1).AppendChild(ssnum);
                    xmldoc.ChildNodes.Item(1).AppendChild(raddr1);
                    xmldoc.ChildNodes.Item(1).AppendChild(raddr12);
                    xmldoc.ChildNodes.Item(1).AppendChild(rcity1);
                    xmldoc.ChildNodes.Item(1).AppendChild(rstate1);
                    xmldoc.ChildNodes.Item(1).AppendChild(rzip1);
                    xmldoc.ChildNodes.Item(1).AppendChild(rphone1);
                    xmldoc.ChildNodes.Item(1).AppendChild(busname);
                    xmldoc.ChildNodes.Item(1).AppendChild(raddr2);
                    xmldoc.ChildNodes.Item(1).AppendChild(raddr22);
                    xmldoc.ChildNodes.Item(1).AppendChild(rcity2);
                    xmldoc.ChildNodes.Item(1).AppendChild(rstate2);
                    xmldoc.ChildNodes.Item(1).AppendChild(rzip2);
                    xmldoc.ChildNodes.Item(1).AppendChild(rphone2);
                    xmldoc.ChildNodes.Item(1).AppendChild(rext2);
                    xmldoc.ChildNodes.Item(1).AppendChild(rphone22);
                    xmldoc.ChildNodes.Item(1).AppendChild(docs);
                    xmldoc.ChildNodes.Item(1).AppendChild(wocom);
                    xmldoc.ChildNodes.Item(1).AppendChild(docsets);
                    xmldoc.ChildNodes.Item(1).AppendChild(progpost);
                    xmldoc.ChildNodes.Item(1).AppendChild(progmai);
                    xmldoc.ChildNodes.Item(1).AppendChild(progff);
                    xmldoc.ChildNodes.Item(1).AppendChild(progso);
                    xmldoc.ChildNodes.Item(1).AppendChild(progscx);
                    xmldoc.ChildNodes.Item(1).AppendChild(progrcd);
                    xmldoc.ChildNodes.Item(1).AppendChild(progfopw);
                    xmldoc.ChildNodes.Item(1).AppendChild(proggovt);
                    xmldoc.ChildNodes.Item(1).AppendChild(procorp);
                    xmldoc.ChildNodes.Item(1).AppendChild(procohim);
                    xmldoc.ChildNodes.Item(1).AppendChild(procoher);
                    xmldoc.ChildNodes.Item(1).AppendChild(procabde);
                    xmldoc.ChildNodes.Item(1).AppendChild(procsf);
                    xmldoc.ChildNodes.Item(1).AppendChild(eradid);
                    System.IO.StringWriter stringWriter = new System.IO.StringWriter();
                    System.Xml.XmlTextWriter xmlTextWriter = new System.Xml.XmlTextWriter(stringWriter);
                    xmlTextWriter.Formatting = System.Xml.Formatting.Indented;
                    // The indented text collected in stringWriter is what gets sent as the message
                    // body.
                    xmldoc.WriteTo(xmlTextWriter);

                    string results = "";
                    try
                    {
                        RALMELIN p = new RALMELIN();
                        p.Proxy = null;
                        // The reply is expected as "OK~<case number>". Any other first field, or
                        // an empty case number, counts as a failure and shows the reply. A reply
                        // of "OK" with no "~" throws IndexOutOfRange, and the catch reports it.
                        results = p.newProcessJob(stringWriter.ToString());
                        char[] sep = { '~' };
                        string[] reply1 = results.Split(sep);
                        if (reply1[0] == "OK")
                        {
                            // For example, "OK~12345" gives case number "12345", while "OK~" gives
                            // an empty string and is treated as a rejection.
                            nwlcasenum = reply1[1];
                            if (nwlcasenum == "")
                            {
                                reply = 1;
                            }
                        }
                        else
                        {
                            reply = 1;
                        }
                        if (reply == 1)
                        {
                            MessageBox.Show("Job Not Accepted: " + results);
                        }
                    }
                    catch (Exception ex)
                    {
                        // results is still empty if the service call itself threw. If the reply
                        // was "OK" with no "~", results is "OK" and the message reads "OKError:
                        // ...".
                        MessageBox.Show(results + "Error: " + ex.Message.ToString());
                        reply = 1;
                    }
                    if (reply == 0)
                    {
                        TopMost = false;
                        string xxxxxx = rrr.launchworkorder(nwlcasenum, username, password);
                        // On "OK" the form stays open with everything still entered. The job is
                        // already accepted at this point, so clicking Submit Job again sends a new
                        // AddNewJob message.
                        if (xxxxxx == "OK")
                        {
                            return;
                        }
                        else
                        {
                            MessageBox.Show("ERROR, Please Try Again");
                        }
                    }
                }
            }
        }

        private void lastdayfile_GotFocus(object sender, EventArgs e)
        {
            // Each focus gain adds 20 by 10 pixels and each loss removes the same amount. The two
            // handlers must stay matched or the picker drifts in size; the other three pickers use
            // the same pair.
            this.lastdayfile.Width = this.lastdayfile.Width + 20;
            this.lastdayfile.Height = this.lastdayfile.Height + 10;
        }

        private void lastdayfile_LostFocus(object sender, EventArgs e)
        {
            this.lastdayfile.Width = this.lastdayfile.Width - 20;
            this.lastdayfile.Height = this.lastdayfile.Height - 10;
        }

        private void statutedate_GotFocus(object sender, EventArgs e)
        {
            this.statutedate.Width = this.statutedate.Width + 20;
            this.statutedate.Height = this.statutedate.Height + 10;
        }

        private void statutedate_LostFocus(object sender, EventArgs e)
        {
            this.statutedate.Width = this.statutedate.Width - 20;
            this.statutedate.Height = this.statutedate.Height - 10;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The chosen court comes back through BValueUpdated, which fills courtid and court
            // directly.
            childB = new searchcourts();
            childB.BValueUpdated += new BValueUpdatedEventHandler(childB_ValueUpdated);
            childB.wacourts = wacourtdata;
            childB.ShowDialog();
        }

        private void statusbydate_GotFocus(object sender, EventArgs e)
        {
            this.statusbydate.Width = this.statusbydate.Width + 20;
            this.statusbydate.Height = this.statusbydate.Height + 10;
        }

        private void statusbydate_LostFocus(object sender, EventArgs e)
        {
            this.statusbydate.Width = this.statusbydate.Width - 20;
            this.statusbydate.Height = this.statusbydate.Height - 10;
        }

        private void hearingdate_GotFocus(object sender, EventArgs e)
        {
            this.hearingdate.Width = this.hearingdate.Width + 20;
            this.hearingdate.Height = this.hearingdate.Height + 10;
        }

        private void hearingdate_LostFocus(object sender, EventArgs e)
        {
            this.hearingdate.Width = this.hearingdate.Width - 20;
            this.hearingdate.Height = this.hearingdate.Height - 10;
        }

        private void branchbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Not guarded by fired, so it also runs while Load binds the box. The "0" placeholder
            // disables the same controls the designer starts out disabled.
            if (branchbox.SelectedValue.ToString() != "0")
            {
                label3.Enabled = true;
                attyidbox.Enabled = true;
                label38.Enabled = true;
                secidbox.Enabled = true;
                label4.Enabled = true;
                clientfilenum.Enabled = true;
                groupBox8.Enabled = true;
                groupBox2.Enabled = true;
                groupBox1.Enabled = true;
                groupBox3.Enabled = true;
                groupBox4.Enabled = true;
                // The selected ID is quoted into a DataTable.Select filter. If no row matches,
                // zipem is empty and the index below throws into the catch.
                DataRow[] zipem = branchdata.Tables[0].Select("ID='" +
                    branchbox.SelectedValue.ToString() + "'");
                try
                {
                    // The link shows the branch's Email column and falls back to the fixed default
                    // text when the row or column is missing.
                    this.linkLabel1.Text = zipem[0]["Email"].ToString();
                }
                catch
                {
                    this.linkLabel1.Text = "jobs@process-office.example";
                }
            }
            else
            {
                label3.Enabled = false;
                attyidbox.Enabled = false;
                label38.Enabled = false;
                secidbox.Enabled = false;
                label4.Enabled = false;
                clientfilenum.Enabled = false;
                groupBox8.Enabled = false;
                groupBox2.Enabled = false;
                groupBox1.Enabled = false;
                groupBox3.Enabled = false;
                groupBox4.Enabled = false;
                // Going back to the placeholder disables everything again but keeps any values
                // already typed.
                this.linkLabel1.Text = "jobs@process-office.example";
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            zipsearch childC = new zipsearch();
            childC.zipz = this.zipz;
            childC.action = "PROCESS";
            // Opens zipsearch in "PROCESS" mode with the zip data. Nothing is read back from it
            // here, and branchbox is left unchanged.
            childC.ShowDialog();
        }
    }
}
