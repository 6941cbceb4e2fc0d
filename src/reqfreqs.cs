/*
 * Shows a requestor's or a firm's frequent addresses in a grid and sends add, change and remove
 * requests to the RALMELIN web service. Load sets up the screen according to action and then calls
 * dogrid, which downloads the list through ReUseCode.getAddr and binds it. Save, Change and Remove
 * first check the selection and fields. They then send a request through sendrequest and clear the
 * fields only on an OK reply. Every sent request is followed by a dogrid reload. The grid's hidden
 * AddrID, SecID and AllVisible columns carry the values that ownrow and the edit requests read.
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
    /// <summary>
    /// Lists the frequent addresses from the web service and adds new ones. With action "REQ" the
    /// requestor can also change or remove its own addresses; with action "ADMIN" the admin adds
    /// an address for a requestor chosen from secdata. username, password and action must be set
    /// before the form loads.
    /// </summary>
    public class reqfreqs : System.Windows.Forms.Form
    {
        public string username;
        public string password;
        public string action;
        /// <summary>
        /// Expected to hold a Secs table with Sec and SecID columns. In ADMIN mode it fills the
        /// requestor list and names each SecID in the grid.
        /// </summary>
        public DataSet secdata = new DataSet();
        /// <summary>
        /// Replaced, not merged into, by the result of each dogrid download.
        /// </summary>
        public DataSet reqaddrs = new System.Data.DataSet();
        ReUseCode rrr = new ReUseCode();
        private IContainer components;
        private Label label1;
        private GroupBox groupBox1;
        private DataGridView addrGrid;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem hotkeysToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private GroupBox groupBox2;
        private RichTextBox statusBox;
        private GroupBox groupBox3;
        private Label label2;
        private TextBox addr;
        private Label label3;
        private TextBox addr1;
        private Label label4;
        private TextBox city;
        private Label label5;
        private TextBox state;
        private Label label6;
        private TextBox zip;
        private Label label7;
        private ComboBox secBox;
        private Button button1;
        private Button button2;
        private Button button3;

        public reqfreqs()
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

        /// <summary>
        /// The grid is read-only with single full-row selection, so SelectedRows holds at most the
        /// one row that ownrow reads. The requestor label and list start hidden, and only Load
        /// shows them.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.addrGrid = new DataGridView();
            this.menuStrip1 = new MenuStrip();
            this.hotkeysToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.groupBox2 = new GroupBox();
            this.statusBox = new RichTextBox();
            this.groupBox3 = new GroupBox();
            this.label2 = new Label();
            this.addr = new TextBox();
            this.label3 = new Label();
            this.addr1 = new TextBox();
            this.label4 = new Label();
            this.city = new TextBox();
            this.label5 = new Label();
            this.state = new TextBox();
            this.label6 = new Label();
            this.zip = new TextBox();
            this.label7 = new Label();
            this.secBox = new ComboBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.addrGrid)).BeginInit();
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
            this.label1.Text = "This Screen Shows Frequent Addresses That You Have Set Up. Click One To Change Or Remove It.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.addrGrid);
            this.groupBox1.Location = new Point(12, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(715, 218);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Frequent Addresses On File";
            // 
            // addrGrid
            // 
            this.addrGrid.AllowUserToAddRows = false;
            this.addrGrid.AllowUserToDeleteRows = false;
            alternatingCellStyle.BackColor = Color.FromArgb(220, 255, 255);
            this.addrGrid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.addrGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.addrGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            headerCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = SystemColors.Control;
            headerCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            headerCellStyle.ForeColor = Color.Blue;
            headerCellStyle.SelectionBackColor = SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = SystemColors.HighlightText;
            headerCellStyle.WrapMode = DataGridViewTriState.True;
            this.addrGrid.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.addrGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.addrGrid.DefaultCellStyle = defaultCellStyle;
            this.addrGrid.Location = new Point(6, 19);
            this.addrGrid.MultiSelect = false;
            this.addrGrid.Name = "addrGrid";
            this.addrGrid.ReadOnly = true;
            this.addrGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.addrGrid.Size = new Size(703, 193);
            this.addrGrid.TabIndex = 46;
            this.addrGrid.CellClick += new DataGridViewCellEventHandler(this.addrGrid_CellClick);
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
            this.groupBox2.Location = new Point(12, 450);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(715, 98);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Status:";
            // 
            // statusBox
            // 
            this.statusBox.Location = new Point(6, 19);
            this.statusBox.Name = "statusBox";
            this.statusBox.ReadOnly = true;
            this.statusBox.Size = new Size(703, 73);
            this.statusBox.TabIndex = 0;
            this.statusBox.Text = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.addr);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.addr1);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.city);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.state);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.zip);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.secBox);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Controls.Add(this.button2);
            this.groupBox3.Controls.Add(this.button3);
            this.groupBox3.Location = new Point(12, 294);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(715, 150);
            this.groupBox3.TabIndex = 9;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Add New Frequent Address";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 22);
            this.label2.Name = "label2";
            this.label2.Size = new Size(48, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Address:";
            // 
            // addr
            // 
            this.addr.Location = new Point(100, 19);
            this.addr.Name = "addr";
            this.addr.Size = new Size(300, 20);
            this.addr.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(6, 48);
            this.label3.Name = "label3";
            this.label3.Size = new Size(68, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Second Line:";
            // 
            // addr1
            // 
            this.addr1.Location = new Point(100, 45);
            this.addr1.Name = "addr1";
            this.addr1.Size = new Size(300, 20);
            this.addr1.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(6, 74);
            this.label4.Name = "label4";
            this.label4.Size = new Size(27, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "City:";
            // 
            // city
            // 
            this.city.Location = new Point(100, 71);
            this.city.Name = "city";
            this.city.Size = new Size(150, 20);
            this.city.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(260, 74);
            this.label5.Name = "label5";
            this.label5.Size = new Size(35, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "State:";
            // 
            // state
            // 
            this.state.Location = new Point(300, 71);
            this.state.Name = "state";
            this.state.Size = new Size(40, 20);
            this.state.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(350, 74);
            this.label6.Name = "label6";
            this.label6.Size = new Size(25, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Zip:";
            // 
            // zip
            // 
            this.zip.Location = new Point(380, 71);
            this.zip.Name = "zip";
            this.zip.Size = new Size(80, 20);
            this.zip.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(6, 100);
            this.label7.Name = "label7";
            this.label7.Size = new Size(59, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Requestor:";
            this.label7.Visible = false;
            // 
            // secBox
            // 
            this.secBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.secBox.Location = new Point(100, 97);
            this.secBox.Name = "secBox";
            this.secBox.Size = new Size(300, 21);
            this.secBox.TabIndex = 11;
            this.secBox.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new Point(600, 18);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 21);
            this.button1.TabIndex = 12;
            this.button1.Text = "&Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(600, 44);
            this.button2.Name = "button2";
            this.button2.Size = new Size(90, 21);
            this.button2.TabIndex = 13;
            this.button2.Text = "&Change";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new Point(600, 70);
            this.button3.Name = "button3";
            this.button3.Size = new Size(90, 21);
            this.button3.TabIndex = 14;
            this.button3.Text = "&Remove";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // reqfreqs
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(739, 556);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "reqfreqs";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Frequent Addresses";
            this.TopMost = true;
            this.Load += new EventHandler(this.reqfreqs_Load);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.addrGrid)).EndInit();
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

        private void reqfreqs_Load(object sender, EventArgs e)
        {
            if (action == "ADMIN")
            {
                // The admin only adds addresses, each one for a requestor picked from secdata.
                this.Text = "Firm Frequent Addresses";
                this.label1.Text = "This Screen Shows Your Firm's Frequent Addresses. Choose The Requestor A New Address Is For.";
                this.label7.Visible = true;
                this.secBox.Visible = true;
                // With Change and Remove hidden, the admin reaches the service only through Save
                // and the Alt+S menu item.
                this.button2.Visible = false;
                this.button3.Visible = false;
                if (secdata.Tables.Contains("Secs"))
                {
                    this.secBox.DisplayMember = "Sec";
                    this.secBox.ValueMember = "SecID";
                    this.secBox.DataSource = secdata.Tables["Secs"];
                }
            }
            else
            {
                this.Text = "Requestor Frequent Addresses";
            }
            // Runs after the Secs binding in both modes, because the ADMIN branch of dogrid reads
            // secdata to fill the Requestor column.
            dogrid();
        }

        private void dogrid()
        {
            // The set is emptied first, so if getAddr throws below, reqaddrs has no FAddr table
            // and the grid is blanked instead of keeping rows from the previous load.
            reqaddrs.Tables.Clear();
            reqaddrs.Clear();
            this.statusBox.AppendText("Updating Frequent Addresses...\n");
            int numofaddrs = 0;
            try
            {
                reqaddrs = rrr.getAddr(username, password);
                if (reqaddrs.Tables.Contains("FAddr"))
                {
                    numofaddrs = reqaddrs.Tables["FAddr"].Rows.Count;
                }
                this.statusBox.AppendText(numofaddrs.ToString() + " Frequent Addresses Downloaded.\n");
            }
            catch (Exception ex)
            {
                this.statusBox.AppendText("Frequent Address Download Error: " + ex.ToString() + "\n");
            }

            // An empty list comes back with no tables; the grid is then emptied too, so a removed
            // last address does not stay on screen.
            if (!reqaddrs.Tables.Contains("FAddr"))
            {
                this.addrGrid.DataSource = null;
                return;
            }
            DataTable addrtable = reqaddrs.Tables["FAddr"];
            if (action == "ADMIN" && addrtable.Columns.Contains("SecID") && secdata.Tables.Contains("Secs"))
            {
                // Shows the requestor's name in place of the SecID number.
                addrtable.Columns.Add("Requestor", typeof(string));
                // Example: a row with SecID 7 gets the Sec name of the Secs row whose SecID is 7.
                // Values are compared as strings, and a row that matches no Secs row keeps the
                // default text.
                foreach (DataRow row in addrtable.Rows)
                {
                    // SecID 0 marks a firm-wide address.
                    row["Requestor"] = "All Requestors";
                    foreach (DataRow sec in secdata.Tables["Secs"].Rows)
                    {
                        if (sec["SecID"].ToString() == row["SecID"].ToString())
                        {
                            row["Requestor"] = sec["Sec"].ToString();
                        }
                    }
                }
            }
            BindingSource bs = new BindingSource();
            bs.DataSource = addrtable;
            this.addrGrid.DataSource = bs;
            // These columns are hidden but stay bound, since ownrow and the change and remove
            // requests read AllVisible and AddrID from the row cells.
            foreach (string helper in new string[] { "AddrID", "SecID", "AllVisible" })
            {
                if (this.addrGrid.Columns.Contains(helper))
                {
                    this.addrGrid.Columns[helper].Visible = false;
                }
            }
        }

        // The selected row, when it is one of the requestor's own addresses (AllVisible 0);
        // otherwise null.
        private DataGridViewRow ownrow()
        {
            if (this.addrGrid.SelectedRows.Count == 0)
            {
                return null;
            }
            DataGridViewRow row = this.addrGrid.SelectedRows[0];
            // Without an AllVisible column no row counts as owned, so Change and Remove are both
            // refused.
            if (!this.addrGrid.Columns.Contains("AllVisible") || row.Cells["AllVisible"].Value.ToString() != "0")
            {
                return null;
            }
            return row;
        }

        private void addrGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on a row of the requestor's own loads it into the fields for Change.
            if (action != "REQ" || e.RowIndex < 0)
            {
                return;
            }
            DataGridViewRow row = ownrow();
            if (row == null)
            {
                this.statusBox.AppendText("This Address Was Set Up By Your Law Firm Admin. Only Your Own Addresses Can Be Changed.\n");
                return;
            }
            // The fields keep these values only until edited or the next click. changeaddress
            // pairs whatever row is selected at that time with the current field text.
            this.addr.Text = row.Cells["Addr"].Value.ToString();
            this.addr1.Text = row.Cells["Addr1"].Value.ToString();
            this.city.Text = row.Cells["City"].Value.ToString();
            this.state.Text = row.Cells["State"].Value.ToString();
            this.zip.Text = row.Cells["Zip"].Value.ToString();
        }

        // Address, City, State and Zip are required; the second line may be empty. Only one
        // message is shown, for the first empty field.
        private bool fieldsok()
        {
            // Only an exactly empty string fails, so a field holding only spaces passes.
            if (this.addr.Text.ToString() == "")
            {
                MessageBox.Show("Address Cannot Be Empty!");
                return false;
            }
            if (this.city.Text.ToString() == "")
            {
                MessageBox.Show("City Cannot Be Empty!");
                return false;
            }
            if (this.state.Text.ToString() == "")
            {
                MessageBox.Show("State Cannot Be Empty!");
                return false;
            }
            if (this.zip.Text.ToString() == "")
            {
                MessageBox.Show("Zip Cannot Be Empty!");
                return false;
            }
            return true;
        }

        // Builds the request as reqdocz.savedocument does: a root element named after the
        // operation holding username, password and the given fields, then sends it.
        private string sendrequest(string operation, params string[] fields)
        {
            // The operation name with its first letter raised becomes the root name, so
            // addReqFreqAddr gives AddReqFreqAddr. The fields alternate name and value, such as
            // "SecID" followed by its value.
            string updatestring = rrr.buildRequest(username, password, char.ToUpper(operation[0]) + operation.Substring(1), fields);
            string back = "";
            try
            {
                RALMELIN ws = new RALMELIN();
                ws.Proxy = null;
                // Only these four names call the service; any other name leaves back empty.
                if (operation == "addReqFreqAddr") back = ws.addReqFreqAddr(updatestring);
                if (operation == "addAdminFreqAddr") back = ws.addAdminFreqAddr(updatestring);
                if (operation == "editReqFreqAddr") back = ws.editReqFreqAddr(updatestring);
                if (operation == "delReqFreqAddr") back = ws.delReqFreqAddr(updatestring);
                this.statusBox.AppendText(operation + ": " + back + "\n");
                // Any reply other than OK, including an error text from the service, is both
                // logged and shown in a message box.
                if (back != "OK")
                {
                    MessageBox.Show(back);
                }
            }
            catch (Exception ex)
            {
                // If the call throws before a reply arrives, back is still empty and the message
                // starts with Error:. The caller then receives the empty string and leaves the
                // fields as they are.
                MessageBox.Show(back + "Error: " + ex.Message.ToString());
            }
            return back;
        }

        private void clearfields()
        {
            this.addr.Text = "";
            this.addr1.Text = "";
            this.city.Text = "";
            this.state.Text = "";
            this.zip.Text = "";
        }

        private void saveaddress()
        {
            // If secdata had no Secs table at load, the list stays empty and SelectedValue stays
            // null, so an admin cannot save.
            if (action == "ADMIN" && this.secBox.SelectedValue == null)
            {
                MessageBox.Show("Choose The Requestor The Address Is For!");
                return;
            }
            if (!fieldsok())
            {
                return;
            }
            string back;
            if (action == "ADMIN")
            {
                // The chosen item's ValueMember, the SecID, is sent, not the shown Sec name.
                back = sendrequest("addAdminFreqAddr", "SecID", this.secBox.SelectedValue.ToString(),
                    "Addr", this.addr.Text, "Addr1", this.addr1.Text, "City", this.city.Text, "State", this.state.Text, "Zip", this.zip.Text);
            }
            else
            {
                back = sendrequest("addReqFreqAddr",
                    "Addr", this.addr.Text, "Addr1", this.addr1.Text, "City", this.city.Text, "State", this.state.Text, "Zip", this.zip.Text);
            }
            // On a failed reply the fields keep their text; the grid reloads either way.
            if (back == "OK")
            {
                clearfields();
            }
            dogrid();
        }

        private void changeaddress()
        {
            DataGridViewRow row = ownrow();
            if (row == null)
            {
                MessageBox.Show("Choose One Of Your Own Addresses In The List First!");
                return;
            }
            if (!fieldsok())
            {
                return;
            }
            // AddrID comes from the hidden column of the selected row, so that row is the one
            // changed even when the field text was typed rather than loaded from it.
            string back = sendrequest("editReqFreqAddr", "AddrID", row.Cells["AddrID"].Value.ToString(),
                "Addr", this.addr.Text, "Addr1", this.addr1.Text, "City", this.city.Text, "State", this.state.Text, "Zip", this.zip.Text);
            if (back == "OK")
            {
                clearfields();
            }
            dogrid();
        }

        private void removeaddress()
        {
            DataGridViewRow row = ownrow();
            if (row == null)
            {
                MessageBox.Show("Choose One Of Your Own Addresses In The List First!");
                return;
            }
            // No confirmation is asked, and one click sends the delete for the selected row's
            // AddrID.
            string back = sendrequest("delReqFreqAddr", "AddrID", row.Cells["AddrID"].Value.ToString());
            if (back == "OK")
            {
                clearfields();
            }
            dogrid();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The Save button and the Alt+S menu item both end in saveaddress.
            saveaddress();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveaddress();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            changeaddress();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            removeaddress();
        }
    }
}
