/*
 * A Windows Forms screen that lists a requestor's frequent documents and lets them add new ones.
 * On load, and again after each save attempt or edit dialog, dogrid fetches the list through
 * ReUseCode.getDocs with the stored username and password and binds the first returned table to
 * the grid. Saving builds an AddReqFreqDoc XML message from the credentials and the two text boxes
 * and sends it to the RALMELIN service. The caller must set username and password before the form
 * loads, because the first fetch runs in the Load handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Xml;
using jalvevan;
using jalvevan.com.garvavia.firewall;

namespace jalvevan
{
    public class reqdocz : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sent with every getDocs call, written into the save XML, and copied to the edit dialog.
        /// </summary>
        public string username;
        public string password;
        /// <summary>
        /// Replaced as a whole on each refresh by the DataSet that getDocs returns; only its first
        /// table is shown.
        /// </summary>
        public DataSet reqdocs = new System.Data.DataSet();
        ReUseCode rrr = new ReUseCode();
        private IContainer components;
        private Label label1;
        private GroupBox groupBox1;
        private DataGridView docGrid;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem hotkeysToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private GroupBox groupBox2;
        private RichTextBox statusBox;
        private Label label2;
        private TextBox docdis;
        private Button button1;
        private GroupBox groupBox3;
        private TextBox doc;
        private Label label3;

        public reqdocz()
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
            this.docGrid = new DataGridView();
            this.menuStrip1 = new MenuStrip();
            this.hotkeysToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.groupBox2 = new GroupBox();
            this.statusBox = new RichTextBox();
            this.label2 = new Label();
            this.docdis = new TextBox();
            this.button1 = new Button();
            this.groupBox3 = new GroupBox();
            this.doc = new TextBox();
            this.label3 = new Label();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.docGrid)).BeginInit();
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
            this.label1.Size = new Size(721, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "This Screen Shows Frequent Documents That You Have Set Up. Your Law Firm Admin May Have Set Up Others For You Also.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.docGrid);
            this.groupBox1.Location = new Point(12, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(657, 218);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Frequent Documents On File";
            // 
            // docGrid
            // 
            this.docGrid.AllowUserToAddRows = false;
            this.docGrid.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = Color.FromArgb(220, 255, 255);
            this.docGrid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.docGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.docGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = Color.Blue;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.docGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.docGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.docGrid.DefaultCellStyle = defaultCellStyle;
            this.docGrid.Location = new Point(6, 19);
            this.docGrid.MultiSelect = false;
            this.docGrid.Name = "docGrid";
            this.docGrid.ReadOnly = true;
            this.docGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.docGrid.Size = new Size(645, 193);
            this.docGrid.TabIndex = 46;
            this.docGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.docGrid_CellDoubleClick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.hotkeysToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(739, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // hotkeysToolStripMenuItem
            // 
            this.hotkeysToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.hotkeysToolStripMenuItem.Name = "hotkeysToolStripMenuItem";
            this.hotkeysToolStripMenuItem.Size = new Size(58, 20);
            this.hotkeysToolStripMenuItem.Text = "Hotkeys";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Alt | Keys.S)));
            this.saveToolStripMenuItem.Size = new Size(132, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new EventHandler(this.saveToolStripMenuItem_Click);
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
            this.groupBox2.Location = new Point(15, 393);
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
            this.statusBox.Size = new Size(639, 73);
            this.statusBox.TabIndex = 0;
            this.statusBox.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(113, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Display In Drop-Down:";
            // 
            // docdis
            // 
            this.docdis.Location = new Point(125, 16);
            this.docdis.Name = "docdis";
            this.docdis.Size = new Size(165, 20);
            this.docdis.TabIndex = 5;
            this.docdis.Text = "SCE";
            // 
            // button1
            // 
            this.button1.Location = new Point(529, 15);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 21);
            this.button1.TabIndex = 12;
            this.button1.Text = "&Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.doc);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.docdis);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Location = new Point(18, 294);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(651, 93);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Add New Frequent Document";
            // 
            // doc
            // 
            this.doc.Location = new Point(125, 45);
            this.doc.Multiline = true;
            this.doc.Name = "doc";
            this.doc.Size = new Size(494, 42);
            this.doc.TabIndex = 14;
            this.doc.Text = "SUMMONS; COMPLAINT; EXHIBITS";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(16, 48);
            this.label3.Name = "label3";
            this.label3.Size = new Size(103, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Actual Document(s):";
            // 
            // reqdocz
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(739, 494);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "reqdocz";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Requestor Frequent Documents";
            this.TopMost = true;
            this.Load += new EventHandler(this.reqdocs_Load);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.docGrid)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //exit the form
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears the old data, fetches again and logs progress and errors to statusBox; binding
        /// happens after the try, so it also runs when the fetch failed.
        /// </summary>
        private void dogrid()
        {
            reqdocs.Tables.Clear();
            reqdocs.Clear();
            this.statusBox.AppendText("Updating Frequent Documents...\n");
            int numoftables = 0;
            try
            {
                reqdocs = rrr.getDocs(username, password);
                // Unbound first, so a reply with no rows leaves the grid empty.
                this.docGrid.DataSource = null;
                System.Data.DataTableCollection dtControls =
              this.reqdocs.Tables;

                if (dtControls.Contains("FDoc"))
                {
                    // The count is reported only when a table named FDoc exists, but it is read
                    // from Tables[0]; a reply with a 3-row FDoc table logs "3 Frequent Documents
                    // Downloaded.", any other reply logs 0.
                    numoftables = this.reqdocs.Tables[0].Rows.Count;

                }
                this.statusBox.AppendText(numoftables.ToString() + " Frequent Documents Downloaded.\n");
            }
            catch (Exception ex)
            {
                this.statusBox.AppendText("Frequent Document Download Error: " + ex.ToString() + "\n");
            }

            // Binds only when the first table has rows; the filter keeps rows whose AllVisible is
            // '0', so the table must contain an AllVisible column for both the filter and the
            // column lookup below.
            if (reqdocs.Tables.Count > 0 && reqdocs.Tables[0].Rows.Count > 0)
            {
                BindingSource bs = new BindingSource();
                bs.DataSource = reqdocs.Tables[0];
                bs.Filter = "AllVisible = '0'";
                this.docGrid.DataSource = bs;
                this.docGrid.Columns["AllVisible"].Visible = false;
            }
        }

        private void reqdocs_Load(object sender, EventArgs e)
        {
            dogrid();

        }

        /// <summary>
        /// Display is checked before Document, so at most one warning appears; dogrid runs at the
        /// end whether validation, the call, or neither failed.
        /// </summary>
        private void savedocument()
        {
            int skip = 0;

            if (this.docdis.Text.ToString() == "")
            {
                MessageBox.Show("Document Display Cannot Be Empty!");
                skip = 1;
            }
            else if (this.doc.Text.ToString() == "")
            {
                MessageBox.Show("Actual Documents Cannot Be Empty!");
                skip = 1;
            }

            if (skip != 1)
            {

                // The finished message is the declaration followed by the AddReqFreqDoc root
                // holding username, password, Display and Document, in that order.
                XmlDocument doc = new XmlDocument();
                //Generate the XML declaration.
                XmlNode docNode = doc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
                doc.AppendChild(docNode);
                XmlElement root = doc.CreateElement("", "AddReqFreqDoc", "");
                doc.AppendChild(root);

                XmlElement EMail = doc.CreateElement("", "username", "");
                XmlText EMailText = doc.CreateTextNode(username);
                EMail.AppendChild(EMailText);

                XmlElement pword = doc.CreateElement("", "password", "");
                XmlText pwordText = doc.CreateTextNode(password);
                pword.AppendChild(pwordText);

                XmlElement display = doc.CreateElement("", "Display", "");
                XmlText displaytext = doc.CreateTextNode(this.docdis.Text.ToString());
                display.AppendChild(displaytext);

                XmlElement docs = doc.CreateElement("", "Document", "");
                XmlText doctext = doc.CreateTextNode(this.doc.Text.ToString());
                docs.AppendChild(doctext);

                // Item(1) is the root only because the declaration was appended first at index 0;
                // changing that order would attach these elements to the wrong node.
                doc.ChildNodes.Item(1).AppendChild(EMail);
                doc.ChildNodes.Item(1).AppendChild(pword);
                doc.ChildNodes.Item(1).AppendChild(display);
                doc.ChildNodes.Item(1).AppendChild(docs);

                System.IO.StringWriter stringwriter = new System.IO.StringWriter();
                XmlTextWriter writer = new XmlTextWriter(stringwriter);
                writer.Formatting = Formatting.Indented;
                doc.WriteTo(writer);
                string updatestring = stringwriter.ToString();
                string fdocback = "";
                try
                {
                    RALMELIN ws = new RALMELIN();
                    ws.Proxy = null;
                    // The reply is not inspected; if the call throws, fdocback is still empty, so
                    // the message starts with "Error: ".
                    fdocback = ws.addReqFreqDoc(updatestring);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(fdocback + "Error: " + ex.Message.ToString());
                    skip = 1;
                }
            }
            dogrid();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            savedocument();
        }

        /// <summary>
        /// The Save button and the Alt+S menu item both end up in savedocument.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            savedocument();
        }

        /// <summary>
        /// MultiSelect is off and selection is by full row, so SelectedRows[0] is the one chosen
        /// row; its DocID, Display and Documents cells go to the modal editor, and the grid reloads
        /// once it closes.
        /// </summary>
        private void docGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.docGrid.SelectedRows.Count == 0)
            {
                return;
            }
            editreqfreqdoc edit = new editreqfreqdoc();
            edit.username = username;
            edit.password = password;
            edit.udocid = this.docGrid.SelectedRows[0].Cells["DocID"].Value.ToString();
            edit.udocdis = this.docGrid.SelectedRows[0].Cells["Display"].Value.ToString();
            edit.udoc = this.docGrid.SelectedRows[0].Cells["Documents"].Value.ToString();
            edit.ShowDialog();
            dogrid();
        }
    }
}
