/*
 * Shows and saves the login pair the rest of the program reads. Form2_Load fills the two boxes
 * from the first row of the table getinfo returns. Save, or Enter through AcceptButton, builds a
 * one-row DataSet from the boxes, writes it as XML over the config file and closes. Exit, or
 * Escape through CancelButton, closes without writing.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using jalvevan;

namespace jalvevan
{
    /// <summary>
    /// Login Setup: edits the user name and password stored in the config file that
    /// ReUseCode.getinfo reads, and creates the folder work orders are written into.
    /// </summary>
    public class Form2 : System.Windows.Forms.Form
    {
        ReUseCode rrr = new ReUseCode();
        private IContainer components;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox usernameBox;
        private Label label2;
        private TextBox passwordBox;
        private Button button1;
        private Button button2;

        public Form2()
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
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.usernameBox = new TextBox();
            this.label2 = new Label();
            this.passwordBox = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.usernameBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.passwordBox);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(360, 82);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Login Information";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "User Name:";
            // 
            // usernameBox
            // 
            this.usernameBox.Location = new Point(90, 19);
            this.usernameBox.Name = "usernameBox";
            this.usernameBox.Size = new Size(255, 20);
            this.usernameBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 50);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Password:";
            // 
            // passwordBox
            // 
            this.passwordBox.Location = new Point(90, 47);
            this.passwordBox.Name = "passwordBox";
            this.passwordBox.PasswordChar = '*';
            this.passwordBox.Size = new Size(255, 20);
            this.passwordBox.TabIndex = 3;
            // 
            // button1
            // 
            this.button1.Location = new Point(186, 104);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "&Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(282, 104);
            this.button2.Name = "button2";
            this.button2.Size = new Size(90, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "E&xit";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // Form2
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(384, 139);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Login Setup";
            this.TopMost = true;
            this.Load += new EventHandler(this.Form2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            try
            {
                // A missing or unreadable config file leaves both boxes empty.
                DataTable reqd = rrr.getinfo();
                // An empty table throws on Rows[0] as well, so a config file with no row is
                // handled the same way as a missing one.
                this.usernameBox.Text = reqd.Rows[0]["username"].ToString();
                this.passwordBox.Text = reqd.Rows[0]["password"].ToString();
            }
            catch (Exception)
            {
            }
        }

        private void savesettings()
        {
            try
            {
                // The work order folder is created first; on Windows this also creates the
                // folder that holds the config file.
                Directory.CreateDirectory(@"C:\jalvevan\tempdir\");

                // getinfo reads back the first table: one row with username and password.
                DataSet config = new DataSet("config");
                // The table name becomes the row element and the DataSet name "config" becomes the
                // root element of the written XML.
                DataTable login = config.Tables.Add("login");
                login.Columns.Add("username");
                login.Columns.Add("password");
                login.Rows.Add(this.usernameBox.Text.ToString(), this.passwordBox.Text.ToString());
                // WriteXml replaces any earlier file, so the saved file always holds just this one
                // row.
                config.WriteXml(@"C:\jalvevan\jalvevan.config");
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the typed values, so the user can try again;
                // Close is reached only after a successful write.
                MessageBox.Show("Error: " + ex.Message.ToString());
                return;
            }
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            savesettings();
        }

        //exit the form without saving
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
