/*
 * Shows, in a read-only box, the branch that serves a typed zip code, using rows the caller has
 * put in zipz and the job kind the caller set in action before the lookup. Pressing Enter clicks
 * the Find button through AcceptButton, so both ways run findbranch, which clears the box, scans
 * the rows and writes either the branch or a not-found message. Escape closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace jalvevan
{
    /// <summary>
    /// Branch office help of the job forms: for a typed zip code shows, from the ZipC rows of
    /// zipz, the branch that serves it for the kind of job in action ("PROCESS" uses the Process
    /// column, "COURIER" the Courier column). It returns nothing to the job form.
    /// </summary>
    public class zipsearch : System.Windows.Forms.Form
    {
        public DataSet zipz = new System.Data.DataSet();
        /// <summary>
        /// Only the exact value "COURIER" picks the Courier column; any other value, null included,
        /// falls back to Process, so "courier" in lower case reads the Process column.
        /// </summary>
        public string action;
        private IContainer components;
        private Label label1;
        private TextBox zipbox;
        private Button button1;
        private GroupBox groupBox1;
        private RichTextBox statusBox;

        public zipsearch()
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
            this.label1 = new Label();
            this.zipbox = new TextBox();
            this.button1 = new Button();
            this.groupBox1 = new GroupBox();
            this.statusBox = new RichTextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Zip Code:";
            // 
            // zipbox
            // 
            this.zipbox.BackColor = Color.FromArgb(255, 255, 192);
            this.zipbox.Location = new Point(71, 12);
            this.zipbox.MaxLength = 10;
            this.zipbox.Name = "zipbox";
            this.zipbox.Size = new Size(100, 20);
            this.zipbox.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new Point(181, 11);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 21);
            this.button1.TabIndex = 2;
            this.button1.Text = "&Find Branch";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.statusBox);
            this.groupBox1.Location = new Point(12, 42);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(440, 98);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Branch Office:";
            // 
            // statusBox
            // 
            this.statusBox.Location = new Point(6, 19);
            this.statusBox.Name = "statusBox";
            this.statusBox.ReadOnly = true;
            this.statusBox.Size = new Size(428, 73);
            this.statusBox.TabIndex = 0;
            this.statusBox.TabStop = false;
            this.statusBox.Text = "";
            // 
            // zipsearch
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(464, 152);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.zipbox);
            this.Controls.Add(this.label1);
            this.Name = "zipsearch";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Which Branch Office Should I Use?";
            this.TopMost = true;
            this.Load += new EventHandler(this.zipsearch_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void zipsearch_Load(object sender, EventArgs e)
        {
            this.statusBox.AppendText("Type The Zip Code Of The Job And Press Enter.\n");
            this.ActiveControl = this.zipbox;
        }

        // Looks the zip up and shows the branch of the column that matches action.
        private void findbranch()
        {
            this.statusBox.Clear();
            string z = this.zipbox.Text.Trim();
            if (z == "")
            {
                this.statusBox.AppendText("Please Enter A Zip Code.\n");
                return;
            }
            string col = action == "COURIER" ? "Courier" : "Process";
            string kind = action == "COURIER" ? "Messenger" : "Process";
            DataRow found = null;
            // An empty list comes back as a DataSet with no tables; every zip is then unknown.
            if (zipz != null && zipz.Tables.Count > 0)
            {
                // With no table named ZipC, the first table is used whatever its name.
                DataTable t = zipz.Tables.Contains("ZipC") ? zipz.Tables["ZipC"] : zipz.Tables[0];
                // A table missing either column leaves found null, which gives the not-found
                // message instead of an indexer exception.
                if (t.Columns.Contains("Zip") && t.Columns.Contains(col))
                {
                    foreach (DataRow r in t.Rows)
                    {
                        // Exact match after trimming the stored value: 98101 does not match a
                        // stored 98101-1234. The first match wins and later duplicates are
                        // ignored.
                        if (r["Zip"].ToString().Trim() == z)
                        {
                            found = r;
                            break;
                        }
                    }
                }
            }
            // A DBNull cell prints as an empty string, so a row with no branch for this job kind
            // is reported as not found.
            if (found == null || found[col].ToString() == "")
            {
                this.statusBox.AppendText("No Branch Office Found For Zip " + z + ". Please Call Us.\n");
                return;
            }
            string city = found.Table.Columns.Contains("City") ? found["City"].ToString() : "";
            this.statusBox.AppendText("Zip " + z + (city == "" ? "" : " (" + city + ")") + ":\n");
            this.statusBox.AppendText("Branch Office For " + kind + " Jobs: " + found[col].ToString() + "\n");
        }

        private void button1_Click(object sender, EventArgs e)
        {
            findbranch();
            // The next zip typed replaces this one.
            this.zipbox.Focus();
            this.zipbox.SelectAll();
        }

        // Escape closes the help.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // This runs before the focused text box sees the key, so Escape closes the form even
            // while typing.
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
