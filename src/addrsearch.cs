/*
 * The caller sets firststring and addrdata, subscribes to ValueUpdated and shows the form. On load
 * the grid is bound to a DataView over the address table, and the search box is seeded. Each edit
 * of the box rewrites the view's RowFilter and the match count. A double-click, the Use Address
 * button or Enter passes the chosen row's five fields to pick, which raises the event and closes.
 * Escape closes with no event.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace jalvevan
{
    /// <summary>
    /// Frequent address search of the job forms: lists the FAddr rows of addrdata that match the
    /// search box (started with firststring) and hands the picked address back through
    /// ValueUpdated. firststring and addrdata must be set before the form loads.
    /// </summary>
    public class addrsearch : System.Windows.Forms.Form
    {
        public string firststring;
        public DataSet addrdata = new System.Data.DataSet();
        public event ValueUpdatedEventHandler ValueUpdated;
        /// <summary>
        /// The view the grid shows; it stays null when addrdata has no tables, and filter and pick
        /// then do nothing.
        /// </summary>
        DataView addrview;
        private IContainer components;
        private Label label1;
        private TextBox searchbox;
        private GroupBox groupBox1;
        private DataGridView addrGrid;
        private Button button1;
        private GroupBox groupBox2;
        private RichTextBox statusBox;

        public addrsearch()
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
            this.addrGrid = new DataGridView();
            this.button1 = new Button();
            this.groupBox2 = new GroupBox();
            this.statusBox = new RichTextBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.addrGrid)).BeginInit();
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
            this.groupBox1.Controls.Add(this.addrGrid);
            this.groupBox1.Location = new Point(12, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(657, 218);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Frequent Addresses (Double-Click Or Enter To Use)";
            // 
            // addrGrid
            // 
            this.addrGrid.AllowUserToAddRows = false;
            this.addrGrid.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = Color.FromArgb(220, 255, 255);
            this.addrGrid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
                        headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.ForeColor = Color.Blue;
            this.addrGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.addrGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.addrGrid.Location = new Point(6, 19);
            this.addrGrid.MultiSelect = false;
            this.addrGrid.Name = "addrGrid";
            this.addrGrid.ReadOnly = true;
            this.addrGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.addrGrid.Size = new Size(645, 193);
            this.addrGrid.TabIndex = 3;
            this.addrGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.addrGrid_CellDoubleClick);
            // 
            // button1
            // 
            this.button1.Location = new Point(579, 11);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 21);
            this.button1.TabIndex = 4;
            this.button1.Text = "&Use Address";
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
            // addrsearch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(681, 330);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.searchbox);
            this.Controls.Add(this.label1);
            this.Name = "addrsearch";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Search Frequent Addresses";
            this.TopMost = true;
            this.Load += new EventHandler(this.addrsearch_Load);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.addrGrid)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void addrsearch_Load(object sender, EventArgs e)
        {
            // An empty list comes back as a DataSet with no tables; the grid then stays empty.
            if (addrdata == null || addrdata.Tables.Count == 0)
            {
                this.statusBox.AppendText("No Frequent Addresses On File.\n");
            }
            else
            {
                // Falls back to the first table when none is named FAddr.
                DataTable t = addrdata.Tables.Contains("FAddr") ? addrdata.Tables["FAddr"] : addrdata.Tables[0];
                addrview = new DataView(t);
                this.addrGrid.DataSource = addrview;
                // Only the five address fields are shown; ids and visibility flags stay hidden.
                string[] shown = { "Addr", "Addr1", "City", "State", "Zip" };
                int[] widths = { 220, 140, 130, 50, 80 };
                // Generated columns carry the table's column names. Any column outside the five is
                // hidden, and each shown one takes the width at its position, e.g. City at index 2
                // gets 130.
                foreach (DataGridViewColumn col in this.addrGrid.Columns)
                {
                    int i = Array.IndexOf(shown, col.Name);
                    col.Visible = i >= 0;
                    if (i >= 0)
                    {
                        col.Width = widths[i];
                    }
                }
            }
            // A null firststring becomes empty, which lists every row; the caret goes after the
            // text so typing extends it.
            this.searchbox.Text = firststring ?? "";
            this.searchbox.SelectionStart = this.searchbox.Text.Length;
            this.ActiveControl = this.searchbox;
            // filter is called here whatever TextChanged did, so the count line is written on
            // every load.
            filter();
        }

        // Keeps the rows whose street or city has a word starting with the search text.
        private void filter()
        {
            if (addrview == null)
            {
                return;
            }
            string s = this.searchbox.Text.Trim();
            // Empty or all-blank text clears the filter and shows every row.
            if (s == "")
            {
                addrview.RowFilter = "";
            }
            else
            {
                // A word of the street or the city must start with the text: "T" finds Tacoma
                // and "12 Third Ave", not every address holding a "t".
                string t = likeText(s);
                string f = "";
                foreach (string c in new string[] { "Addr", "City" })
                {
                    if (addrview.Table.Columns.Contains(c))
                    {
                        // For "Ta" with both columns present, f becomes "Addr LIKE 'Ta*' OR Addr
                        // LIKE '* Ta*' OR City LIKE 'Ta*' OR City LIKE '* Ta*'". A missing column
                        // is skipped; with neither, f stays "" and every row shows.
                        f += (f == "" ? "" : " OR ") + c + " LIKE '" + t + "*' OR " + c + " LIKE '* " + t + "*'";
                    }
                }
                addrview.RowFilter = f;
            }
            this.statusBox.Clear();
            // Count is taken after the filter is applied, so it is the number of matching rows.
            this.statusBox.AppendText(addrview.Count.ToString() + " Frequent Addresses Match.\n");
        }

        // Escapes the wildcard and quote characters of a RowFilter LIKE pattern.
        private static string likeText(string s)
        {
            // Wildcards are wrapped in brackets and quotes doubled, e.g. "O'Neil*" becomes
            // "O''Neil[*]", so typed text is matched literally inside the quoted pattern.
            string r = "";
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

        private string cell(DataRowView row, string col)
        {
            // A column the table lacks gives "", and a DBNull value also gives "" through
            // ToString.
            return row.Row.Table.Columns.Contains(col) ? row[col].ToString() : "";
        }

        // Hands the address of the given row back to the job form and closes.
        private void pick(int index)
        {
            // Rejects a header double-click (row index -1) and any index past the filtered rows,
            // such as 0 when nothing matches.
            if (addrview == null || index < 0 || index >= addrview.Count)
            {
                return;
            }
            DataRowView row = addrview[index];
            ValueUpdatedEventArgs args = new ValueUpdatedEventArgs();
            args.Newaddr = cell(row, "Addr");
            args.Newaddr1 = cell(row, "Addr1");
            args.Newcity = cell(row, "City");
            args.Newstate = cell(row, "State");
            args.Newzip = cell(row, "Zip");
            // The event is raised only when someone subscribed; the form closes in both cases.
            if (ValueUpdated != null)
            {
                ValueUpdated(this, args);
            }
            this.Close();
        }

        // The selected row, or the first match when nothing is selected.
        private int current()
        {
            // CurrentRow is null when the grid has no rows; the 0 returned then is past the end
            // and pick ignores it.
            if (this.addrGrid.CurrentRow != null)
            {
                return this.addrGrid.CurrentRow.Index;
            }
            return 0;
        }

        private void addrGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            pick(e.RowIndex);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            pick(current());
        }

        // Enter picks the current address from the search box or the grid; Down moves from the
        // search box into the list; Escape closes without a pick.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks the key as handled, so the focused control does not act on it
            // too.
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
            // Down leaves the search box only when the grid has rows; otherwise the key gets the
            // default handling.
            if (keyData == Keys.Down && this.searchbox.Focused && this.addrGrid.Rows.Count > 0)
            {
                this.addrGrid.Focus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
namespace jalvevan
{
    /// <summary>
    /// The signature of ValueUpdated, which carries the picked address.
    /// </summary>
    public delegate void ValueUpdatedEventHandler(object sender, ValueUpdatedEventArgs e);

    /// <summary>The address picked in addrsearch.</summary>
    public class ValueUpdatedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Filled from Addr, Addr1, City, State and Zip; each is "" when its column is missing.
        /// </summary>
        public string Newaddr, Newaddr1, Newcity, Newstate, Newzip;
    }
}
