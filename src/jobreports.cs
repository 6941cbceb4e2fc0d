/*
 * Downloads one report into reportjobs and shows its first table in a read-only grid. On load, the
 * form's title and label are set from reporttitle; Alt+R reruns the same download. whichreport
 * picks which ReUseCode call is made. Any other value downloads nothing and only writes a notice
 * to the status box.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using jalvevan;

namespace jalvevan
{
    /// <summary>
    /// Shows one job report from the web service in a read-only grid: whichreport names it
    /// ("ALLOPENJOBS" or "ALLOPENPROCESSJOBS") and reporttitle is its heading; username,
    /// password, reporttitle and whichreport must be set before the form loads.
    /// </summary>
    public class jobreports : System.Windows.Forms.Form
    {
        public string username;
        public string password;
        public string reporttitle;
        public string whichreport;
        /// <summary>
        /// Cleared and refilled by every dogrid call; only its first table is shown.
        /// </summary>
        public DataSet reportjobs = new System.Data.DataSet();
        ReUseCode rrr = new ReUseCode();
        private IContainer components;
        private Label label1;
        private GroupBox groupBox1;
        private DataGridView jobGrid;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem hotkeysToolStripMenuItem;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private GroupBox groupBox2;
        private RichTextBox statusBox;

        public jobreports()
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
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.jobGrid = new DataGridView();
            this.menuStrip1 = new MenuStrip();
            this.hotkeysToolStripMenuItem = new ToolStripMenuItem();
            this.refreshToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.groupBox2 = new GroupBox();
            this.statusBox = new RichTextBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.jobGrid)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Blue;
            this.label1.Location = new Point(12, 42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Report";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.jobGrid);
            this.groupBox1.Location = new Point(12, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(857, 318);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Jobs";
            // 
            // jobGrid
            // 
            this.jobGrid.AllowUserToAddRows = false;
            this.jobGrid.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = Color.FromArgb(220, 255, 255);
            this.jobGrid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.jobGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.jobGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = Color.Blue;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.jobGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.jobGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.jobGrid.DefaultCellStyle = defaultCellStyle;
            this.jobGrid.Location = new Point(6, 19);
            this.jobGrid.MultiSelect = false;
            this.jobGrid.Name = "jobGrid";
            this.jobGrid.ReadOnly = true;
            this.jobGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.jobGrid.Size = new Size(845, 293);
            this.jobGrid.TabIndex = 46;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.hotkeysToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(881, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // hotkeysToolStripMenuItem
            // 
            this.hotkeysToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.hotkeysToolStripMenuItem.Name = "hotkeysToolStripMenuItem";
            this.hotkeysToolStripMenuItem.Size = new Size(58, 20);
            this.hotkeysToolStripMenuItem.Text = "Hotkeys";
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Alt | Keys.R)));
            this.refreshToolStripMenuItem.Size = new Size(132, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new EventHandler(this.refreshToolStripMenuItem_Click);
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
            this.groupBox2.Location = new Point(12, 392);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(857, 98);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Status:";
            // 
            // statusBox
            // 
            this.statusBox.Location = new Point(6, 19);
            this.statusBox.Name = "statusBox";
            this.statusBox.ReadOnly = true;
            this.statusBox.Size = new Size(845, 73);
            this.statusBox.TabIndex = 0;
            this.statusBox.Text = "";
            // 
            // jobreports
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(881, 494);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "jobreports";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Job Reports";
            this.TopMost = true;
            this.Load += new EventHandler(this.jobreports_Load);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.jobGrid)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //exit the form
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reruns the same report with the stored credentials; earlier status messages stay, since
        /// the box is only appended to.
        /// </summary>
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dogrid();
        }

        private void jobreports_Load(object sender, EventArgs e)
        {
            // reporttitle is read here rather than in the constructor, because public fields can
            // only be set after the form has been created.
            this.Text = reporttitle;
            this.label1.Text = reporttitle;
            dogrid();
        }

        /// <summary>
        /// Each run starts from an empty dataset. An unknown report name or a failed download
        /// therefore leaves no tables, which unbinds the grid below instead of keeping the previous
        /// rows.
        /// </summary>
        private void dogrid()
        {
            reportjobs.Tables.Clear();
            reportjobs.Clear();
            this.statusBox.AppendText("Downloading " + reporttitle + "...\n");
            int numofjobs = 0;
            try
            {
                // Names are compared exactly, case included; for example "allopenjobs" falls
                // through to the unknown branch.
                if (whichreport == "ALLOPENJOBS")
                {
                    reportjobs = rrr.getOpenJobs(username, password);
                }
                else if (whichreport == "ALLOPENPROCESSJOBS")
                {
                    reportjobs = rrr.getOpenProcessJobs(username, password);
                }
                else
                {
                    this.statusBox.AppendText("Unknown Report: " + whichreport + "\n");
                }

                // An empty report comes back without any table.
                if (this.reportjobs.Tables.Count > 0)
                {
                    numofjobs = this.reportjobs.Tables[0].Rows.Count;
                }
                this.statusBox.AppendText(numofjobs.ToString() + " Jobs Downloaded.\n");
            }
            catch (Exception ex)
            {
                this.statusBox.AppendText("Report Download Error: " + ex.Message + "\n");
            }

            // The table is bound through a BindingSource; AutoResizeColumns then fits every column
            // to its contents after each reload.
            if (reportjobs.Tables.Count > 0)
            {
                BindingSource bs = new BindingSource();
                bs.DataSource = reportjobs.Tables[0];
                this.jobGrid.DataSource = bs;
                this.jobGrid.AutoResizeColumns();
            }
            else
            {
                this.jobGrid.DataSource = null;
            }
        }
    }
}
