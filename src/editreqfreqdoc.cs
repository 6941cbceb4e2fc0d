/*
 * Edits or removes one frequent-document entry through the RALMELIN web service. On load the
 * public udocdis and udoc values fill the two text boxes, so later changes to those fields do not
 * reach the screen. The Save button and Alt+S both run savedocument, and the Delete button and
 * Alt+D both run deletedocument. Both pass name/value pairs to sendrequest, which builds the
 * request with ReUseCode and calls the matching service method.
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
    /// Edits or deletes one frequent document; reqdocz sets username, password, udocid, udocdis
    /// and udoc before showing it. Save and Delete close the form when the service answers OK.
    /// </summary>
    public class editreqfreqdoc : System.Windows.Forms.Form
    {
        public string username;
        public string password;
        ReUseCode rrr = new ReUseCode();
        public string udocid;
        public string udocdis;
        public string udoc;
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem hotkeysToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private GroupBox groupBox1;
        private Label label2;
        private TextBox docdis;
        private Label label3;
        private TextBox doc;
        private Button button1;
        private Button button2;

        public editreqfreqdoc()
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
            this.menuStrip1 = new MenuStrip();
            this.hotkeysToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.deleteToolStripMenuItem = new ToolStripMenuItem();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.groupBox1 = new GroupBox();
            this.label2 = new Label();
            this.docdis = new TextBox();
            this.label3 = new Label();
            this.doc = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.hotkeysToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(675, 24);
            this.menuStrip1.TabIndex = 7;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // hotkeysToolStripMenuItem
            // 
            this.hotkeysToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.deleteToolStripMenuItem,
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
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Alt | Keys.D)));
            this.deleteToolStripMenuItem.Size = new Size(132, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.Alt | Keys.X)));
            this.exitToolStripMenuItem.Size = new Size(132, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.docdis);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.doc);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Location = new Point(12, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(651, 120);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Edit Frequent Document";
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
            // doc
            // 
            this.doc.Location = new Point(125, 45);
            this.doc.Multiline = true;
            this.doc.Name = "doc";
            this.doc.Size = new Size(494, 62);
            this.doc.TabIndex = 14;
            // 
            // button1
            // 
            this.button1.Location = new Point(429, 15);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 21);
            this.button1.TabIndex = 15;
            this.button1.Text = "&Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(529, 15);
            this.button2.Name = "button2";
            this.button2.Size = new Size(90, 21);
            this.button2.TabIndex = 16;
            this.button2.Text = "&Delete";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // editreqfreqdoc
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(675, 166);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Name = "editreqfreqdoc";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit Frequent Document";
            this.TopMost = true;
            this.Load += new EventHandler(this.editreqfreqdoc_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void editreqfreqdoc_Load(object sender, EventArgs e)
        {
            // A null udocdis or udoc leaves the box empty, and savedocument then refuses to save
            // until the user fills it in.
            this.docdis.Text = udocdis;
            this.doc.Text = udoc;
        }

        //exit the form
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Builds the request as reqdocz.savedocument does: a root element named after the
        // operation holding username, password and the given fields, then sends it. The form
        // closes when the service answers OK.
        private void sendrequest(string operation, params string[] fields)
        {
            // The first letter is upper-cased to form the root element name, so "editReqFreqDoc"
            // becomes "EditReqFreqDoc". Fields alternate name and value: "DocID", then the id, and
            // so on.
            string updatestring = rrr.buildRequest(username, password, char.ToUpper(operation[0]) + operation.Substring(1), fields);
            string back = "";
            try
            {
                RALMELIN ws = new RALMELIN();
                ws.Proxy = null;
                // Only the call whose name equals operation runs. Any other operation leaves back
                // as "", and an empty message is then shown.
                if (operation == "editReqFreqDoc") back = ws.editReqFreqDoc(updatestring);
                if (operation == "delReqFreqDoc") back = ws.delReqFreqDoc(updatestring);
            }
            catch (Exception ex)
            {
                // back is assigned only when the call returns, so after an exception it is still
                // "" and the message begins with "Error: ".
                MessageBox.Show(back + "Error: " + ex.Message.ToString());
                return;
            }
            // Only the exact reply "OK" closes the form. Any other reply is shown as-is and leaves
            // the form open for another try.
            if (back != "OK")
            {
                MessageBox.Show(back);
                return;
            }
            this.Close();
        }

        private void savedocument()
        {
            // Only one message is shown, and the display label is checked first.
            if (this.docdis.Text.ToString() == "")
            {
                MessageBox.Show("Document Display Cannot Be Empty!");
                return;
            }
            if (this.doc.Text.ToString() == "")
            {
                MessageBox.Show("Actual Documents Cannot Be Empty!");
                return;
            }
            // udocid identifies the entry, while Display and Document carry the edited text
            // exactly as typed.
            sendrequest("editReqFreqDoc", "DocID", udocid, "Display", this.docdis.Text, "Document", this.doc.Text);
        }

        private void deletedocument()
        {
            // Delete sends only the id. It does not ask for confirmation or look at the text
            // boxes.
            sendrequest("delReqFreqDoc", "DocID", udocid);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            savedocument();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            savedocument();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            deletedocument();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deletedocument();
        }
    }
}
