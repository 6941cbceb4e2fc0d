/*
 * dogrid downloads the attorney list through rrr.getAttorneys and binds its first table to the
 * grid. It runs on load and after every save. Clicking a row copies its AttyID into attyid and its
 * name into the text box. Add sends an AddAttorney request; Change sends an EditAttorney request
 * with the stored id. Both requests are built by rrr.buildRequest and sent through a new RALMELIN
 * proxy. Each outcome and download count is appended to statusBox.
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
    /// Lists the firm's attorneys, adds one by name and renames the row chosen in the grid;
    /// username and password must be set before the form loads.
    /// </summary>
    public class attorneys : System.Windows.Forms.Form
    {
        public string username;
        public string password;
        /// <summary>
        /// Replaced by each download; left empty when a download fails.
        /// </summary>
        public DataSet attys = new System.Data.DataSet();
        ReUseCode rrr = new ReUseCode();
        // AttyID of the row chosen in the grid; empty until a row is chosen.
        string attyid = "";
        private IContainer components;
        private Label label1;
        private GroupBox groupBox1;
        private DataGridView attyGrid;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem hotkeysToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private GroupBox groupBox2;
        private RichTextBox statusBox;
        private GroupBox groupBox3;
        private Label label2;
        private TextBox attyname;
        private Button button1;
        private Button button2;

        public attorneys()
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
            this.attyGrid = new DataGridView();
            this.menuStrip1 = new MenuStrip();
            this.hotkeysToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.groupBox2 = new GroupBox();
            this.statusBox = new RichTextBox();
            this.groupBox3 = new GroupBox();
            this.label2 = new Label();
            this.attyname = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.attyGrid)).BeginInit();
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
            this.label1.Text = "Your Firm's Attorneys. Click A Row To Change Its Name.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.attyGrid);
            this.groupBox1.Location = new Point(12, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(657, 218);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Attorneys On File";
            // 
            // attyGrid
            // 
            this.attyGrid.AllowUserToAddRows = false;
            this.attyGrid.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = Color.FromArgb(220, 255, 255);
            this.attyGrid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.attyGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.attyGrid.Location = new Point(6, 19);
            this.attyGrid.MultiSelect = false;
            this.attyGrid.Name = "attyGrid";
            this.attyGrid.ReadOnly = true;
            this.attyGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.attyGrid.Size = new Size(645, 193);
            this.attyGrid.TabIndex = 46;
            this.attyGrid.CellClick += new DataGridViewCellEventHandler(this.attyGrid_CellClick);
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
            this.groupBox2.Location = new Point(12, 358);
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
            this.groupBox3.Controls.Add(this.attyname);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Location = new Point(12, 292);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(657, 60);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Add New Attorney Or Change The Chosen One";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 25);
            this.label2.Name = "label2";
            this.label2.Size = new Size(80, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Attorney Name:";
            // 
            // attyname
            // 
            this.attyname.Location = new Point(100, 22);
            this.attyname.Name = "attyname";
            this.attyname.Size = new Size(320, 20);
            this.attyname.TabIndex = 1;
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
            // attorneys
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(681, 464);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "attorneys";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Attorneys";
            this.TopMost = true;
            this.Load += new EventHandler(this.attorneys_Load);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.attyGrid)).EndInit();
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
            // Clearing first means a failed download leaves an empty list rather than the previous
            // one.
            attys.Tables.Clear();
            attys.Clear();
            this.statusBox.AppendText("Updating Attorneys...\n");
            try
            {
                attys = rrr.getAttorneys(username, password);
                // Gives 0 when no table named Attys came back, e.g. "0 Attorneys Downloaded."
                int count = attys.Tables.Contains("Attys") ? attys.Tables[0].Rows.Count : 0;
                this.statusBox.AppendText(count.ToString() + " Attorneys Downloaded.\n");
            }
            catch (Exception ex)
            {
                this.statusBox.AppendText("Attorney Download Error: " + ex.Message + "\n");
            }
            // An empty list comes back with no tables at all, so the grid is emptied then.
            this.attyGrid.DataSource = attys.Tables.Count > 0 ? attys.Tables[0] : null;
        }

        private void attorneys_Load(object sender, EventArgs e)
        {
            dogrid();
        }

        private void saveattorney(bool change)
        {
            if (this.attyname.Text == "")
            {
                MessageBox.Show("Attorney Name Cannot Be Empty!");
                return;
            }
            // Only Change needs a clicked row; Add ignores attyid.
            if (change && attyid == "")
            {
                MessageBox.Show("Click The Attorney To Change In The List First!");
                return;
            }
            string back = "";
            try
            {
                RALMELIN ws = new RALMELIN();
                ws.Proxy = null;
                if (change)
                {
                    // The edit sends the chosen AttyID together with the new name; the add below
                    // sends only the name.
                    back = ws.editAttorney(rrr.buildRequest(username, password, "EditAttorney", "AttyID", attyid, "Atty", this.attyname.Text));
                }
                else
                {
                    back = ws.addAttorney(rrr.buildRequest(username, password, "AddAttorney", "Atty", this.attyname.Text));
                }
                // The service's reply text is shown as a status line.
                this.statusBox.AppendText(back + "\n");
            }
            catch (Exception ex)
            {
                // back is still "" when the service call itself threw.
                MessageBox.Show(back + "Error: " + ex.Message.ToString());
            }
            // The reloaded grid highlights its first row, so the chosen attorney is forgotten.
            attyid = "";
            // The grid is reloaded even after a failed save.
            this.attyname.Text = "";
            dogrid();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            saveattorney(false);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            saveattorney(true);
        }

        private void attyGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header has row index -1.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = this.attyGrid.Rows[e.RowIndex];
            // Reads the cells by column name, so the downloaded table must have AttyID and Atty
            // columns.
            attyid = row.Cells["AttyID"].Value.ToString();
            this.attyname.Text = row.Cells["Atty"].Value.ToString();
        }
    }
}
