/*
 * Shows a searchable list of courts from a DataSet the caller fills and reports the chosen court
 * through the BValueUpdated event. Load wraps the court table in a DataView, courtview, which is
 * bound to the grid. Each change to the search box reruns filter, which sets the view's RowFilter
 * and shows the match count. A double-click, the Use Court button or Enter passes a view row index
 * to pick, which raises the event and closes the form; Escape closes without raising it.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace jalvevan
{
    /// <summary>
    /// "Search WA Courts" of the job forms: lists the WACourt rows of wacourts whose name contains
    /// the search box text and hands the picked court back through BValueUpdated. wacourts must be
    /// set before the form loads.
    /// </summary>
    public class searchcourts : System.Windows.Forms.Form
    {
        public DataSet wacourts = new System.Data.DataSet();
        public event BValueUpdatedEventHandler BValueUpdated;
        /// <summary>
        /// Null until load finds a table; filter and pick return early while it is null, so no pick
        /// can happen.
        /// </summary>
        DataView courtview;
        private IContainer components;
        private Label label1;
        private TextBox searchbox;
        private GroupBox groupBox1;
        private DataGridView courtGrid;
        private Button button1;
        private GroupBox groupBox2;
        private RichTextBox statusBox;

        public searchcourts()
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
            this.label1 = new Label();
            this.searchbox = new TextBox();
            this.groupBox1 = new GroupBox();
            this.courtGrid = new DataGridView();
            this.button1 = new Button();
            this.groupBox2 = new GroupBox();
            this.statusBox = new RichTextBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.courtGrid)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(44, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Search:";
            // 
            // searchbox
            // 
            this.searchbox.BackColor = Color.FromArgb(255, 255, 192);
            this.searchbox.Location = new Point(62, 12);
            this.searchbox.Name = "searchbox";
            this.searchbox.Size = new Size(342, 20);
            this.searchbox.TabIndex = 1;
            this.searchbox.TextChanged += new EventHandler(this.searchbox_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.courtGrid);
            this.groupBox1.Location = new Point(12, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(657, 218);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Washington Courts (Double-Click Or Enter To Use)";
            // 
            // courtGrid
            // 
            this.courtGrid.AllowUserToAddRows = false;
            this.courtGrid.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = Color.FromArgb(220, 255, 255);
            this.courtGrid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.courtGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.ForeColor = Color.Blue;
            this.courtGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.courtGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.courtGrid.Location = new Point(6, 19);
            this.courtGrid.MultiSelect = false;
            this.courtGrid.Name = "courtGrid";
            this.courtGrid.ReadOnly = true;
            this.courtGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.courtGrid.Size = new Size(645, 193);
            this.courtGrid.TabIndex = 3;
            this.courtGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.courtGrid_CellDoubleClick);
            // 
            // button1
            // 
            this.button1.Location = new Point(579, 11);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 21);
            this.button1.TabIndex = 4;
            this.button1.Text = "&Use Court";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.statusBox);
            this.groupBox2.Location = new Point(12, 264);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(657, 60);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Status:";
            // 
            // statusBox
            // 
            this.statusBox.Location = new Point(6, 19);
            this.statusBox.Name = "statusBox";
            this.statusBox.ReadOnly = true;
            this.statusBox.Size = new Size(645, 35);
            this.statusBox.TabIndex = 0;
            this.statusBox.TabStop = false;
            this.statusBox.Text = "";
            // 
            // searchcourts
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(681, 330);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.searchbox);
            this.Controls.Add(this.label1);
            this.Name = "searchcourts";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Search WA Courts";
            this.TopMost = true;
            this.Load += new EventHandler(this.searchcourts_Load);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.courtGrid)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void searchcourts_Load(object sender, EventArgs e)
        {
            // An empty list comes back as a DataSet with no tables; the grid then stays empty.
            if (wacourts == null || wacourts.Tables.Count == 0)
            {
                this.statusBox.AppendText("No Washington Courts Downloaded.\n");
            }
            else
            {
                // Prefers a table named WACourt and falls back to the first table, whatever its
                // name.
                DataTable t = wacourts.Tables.Contains("WACourt") ? wacourts.Tables["WACourt"] : wacourts.Tables[0];
                courtview = new DataView(t);
                this.courtGrid.DataSource = courtview;
                if (this.courtGrid.Columns.Contains("CourtID"))
                {
                    // Fill columns share width by FillWeight, whose default is 100; with only
                    // CourtID and Court shown, the ID column gets 20 of 120 parts.
                    this.courtGrid.Columns["CourtID"].FillWeight = 20;
                }
            }
            this.ActiveControl = this.searchbox;
            // Writes the first match count; when courtview is null, filter returns at once and the
            // no-courts message stays.
            filter();
        }

        // Keeps the courts whose name contains the search text.
        private void filter()
        {
            if (courtview == null)
            {
                return;
            }
            string s = this.searchbox.Text.Trim();
            if (s == "" || !courtview.Table.Columns.Contains("Court"))
            {
                courtview.RowFilter = "";
            }
            else
            {
                // Typing King gives the filter Court LIKE '*King*', which keeps every name
                // containing King anywhere.
                courtview.RowFilter = "Court LIKE '*" + likeText(s) + "*'";
            }
            this.statusBox.Clear();
            this.statusBox.AppendText(courtview.Count.ToString() + " Courts Match.\n");
        }

        // Escapes the wildcard and quote characters of a RowFilter LIKE pattern.
        private static string likeText(string s)
        {
            string r = "";
            // Example: O'Brien* becomes O''Brien[*]. A bracket pair makes *, %, [ or ] match as
            // itself, and the doubled quote keeps the pattern inside the quoted literal that
            // filter builds.
            foreach (char ch in s)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                {
                    r += "[" + ch + "]";
                }
                else if (ch == '\'')
                {
                    r += "''";
                }
                else
                {
                    r += ch;
                }
            }
            return r;
        }

        private void searchbox_TextChanged(object sender, EventArgs e)
        {
            filter();
        }

        // Hands the court of the given row back to the job form and closes.
        private void pick(int index)
        {
            // The index is a position in courtview, which the grid is bound to. A header
            // double-click gives -1 and an empty view fails the upper bound, so both return
            // without raising the event or closing.
            if (courtview == null || index < 0 || index >= courtview.Count)
            {
                return;
            }
            DataRowView row = courtview[index];
            BValueUpdatedEventArgs args = new BValueUpdatedEventArgs();
            args.CourtID = row.Row.Table.Columns.Contains("CourtID") ? row["CourtID"].ToString() : "";
            args.Court = row.Row.Table.Columns.Contains("Court") ? row["Court"].ToString() : "";
            if (BValueUpdated != null)
            {
                BValueUpdated(this, args);
            }
            this.Close();
        }

        // The selected row, or the first match when nothing is selected.
        private int current()
        {
            if (this.courtGrid.CurrentRow != null)
            {
                return this.courtGrid.CurrentRow.Index;
            }
            // With no current row, 0 stands for the first match; if nothing matches, pick rejects
            // it because 0 is not below a count of 0.
            return 0;
        }

        private void courtGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            pick(e.RowIndex);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            pick(current());
        }

        // Enter picks the current court from the search box or the grid; Down moves from the
        // search box into the list; Escape closes without a pick.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // ProcessCmdKey sees keys before the focused control, so Enter picks even while typing
            // in the search box, and returning true stops the key there.
            if (keyData == Keys.Enter)
            {
                pick(current());
                return true;
            }
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            // Only from the search box and only when the list has rows, so Down elsewhere keeps
            // its normal meaning.
            if (keyData == Keys.Down && this.searchbox.Focused && this.courtGrid.Rows.Count > 0)
            {
                this.courtGrid.Focus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
namespace jalvevan
{
    /// <summary>
    /// Signature of BValueUpdated, which searchcourts raises from pick with the chosen court.
    /// </summary>
    public delegate void BValueUpdatedEventHandler(object sender, BValueUpdatedEventArgs e);

    /// <summary>The court picked in searchcourts.</summary>
    public class BValueUpdatedEventArgs : System.EventArgs
    {
        public string CourtID, Court;
    }
}
