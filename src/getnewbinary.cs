/*
 * Shows a fixed, topmost notice that the program is out of date and must be reinstalled; its one
 * button only closes the dialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace jalvevan
{
    /// <summary>
    /// Tells the user that this build is older than the server's version and that a new one must
    /// be installed; Form1_Load ends the program after this dialog closes.
    /// </summary>
    public class getnewbinary : System.Windows.Forms.Form
    {
        private IContainer components;
        private Label label1;
        private Label label2;
        private Button button1;

        public getnewbinary()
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
        /// Builds a fixed-size dialog with no maximize or minimize box; Enter presses OK because it
        /// is the AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.button1 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new Size(360, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "This Version Of The Program Is Out Of Date!";
            // 
            // label2
            // 
            this.label2.Location = new Point(14, 52);
            this.label2.Name = "label2";
            this.label2.Size = new Size(400, 40);
            this.label2.TabIndex = 1;
            this.label2.Text = "A New Version Must Be Installed Before You Can Go On. The Program Will Now Close.";
            // 
            // button1
            // 
            this.button1.Location = new Point(170, 100);
            this.button1.Name = "button1";
            this.button1.Size = new Size(90, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "&OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // getnewbinary
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(430, 136);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "getnewbinary";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "New Version Required";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //close the dialog; the caller ends the program
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
