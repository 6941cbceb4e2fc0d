/*
 * Keeps the firm's frequent-court list in step with the web service. On load, dogrid binds the
 * downloaded list to the grid, and the Washington courts fill the drop-down. Clicking a grid row
 * stores that row's CourtID in courtid and shows its name in the chosen box. savecourt then sends
 * either the drop-down's CourtID or the stored courtid, and afterwards calls dogrid, so the grid
 * always shows the server's list rather than a local edit.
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
    /// Lists the firm's frequent courts, adds one chosen from the Washington courts and removes the row
    /// chosen in the grid;
    /// username and password must be set before the form loads.
    /// </summary>
    public class frequentcourts : System.Windows.Forms.Form
    {
        public string username;
        public string password;
        /// <summary>
        /// Replaced wholesale by each dogrid call; its first table is what the grid shows.
        /// </summary>
        public DataSet courts = new System.Data.DataSet();
        /// <summary>
        /// Filled once on load; its first table feeds the drop-down, with Court shown and CourtID
        /// as the value.
        /// </summary>
        public DataSet wacourts = new System.Data.DataSet();
        /// <summary>
        /// Shared helper used for both downloads and for building the add and remove requests.
        /// </summary>
        ReUseCode rrr = new ReUseCode();
        // CourtID of the row chosen in the grid; empty until a row is chosen.
        string courtid = "";
        private IContainer components;
        private Label label1;
        private GroupBox groupBox1;
        private DataGridView courtGrid;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem hotkeysToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private GroupBox groupBox2;
        private RichTextBox statusBox;
        private GroupBox groupBox3;
        private Label label2;
        private ComboBox wacourt;
        private Label label3;
        private TextBox chosen;
        private Button button1;
        private Button button2;

        public frequentcourts()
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
            this.courtGrid = new DataGridView();
            this.menuStrip1 = new MenuStrip();
            this.hotkeysToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.groupBox2 = new GroupBox();
            this.statusBox = new RichTextBox();
            this.groupBox3 = new GroupBox();
            this.label2 = new Label();
            this.wacourt = new ComboBox();
            this.label3 = new Label();
            this.chosen = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.courtGrid)).BeginInit();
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
            this.label1.Text = "Your Firm's Frequent Courts. Click A Row To Remove It.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.courtGrid);
            this.groupBox1.Location = new Point(12, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(657, 218);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Frequent Courts On File";
            // 
            // courtGrid
            // 
            this.courtGrid.AllowUserToAddRows = false;
            this.courtGrid.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = Color.FromArgb(220, 255, 255);
            this.courtGrid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.courtGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.courtGrid.Location = new Point(6, 19);
            this.courtGrid.MultiSelect = false;
            this.courtGrid.Name = "courtGrid";
            this.courtGrid.ReadOnly = true;
            this.courtGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.courtGrid.Size = new Size(645, 193);
            this.courtGrid.TabIndex = 46;
            this.courtGrid.CellClick += new DataGridViewCellEventHandler(this.courtGrid_CellClick);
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
            this.groupBox2.Location = new Point(12, 384);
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
            this.groupBox3.Controls.Add(this.wacourt);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.chosen);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Location = new Point(12, 292);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(657, 86);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Add A Washington Court Or Remove The Chosen One";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 25);
            this.label2.Name = "label2";
            this.label2.Size = new Size(80, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Washington Court:";
            // 
            // wacourt
            // 
            this.wacourt.DropDownStyle = ComboBoxStyle.DropDownList;
            this.wacourt.Location = new Point(110, 22);
            this.wacourt.Name = "wacourt";
            this.wacourt.Size = new Size(310, 21);
            this.wacourt.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 51);
            this.label3.Name = "label3";
            this.label3.Size = new Size(80, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Chosen Court:";
            // 
            // chosen
            // 
            this.chosen.Location = new Point(110, 48);
            this.chosen.Name = "chosen";
            this.chosen.ReadOnly = true;
            this.chosen.Size = new Size(310, 20);
            this.chosen.TabIndex = 5;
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
            this.button2.Location = new Point(440, 47);
            this.button2.Name = "button2";
            this.button2.Size = new Size(90, 21);
            this.button2.TabIndex = 3;
            this.button2.Text = "&Remove";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // frequentcourts
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(681, 490);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "frequentcourts";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Frequent Courts";
            this.TopMost = true;
            this.Load += new EventHandler(this.frequentcourts_Load);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.courtGrid)).EndInit();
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

        /// <summary>
        /// If the download throws, courts keeps the cleared state from the first two lines and has
        /// no tables, so the grid is unbound instead of left on the old list.
        /// </summary>
        private void dogrid()
        {
            courts.Tables.Clear();
            courts.Clear();
            this.statusBox.AppendText("Updating Frequent Courts...\n");
            try
            {
                courts = rrr.getFrequentCourts(username, password);
                // The count is taken only when a table named FCourt is present; otherwise 0 is
                // reported.
                int count = courts.Tables.Contains("FCourt") ? courts.Tables[0].Rows.Count : 0;
                this.statusBox.AppendText(count.ToString() + " Frequent Courts Downloaded.\n");
            }
            catch (Exception ex)
            {
                this.statusBox.AppendText("Frequent Court Download Error: " + ex.Message + "\n");
            }
            // An empty list comes back with no tables at all, so the grid is emptied then.
            this.courtGrid.DataSource = courts.Tables.Count > 0 ? courts.Tables[0] : null;
        }

        /// <summary>
        /// Loads the frequent list first, then the Washington list; each catches its own failure
        /// and writes it to the status box, so one failing does not stop the other.
        /// </summary>
        private void frequentcourts_Load(object sender, EventArgs e)
        {
            dogrid();
            this.statusBox.AppendText("Updating Washington Courts...\n");
            try
            {
                wacourts = rrr.getWACourts(username, password);
                int count = wacourts.Tables.Contains("WACourt") ? wacourts.Tables[0].Rows.Count : 0;
                this.statusBox.AppendText(count.ToString() + " Washington Courts Downloaded.\n");
                // With no rows the drop-down stays unbound, so SelectedValue is null and savecourt
                // refuses Add.
                if (count > 0)
                {
                    this.wacourt.DataSource = wacourts.Tables[0];
                    this.wacourt.DisplayMember = "Court";
                    this.wacourt.ValueMember = "CourtID";
                }
            }
            catch (Exception ex)
            {
                this.statusBox.AppendText("Washington Court Download Error: " + ex.Message + "\n");
            }
        }

        /// <summary>
        /// remove false adds the drop-down's court; remove true deletes the court last clicked in
        /// the grid. A missing choice returns before any request is built. Once a request is
        /// attempted, successful or not, dogrid reloads the list.
        /// </summary>
        private void savecourt(bool remove)
        {
            if (!remove && this.wacourt.SelectedValue == null)
            {
                MessageBox.Show("Choose A Washington Court First!");
                return;
            }
            if (remove && courtid == "")
            {
                MessageBox.Show("Click The Court To Remove In The List First!");
                return;
            }
            string back = "";
            try
            {
                RALMELIN ws = new RALMELIN();
                ws.Proxy = null;
                if (remove)
                {
                    back = ws.delFreqCourt(rrr.buildRequest(username, password, "DelFreqCourt", "CourtID", courtid));
                    // The choice is cleared only after the delete call returns; if it throws,
                    // courtid and the chosen box keep the old court, so Remove can be pressed
                    // again.
                    courtid = "";
                    this.chosen.Text = "";
                }
                else
                {
                    back = ws.addFreqCourt(rrr.buildRequest(username, password, "AddFreqCourt", "CourtID", this.wacourt.SelectedValue.ToString()));
                }
                this.statusBox.AppendText(back + "\n");
            }
            catch (Exception ex)
            {
                // back is still empty when the call itself threw, so the message then begins with
                // Error:.
                MessageBox.Show(back + "Error: " + ex.Message.ToString());
            }
            dogrid();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            savecourt(false);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            savecourt(true);
        }

        private void courtGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a header has row index -1.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = this.courtGrid.Rows[e.RowIndex];
            // The grid's columns come from the downloaded table, so it must have columns named
            // CourtID and Court.
            courtid = row.Cells["CourtID"].Value.ToString();
            this.chosen.Text = row.Cells["Court"].Value.ToString();
        }
    }
}
