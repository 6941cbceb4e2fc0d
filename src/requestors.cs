/*
 * Downloads the firm's requestors into a grid and sends new or edited requestors back through
 * remote calls. On load, dogrid passes username and password to rrr.getRequestors, keeps the
 * returned DataSet in secs and binds its first table to the grid. A grid click copies that row
 * into the text boxes and stores its SecID in secid. Add and Change both run saverequestor, which
 * checks the fields, calls addRequestor or editRequestor on a RALMELIN object, shows the reply,
 * clears the fields and secid, and reloads the grid through dogrid.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Xml;
using jalvevan.com.garvavia.firewall;

namespace jalvevan
{
    /// <summary>
    /// Lists the firm's requestors, adds one with name, e-mail login and password, and changes the row
    /// chosen in the grid;
    /// username and password must be set before the form loads.
    /// </summary>
    public class requestors : System.Windows.Forms.Form
    {
        public string username;
        public string password;
        /// <summary>
        /// Replaced by each dogrid call, so the grid always shows the first table of the latest
        /// download.
        /// </summary>
        public DataSet secs = new System.Data.DataSet();
        ReUseCode rrr = new ReUseCode();
        // SecID of the row chosen in the grid; empty until a row is chosen.
        string secid = "";
        private IContainer components;
        private Label label1;
        private GroupBox groupBox1;
        private DataGridView secGrid;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem hotkeysToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private GroupBox groupBox2;
        private RichTextBox statusBox;
        private GroupBox groupBox3;
        private Label label2;
        private TextBox secname;
        private Label label3;
        private TextBox secemail;
        private Label label4;
        private TextBox secpass;
        private Button button1;
        private Button button2;

        public requestors()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.secGrid = new DataGridView();
            this.menuStrip1 = new MenuStrip();
            this.hotkeysToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.groupBox2 = new GroupBox();
            this.statusBox = new RichTextBox();
            this.groupBox3 = new GroupBox();
            this.label2 = new Label();
            this.secname = new TextBox();
            this.label3 = new Label();
            this.secemail = new TextBox();
            this.label4 = new Label();
            this.secpass = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.secGrid)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Blue;
            this.label1.Location = new Point(12, 42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(500, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Your Firm's Requestors. Click A Row To Change It (Enter A Password Too).";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.secGrid);
            this.groupBox1.Location = new Point(12, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(657, 218);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Requestors On File";
            // 
            // secGrid
            // 
            this.secGrid.AllowUserToAddRows = false;
            this.secGrid.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = Color.FromArgb(220, 255, 255);
            this.secGrid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.secGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.secGrid.Location = new Point(6, 19);
            this.secGrid.MultiSelect = false;
            this.secGrid.Name = "secGrid";
            this.secGrid.ReadOnly = true;
            this.secGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.secGrid.Size = new Size(645, 193);
            this.secGrid.TabIndex = 46;
            this.secGrid.CellClick += new DataGridViewCellEventHandler(this.secGrid_CellClick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.hotkeysToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(681, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // hotkeysToolStripMenuItem
            // 
            this.hotkeysToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.hotkeysToolStripMenuItem.Name = "hotkeysToolStripMenuItem";
            this.hotkeysToolStripMenuItem.Size = new Size(58, 20);
            this.hotkeysToolStripMenuItem.Text = "Hotkeys";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Alt | Keys.X)));
            this.exitToolStripMenuItem.Size = new Size(132, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.statusBox);
            this.groupBox2.Location = new Point(12, 410);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(657, 98);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Status:";
            // 
            // statusBox
            // 
            this.statusBox.Location = new Point(6, 19);
            this.statusBox.Name = "statusBox";
            this.statusBox.ReadOnly = true;
            this.statusBox.Size = new Size(645, 73);
            this.statusBox.TabIndex = 0;
            this.statusBox.Text = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.secname);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.secemail);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.secpass);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Location = new Point(12, 292);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(657, 112);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Add New Requestor Or Change The Chosen One";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 25);
            this.label2.Name = "label2";
            this.label2.Size = new Size(80, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Requestor Name:";
            // 
            // secname
            // 
            this.secname.Location = new Point(100, 22);
            this.secname.Name = "secname";
            this.secname.Size = new Size(320, 20);
            this.secname.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 51);
            this.label3.Name = "label3";
            this.label3.Size = new Size(80, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "E-Mail Login:";
            // 
            // secemail
            // 
            this.secemail.Location = new Point(100, 48);
            this.secemail.Name = "secemail";
            this.secemail.Size = new Size(320, 20);
            this.secemail.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(6, 77);
            this.label4.Name = "label4";
            this.label4.Size = new Size(80, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Password:";
            // 
            // secpass
            // 
            this.secpass.Location = new Point(100, 74);
            this.secpass.Name = "secpass";
            this.secpass.Size = new Size(320, 20);
            this.secpass.TabIndex = 7;
            // 
            // button1
            // 
            this.button1.Location = new Point(440, 21);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 21);
            this.button1.TabIndex = 2;
            this.button1.Text = "&Add";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(545, 21);
            this.button2.Name = "button2";
            this.button2.Size = new Size(90, 21);
            this.button2.TabIndex = 3;
            this.button2.Text = "&Change";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // requestors
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(681, 516);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "requestors";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Requestors";
            this.TopMost = true;
            this.Load += new EventHandler(this.requestors_Load);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.secGrid)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dogrid()
        {
            // Emptied before the download, so when getRequestors throws, secs keeps no tables and
            // the grid below is set to null instead of keeping the old list.
            secs.Tables.Clear();
            secs.Clear();
            this.statusBox.AppendText("Updating Requestors...\n");
            try
            {
                secs = rrr.getRequestors(username, password);
                // The count is taken only when a table named Secs is present; otherwise the status
                // reads 0 Requestors Downloaded.
                int count = secs.Tables.Contains("Secs") ? secs.Tables[0].Rows.Count : 0;
                this.statusBox.AppendText(count.ToString() + " Requestors Downloaded.\n");
            }
            catch (Exception ex)
            {
                this.statusBox.AppendText("Requestor Download Error: " + ex.Message + "\n");
            }
            // An empty list comes back with no tables at all, so the grid is emptied then.
            this.secGrid.DataSource = secs.Tables.Count > 0 ? secs.Tables[0] : null;
        }

        private void requestors_Load(object sender, EventArgs e)
        {
            dogrid();
        }

        /// <summary>
        /// false adds a requestor and true edits the one in secid. Every text box must be filled
        /// first, and an edit also needs a row clicked. For example, pressing Change with all three
        /// boxes filled but no row clicked shows the click-first message and sends nothing.
        /// </summary>
        private void saverequestor(bool change)
        {
            // One message at a time, in the order of the fields on the form.
            if (this.secname.Text == "")
            {
                MessageBox.Show("Requestor Name Cannot Be Empty!");
                return;
            }
            if (this.secemail.Text == "")
            {
                MessageBox.Show("E-Mail Login Cannot Be Empty!");
                return;
            }
            if (this.secpass.Text == "")
            {
                MessageBox.Show("Password Cannot Be Empty!");
                return;
            }
            if (change && secid == "")
            {
                MessageBox.Show("Click The Requestor To Change In The List First!");
                return;
            }
            // Still empty when the call itself throws, so the error box then starts with Error:.
            string back = "";
            try
            {
                RALMELIN ws = new RALMELIN();
                ws.Proxy = null;
                if (change)
                {
                    // After the credentials and the action name, the arguments alternate between
                    // field name and value; the edit request puts SecID ahead of the same three
                    // fields that the add request sends.
                    back = ws.editRequestor(rrr.buildRequest(username, password, "EditRequestor", "SecID", secid, "Sec", this.secname.Text,
                        "Email", this.secemail.Text, "Password", this.secpass.Text));
                }
                else
                {
                    back = ws.addRequestor(rrr.buildRequest(username, password, "AddRequestor", "Sec", this.secname.Text,
                        "Email", this.secemail.Text, "Password", this.secpass.Text));
                }
                // The reply text is shown as it comes back; nothing here checks it for success.
                this.statusBox.AppendText(back + "\n");
            }
            catch (Exception ex)
            {
                MessageBox.Show(back + "Error: " + ex.Message.ToString());
            }
            // The reloaded grid highlights its first row, so the chosen requestor is forgotten.
            secid = "";
            // These lines also run after a failure, so the typed values are gone after an error
            // too.
            this.secname.Text = "";
            this.secemail.Text = "";
            this.secpass.Text = "";
            dogrid();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            saverequestor(false);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            saverequestor(true);
        }

        private void secGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header has row index -1.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = this.secGrid.Rows[e.RowIndex];
            // The cell names SecID, Sec and Email must match the column names of the downloaded
            // table.
            secid = row.Cells["SecID"].Value.ToString();
            this.secname.Text = row.Cells["Sec"].Value.ToString();
            this.secemail.Text = row.Cells["Email"].Value.ToString();
            // The list carries no passwords, so a change needs one typed in.
            this.secpass.Text = "";
        }
    }
}
