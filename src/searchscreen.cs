/*
 * Searches the firm's jobs through rrr and shows every field of one chosen job. The Search button,
 * Enter through AcceptButton, or Alt+S runs dosearch. It maps the Search In choice to a job field
 * through two parallel arrays, sends the text, the field and OPEN or ALL to rrr.searchJobs, and
 * binds the first returned table to jobGrid. Double-clicking a result passes its JobNum to
 * showdetails, which calls rrr.getJobDetails and turns the job's first row into Field and Value
 * pairs for detailGrid.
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
    /// Searches the firm's jobs on the web service by one job field, open jobs only or all jobs,
    /// and shows the details of the job double-clicked in the results; username and password must
    /// be set before the form loads.
    /// </summary>
    public class searchscreen : System.Windows.Forms.Form
    {
        public string username;
        public string password;
        /// <summary>
        /// Replaced by each search; jobGrid is bound through a BindingSource to its first table.
        /// </summary>
        public DataSet foundjobs = new System.Data.DataSet();
        /// <summary>
        /// Replaced by each detail download; only its first row reaches the screen.
        /// </summary>
        public DataSet jobdetails = new System.Data.DataSet();
        ReUseCode rrr = new ReUseCode();
        // What the user picks in "Search In:" and the job field searchJobs looks in, index by index.
        string[] searchnames = new string[] { "Job Number", "Your File/Ref Number", "Case Number", "Plaintiff", "Defendant", "Servee" };
        /// <summary>
        /// Must keep the length and order of searchnames. For example, the default choice, index 2,
        /// Case Number, sends caseno.
        /// </summary>
        string[] searchfields = new string[] { "JobNum", "clientfilenum", "caseno", "plf", "def", "servee" };
        private IContainer components;
        private Label label1;
        private GroupBox groupBox1;
        private DataGridView jobGrid;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem hotkeysToolStripMenuItem;
        private ToolStripMenuItem searchToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private GroupBox groupBox2;
        private RichTextBox statusBox;
        private GroupBox groupBox3;
        private Label label2;
        private TextBox searchText;
        private Label label3;
        private ComboBox searchType;
        private Label label4;
        private ComboBox showJobs;
        private Button button1;
        private GroupBox groupBox4;
        private DataGridView detailGrid;

        public searchscreen()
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
            this.searchToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.groupBox2 = new GroupBox();
            this.statusBox = new RichTextBox();
            this.groupBox3 = new GroupBox();
            this.label2 = new Label();
            this.searchText = new TextBox();
            this.label3 = new Label();
            this.searchType = new ComboBox();
            this.label4 = new Label();
            this.showJobs = new ComboBox();
            this.button1 = new Button();
            this.groupBox4 = new GroupBox();
            this.detailGrid = new DataGridView();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.jobGrid)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)(this.detailGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Blue;
            this.label1.Location = new Point(12, 32);
            this.label1.Name = "label1";
            this.label1.Size = new Size(500, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Search Your Firm's Jobs. Double-Click A Job To See Its Details.";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.searchText);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.searchType);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.showJobs);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Location = new Point(12, 52);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(857, 50);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Search";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(62, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Search For:";
            // 
            // searchText
            // 
            this.searchText.Location = new Point(74, 19);
            this.searchText.Name = "searchText";
            this.searchText.Size = new Size(200, 20);
            this.searchText.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(290, 22);
            this.label3.Name = "label3";
            this.label3.Size = new Size(58, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Search In:";
            // 
            // searchType
            // 
            this.searchType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.searchType.Location = new Point(354, 19);
            this.searchType.Name = "searchType";
            this.searchType.Size = new Size(150, 21);
            this.searchType.TabIndex = 3;
            this.searchType.Items.AddRange(searchnames);
            this.searchType.SelectedIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(520, 22);
            this.label4.Name = "label4";
            this.label4.Size = new Size(37, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Show:";
            // 
            // showJobs
            // 
            this.showJobs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.showJobs.Location = new Point(563, 19);
            this.showJobs.Name = "showJobs";
            this.showJobs.Size = new Size(120, 21);
            this.showJobs.TabIndex = 5;
            this.showJobs.Items.AddRange(new object[] { "Open Jobs", "All Jobs" });
            this.showJobs.SelectedIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new Point(751, 18);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 21);
            this.button1.TabIndex = 6;
            this.button1.Text = "&Search";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.jobGrid);
            this.groupBox1.Location = new Point(12, 108);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(857, 238);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Jobs Found";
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
            this.jobGrid.Size = new Size(845, 213);
            this.jobGrid.TabIndex = 46;
            this.jobGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.jobGrid_CellDoubleClick);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.detailGrid);
            this.groupBox4.Location = new Point(12, 352);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(857, 238);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Job Details";
            // 
            // detailGrid
            // 
            this.detailGrid.AllowUserToAddRows = false;
            this.detailGrid.AllowUserToDeleteRows = false;
            this.detailGrid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.detailGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.detailGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.detailGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.detailGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.detailGrid.DefaultCellStyle = defaultCellStyle;
            this.detailGrid.Location = new Point(6, 19);
            this.detailGrid.MultiSelect = false;
            this.detailGrid.Name = "detailGrid";
            this.detailGrid.ReadOnly = true;
            this.detailGrid.RowHeadersVisible = false;
            this.detailGrid.Size = new Size(845, 213);
            this.detailGrid.TabIndex = 47;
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
            this.searchToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.hotkeysToolStripMenuItem.Name = "hotkeysToolStripMenuItem";
            this.hotkeysToolStripMenuItem.Size = new Size(58, 20);
            this.hotkeysToolStripMenuItem.Text = "Hotkeys";
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Alt | Keys.S)));
            this.searchToolStripMenuItem.Size = new Size(132, 22);
            this.searchToolStripMenuItem.Text = "Search";
            this.searchToolStripMenuItem.Click += new EventHandler(this.searchToolStripMenuItem_Click);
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
            this.groupBox2.Location = new Point(12, 596);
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
            // searchscreen
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(881, 698);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "searchscreen";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Search Jobs";
            this.TopMost = true;
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.jobGrid)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((ISupportInitialize)(this.detailGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //exit the form
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            dosearch();
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dosearch();
        }

        private void dosearch()
        {
            // The DropDownList style and the preset SelectedIndex keep an item chosen, so the
            // index stays inside both arrays.
            string searchtype = searchfields[this.searchType.SelectedIndex];
            // Index 0, Open Jobs, sends OPEN; index 1, All Jobs, sends ALL.
            string show = "OPEN";
            if (this.showJobs.SelectedIndex == 1)
            {
                show = "ALL";
            }
            // Emptied before the call, so when searchJobs throws, the test below finds no table
            // and clears the grid.
            foundjobs.Tables.Clear();
            foundjobs.Clear();
            this.statusBox.AppendText("Searching " + searchnames[this.searchType.SelectedIndex] + " For \"" + this.searchText.Text + "\"...\n");
            int numofjobs = 0;
            try
            {
                foundjobs = rrr.searchJobs(username, password, this.searchText.Text.ToString(), searchtype, show);
                // Nothing found comes back without any table.
                if (this.foundjobs.Tables.Count > 0)
                {
                    numofjobs = this.foundjobs.Tables[0].Rows.Count;
                }
                this.statusBox.AppendText(numofjobs.ToString() + " Jobs Found.\n");
            }
            catch (Exception ex)
            {
                this.statusBox.AppendText("Job Search Error: " + ex.Message + "\n");
            }

            if (foundjobs.Tables.Count > 0)
            {
                BindingSource bs = new BindingSource();
                bs.DataSource = foundjobs.Tables[0];
                this.jobGrid.DataSource = bs;
                // Columns are sized to their cells once the new table is bound.
                this.jobGrid.AutoResizeColumns();
            }
            else
            {
                this.jobGrid.DataSource = null;
            }
            // Details of a job from an earlier search are cleared on each new search.
            this.detailGrid.DataSource = null;
        }

        private void showdetails(string jobnum)
        {
            jobdetails.Tables.Clear();
            jobdetails.Clear();
            this.statusBox.AppendText("Downloading Details Of Job " + jobnum + "...\n");
            // One row a field of the job, so that every stored field fits on the screen.
            DataTable fields = new DataTable("Details");
            fields.Columns.Add("Field");
            fields.Columns.Add("Value");
            try
            {
                jobdetails = rrr.getJobDetails(username, password, jobnum);
                if (jobdetails.Tables.Count > 0 && jobdetails.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is shown. A job table with columns JobNum and caseno
                    // becomes two rows: JobNum beside its number and caseno beside the case
                    // number.
                    DataRow job = jobdetails.Tables[0].Rows[0];
                    foreach (DataColumn col in jobdetails.Tables[0].Columns)
                    {
                        // ToString turns a DBNull value into an empty string.
                        fields.Rows.Add(col.ColumnName, job[col].ToString());
                    }
                    this.statusBox.AppendText("Details Of Job " + jobnum + " Downloaded.\n");
                }
                else
                {
                    this.statusBox.AppendText("No Details Found For Job " + jobnum + ".\n");
                }
            }
            catch (Exception ex)
            {
                this.statusBox.AppendText("Job Detail Download Error: " + ex.Message + "\n");
            }
            // Bound even after an error or an empty reply, so the grid then shows only the Field
            // and Value headers.
            this.detailGrid.DataSource = fields;
            this.detailGrid.AutoResizeColumns();
        }

        private void jobGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on a header has a row index of -1.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Needs a JobNum column in the search results. The number is read from the row as it
            // is displayed, so sorting the grid does not change which job opens.
            showdetails(this.jobGrid.Rows[e.RowIndex].Cells["JobNum"].Value.ToString());
        }
    }
}
