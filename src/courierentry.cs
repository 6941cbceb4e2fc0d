/*
 * Collects a new messenger job on a Windows form and sends it to a remote service as an XML
 * request. The caller sets the public credential strings and fills the DataSets before the form
 * loads. courierentry_Load binds the lists to combo boxes, each with a "Select" placeholder row,
 * and then sets fired so the selection handlers start acting. Choosing a real branch enables the
 * job controls, and the destination address and court come either from the combo boxes or from the
 * addrsearch and searchcourts dialogs, which report back through events. button4_Click checks the
 * entries, builds an AddNewCourierJob document, posts it, and on an "OK~number" reply hands that
 * order number to rrr.launchworkorder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace jalvevan
{
    /// <summary>
    /// Job values are not stored as the user types; every sent value is read from the controls or
    /// the public fields at the moment button4 is clicked.
    /// </summary>
    public class courierentry : System.Windows.Forms.Form
    {
        /// <summary>
        /// username and password go into the request XML and are also passed to rrr.launchworkorder
        /// after a successful submit.
        /// </summary>
        public string username;
        public string password;
        /// <summary>
        /// Shown in clientidlabel on load and sent unchanged as the clientid element.
        /// </summary>
        public string clientid;
        /// <summary>
        /// secretaryid, attorneyid and branchid are overwritten from secidbox, attyidbox and
        /// branchbox on each submit that passes validation, so values the caller sets beforehand
        /// are not sent.
        /// </summary>
        public string secretaryid;
        public string attorneyid;
        public string branchid;
        /// <summary>
        /// Load reads Tables[0] outside any try, so this table must exist. The placeholder row
        /// writes "0" to column 0 and "Select" to column 1, while the binding uses CourtID and
        /// Court, so those must be columns 0 and 1. Load also rewrites every Court value in place
        /// with a countdown prefix.
        /// </summary>
        public System.Data.DataSet courtdata = new System.Data.DataSet();
        /// <summary>
        /// Handed to each new addrsearch dialog as addrdata.
        /// </summary>
        public System.Data.DataSet adata = new System.Data.DataSet();
        /// <summary>
        /// Must have Display and Documents columns; if binding fails, the empty catch in Load
        /// leaves fdocbox unbound.
        /// </summary>
        public System.Data.DataSet docdata = new System.Data.DataSet();
        /// <summary>
        /// attydata needs Atty and AttyID columns, and secdata needs Sec and SecID. A failure while
        /// binding either one skips the rest of that try block.
        /// </summary>
        public System.Data.DataSet attydata = new System.Data.DataSet();
        public System.Data.DataSet secdata = new System.Data.DataSet();
        /// <summary>
        /// Handed to searchcourts as wacourts when button1 is clicked.
        /// </summary>
        public System.Data.DataSet wacourtdata = new System.Data.DataSet();
        /// <summary>
        /// Tables[0] is required before Load, with column 0 named ID and column 1 named Branch,
        /// matching the placeholder row and the DisplayMember and ValueMember settings.
        /// </summary>
        public System.Data.DataSet branchdata = new System.Data.DataSet();
        /// <summary>
        /// Passed to zipsearch by button3_Click.
        /// </summary>
        public System.Data.DataSet zipz = new System.Data.DataSet();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox city;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox addr1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox court;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox workordercomments;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.GroupBox Documents;
        private System.Windows.Forms.ComboBox fdocbox;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox docs;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox freqsearch;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox zip;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox state;
        private System.Windows.Forms.TextBox addr;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox caseno;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox courtbox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox courtid;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox def;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox plf;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rconformcopy;
        private System.Windows.Forms.RadioButton rconformslip;
        private System.Windows.Forms.RadioButton obtainsig;
        private System.Windows.Forms.TextBox clientfilenum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ComboBox branchbox;
        private ExtendedDateTimePicker duedate;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label clientidlabel;
        private System.Windows.Forms.ComboBox attyidbox;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox secidbox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hotkeysToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.RadioButton rconformorig;
        private ExtendedDateTimePicker duetime;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox jobtypebox;
        /// <summary>
        /// Created fresh for every key press in freqsearch and disposed after its dialog closes.
        /// </summary>
        private addrsearch childA;
        /// <summary>
        /// Replaced by a new searchcourts on every button1 click.
        /// </summary>
        private searchcourts childB;
        ReUseCode rrr = new ReUseCode();
        /// <summary>
        /// Stays 0 until the last step of courierentry_Load and is 1 afterwards. The courtbox and
        /// fdocbox handlers act only when it is 1, so binding those lists does not copy their first
        /// entry into courtid, court or docs.
        /// </summary>
        int fired;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is disposed only on an explicit Dispose call, not on the finalizer path
            // where disposing is false.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }


        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label23 = new System.Windows.Forms.Label();
            this.city = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.addr1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.workordercomments = new System.Windows.Forms.TextBox();
            this.Documents = new System.Windows.Forms.GroupBox();
            this.fdocbox = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.docs = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.freqsearch = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.zip = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.state = new System.Windows.Forms.TextBox();
            this.addr = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.caseno = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.def = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.plf = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.court = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.courtbox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.courtid = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rconformorig = new System.Windows.Forms.RadioButton();
            this.rconformcopy = new System.Windows.Forms.RadioButton();
            this.rconformslip = new System.Windows.Forms.RadioButton();
            this.obtainsig = new System.Windows.Forms.RadioButton();
            this.clientfilenum = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.branchbox = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.clientidlabel = new System.Windows.Forms.Label();
            this.attyidbox = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.secidbox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hotkeysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.duetime = new ExtendedDateTimePicker();
            this.duedate = new ExtendedDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.jobtypebox = new System.Windows.Forms.ComboBox();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.Documents.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(227, 96);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 13);
            this.label23.TabIndex = 8;
            this.label23.Text = "State:";
            // 
            // city
            // 
            this.city.Location = new System.Drawing.Point(83, 93);
            this.city.Name = "city";
            this.city.Size = new System.Drawing.Size(138, 20);
            this.city.TabIndex = 40;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(47, 96);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(27, 13);
            this.label22.TabIndex = 6;
            this.label22.Text = "City:";
            // 
            // addr1
            // 
            this.addr1.Location = new System.Drawing.Point(83, 69);
            this.addr1.Name = "addr1";
            this.addr1.Size = new System.Drawing.Size(345, 20);
            this.addr1.TabIndex = 39;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(45, 72);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 13);
            this.label21.TabIndex = 4;
            this.label21.Text = "Xtra:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button2);
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.Documents);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.caseno);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.def);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.plf);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Enabled = false;
            this.groupBox4.Location = new System.Drawing.Point(8, 283);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(948, 310);
            this.groupBox4.TabIndex = 227;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Job Information";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(475, 508);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 23);
            this.button2.TabIndex = 61;
            this.button2.Text = "Submit Job";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.workordercomments);
            this.groupBox7.Location = new System.Drawing.Point(16, 220);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(926, 80);
            this.groupBox7.TabIndex = 57;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Extra Information/Comments";
            // 
            // workordercomments
            // 
            this.workordercomments.Location = new System.Drawing.Point(14, 21);
            this.workordercomments.Multiline = true;
            this.workordercomments.Name = "workordercomments";
            this.workordercomments.Size = new System.Drawing.Size(901, 53);
            this.workordercomments.TabIndex = 60;
            // 
            // Documents
            // 
            this.Documents.Controls.Add(this.fdocbox);
            this.Documents.Controls.Add(this.label35);
            this.Documents.Controls.Add(this.docs);
            this.Documents.Location = new System.Drawing.Point(483, 87);
            this.Documents.Name = "Documents";
            this.Documents.Size = new System.Drawing.Size(454, 128);
            this.Documents.TabIndex = 54;
            this.Documents.TabStop = false;
            this.Documents.Text = "Documents";
            // 
            // fdocbox
            // 
            this.fdocbox.FormattingEnabled = true;
            this.fdocbox.Location = new System.Drawing.Point(99, 19);
            this.fdocbox.Name = "fdocbox";
            this.fdocbox.Size = new System.Drawing.Size(349, 21);
            this.fdocbox.TabIndex = 55;
            this.fdocbox.SelectedIndexChanged += new System.EventHandler(this.fdocbox_SelectedIndexChanged);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(13, 22);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(80, 13);
            this.label35.TabIndex = 23;
            this.label35.Text = "Frequent Docs:";
            // 
            // docs
            // 
            this.docs.Location = new System.Drawing.Point(6, 46);
            this.docs.Multiline = true;
            this.docs.Name = "docs";
            this.docs.Size = new System.Drawing.Size(442, 67);
            this.docs.TabIndex = 56;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.freqsearch);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.zip);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.state);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.city);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.addr1);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.addr);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Location = new System.Drawing.Point(16, 87);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(454, 127);
            this.groupBox5.TabIndex = 36;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Destination";
            // 
            // freqsearch
            // 
            this.freqsearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.freqsearch.Location = new System.Drawing.Point(83, 19);
            this.freqsearch.Name = "freqsearch";
            this.freqsearch.Size = new System.Drawing.Size(345, 20);
            this.freqsearch.TabIndex = 37;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 22);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(68, 13);
            this.label19.TabIndex = 37;
            this.label19.Text = "Freq Search:";
            // 
            // zip
            // 
            this.zip.Location = new System.Drawing.Point(340, 93);
            this.zip.Name = "zip";
            this.zip.Size = new System.Drawing.Size(88, 20);
            this.zip.TabIndex = 42;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(309, 96);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(25, 13);
            this.label24.TabIndex = 10;
            this.label24.Text = "Zip:";
            // 
            // state
            // 
            this.state.Location = new System.Drawing.Point(268, 93);
            this.state.Name = "state";
            this.state.Size = new System.Drawing.Size(35, 20);
            this.state.TabIndex = 41;
            // 
            // addr
            // 
            this.addr.Location = new System.Drawing.Point(83, 44);
            this.addr.Name = "addr";
            this.addr.Size = new System.Drawing.Size(345, 20);
            this.addr.TabIndex = 38;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(45, 47);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Addr:";
            // 
            // caseno
            // 
            this.caseno.Location = new System.Drawing.Point(72, 51);
            this.caseno.Name = "caseno";
            this.caseno.Size = new System.Drawing.Size(282, 20);
            this.caseno.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(18, 54);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 13);
            this.label15.TabIndex = 8;
            this.label15.Text = "CaseNo:";
            // 
            // def
            // 
            this.def.Location = new System.Drawing.Point(546, 24);
            this.def.Name = "def";
            this.def.Size = new System.Drawing.Size(282, 20);
            this.def.TabIndex = 32;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(480, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Defendant:";
            // 
            // plf
            // 
            this.plf.Location = new System.Drawing.Point(72, 24);
            this.plf.Name = "plf";
            this.plf.Size = new System.Drawing.Size(282, 20);
            this.plf.TabIndex = 31;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 27);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Plaintiff:";
            // 
            // court
            // 
            this.court.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.court.Location = new System.Drawing.Point(219, 45);
            this.court.Name = "court";
            this.court.ReadOnly = true;
            this.court.Size = new System.Drawing.Size(615, 17);
            this.court.TabIndex = 63;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(175, 47);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(35, 13);
            this.label39.TabIndex = 62;
            this.label39.Text = "Court:";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(16, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(111, 20);
            this.button1.TabIndex = 29;
            this.button1.TabStop = false;
            this.button1.Text = "Search WA Courts";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // courtbox
            // 
            this.courtbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.courtbox.FormattingEnabled = true;
            this.courtbox.Location = new System.Drawing.Point(219, 20);
            this.courtbox.Name = "courtbox";
            this.courtbox.Size = new System.Drawing.Size(615, 21);
            this.courtbox.TabIndex = 26;
            this.courtbox.SelectedIndexChanged += new System.EventHandler(this.courtbox_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(133, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Frequent Court:";
            // 
            // courtid
            // 
            this.courtid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.courtid.Location = new System.Drawing.Point(66, 44);
            this.courtid.Name = "courtid";
            this.courtid.ReadOnly = true;
            this.courtid.Size = new System.Drawing.Size(78, 20);
            this.courtid.TabIndex = 28;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(19, 47);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "CourtID:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rconformorig);
            this.groupBox2.Controls.Add(this.rconformcopy);
            this.groupBox2.Controls.Add(this.rconformslip);
            this.groupBox2.Controls.Add(this.obtainsig);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(21, 119);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(899, 59);
            this.groupBox2.TabIndex = 223;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Document Instructions (Mandatory)";
            // 
            // rconformorig
            // 
            this.rconformorig.AutoSize = true;
            this.rconformorig.Location = new System.Drawing.Point(532, 28);
            this.rconformorig.Name = "rconformorig";
            this.rconformorig.Size = new System.Drawing.Size(178, 17);
            this.rconformorig.TabIndex = 12;
            this.rconformorig.TabStop = true;
            this.rconformorig.Text = "Conform Original - DO NOT FILE";
            this.rconformorig.UseVisualStyleBackColor = true;
            // 
            // rconformcopy
            // 
            this.rconformcopy.AutoSize = true;
            this.rconformcopy.Location = new System.Drawing.Point(377, 28);
            this.rconformcopy.Name = "rconformcopy";
            this.rconformcopy.Size = new System.Drawing.Size(138, 17);
            this.rconformcopy.TabIndex = 11;
            this.rconformcopy.TabStop = true;
            this.rconformcopy.Text = "Return Conformed Copy";
            this.rconformcopy.UseVisualStyleBackColor = true;
            // 
            // rconformslip
            // 
            this.rconformslip.AutoSize = true;
            this.rconformslip.Location = new System.Drawing.Point(210, 28);
            this.rconformslip.Name = "rconformslip";
            this.rconformslip.Size = new System.Drawing.Size(155, 17);
            this.rconformslip.TabIndex = 10;
            this.rconformslip.TabStop = true;
            this.rconformslip.Text = "Return Conformed Slip Only";
            this.rconformslip.UseVisualStyleBackColor = true;
            // 
            // obtainsig
            // 
            this.obtainsig.AutoSize = true;
            this.obtainsig.Location = new System.Drawing.Point(15, 28);
            this.obtainsig.Name = "obtainsig";
            this.obtainsig.Size = new System.Drawing.Size(178, 17);
            this.obtainsig.TabIndex = 9;
            this.obtainsig.TabStop = true;
            this.obtainsig.Text = "Obtain Signature On Documents";
            this.obtainsig.UseVisualStyleBackColor = true;
            // 
            // clientfilenum
            // 
            this.clientfilenum.Enabled = false;
            this.clientfilenum.Location = new System.Drawing.Point(333, 90);
            this.clientfilenum.Name = "clientfilenum";
            this.clientfilenum.Size = new System.Drawing.Size(157, 20);
            this.clientfilenum.TabIndex = 219;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Location = new System.Drawing.Point(247, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 222;
            this.label4.Text = "Your File/Ref#:";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(276, 55);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(198, 22);
            this.button3.TabIndex = 232;
            this.button3.Text = "Which Branch Office Should I Use?";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // branchbox
            // 
            this.branchbox.FormattingEnabled = true;
            this.branchbox.Location = new System.Drawing.Point(82, 55);
            this.branchbox.Name = "branchbox";
            this.branchbox.Size = new System.Drawing.Size(176, 21);
            this.branchbox.TabIndex = 230;
            this.branchbox.SelectedIndexChanged += new System.EventHandler(this.branchbox_SelectedIndexChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(21, 58);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(51, 13);
            this.label40.TabIndex = 231;
            this.label40.Text = "Branch:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Location = new System.Drawing.Point(487, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 220;
            this.label3.Text = "Select Atty:";
            // 
            // clientidlabel
            // 
            this.clientidlabel.AutoSize = true;
            this.clientidlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clientidlabel.ForeColor = System.Drawing.Color.Blue;
            this.clientidlabel.Location = new System.Drawing.Point(84, 35);
            this.clientidlabel.Name = "clientidlabel";
            this.clientidlabel.Size = new System.Drawing.Size(52, 13);
            this.clientidlabel.TabIndex = 228;
            this.clientidlabel.Text = "ClientID";
            // 
            // attyidbox
            // 
            this.attyidbox.Enabled = false;
            this.attyidbox.FormattingEnabled = true;
            this.attyidbox.Location = new System.Drawing.Point(554, 57);
            this.attyidbox.Name = "attyidbox";
            this.attyidbox.Size = new System.Drawing.Size(125, 21);
            this.attyidbox.TabIndex = 217;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Enabled = false;
            this.label38.Location = new System.Drawing.Point(694, 60);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(63, 13);
            this.label38.TabIndex = 226;
            this.label38.Text = "Select Req:";
            // 
            // secidbox
            // 
            this.secidbox.Enabled = false;
            this.secidbox.FormattingEnabled = true;
            this.secidbox.Location = new System.Drawing.Point(757, 57);
            this.secidbox.Name = "secidbox";
            this.secidbox.Size = new System.Drawing.Size(166, 21);
            this.secidbox.TabIndex = 218;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(518, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(151, 20);
            this.label6.TabIndex = 2;
            this.label6.Text = "DUE DATE/TIME:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 216;
            this.label1.Text = "Law Firm ID:";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // hotkeysToolStripMenuItem
            // 
            this.hotkeysToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.hotkeysToolStripMenuItem.Name = "hotkeysToolStripMenuItem";
            this.hotkeysToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.hotkeysToolStripMenuItem.Text = "Hotkeys";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hotkeysToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(968, 24);
            this.menuStrip1.TabIndex = 229;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.court);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.courtid);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.courtbox);
            this.groupBox1.Enabled = false;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(8, 199);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(910, 78);
            this.groupBox1.TabIndex = 234;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "COURT FILING - SELECT COURT TO FILE IN";
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.Location = new System.Drawing.Point(429, 612);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(138, 21);
            this.button4.TabIndex = 235;
            this.button4.Text = "SUBMIT NEW JOB";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // duetime
            // 
            this.duetime.BackColor = System.Drawing.SystemColors.Window;
            this.duetime.Checked = false;
            this.duetime.CustomFormat = "HH:mm";
            this.duetime.Enabled = false;
            this.duetime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.duetime.Location = new System.Drawing.Point(802, 88);
            this.duetime.Name = "duetime";
            this.duetime.Size = new System.Drawing.Size(121, 20);
            this.duetime.TabIndex = 233;
            // 
            // duedate
            // 
            this.duedate.BackColor = System.Drawing.SystemColors.Window;
            this.duedate.Checked = false;
            this.duedate.Enabled = false;
            this.duedate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.duedate.Location = new System.Drawing.Point(675, 88);
            this.duedate.Name = "duedate";
            this.duedate.Size = new System.Drawing.Size(121, 20);
            this.duedate.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 236;
            this.label2.Text = "JobType:";
            // 
            // jobtypebox
            // 
            this.jobtypebox.Enabled = false;
            this.jobtypebox.FormattingEnabled = true;
            this.jobtypebox.Items.AddRange(new object[] {
            "Special",
            "On Call"});
            this.jobtypebox.Location = new System.Drawing.Point(80, 90);
            this.jobtypebox.Name = "jobtypebox";
            this.jobtypebox.Size = new System.Drawing.Size(121, 21);
            this.jobtypebox.TabIndex = 237;
            // 
            // courierentry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 645);
            this.Controls.Add(this.jobtypebox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.duetime);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.clientfilenum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.branchbox);
            this.Controls.Add(this.duedate);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.clientidlabel);
            this.Controls.Add(this.attyidbox);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.secidbox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "courierentry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enter New Messenger Job";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.courierentry_Load);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.Documents.ResumeLayout(false);
            this.Documents.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The KeyDown and Activated handlers are attached here, after InitializeComponent has
        /// created the controls they use.
        /// </summary>
        public courierentry()
        {
            InitializeComponent();
            this.freqsearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.freqsearch_KeyDown);
            this.Activated += new System.EventHandler(this.courierentry_Activated);
        }

        private void courierentry_Activated(object sender, EventArgs e)
        {
            // Sets TopMost again whenever the form regains activation, which undoes button4_Click
            // clearing it before rrr.launchworkorder.
            this.TopMost = true;
        }

        private void childA_ValueUpdated(object sender, ValueUpdatedEventArgs e)
        {
            // Runs while the addrsearch dialog is still open, so the destination fields are filled
            // before ShowDialog returns in freqsearch_KeyDown.
            this.addr.Text = e.Newaddr;
            this.addr1.Text = e.Newaddr1;
            this.city.Text = e.Newcity;
            this.state.Text = e.Newstate;
            this.zip.Text = e.Newzip;
            // Sends six Tab key presses to the active window to move focus forward.
            System.Windows.Forms.SendKeys.Send("\t\t\t\t\t\t");
        }

        private void childB_ValueUpdated(object sender, BValueUpdatedEventArgs e)
        {
            // The courtid and court boxes are read-only, so this event and
            // courtbox_SelectedIndexChanged are the only ways the code sets them.
            this.courtid.Text = e.CourtID;
            this.court.Text = e.Court;
        }

        private void freqsearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // If the result of rrr.keyCheck contains "Bad", no search dialog opens and the key is
            // not marked handled.
            string kk = rrr.keyCheck(e.KeyCode.ToString());
            if (kk.Contains("Bad"))
            {
                return; //stop here - after showing the error msg already created by keyCheck
            }  
            // A new dialog and a new event subscription are made on each accepted key press, so no
            // handler builds up on an old instance.
            childA = new addrsearch();
            childA.ValueUpdated += new ValueUpdatedEventHandler(childA_ValueUpdated);
            string s = "";
            // The key's KeyValue is cast to a char and used as the search's first character; for
            // example, pressing A gives KeyValue 65, so firststring becomes "A".
            s += (char)e.KeyValue;
            childA.firststring = s;
            childA.addrdata = adata;
            // Modal: this handler waits here until the dialog closes, and the dialog is disposed
            // right after.
            childA.ShowDialog();
            childA.Dispose();
            // Clears the box so the next search starts empty. Handled stops the key from being
            // processed further by the text box.
            this.freqsearch.Text = "";
            e.Handled = true;
        }

        private void courierentry_Load(object sender, EventArgs e)
        {
            // Adds a placeholder row with ID "0" and text "Select" to the branch table; EndEdit
            // commits it to the table itself, not just to the view.
            DataView viewz1 = new DataView(branchdata.Tables[0]);
            DataRowView zxinew1 = viewz1.AddNew();
            zxinew1[1] = "Select";
            zxinew1[0] = "0";
            zxinew1.EndEdit();
            // Binding can raise branchbox_SelectedIndexChanged, which has no fired guard. Setting
            // SelectedValue to "0" afterwards runs its disable branch, so the job controls start
            // disabled.
            this.branchbox.DataSource = viewz1;
            this.branchbox.DisplayMember = "Branch";
            this.branchbox.ValueMember = "ID";
            this.branchbox.SelectedValue = "0";
            this.branchbox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.branchbox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;

            // The court list gets the same kind of placeholder, with CourtID "0", which
            // courtbox_SelectedIndexChanged treats as no choice.
            DataView viewz = new DataView(courtdata.Tables[0]);
            this.clientidlabel.Text = clientid;
            DataRowView zxinew = viewz.AddNew();
            zxinew[1] = "Select";
            zxinew[0] = "0";
            zxinew.EndEdit();
            this.courtbox.DataSource = viewz;
            this.courtbox.DisplayMember = "Court";
            this.courtbox.ValueMember = "CourtID";
            this.courtbox.SelectedValue = "0";
            this.courtbox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.courtbox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            // Counts down over every table row, including the placeholder appended last. With two
            // courts A and B plus the placeholder, i starts at 3 and the rows become "2 - A", "1 -
            // B" and "0 - Select".
            int i = viewz.Table.Rows.Count;
            foreach (System.Data.DataRow row in viewz.Table.Rows)
            {
                i--;
                row["Court"] = i.ToString() + " - " + row["Court"];
            }

            // Any failure here, such as a missing table or column, is swallowed and fdocbox stays
            // unbound; the placeholder's Documents value "Select" is the sentinel the handler
            // ignores.
            try
            {
                DataView viewz2 = new DataView(this.docdata.Tables[0]);
                DataRowView zxinew2 = viewz2.AddNew();
                zxinew2["Display"] = "Select";
                zxinew2["Documents"] = "Select";
                zxinew2.EndEdit();
                this.fdocbox.DataSource = viewz2;
                this.fdocbox.DisplayMember = "Display";
                this.fdocbox.ValueMember = "Documents";
                this.fdocbox.SelectedValue = "Select";
                this.fdocbox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                this.fdocbox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            }
            catch
            {

            }

            // secidbox and attyidbox get no placeholder, so after binding they show their first
            // row. That row's value is what gets sent unless the user picks another.
            try
            {
                DataView viewz4 = new DataView(this.secdata.Tables[0]);
                this.secidbox.DataSource = viewz4;
                this.secidbox.DisplayMember = "Sec";
                this.secidbox.ValueMember = "SecID";
                this.secidbox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                this.secidbox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;

                DataView viewz3 = new DataView(this.attydata.Tables[0]);
                this.attyidbox.DataSource = viewz3;
                this.attyidbox.DisplayMember = "Atty";
                this.attyidbox.ValueMember = "AttyID";
                this.attyidbox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                this.attyidbox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            }
            catch
            {

            }

            // Set last, so the selection handlers stay inactive during all the binding above.
            fired = 1;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void courtbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Does nothing before Load finishes or when the value is empty.
            if (fired == 1 && courtbox.SelectedValue.ToString() != "" && courtbox.SelectedValue.ToString() != null)
            {
                // The placeholder "0" is ignored, which also stops the re-entry caused by the
                // reset below.
                if (courtbox.SelectedValue.ToString() == "0")
                {
                    return;
                }
                else
                {
                    // court receives the displayed text, prefix included; picking "2 - A" puts A's
                    // CourtID in courtid and "2 - A" in court.
                    this.courtid.Text = courtbox.SelectedValue.ToString();
                    this.court.Text = courtbox.Text.ToString();
                    // Resetting to the placeholder raises this event again; that call returns at
                    // the "0" check. The list is then ready for another pick.
                    courtbox.SelectedValue = "0";
                }
            }
        }

        private void fdocbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as courtbox: it is inactive until Load finishes and ignores an empty
            // value.
            if (fired == 1 && fdocbox.SelectedValue.ToString() != "" && fdocbox.SelectedValue.ToString() != null)
            {
                if (fdocbox.SelectedValue.ToString() == "Select")
                {
                    return;
                }
                else
                {
                    // Replaces whatever is in docs with the chosen Documents value instead of
                    // appending to it.
                    this.docs.Text = fdocbox.SelectedValue.ToString();
                    // Going back to the "Select" sentinel re-enters this handler, which then
                    // returns early.
                    fdocbox.SelectedValue = "Select";
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.childB = new searchcourts();
            childB.BValueUpdated += new BValueUpdatedEventHandler(childB_ValueUpdated);
            childB.wacourts = this.wacourtdata;
            // Modal; BValueUpdated fills courtid and court while the dialog is open.
            childB.ShowDialog();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // A new zipsearch gets the zipz data and the action string "COURIER". Nothing is read
            // back from it here.
            zipsearch zippy = new zipsearch();
            zippy.zipz = this.zipz;
            zippy.action = "COURIER";
            zippy.ShowDialog();
        }

        private void branchbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any value other than the placeholder "0" enables every job control and the submit
            // button. Picking "Select" again disables them all.
            if (branchbox.SelectedValue.ToString() != "0")
            {
                this.jobtypebox.Enabled = true;
                this.label3.Enabled = true;
                this.attyidbox.Enabled = true;
                this.label38.Enabled = true;
                this.secidbox.Enabled = true;
                this.label4.Enabled = true;
                this.clientfilenum.Enabled = true;
                this.duedate.Enabled = true;
                this.duetime.Enabled = true;
                this.groupBox2.Enabled = true;
                this.groupBox1.Enabled = true;
                this.button4.Enabled = true;
                this.groupBox4.Enabled = true;

                DataRow[] myrows = branchdata.Tables[0].Select("ID='" + branchbox.SelectedValue.ToString() + "'");
            }
            else
            {
                this.jobtypebox.Enabled = false;
                this.label3.Enabled = false;
                this.attyidbox.Enabled = false;
                this.label38.Enabled = false;
                this.secidbox.Enabled = false;
                this.label4.Enabled = false;
                this.clientfilenum.Enabled = false;
                this.duedate.Enabled = false;
                this.duetime.Enabled = false;
                this.groupBox2.Enabled = false;
                this.groupBox1.Enabled = false;
                this.button4.Enabled = false;
                this.groupBox4.Enabled = false;
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Counts validation failures. Both checks run, so the user can see two messages before
            // nothing is submitted.
            int say = 0;
            if (clientfilenum.Text.ToString() == "")
            {
                System.Windows.Forms.MessageBox.Show("You Must Enter In Your Matter Number.");
                say = 1;
            }

            // The four radio buttons share groupBox2, so at most one is checked; this makes sure
            // one is.
            if (obtainsig.Checked == false && rconformcopy.Checked == false && rconformorig.Checked == false && rconformslip.Checked == false)
            {
                System.Windows.Forms.MessageBox.Show("You Must Check One Of The Document Instructions");
                say = 1;
            }

            //see if the submitted date is today, give a warning
            if (duedate.Value.Date == System.DateTime.Now.Date)
            {
                // This is only a warning. It appears even when validation failed and does not
                // block submission.
                System.Windows.Forms.MessageBox.Show("THIS HAS TODAY AS A DUE DATE! PLEASE MAKE SURE YOU CALL US AT TELL US ABOUT THIS TOO!");
            }

            if (say == 0)
            {

                string neworderno = "";
                int bad = 0;
                // Convert.ToString gives "" when SelectedValue is null, so an unbound secidbox or
                // attyidbox sends an empty id instead of throwing.
                this.secretaryid = Convert.ToString(secidbox.SelectedValue);
                this.attorneyid = Convert.ToString(attyidbox.SelectedValue);
                this.branchid = branchbox.SelectedValue.ToString();

                string newduedate = "0000-00-00";
                string newjobtype = "";

                // Job type codes are "Special" → "1" and "On Call" → "3". Any other text,
                // including an empty box, sets bad and shows "Error", so nothing is sent.
                if (jobtypebox.Text == "Special")
                {
                    newjobtype = "1";
                }
                else
                    if (jobtypebox.Text == "On Call")
                    {
                        newjobtype = "3";
                    }
                    else
                    {
                        bad = 1;
                        System.Windows.Forms.MessageBox.Show("Error");
                    }

                // The duedate element carries whatever rrr.mysqldatesplit returns for the picker's
                // displayed text.
                newduedate = rrr.mysqldatesplit(duedate.Text.ToString());

                string workordercomments = this.workordercomments.Text.ToString();

                if (bad != 1)
                {
                    //create masterslave xml for submission..
                    System.Xml.XmlDocument testslave = new System.Xml.XmlDocument();
                    // The XML declaration becomes child 0 of the document, so the root appended
                    // next is child 1. The appends below rely on that through ChildNodes.Item(1).
                    System.Xml.XmlNode docNode = testslave.CreateNode(System.Xml.XmlNodeType.XmlDeclaration, "", "");
                    testslave.AppendChild(docNode);

                    // Each child element is created first and attached to this root later, in a
                    // fixed order. That order is the element order of the request.
                    System.Xml.XmlElement root = testslave.CreateElement("", "AddNewCourierJob", "");
                    testslave.AppendChild(root);
                    System.Xml.XmlElement firstuser = testslave.CreateElement("", "username", "");
                    System.Xml.XmlText firstusertext = testslave.CreateTextNode(this.username);
                    firstuser.AppendChild(firstusertext);

                    System.Xml.XmlElement firstpass = testslave.CreateElement("", "password", "");
                    System.Xml.XmlText firstpasstext = testslave.CreateTextNode(this.password);
                    firstpass.AppendChild(firstpasstext);

                    System.Xml.XmlElement firstcustid = testslave.CreateElement("", "clientid", "");
                    System.Xml.XmlText firstcustidtext = testslave.CreateTextNode(this.clientid);
                    firstcustid.AppendChild(firstcustidtext);

                    System.Xml.XmlElement firstsecid = testslave.CreateElement("", "secretaryid", "");
                    System.Xml.XmlText firstsectext = testslave.CreateTextNode(this.secretaryid);
                    firstsecid.AppendChild(firstsectext);

                    System.Xml.XmlElement firstattid = testslave.CreateElement("", "attorneyid", "");
                    System.Xml.XmlText firstatttext = testslave.CreateTextNode(this.attorneyid);
                    firstattid.AppendChild(firstatttext);


                    System.Xml.XmlElement firstrmsfrontfilenum = testslave.CreateElement("", "clientfilenum", "");
                    System.Xml.XmlText firstrmsfrontfilenumtext = testslave.CreateTextNode(this.clientfilenum.Text.ToString());
                    firstrmsfrontfilenum.AppendChild(firstrmsfrontfilenumtext);

                    System.Xml.XmlElement firstrmsfrontplaintiff = testslave.CreateElement("", "plf", "");
                    System.Xml.XmlText firstrmsfrontplaintifftext = testslave.CreateTextNode(this.plf.Text.ToString());
                    firstrmsfrontplaintiff.AppendChild(firstrmsfrontplaintifftext);

                    System.Xml.XmlElement firstrmsfrontdefendant = testslave.CreateElement("", "def", "");
                    System.Xml.XmlText firstrmsfrontdefendanttext = testslave.CreateTextNode(this.def.Text.ToString());
                    firstrmsfrontdefendant.AppendChild(firstrmsfrontdefendanttext);


                    System.Xml.XmlElement firstrmsfrontdduedate = testslave.CreateElement("", "duedate", "");
                    System.Xml.XmlText firstrmsfrontddduedatetext = testslave.CreateTextNode(newduedate);
                    firstrmsfrontdduedate.AppendChild(firstrmsfrontddduedatetext);

                    System.Xml.XmlElement firstrmsfrontduetime = testslave.CreateElement("", "duetime", "");
                    System.Xml.XmlText firstrmsfrontduetimetext = testslave.CreateTextNode(this.duetime.Text.ToString());
                    firstrmsfrontduetime.AppendChild(firstrmsfrontduetimetext);


                    System.Xml.XmlElement firstrmsfrontcourtid = testslave.CreateElement("", "courtid", "");
                    System.Xml.XmlText firstrmsfrontcourtidtext = testslave.CreateTextNode(this.courtid.Text.ToString());
                    firstrmsfrontcourtid.AppendChild(firstrmsfrontcourtidtext);

                    System.Xml.XmlElement firstrmsfrontcaseno = testslave.CreateElement("", "caseno", "");
                    System.Xml.XmlText firstrmsfrontcasenotext = testslave.CreateTextNode(this.caseno.Text.ToString());
                    firstrmsfrontcaseno.AppendChild(firstrmsfrontcasenotext);


                    // The addr box is sent as raddr1 and the addr1 box as raddr12.
                    System.Xml.XmlElement firstrmsfrontaddr1 = testslave.CreateElement("", "raddr1", "");
                    System.Xml.XmlText firstrmsfrontaddr1text = testslave.CreateTextNode(this.addr.Text.ToString());
                    firstrmsfrontaddr1.AppendChild(firstrmsfrontaddr1text);

                    System.Xml.XmlElement firstrmsfrontaddr12 = testslave.CreateElement("", "raddr12", "");
                    System.Xml.XmlText firstrmsfrontaddr12text = testslave.CreateTextNode(this.addr1.Text.ToString());
                    firstrmsfrontaddr12.AppendChild(firstrmsfrontaddr12text);

                    System.Xml.XmlElement firstrmsfrontcity1 = testslave.CreateElement("", "rcity1", "");
                    System.Xml.XmlText firstrmsfrontcity1text = testslave.CreateTextNode(this.city.Text.ToString());
                    firstrmsfrontcity1.AppendChild(firstrmsfrontcity1text);

                    System.Xml.XmlElement firstrmsfrontstate1 = testslave.CreateElement("", "rstate1", "");
                    System.Xml.XmlText firstrmsfrontstate1text = testslave.CreateTextNode(this.state.Text.ToString());
                    firstrmsfrontstate1.AppendChild(firstrmsfrontstate1text);

                    System.Xml.XmlElement firstrmsfrontzip1 = testslave.CreateElement("", "rzip1", "");
                    System.Xml.XmlText firstrmsfrontzip1text = testslave.CreateTextNode(this.zip.Text.ToString());
                    firstrmsfrontzip1.AppendChild(firstrmsfrontzip1text);

                    System.Xml.XmlElement firstrmsfrontdocuments = testslave.CreateElement("", "documents", "");
                    System.Xml.XmlText firstrmsfrontdocumentstext = testslave.CreateTextNode(this.docs.Text.ToString());
                    firstrmsfrontdocuments.AppendChild(firstrmsfrontdocumentstext);


                    System.Xml.XmlElement firstrmsfrontworkordercomments = testslave.CreateElement("", "workordercomments", "");
                    System.Xml.XmlText firstrmsfrontworkordercommentstext = testslave.CreateTextNode(workordercomments);
                    firstrmsfrontworkordercomments.AppendChild(firstrmsfrontworkordercommentstext);



                    // Each instruction is sent as "1" if its radio button is checked and "0"
                    // otherwise. Because of the check above, exactly one is "1".
                    string newobtainsig = "0";
                    if (this.obtainsig.Checked == true)
                    {
                        newobtainsig = "1";
                    }

                    string newrconformslip = "0";
                    if (this.rconformslip.Checked == true)
                    {
                        newrconformslip = "1";
                    }

                    string newrconformcopy = "0";
                    if (this.rconformcopy.Checked == true)
                    {
                        newrconformcopy = "1";
                    }

                    string newrconformorig = "0";
                    if (this.rconformorig.Checked == true)
                    {
                        newrconformorig = "1";
                    }


                    System.Xml.XmlElement firstrmsfrontbranchid = testslave.CreateElement("", "branchid", "");
                    System.Xml.XmlText firstrmsfrontextrasbranchid = testslave.CreateTextNode(branchid);
                    firstrmsfrontbranchid.AppendChild(firstrmsfrontextrasbranchid);

                    System.Xml.XmlElement firstrmsfrontjougob = testslave.CreateElement("", "jobtype", "");
                    System.Xml.XmlText firstrmsfrontjougobbtext = testslave.CreateTextNode(newjobtype);
                    firstrmsfrontjougob.AppendChild(firstrmsfrontjougobbtext);

                    //instructions:
                    System.Xml.XmlElement firstrmsfrontobtainsig = testslave.CreateElement("", "obtainsig", "");
                    System.Xml.XmlText firstrmsfrontobtainsigtext = testslave.CreateTextNode(newobtainsig);
                    firstrmsfrontobtainsig.AppendChild(firstrmsfrontobtainsigtext);

                    System.Xml.XmlElement firstrmsfrontrconformslip = testslave.CreateElement("", "rconformslip", "");
                    System.Xml.XmlText firstrmsfrontrconformslipext = testslave.CreateTextNode(newrconformslip);
                    firstrmsfrontrconformslip.AppendChild(firstrmsfrontrconformslipext);

                    System.Xml.XmlElement firstrmsfrontrconformcopy = testslave.CreateElement("", "rconformcopy", "");
                    System.Xml.XmlText firstrmsfrontrconformcopytext = testslave.CreateTextNode(newrconformcopy);
                    firstrmsfrontrconformcopy.AppendChild(firstrmsfrontrconformcopytext);

                    System.Xml.XmlElement firstrmsfrontrconformorig = testslave.CreateElement("", "rconformorig", "");
                    System.Xml.XmlText firstrmsfrontrconformorigtext = testslave.CreateTextNode(newrconformorig);
                    firstrmsfrontrconformorig.AppendChild(firstrmsfrontrconformorigtext);




                    // Item(1) is the AddNewCourierJob root; inserting any node before it would
                    // shift this index.
                    testslave.ChildNodes.Item(1).AppendChild(firstuser);
                    testslave.ChildNodes.Item(1).AppendChild(firstpass);
                    testslave.ChildNodes.Item(1).AppendChild(firstcustid);
                    testslave.ChildNodes.Item(1).AppendChild(firstsecid);
                    testslave.ChildNodes.Item(1).AppendChild(firstattid);

                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontfilenum);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontplaintiff);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontdefendant);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontdduedate);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontduetime);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontcourtid);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontcaseno);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontaddr1);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontaddr12);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontcity1);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontstate1);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontzip1);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontdocuments);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontworkordercomments);


                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontbranchid);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontjougob);

                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontobtainsig);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontrconformslip);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontrconformcopy);
                    testslave.ChildNodes.Item(1).AppendChild(firstrmsfrontrconformorig);




                    // The whole document, declaration included, is written with indentation into a
                    // string. That string is the single argument to newCourierJob.
                    System.IO.StringWriter sw = new System.IO.StringWriter();
                    System.Xml.XmlTextWriter xw = new System.Xml.XmlTextWriter(sw);
                    xw.Formatting = System.Xml.Formatting.Indented;
                    testslave.WriteTo(xw);
                    string xml = sw.ToString();

                    string theurl = "";
                    try
                    {
                        jalvevan.com.garvavia.firewall.RALMELIN receiver = new jalvevan.com.garvavia.firewall.RALMELIN();
						// Proxy is cleared on the service client before the call.
						receiver.Proxy = null;
                        theurl = receiver.newCourierJob(xml);
                        
                        // A good reply is "OK~" followed by the order number. For example
                        // "OK~12345" gives neworderno "12345". A reply other than OK, or an empty
                        // number, counts as failure and the reply is shown.
                        char[] charArr = { '~' };
                        string[] yeah = theurl.Split(charArr);

                        if (yeah[0] == "OK")
                        {
                            // If the reply is exactly "OK" with no "~", the split has only one
                            // part. Reading index 1 then throws, and the catch below reports it as
                            // an error.
                            neworderno = yeah[1];
                            if (neworderno == "")
                            {
                                bad = 1;
                            }
                        }
                        else
                        {
                            // A reply other than OK sets the failure flag.
                            bad = 1; 
                        }
                        if (bad == 1)
                        {
                            System.Windows.Forms.MessageBox.Show("Job Not Accepted: " + theurl);
                        }
                    }
                    catch (Exception ex)
                    {
                        // If newCourierJob itself threw, theurl is still "", so the message starts
                        // with "Error:"; after a reply it is prefixed with that reply.
                        System.Windows.Forms.MessageBox.Show(theurl + "Error: " + ex.Message.ToString());
                        bad = 1;
                    }

                    // Only an accepted job with a non-empty order number gets this far. Every
                    // failure path has already shown its own message.
                    if (bad == 0)
                    {
						// TopMost is cleared before rrr.launchworkorder so the form is no longer
						// held above other windows during that call.
						this.TopMost = false;
                        // Receives the new order number with the same credentials that were sent
                        // in the request.
                        string filereturn = rrr.launchworkorder(neworderno, username, password);

                        if (filereturn == "OK")
                        {
                            // On "OK" the handler just returns and the form stays open, still
                            // holding the entered values.
                            return;
                        }
                        else
                        {
                            // Any other return text is shown to the user; the job has already been
                            // accepted at that point.
                            System.Windows.Forms.MessageBox.Show("ERROR, Please Try Again: " + filereturn);
                        }
                    }

                }
            }
        }
    }
}
