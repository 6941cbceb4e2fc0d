/*
 * Main window of the client program. On load it compares a version number from the server with
 * binversion and exits if they differ. The Log In and Update Profile buttons both run getsettings,
 * which does four things in order: it reads the stored username and password, sends them as XML to
 * RALMELIN, shows menus based on the Credentials reply, and downloads reference lists into the
 * public DataSet fields. Menu handlers pass the credentials and those sets to modal child forms,
 * and most of them call getsettings again after the dialog closes. The loggedin flag gates most
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using jalvevan;
using System.Data;
using jalvevan.com.garvavia.firewall;
using System.IO;
using System.Security;


namespace jalvevan
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static, so they are filled by getsettings and then copied onto each child form before it
        /// is shown.
        /// </summary>
        public static string username;
        public static string password;
        /// <summary>
        /// Taken from the ClientID column of the Credentials reply and handed to the job entry
        /// forms.
        /// </summary>
        public string clientid;
        
        /// <summary>
        /// Helper object used for the version check, the stored credentials and most list
        /// downloads.
        /// </summary>
        ReUseCode rrr = new ReUseCode();
        /// <summary>
        /// Each set below holds one downloaded list. It stays empty until a login succeeds and is
        /// cleared or replaced on every getsettings call.
        /// </summary>
        public DataSet brch=new DataSet();
        public DataSet ds=new DataSet();
        public DataSet cs=new DataSet();
        public DataSet wcs=new DataSet();
        public DataSet addrs=new DataSet();
        public DataSet docs=new DataSet();
        public DataSet attys=new DataSet();
        public DataSet secs=new DataSet();
        public DataSet zips=new DataSet();
        /// <summary>
        /// Compare with binversion below, which Form1_Load checks against the server value.
        /// </summary>
        public Decimal dbversion;
        public double binversion=1;
        /// <summary>
        /// Starts at 0 and is set to 1 only once the Credentials table parses. Handlers that need
        /// the lists check it.
        /// </summary>
        int loggedin;
        
        public Form1()
        {
            InitializeComponent();
        }
        
        void Form1_Load(object sender, EventArgs e)
        {
            // 0 means continue, 1 means a newer server version was handled, and 2 means the
            // program is newer than the server.
            Decimal result=0;
            // The local double hides the Decimal field of the same name. For example, a server
            // value of 1.0 equals binversion 1, so result stays 0 and the form opens normally.
            double dbversion = Convert.ToDouble(rrr.getVersion(username, password));
            if (dbversion < binversion)
            {
                MessageBox.Show(this, "Your Program Is Newer Than It Should Be. You Should Never See This Message!");
                result = 2;
            }
            // A server value of 1.1 opens the getnewbinary dialog first, then falls through to the
            // exit below.
            if (dbversion > binversion)
            {
                getnewbinary b = new getnewbinary();
                b.ShowDialog();
                result=1;
            }
            if (result == 1)
            {
                Application.Exit();
                Application.ExitThread();
            }
            if (result == 2)
            {
                Application.Exit();
                Application.ExitThread();
            }
        }
        void getsettings()
        {
                        
            // ds, cs and wcs are filled with ReadXml into these same objects. Without clearing
            // both tables and rows, a second login would add to the old rows and tables.
            ds.Tables.Clear();
            ds.Clear();
            
            cs.Tables.Clear();
            cs.Clear();
            wcs.Tables.Clear();
            wcs.Clear();
            addrs.Tables.Clear();
            addrs.Clear();
            docs.Tables.Clear();
            docs.Clear();
            // Empties the log so each login starts its progress messages afresh.
            statusText.Clear();
            secs.Tables.Clear();
            secs.Clear();
            brch.Tables.Clear();
            brch.Clear();
            zips.Tables.Clear();
            zips.Clear();
            // Reset so that a failed read below cannot leave the previous login's values in place.
            username=null;
            password=null;
            int bad=0;
            string error = "";
            try
            {
                // Uses only the first row of the returned table. An empty table makes Rows[0]
                // throw, which is caught and marks the read bad.
                DataTable reqd = rrr.getinfo();
                username = reqd.Rows[0]["username"].ToString();
                password = reqd.Rows[0]["password"].ToString();
            }
            catch (Exception localEx)
            {
                bad = 1;
                error = localEx.ToString();

            }
            // An empty name or password also counts as a failed read. In that case the error text
            // stays empty.
            if (username == "" || password == "")
            {
                bad=1;
            }
            if (bad==1)
            {
                // Opens Form2 to redo the settings and then asks the application to exit. The
                // return stops the login steps, because Application.Exit does not end this method.
                MessageBox.Show("Config File Error: Reconfig Necessary. Error: "+error);
                Form2 setupz= new Form2();
                setupz.ShowDialog();
                Application.Exit();
                return;
            }
            statusText.AppendText("Logging In To Ridgeline Courier Services With Secure 128-Bit Encryption...\n");
            
            //Login, get information about the user's credentials
            string credentials = "<?xml version=\"1.0\"?>\n<credentials>\n<username>"+SecurityElement.Escape(username)+"</username>\n";
            // SecurityElement.Escape turns XML special characters into entities. For example, a
            // password a<b is sent as a&lt;b, so the document stays well-formed.
            credentials+="<password>"+SecurityElement.Escape(password)+"</password>\n</credentials>";
            string dsz = "";
            string cz = "";
            string wcz = "";
            string issuperadmin="";
            string myname="";
            try
            {
                RALMELIN ccc=new RALMELIN();
                ccc.Proxy = null;
                // The reply is XML read into ds. Its Credentials table must have a first row with
                // IsClient, Name and ClientID, or the lookup throws and is caught below.
                dsz = ccc.getCredentials(credentials);
                ds.ReadXml(new StringReader(dsz));
                issuperadmin = ds.Tables["Credentials"].Rows[0]["IsClient"].ToString();
                myname=ds.Tables["Credentials"].Rows[0]["Name"].ToString();
                clientid=ds.Tables["Credentials"].Rows[0]["ClientID"].ToString();
            }
            catch (Exception e)
            {
                // The raw reply is put in front of the message, so a reply that is not valid XML
                // can still be seen.
                MessageBox.Show(dsz+"Error: "+e.Message.ToString());
                statusText.AppendText("Login Or Connection Error: "+e.ToString()+"\n");
                bad=1;
            }
            ////////////////////////////////////Login information
            
            
            //Download Frequent Courts for attorney/client specific
            if (bad == 0)
            {
                // Everything from here on runs only when the credentials parsed. The Log In button
                // is swapped for Update Profile.
                loggedin = 1;
                button1.Visible = false;
                button2.Visible = true;
                label1.Text="User Logged In: "+myname;
                label1.ForeColor = Color.Blue;
                // YES shows Administration and NO shows Requestor Admin. Any other value leaves
                // both at their previous visibility, and Search and Reports too, although Jobs is
                // shown either way.
                if (issuperadmin == "YES")
                {
                    //Enable Super-Admin-only areas
                    menuStrip1.Items["administrationToolStripMenuItem"].Visible = true;
                    menuStrip1.Items["requestorAdminToolStripMenuItem"].Visible = false;
                    menuStrip1.Items["searchToolStripMenuItem"].Visible = true;
                    menuStrip1.Items["reportsToolStripMenuItem"].Visible = true;
                }
                if (issuperadmin == "NO")
                {
                    //Enable non-Super-Admin access
                    menuStrip1.Items["requestorAdminToolStripMenuItem"].Visible = true;
                    menuStrip1.Items["administrationToolStripMenuItem"].Visible = false;
                    menuStrip1.Items["searchToolStripMenuItem"].Visible = true;
                    menuStrip1.Items["reportsToolStripMenuItem"].Visible = true;
                }
                menuStrip1.Items["jobsToolStripMenuItem"].Visible = true;
                statusText.AppendText("User Logged In!\n");
                statusText.AppendText("Downloading Frequent Courts...\n");
                int currentfrequentcount = 0;
                try
                    {
                        RALMELIN s = new RALMELIN();
                        s.Proxy = null;
                        cz = s.getFrequentCourts(credentials);
                        // InferSchema builds the tables from the reply's own element names.
                        cs.ReadXml(new StringReader(cz),XmlReadMode.InferSchema);
                        
                        // The count stays 0 unless the expected table exists. It is then read from
                        // the first table, which gives the FCourt rows when that table comes
                        // first.
                        if (cs.Tables.Contains("FCourt"))
                        {
                            currentfrequentcount=cs.Tables[0].Rows.Count;;
                        }
                        statusText.AppendText(currentfrequentcount+" Frequent Courts Downloaded.\n");
                    }
                catch (Exception e)
                    {
                        statusText.AppendText("Frequent Court Download Error: " + e.ToString() + "\n");
                        // Each download sits in its own try block, so a failure here is logged and
                        // the later downloads still run.
                        bad = 1;
                    }
                
                statusText.AppendText("Downloading Washington Courts...\n");
                int wccurrentcount = 0;
                try
                {
                    RALMELIN s = new RALMELIN();
                    s.Proxy = null;
                    wcz = s.getWACourts(credentials);
                    wcs.ReadXml(new StringReader(wcz), XmlReadMode.InferSchema);

                    if (wcs.Tables.Contains("WACourt"))
                    {
                        wccurrentcount = wcs.Tables[0].Rows.Count; ;
                    }
                    statusText.AppendText(wccurrentcount + " Washington Courts Downloaded.\n");
                }
                catch (Exception e)
                {
                    statusText.AppendText("Washington Court Download Error: " + e.ToString() + "\n");
                    bad = 1;
                }
                
                statusText.AppendText("Downloading Attorneys...\n");
                int currentattycount=0;
                try
                {
                    // The field is assigned the set that getAttorneys returns instead of being
                    // filled in place. The downloads below work the same way.
                    attys = rrr.getAttorneys(username, password);
                    if (attys.Tables.Contains("Attys"))
                    {
                        currentattycount=attys.Tables[0].Rows.Count;
                    }
                    statusText.AppendText(currentattycount + " Attorneys Downloaded.\n");
                }
                catch (Exception e)
                {
                    statusText.AppendText("Attorney Download Error: "+e.ToString() + "\n");
                    bad = 1;
                }
                statusText.AppendText("Downloading Requestors...\n");
                int currentsecscount=0;
                
                try
                {
                    // These requestor rows are also passed as secdata to the address admin form
                    // and the job entry forms.
                    secs = rrr.getRequestors(username, password);
                    if (secs.Tables.Contains("Secs"))
                    {
                        currentsecscount = secs.Tables[0].Rows.Count;
                    }
                    statusText.AppendText(currentsecscount + " Requestors Downloaded.\n");
                }
                catch (Exception e)
                {
                    statusText.AppendText("Requestor Download Error: " + e.ToString() + "\n");
                    bad = 1;
                }
                
                statusText.AppendText("Downloading Frequent Addresses...\n");
                int currentfrequentaddrfcount=0;
                
                try
                {
                    addrs=rrr.getAddr(username, password);
                    if (addrs.Tables.Contains("FAddr"))
                    {
                        currentfrequentaddrfcount=addrs.Tables[0].Rows.Count;
                    }
                    statusText.AppendText(currentfrequentaddrfcount + " Frequent Addresses Downloaded.\n");
                }
                catch (Exception e)
                {
                    statusText.AppendText("Frequent Address Download Error: " + e.ToString() + "\n");
                    bad = 1;
                }
                
                statusText.AppendText("Downloading Frequent Documents...\n");
                int currentdocsfcount=0;
                
                try
                {
                    docs=rrr.getDocs(username, password);
                    if (docs.Tables.Contains("FDoc"))
                    {
                        currentdocsfcount=docs.Tables[0].Rows.Count;
                    }
                    statusText.AppendText(currentdocsfcount + " Frequent Documents Downloaded.\n");
                }
                catch (Exception e)
                {
                    statusText.AppendText("Frequent Document Download Error: " + e.ToString() + "\n");
                    bad = 1;
                }
                
                
                //get branchoffices data...
                statusText.AppendText("Downloading Branch Offices...\n");
                int currentboffices=0;
                
                try
                {
                    // Passed to the job entry forms as branchdata.
                    brch=rrr.getBranches(username, password);
                    if (brch.Tables.Contains("BranchO"))
                    {
                        currentboffices=brch.Tables[0].Rows.Count;
                    }
                    statusText.AppendText(currentboffices + " Branch Offices Downloaded.\n");
                }
                catch (Exception e)
                {
                    statusText.AppendText("Branch Office Download Error: " + e.ToString() + "\n");
                    bad = 1;
                }
                
                statusText.AppendText("Downloading Zip Codes...\n");
                int currentzcodes=0;
                
                try
                {
                    // Passed to the job entry forms as zipz.
                    zips=rrr.getZips(username, password);
                    if (zips.Tables.Contains("ZipC"))
                    {
                        currentzcodes=zips.Tables[0].Rows.Count;
                    }
                    statusText.AppendText(currentzcodes + " Zip Codes Downloaded.\n");
                }
                catch (Exception e)
                {
                    statusText.AppendText("Zip Code Download Error: " + e.ToString() + "\n");
                    bad = 1;
                }
                
            }
        }
        
        void LoginSetupToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Only opens the settings dialog. New settings take effect at the next getsettings
            // call.
            Form2 setupz=new Form2();
            setupz.ShowDialog();
        }
        
        
        /// <summary>
        /// Both buttons run the full login and download sequence. Button2 becomes visible only
        /// after a successful login, so it reloads everything for the same user.
        /// </summary>
        void Button1Click(object sender, EventArgs e)
        {
            //user login information
            getsettings();
        }
        void Button2Click(object sender, EventArgs e)
        {
            //user login information
            getsettings();
        }
        
        void FrequentAddressesToolStripMenuItemClick(object sender, EventArgs e)
        {
            //Requestor Admin section: Frequent Address
            if (loggedin == 1)
            {
                // The REQ action is used from the Requestor Admin menu. Afterwards getsettings
                // reloads the lists so that edits reach the shared sets.
                reqfreqs freqa=new reqfreqs();
                freqa.username = username;
                freqa.password = password;
                freqa.action = "REQ";
                freqa.ShowDialog();
                
                getsettings();
            }
        }
        
        void AddressesToolStripMenuItemClick(object sender, EventArgs e)
        {
            //addresses for administrator
            if (loggedin == 1)
            {
                // The ADMIN action also receives the requestor set, unlike the REQ call above.
                reqfreqs freqaa=new reqfreqs();
                freqaa.username = username;
                freqaa.password = password;
                freqaa.action = "ADMIN";
                freqaa.secdata=secs;
                freqaa.ShowDialog();
                
                getsettings();
            }
        }
        
        void FrequentDocumentsToolStripMenuItemClick(object sender, EventArgs e)
        {
            //Requestor Admin section: Frequent Docs
            if (loggedin == 1)
            {
                // After the dialog closes, the document list is downloaded again through
                // getsettings.
                reqdocz freqc=new reqdocz();
                freqc.username = username;
                freqc.password = password;
                freqc.ShowDialog();
                
                getsettings();
            }
        }
        
        void ExitToolStripMenuItemClick(object sender, EventArgs e)
        {
            Application.Exit();
        }
        
        void AllOpenJobsToolStripMenuItemClick(object sender, EventArgs e)
        {
            //all open jobs
            if (loggedin == 1)
            {
                // jobreports chooses its query from whichreport and shows reporttitle as its
                // caption.
                jobreports repz=new jobreports();
                repz.username=username;
                repz.password = password;
                repz.reporttitle = "All Open Jobs";
                repz.whichreport = "ALLOPENJOBS";
                repz.ShowDialog();
            }
        }
        
        void AllOpenProcessJobsToolStripMenuItemClick(object sender, EventArgs e)
        {
            //open open Process jobs
                        if (loggedin == 1)
            {
                // Same form as All Open Jobs, with a different whichreport key.
                jobreports repz=new jobreports();
                repz.username=username;
                repz.password = password;
                repz.reporttitle = "All Open Process Jobs";
                repz.whichreport = "ALLOPENPROCESSJOBS";
                repz.ShowDialog();
            }
        }
        
        void NewProcessJobToolStripMenuItemClick(object sender, EventArgs e)
        {
            //new super admin job entry
            if (loggedin == 1)
            {
                // The job form writes placeholder rows and prefixes into the sets it receives, so
                // they are reloaded after it closes and the next job form gets clean ones.
                jobentry bz= new jobentry();
                // Gets the same DataSet objects this form holds, not copies made here.
                bz.username=username;
                bz.password=password;
                bz.courtdata=cs;
                bz.adata=addrs;
                bz.docdata=docs;
                bz.attydata=attys;
                bz.clientid=clientid;
                bz.secdata=secs;
                bz.wacourtdata=wcs;
                bz.branchdata=brch;
                bz.zipz=zips;
                bz.ShowDialog();
                getsettings();
            }
        }
        
        void AttorneysToolStripMenuItemClick(object sender, EventArgs e)
        {
            // No loggedin check, but the Administration menu is shown only after a login whose
            // IsClient value is YES.
            attorneys attyz=new attorneys();
            attyz.username=username;
            attyz.password=password;
            attyz.ShowDialog();
            // Reloads the lists so that attorney edits appear in attys.
            getsettings();
        }
        
        void RequestorsToolStripMenuItemClick(object sender, EventArgs e)
        {
            requestors attzy=new requestors();
            attzy.username=username;
            attzy.password=password;
            attzy.ShowDialog();
            // Reloads the lists so that requestor edits appear in secs.
            getsettings();
        }
        
        void CourtsToolStripMenuItemClick(object sender, EventArgs e)
        {
            frequentcourts attzy=new frequentcourts();
            attzy.username=username;
            attzy.password=password;
            attzy.ShowDialog();
            // Reloads the lists so that court edits appear in cs.
            getsettings();
        }
        
        void SearchScreenToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Opened without a reload afterwards, because the search only reads data.
            searchscreen attzy=new searchscreen();
            attzy.username=username;
            attzy.password=password;
            attzy.ShowDialog();
            
        }
        
        void NewMessengerJobToolStripMenuItemClick(object sender, EventArgs e)
        {
            //new messenger job entry
            if (loggedin == 1)
            {
                // Receives the same set of lists as the process job form, and the lists are
                // reloaded after it closes in the same way.
                courierentry czz= new courierentry();
                czz.username=username;
                czz.password=password;
                czz.courtdata=cs;
                czz.adata=addrs;
                czz.docdata=docs;
                czz.attydata=attys;
                czz.clientid=clientid;
                czz.secdata=secs;
                czz.wacourtdata=wcs;
                czz.branchdata=brch;
                czz.zipz=zips;
                czz.ShowDialog();
                getsettings();
            }
        }
    }
}
