namespace jalvevan
{
    partial class jobentry
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox attyidbox;
        private System.Windows.Forms.Label clientidlabel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem hotkeysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox clientfilenum;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox procsccc;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton procso;
        private System.Windows.Forms.RadioButton procsftf;
        private System.Windows.Forms.RadioButton procffts;
        private System.Windows.Forms.CheckBox procabodeok;
        private System.Windows.Forms.RadioButton proconlyher;
        private System.Windows.Forms.RadioButton proconlyhim;
        private System.Windows.Forms.RadioButton proccorp;
        private System.Windows.Forms.RadioButton procgovent;
        private System.Windows.Forms.CheckBox procfopwc;
        private System.Windows.Forms.CheckBox procrcd;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker lastdayfile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker hearingdate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker statusbydate;
        private System.Windows.Forms.Label label7;
        private jalvevan.ExtendedDateTimePicker statutedate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox def;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox plf;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox servee;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox caseno;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox courtbox;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox courtid;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox city;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox addr1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox addr;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox ssnum;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox dob;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox homephone;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox zip;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox state;
        private System.Windows.Forms.TextBox freqsearch;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox otherphone;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox businessext;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox businessphone;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox businesszip;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox businessstate;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox businesscity;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox businessaddr1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox businessaddr;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox businessname;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox workordercomments;
        private System.Windows.Forms.GroupBox Documents;
        private System.Windows.Forms.ComboBox fdocbox;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox docs;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox procnummail;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox procnumpost;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox docsets;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox secidbox;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton workatoffice;
        private System.Windows.Forms.RadioButton workfaxed;
        private System.Windows.Forms.RadioButton workemailed;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TextBox court;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox branchbox;
        private System.Windows.Forms.Button button3;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.attyidbox = new System.Windows.Forms.ComboBox();
            this.clientidlabel = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.hotkeysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.clientfilenum = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.procfopwc = new System.Windows.Forms.CheckBox();
            this.procrcd = new System.Windows.Forms.CheckBox();
            this.procso = new System.Windows.Forms.RadioButton();
            this.procsccc = new System.Windows.Forms.CheckBox();
            this.procsftf = new System.Windows.Forms.RadioButton();
            this.procffts = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.procabodeok = new System.Windows.Forms.CheckBox();
            this.proconlyher = new System.Windows.Forms.RadioButton();
            this.proconlyhim = new System.Windows.Forms.RadioButton();
            this.proccorp = new System.Windows.Forms.RadioButton();
            this.procgovent = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.hearingdate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.statusbydate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lastdayfile = new System.Windows.Forms.DateTimePicker();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.court = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.workordercomments = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.Documents = new System.Windows.Forms.GroupBox();
            this.procnummail = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.procnumpost = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.docsets = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.fdocbox = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.docs = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.otherphone = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.businessext = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.businessphone = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.businesszip = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.businessstate = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.businesscity = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.businessaddr1 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.businessaddr = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.businessname = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.freqsearch = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.homephone = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.zip = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.state = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.city = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.addr1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.addr = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.ssnum = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.dob = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.servee = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.caseno = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.courtbox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.courtid = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.def = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.plf = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.secidbox = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.workfaxed = new System.Windows.Forms.RadioButton();
            this.workemailed = new System.Windows.Forms.RadioButton();
            this.workatoffice = new System.Windows.Forms.RadioButton();
            this.label40 = new System.Windows.Forms.Label();
            this.branchbox = new System.Windows.Forms.ComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.statutedate = new jalvevan.ExtendedDateTimePicker();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.Documents.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Law Firm ID:";
            // 
            // attyidbox
            // 
            this.attyidbox.Enabled = false;
            this.attyidbox.FormattingEnabled = true;
            this.attyidbox.Location = new System.Drawing.Point(79, 75);
            this.attyidbox.Name = "attyidbox";
            this.attyidbox.Size = new System.Drawing.Size(176, 21);
            this.attyidbox.TabIndex = 1;
            // 
            // clientidlabel
            // 
            this.clientidlabel.AutoSize = true;
            this.clientidlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clientidlabel.ForeColor = System.Drawing.Color.Blue;
            this.clientidlabel.Location = new System.Drawing.Point(84, 30);
            this.clientidlabel.Name = "clientidlabel";
            this.clientidlabel.Size = new System.Drawing.Size(52, 13);
            this.clientidlabel.TabIndex = 211;
            this.clientidlabel.Text = "ClientID";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hotkeysToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(948, 24);
            this.menuStrip1.TabIndex = 212;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // hotkeysToolStripMenuItem
            // 
            this.hotkeysToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.hotkeysToolStripMenuItem.Name = "hotkeysToolStripMenuItem";
            this.hotkeysToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.hotkeysToolStripMenuItem.Text = "Hotkeys";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Select Atty:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Location = new System.Drawing.Point(12, 138);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Your File/Ref#:";
            // 
            // clientfilenum
            // 
            this.clientfilenum.Enabled = false;
            this.clientfilenum.Location = new System.Drawing.Point(98, 135);
            this.clientfilenum.Name = "clientfilenum";
            this.clientfilenum.Size = new System.Drawing.Size(157, 20);
            this.clientfilenum.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.procfopwc);
            this.groupBox2.Controls.Add(this.procrcd);
            this.groupBox2.Controls.Add(this.procso);
            this.groupBox2.Controls.Add(this.procsccc);
            this.groupBox2.Controls.Add(this.procsftf);
            this.groupBox2.Controls.Add(this.procffts);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(261, 78);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(188, 166);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Document Instructions (Mandatory)";
            // 
            // procfopwc
            // 
            this.procfopwc.AutoSize = true;
            this.procfopwc.Checked = true;
            this.procfopwc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.procfopwc.Location = new System.Drawing.Point(15, 134);
            this.procfopwc.Name = "procfopwc";
            this.procfopwc.Size = new System.Drawing.Size(161, 17);
            this.procfopwc.TabIndex = 14;
            this.procfopwc.Text = "File Original Proof With Court";
            this.procfopwc.UseVisualStyleBackColor = true;
            // 
            // procrcd
            // 
            this.procrcd.AutoSize = true;
            this.procrcd.Location = new System.Drawing.Point(15, 111);
            this.procrcd.Name = "procrcd";
            this.procrcd.Size = new System.Drawing.Size(164, 17);
            this.procrcd.TabIndex = 13;
            this.procrcd.Text = "Return Conformed Document";
            this.procrcd.UseVisualStyleBackColor = true;
            // 
            // procso
            // 
            this.procso.AutoSize = true;
            this.procso.Location = new System.Drawing.Point(15, 65);
            this.procso.Name = "procso";
            this.procso.Size = new System.Drawing.Size(77, 17);
            this.procso.TabIndex = 11;
            this.procso.TabStop = true;
            this.procso.Text = "Serve Only";
            this.procso.UseVisualStyleBackColor = true;
            // 
            // procsccc
            // 
            this.procsccc.AutoSize = true;
            this.procsccc.Location = new System.Drawing.Point(15, 88);
            this.procsccc.Name = "procsccc";
            this.procsccc.Size = new System.Drawing.Size(151, 17);
            this.procsccc.TabIndex = 12;
            this.procsccc.Text = "Serve Civil Case Schedule";
            this.procsccc.UseVisualStyleBackColor = true;
            // 
            // procsftf
            // 
            this.procsftf.AutoSize = true;
            this.procsftf.Location = new System.Drawing.Point(15, 42);
            this.procsftf.Name = "procsftf";
            this.procsftf.Size = new System.Drawing.Size(122, 17);
            this.procsftf.TabIndex = 10;
            this.procsftf.TabStop = true;
            this.procsftf.Text = "Serve First Then File";
            this.procsftf.UseVisualStyleBackColor = true;
            // 
            // procffts
            // 
            this.procffts.AutoSize = true;
            this.procffts.Location = new System.Drawing.Point(15, 16);
            this.procffts.Name = "procffts";
            this.procffts.Size = new System.Drawing.Size(122, 17);
            this.procffts.TabIndex = 9;
            this.procffts.TabStop = true;
            this.procffts.Text = "File First Then Serve";
            this.procffts.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.procabodeok);
            this.groupBox1.Controls.Add(this.proconlyher);
            this.groupBox1.Controls.Add(this.proconlyhim);
            this.groupBox1.Controls.Add(this.proccorp);
            this.groupBox1.Controls.Add(this.procgovent);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(455, 78);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(190, 140);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Service Instructions (Mandatory)";
            // 
            // procabodeok
            // 
            this.procabodeok.AutoSize = true;
            this.procabodeok.Location = new System.Drawing.Point(17, 115);
            this.procabodeok.Name = "procabodeok";
            this.procabodeok.Size = new System.Drawing.Size(152, 17);
            this.procabodeok.TabIndex = 20;
            this.procabodeok.Text = "Abode Service Co-Res OK";
            this.procabodeok.UseVisualStyleBackColor = true;
            // 
            // proconlyher
            // 
            this.proconlyher.AutoSize = true;
            this.proconlyher.Location = new System.Drawing.Point(17, 92);
            this.proconlyher.Name = "proconlyher";
            this.proconlyher.Size = new System.Drawing.Size(66, 17);
            this.proconlyher.TabIndex = 19;
            this.proconlyher.TabStop = true;
            this.proconlyher.Text = "Only Her";
            this.proconlyher.UseVisualStyleBackColor = true;
            // 
            // proconlyhim
            // 
            this.proconlyhim.AutoSize = true;
            this.proconlyhim.Location = new System.Drawing.Point(17, 65);
            this.proconlyhim.Name = "proconlyhim";
            this.proconlyhim.Size = new System.Drawing.Size(67, 17);
            this.proconlyhim.TabIndex = 18;
            this.proconlyhim.TabStop = true;
            this.proconlyhim.Text = "Only Him";
            this.proconlyhim.UseVisualStyleBackColor = true;
            // 
            // proccorp
            // 
            this.proccorp.AutoSize = true;
            this.proccorp.Location = new System.Drawing.Point(17, 42);
            this.proccorp.Name = "proccorp";
            this.proccorp.Size = new System.Drawing.Size(79, 17);
            this.proccorp.TabIndex = 17;
            this.proccorp.TabStop = true;
            this.proccorp.Text = "Corporation";
            this.proccorp.UseVisualStyleBackColor = true;
            // 
            // procgovent
            // 
            this.procgovent.AutoSize = true;
            this.procgovent.Location = new System.Drawing.Point(17, 19);
            this.procgovent.Name = "procgovent";
            this.procgovent.Size = new System.Drawing.Size(112, 17);
            this.procgovent.TabIndex = 16;
            this.procgovent.TabStop = true;
            this.procgovent.Text = "Government Entity";
            this.procgovent.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.hearingdate);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.statusbydate);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.statutedate);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.lastdayfile);
            this.groupBox3.Enabled = false;
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.Red;
            this.groupBox3.Location = new System.Drawing.Point(651, 58);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(297, 186);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Critical Dates";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(16, 36);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(254, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "** Right Arrow After Checking Allows Keyboard Entry";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(6, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(272, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "* Hold Down Alt And Down Arrow Keys To Get Calendar";
            // 
            // hearingdate
            // 
            this.hearingdate.Checked = false;
            this.hearingdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.hearingdate.Location = new System.Drawing.Point(132, 155);
            this.hearingdate.Name = "hearingdate";
            this.hearingdate.ShowCheckBox = true;
            this.hearingdate.Size = new System.Drawing.Size(143, 20);
            this.hearingdate.TabIndex = 25;
            this.hearingdate.LostFocus += new System.EventHandler(this.hearingdate_LostFocus);
            this.hearingdate.GotFocus += new System.EventHandler(this.hearingdate_GotFocus);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(40, 158);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Hearing Date:";
            // 
            // statusbydate
            // 
            this.statusbydate.Checked = false;
            this.statusbydate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.statusbydate.Location = new System.Drawing.Point(132, 131);
            this.statusbydate.Name = "statusbydate";
            this.statusbydate.ShowCheckBox = true;
            this.statusbydate.Size = new System.Drawing.Size(143, 20);
            this.statusbydate.TabIndex = 24;
            this.statusbydate.LostFocus += new System.EventHandler(this.statusbydate_LostFocus);
            this.statusbydate.GotFocus += new System.EventHandler(this.statusbydate_GotFocus);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(19, 134);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Report Status By:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(43, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Statute Date:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(9, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 13);
            this.label5.TabIndex = 213;
            this.label5.Text = "Last Day For Filing:";
            // 
            // lastdayfile
            // 
            this.lastdayfile.Checked = false;
            this.lastdayfile.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.lastdayfile.Location = new System.Drawing.Point(132, 65);
            this.lastdayfile.Name = "lastdayfile";
            this.lastdayfile.ShowCheckBox = true;
            this.lastdayfile.Size = new System.Drawing.Size(143, 20);
            this.lastdayfile.TabIndex = 22;
            this.lastdayfile.LostFocus += new System.EventHandler(this.lastdayfile_LostFocus);
            this.lastdayfile.GotFocus += new System.EventHandler(this.lastdayfile_GotFocus);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.court);
            this.groupBox4.Controls.Add(this.button2);
            this.groupBox4.Controls.Add(this.groupBox7);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Controls.Add(this.Documents);
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.ssnum);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.dob);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.servee);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this.caseno);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.courtbox);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.courtid);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.def);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.plf);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Enabled = false;
            this.groupBox4.Location = new System.Drawing.Point(0, 249);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(948, 450);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Job Information";
            // 
            // court
            // 
            this.court.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.court.Location = new System.Drawing.Point(246, 45);
            this.court.Name = "court";
            this.court.ReadOnly = true;
            this.court.Size = new System.Drawing.Size(273, 17);
            this.court.TabIndex = 63;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(492, 417);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 23);
            this.button2.TabIndex = 61;
            this.button2.Text = "Submit Job";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.workordercomments);
            this.groupBox7.Location = new System.Drawing.Point(490, 315);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(446, 80);
            this.groupBox7.TabIndex = 57;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Extra Information/Comments";
            // 
            // workordercomments
            // 
            this.workordercomments.Location = new System.Drawing.Point(14, 21);
            this.workordercomments.Multiline = true;
            this.workordercomments.Name = "workordercomments";
            this.workordercomments.Size = new System.Drawing.Size(419, 53);
            this.workordercomments.TabIndex = 60;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(202, 47);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(35, 13);
            this.label39.TabIndex = 62;
            this.label39.Text = "Court:";
            // 
            // Documents
            // 
            this.Documents.Controls.Add(this.procnummail);
            this.Documents.Controls.Add(this.label37);
            this.Documents.Controls.Add(this.procnumpost);
            this.Documents.Controls.Add(this.label36);
            this.Documents.Controls.Add(this.docsets);
            this.Documents.Controls.Add(this.label2);
            this.Documents.Controls.Add(this.fdocbox);
            this.Documents.Controls.Add(this.label35);
            this.Documents.Controls.Add(this.docs);
            this.Documents.Location = new System.Drawing.Point(15, 293);
            this.Documents.Name = "Documents";
            this.Documents.Size = new System.Drawing.Size(454, 128);
            this.Documents.TabIndex = 54;
            this.Documents.TabStop = false;
            this.Documents.Text = "Documents";
            // 
            // procnummail
            // 
            this.procnummail.Location = new System.Drawing.Point(401, 102);
            this.procnummail.Name = "procnummail";
            this.procnummail.Size = new System.Drawing.Size(35, 20);
            this.procnummail.TabIndex = 59;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(302, 105);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(93, 13);
            this.label37.TabIndex = 61;
            this.label37.Text = "# Of Sets To Mail:";
            // 
            // procnumpost
            // 
            this.procnumpost.Location = new System.Drawing.Point(261, 102);
            this.procnumpost.Name = "procnumpost";
            this.procnumpost.Size = new System.Drawing.Size(35, 20);
            this.procnumpost.TabIndex = 58;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(160, 105);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(95, 13);
            this.label36.TabIndex = 59;
            this.label36.Text = "# Of Sets To Post:";
            // 
            // docsets
            // 
            this.docsets.Location = new System.Drawing.Point(114, 102);
            this.docsets.Name = "docsets";
            this.docsets.Size = new System.Drawing.Size(35, 20);
            this.docsets.TabIndex = 57;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 13);
            this.label2.TabIndex = 57;
            this.label2.Text = "# Of Sets To Serve:";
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
            this.docs.Size = new System.Drawing.Size(442, 51);
            this.docs.TabIndex = 56;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.otherphone);
            this.groupBox6.Controls.Add(this.label34);
            this.groupBox6.Controls.Add(this.businessext);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.businessphone);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.businesszip);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.businessstate);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.businesscity);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.businessaddr1);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.businessaddr);
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.businessname);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Location = new System.Drawing.Point(481, 132);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(455, 174);
            this.groupBox6.TabIndex = 44;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Business/Employment Address";
            // 
            // otherphone
            // 
            this.otherphone.Location = new System.Drawing.Point(97, 145);
            this.otherphone.Name = "otherphone";
            this.otherphone.Size = new System.Drawing.Size(138, 20);
            this.otherphone.TabIndex = 53;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(18, 148);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 13);
            this.label34.TabIndex = 52;
            this.label34.Text = "Other Phone:";
            // 
            // businessext
            // 
            this.businessext.Location = new System.Drawing.Point(272, 119);
            this.businessext.Name = "businessext";
            this.businessext.Size = new System.Drawing.Size(45, 20);
            this.businessext.TabIndex = 52;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(241, 122);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(25, 13);
            this.label33.TabIndex = 50;
            this.label33.Text = "Ext:";
            // 
            // businessphone
            // 
            this.businessphone.Location = new System.Drawing.Point(97, 119);
            this.businessphone.Name = "businessphone";
            this.businessphone.Size = new System.Drawing.Size(138, 20);
            this.businessphone.TabIndex = 51;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(47, 122);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 13);
            this.label27.TabIndex = 43;
            this.label27.Text = "Phone:";
            // 
            // businesszip
            // 
            this.businesszip.Location = new System.Drawing.Point(354, 93);
            this.businesszip.Name = "businesszip";
            this.businesszip.Size = new System.Drawing.Size(88, 20);
            this.businesszip.TabIndex = 50;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(323, 96);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(25, 13);
            this.label28.TabIndex = 42;
            this.label28.Text = "Zip:";
            // 
            // businessstate
            // 
            this.businessstate.Location = new System.Drawing.Point(282, 93);
            this.businessstate.Name = "businessstate";
            this.businessstate.Size = new System.Drawing.Size(35, 20);
            this.businessstate.TabIndex = 49;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(241, 96);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 13);
            this.label29.TabIndex = 41;
            this.label29.Text = "State:";
            // 
            // businesscity
            // 
            this.businesscity.Location = new System.Drawing.Point(97, 93);
            this.businesscity.Name = "businesscity";
            this.businesscity.Size = new System.Drawing.Size(138, 20);
            this.businesscity.TabIndex = 48;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(61, 96);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(27, 13);
            this.label30.TabIndex = 40;
            this.label30.Text = "City:";
            // 
            // businessaddr1
            // 
            this.businessaddr1.Location = new System.Drawing.Point(97, 69);
            this.businessaddr1.Name = "businessaddr1";
            this.businessaddr1.Size = new System.Drawing.Size(345, 20);
            this.businessaddr1.TabIndex = 47;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(59, 72);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(29, 13);
            this.label31.TabIndex = 39;
            this.label31.Text = "Xtra:";
            // 
            // businessaddr
            // 
            this.businessaddr.Location = new System.Drawing.Point(97, 44);
            this.businessaddr.Name = "businessaddr";
            this.businessaddr.Size = new System.Drawing.Size(345, 20);
            this.businessaddr.TabIndex = 46;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(59, 47);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(32, 13);
            this.label32.TabIndex = 38;
            this.label32.Text = "Addr:";
            // 
            // businessname
            // 
            this.businessname.Location = new System.Drawing.Point(97, 16);
            this.businessname.Name = "businessname";
            this.businessname.Size = new System.Drawing.Size(339, 20);
            this.businessname.TabIndex = 45;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(8, 19);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(83, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Business Name:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.freqsearch);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.homephone);
            this.groupBox5.Controls.Add(this.label25);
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
            this.groupBox5.Location = new System.Drawing.Point(15, 132);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(454, 155);
            this.groupBox5.TabIndex = 36;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Residence";
            // 
            // freqsearch
            // 
            this.freqsearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.freqsearch.Location = new System.Drawing.Point(83, 19);
            this.freqsearch.Name = "freqsearch";
            this.freqsearch.Size = new System.Drawing.Size(342, 20);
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
            // homephone
            // 
            this.homephone.Location = new System.Drawing.Point(83, 119);
            this.homephone.Name = "homephone";
            this.homephone.Size = new System.Drawing.Size(138, 20);
            this.homephone.TabIndex = 43;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(33, 122);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 13);
            this.label25.TabIndex = 12;
            this.label25.Text = "Phone:";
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
            // ssnum
            // 
            this.ssnum.Location = new System.Drawing.Point(630, 97);
            this.ssnum.Name = "ssnum";
            this.ssnum.Size = new System.Drawing.Size(123, 20);
            this.ssnum.TabIndex = 35;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(593, 100);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(31, 13);
            this.label18.TabIndex = 15;
            this.label18.Text = "SS#:";
            // 
            // dob
            // 
            this.dob.Location = new System.Drawing.Point(508, 97);
            this.dob.Name = "dob";
            this.dob.Size = new System.Drawing.Size(76, 20);
            this.dob.TabIndex = 34;
            this.dob.Text = "00/00/0000";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(469, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(33, 13);
            this.label17.TabIndex = 13;
            this.label17.Text = "DOB:";
            // 
            // servee
            // 
            this.servee.Location = new System.Drawing.Point(132, 97);
            this.servee.Name = "servee";
            this.servee.Size = new System.Drawing.Size(317, 20);
            this.servee.TabIndex = 33;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 100);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(114, 13);
            this.label16.TabIndex = 11;
            this.label16.Text = "Who Are We Serving?";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(43, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(111, 20);
            this.button1.TabIndex = 29;
            this.button1.TabStop = false;
            this.button1.Text = "Search WA Courts";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // caseno
            // 
            this.caseno.Location = new System.Drawing.Point(579, 44);
            this.caseno.Name = "caseno";
            this.caseno.Size = new System.Drawing.Size(282, 20);
            this.caseno.TabIndex = 30;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(525, 47);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 13);
            this.label15.TabIndex = 8;
            this.label15.Text = "CaseNo:";
            // 
            // courtbox
            // 
            this.courtbox.FormattingEnabled = true;
            this.courtbox.Location = new System.Drawing.Point(246, 20);
            this.courtbox.Name = "courtbox";
            this.courtbox.Size = new System.Drawing.Size(615, 21);
            this.courtbox.TabIndex = 26;
            this.courtbox.SelectedIndexChanged += new System.EventHandler(this.courtbox_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(160, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(80, 13);
            this.label14.TabIndex = 6;
            this.label14.Text = "Frequent Court:";
            // 
            // courtid
            // 
            this.courtid.Location = new System.Drawing.Point(93, 44);
            this.courtid.Name = "courtid";
            this.courtid.ReadOnly = true;
            this.courtid.Size = new System.Drawing.Size(78, 20);
            this.courtid.TabIndex = 28;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(46, 47);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(46, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "CourtID:";
            // 
            // def
            // 
            this.def.Location = new System.Drawing.Point(579, 68);
            this.def.Name = "def";
            this.def.Size = new System.Drawing.Size(282, 20);
            this.def.TabIndex = 32;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(513, 71);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Defendant:";
            // 
            // plf
            // 
            this.plf.Location = new System.Drawing.Point(93, 68);
            this.plf.Name = "plf";
            this.plf.Size = new System.Drawing.Size(282, 20);
            this.plf.TabIndex = 31;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(46, 71);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(44, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Plaintiff:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Enabled = false;
            this.label38.Location = new System.Drawing.Point(12, 108);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(63, 13);
            this.label38.TabIndex = 23;
            this.label38.Text = "Select Req:";
            // 
            // secidbox
            // 
            this.secidbox.Enabled = false;
            this.secidbox.FormattingEnabled = true;
            this.secidbox.Location = new System.Drawing.Point(79, 105);
            this.secidbox.Name = "secidbox";
            this.secidbox.Size = new System.Drawing.Size(176, 21);
            this.secidbox.TabIndex = 2;
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.White;
            this.groupBox8.Controls.Add(this.linkLabel1);
            this.groupBox8.Controls.Add(this.workfaxed);
            this.groupBox8.Controls.Add(this.workemailed);
            this.groupBox8.Controls.Add(this.workatoffice);
            this.groupBox8.Enabled = false;
            this.groupBox8.Location = new System.Drawing.Point(3, 161);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(237, 82);
            this.groupBox8.TabIndex = 4;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Location Of Process";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(111, 40);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(96, 13);
            this.linkLabel1.TabIndex = 6;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "jobs@process-office.example";
            // 
            // workfaxed
            // 
            this.workfaxed.AutoSize = true;
            this.workfaxed.Location = new System.Drawing.Point(12, 60);
            this.workfaxed.Name = "workfaxed";
            this.workfaxed.Size = new System.Drawing.Size(160, 17);
            this.workfaxed.TabIndex = 7;
            this.workfaxed.TabStop = true;
            this.workfaxed.Text = "Sent Via Fax (555.010.0100)";
            this.workfaxed.UseVisualStyleBackColor = true;
            // 
            // workemailed
            // 
            this.workemailed.AutoSize = true;
            this.workemailed.Location = new System.Drawing.Point(12, 38);
            this.workemailed.Name = "workemailed";
            this.workemailed.Size = new System.Drawing.Size(93, 17);
            this.workemailed.TabIndex = 6;
            this.workemailed.TabStop = true;
            this.workemailed.Text = "Sent Via Email";
            this.workemailed.UseVisualStyleBackColor = true;
            // 
            // workatoffice
            // 
            this.workatoffice.AutoSize = true;
            this.workatoffice.Location = new System.Drawing.Point(12, 18);
            this.workatoffice.Name = "workatoffice";
            this.workatoffice.Size = new System.Drawing.Size(127, 17);
            this.workatoffice.TabIndex = 5;
            this.workatoffice.TabStop = true;
            this.workatoffice.Text = "Pick Up At Our Office";
            this.workatoffice.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(18, 51);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(51, 13);
            this.label40.TabIndex = 214;
            this.label40.Text = "Branch:";
            // 
            // branchbox
            // 
            this.branchbox.FormattingEnabled = true;
            this.branchbox.Location = new System.Drawing.Point(79, 48);
            this.branchbox.Name = "branchbox";
            this.branchbox.Size = new System.Drawing.Size(176, 21);
            this.branchbox.TabIndex = 213;
            this.branchbox.SelectedIndexChanged += new System.EventHandler(this.branchbox_SelectedIndexChanged);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(261, 47);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(198, 22);
            this.button3.TabIndex = 215;
            this.button3.Text = "Which Branch Office Should I Use?";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // statutedate
            // 
            this.statutedate.BackColor = System.Drawing.SystemColors.Window;
            this.statutedate.Checked = false;
            this.statutedate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.statutedate.Location = new System.Drawing.Point(132, 88);
            this.statutedate.Name = "statutedate";
            this.statutedate.ShowCheckBox = true;
            this.statutedate.Size = new System.Drawing.Size(143, 20);
            this.statutedate.TabIndex = 23;
            this.statutedate.LostFocus += new System.EventHandler(this.statutedate_LostFocus);
            this.statutedate.GotFocus += new System.EventHandler(this.statutedate_GotFocus);
            // 
            // jobentry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 701);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.branchbox);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.secidbox);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.clientfilenum);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.clientidlabel);
            this.Controls.Add(this.attyidbox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "jobentry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enter New Process Job";
            this.Load += new System.EventHandler(this.jobentry_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.Documents.ResumeLayout(false);
            this.Documents.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
