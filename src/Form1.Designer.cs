using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace jalvevan
{
    partial class Form1
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.jobsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProcessJobToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loginSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allOpenJobsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allOpenProcessJobsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.administrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.attorneysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.requestorsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.courtsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addressesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.requestorAdminToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frequentAddressesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frequentDocumentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusText = new System.Windows.Forms.RichTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.newMessengerJobToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jobsToolStripMenuItem,
            this.loginSetupToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.administrationToolStripMenuItem,
            this.requestorAdminToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // jobsToolStripMenuItem
            // 
            this.jobsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProcessJobToolStripMenuItem,
            this.newMessengerJobToolStripMenuItem});
            this.jobsToolStripMenuItem.Name = "jobsToolStripMenuItem";
            this.jobsToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.jobsToolStripMenuItem.Text = "Jobs";
            this.jobsToolStripMenuItem.Visible = false;
            // 
            // newProcessJobToolStripMenuItem
            // 
            this.newProcessJobToolStripMenuItem.Name = "newProcessJobToolStripMenuItem";
            this.newProcessJobToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Alt)));
            this.newProcessJobToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.newProcessJobToolStripMenuItem.Text = "New Process Job";
            this.newProcessJobToolStripMenuItem.Click += new System.EventHandler(this.NewProcessJobToolStripMenuItemClick);
            // 
            // loginSetupToolStripMenuItem
            // 
            this.loginSetupToolStripMenuItem.Name = "loginSetupToolStripMenuItem";
            this.loginSetupToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.loginSetupToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.loginSetupToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
            this.loginSetupToolStripMenuItem.Text = "Login Setup";
            this.loginSetupToolStripMenuItem.Click += new System.EventHandler(this.LoginSetupToolStripMenuItemClick);
            // 
            // searchToolStripMenuItem
            // 
            this.searchToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchScreenToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
            this.searchToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.searchToolStripMenuItem.Text = "Search";
            this.searchToolStripMenuItem.Visible = false;
            // 
            // searchScreenToolStripMenuItem
            // 
            this.searchScreenToolStripMenuItem.Name = "searchScreenToolStripMenuItem";
            this.searchScreenToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.searchScreenToolStripMenuItem.Text = "Search Screen";
            this.searchScreenToolStripMenuItem.Click += new System.EventHandler(this.SearchScreenToolStripMenuItemClick);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItemClick);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.allOpenJobsToolStripMenuItem,
            this.allOpenProcessJobsToolStripMenuItem});
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.reportsToolStripMenuItem.Text = "Reports";
            this.reportsToolStripMenuItem.Visible = false;
            // 
            // allOpenJobsToolStripMenuItem
            // 
            this.allOpenJobsToolStripMenuItem.Name = "allOpenJobsToolStripMenuItem";
            this.allOpenJobsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Alt)));
            this.allOpenJobsToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.allOpenJobsToolStripMenuItem.Text = "All Open Jobs";
            this.allOpenJobsToolStripMenuItem.Click += new System.EventHandler(this.AllOpenJobsToolStripMenuItemClick);
            // 
            // allOpenProcessJobsToolStripMenuItem
            // 
            this.allOpenProcessJobsToolStripMenuItem.Name = "allOpenProcessJobsToolStripMenuItem";
            this.allOpenProcessJobsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Alt)));
            this.allOpenProcessJobsToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
            this.allOpenProcessJobsToolStripMenuItem.Text = "All Open Process Jobs";
            this.allOpenProcessJobsToolStripMenuItem.Click += new System.EventHandler(this.AllOpenProcessJobsToolStripMenuItemClick);
            // 
            // administrationToolStripMenuItem
            // 
            this.administrationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.attorneysToolStripMenuItem,
            this.requestorsToolStripMenuItem,
            this.courtsToolStripMenuItem,
            this.addressesToolStripMenuItem});
            this.administrationToolStripMenuItem.Name = "administrationToolStripMenuItem";
            this.administrationToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.administrationToolStripMenuItem.Text = "Administration";
            this.administrationToolStripMenuItem.Visible = false;
            // 
            // attorneysToolStripMenuItem
            // 
            this.attorneysToolStripMenuItem.Name = "attorneysToolStripMenuItem";
            this.attorneysToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.attorneysToolStripMenuItem.Text = "Attorneys";
            this.attorneysToolStripMenuItem.Click += new System.EventHandler(this.AttorneysToolStripMenuItemClick);
            // 
            // requestorsToolStripMenuItem
            // 
            this.requestorsToolStripMenuItem.Name = "requestorsToolStripMenuItem";
            this.requestorsToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.requestorsToolStripMenuItem.Text = "Requestors";
            this.requestorsToolStripMenuItem.Click += new System.EventHandler(this.RequestorsToolStripMenuItemClick);
            // 
            // courtsToolStripMenuItem
            // 
            this.courtsToolStripMenuItem.Name = "courtsToolStripMenuItem";
            this.courtsToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.courtsToolStripMenuItem.Text = "Frequent Courts";
            this.courtsToolStripMenuItem.Click += new System.EventHandler(this.CourtsToolStripMenuItemClick);
            // 
            // addressesToolStripMenuItem
            // 
            this.addressesToolStripMenuItem.Name = "addressesToolStripMenuItem";
            this.addressesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.addressesToolStripMenuItem.Text = "Frequent Addresses";
            this.addressesToolStripMenuItem.Click += new System.EventHandler(this.AddressesToolStripMenuItemClick);
            // 
            // requestorAdminToolStripMenuItem
            // 
            this.requestorAdminToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frequentAddressesToolStripMenuItem,
            this.frequentDocumentsToolStripMenuItem});
            this.requestorAdminToolStripMenuItem.Name = "requestorAdminToolStripMenuItem";
            this.requestorAdminToolStripMenuItem.Size = new System.Drawing.Size(101, 20);
            this.requestorAdminToolStripMenuItem.Text = "Requestor Admin";
            this.requestorAdminToolStripMenuItem.Visible = false;
            // 
            // frequentAddressesToolStripMenuItem
            // 
            this.frequentAddressesToolStripMenuItem.Name = "frequentAddressesToolStripMenuItem";
            this.frequentAddressesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)));
            this.frequentAddressesToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.frequentAddressesToolStripMenuItem.Text = "Frequent Addresses";
            this.frequentAddressesToolStripMenuItem.Click += new System.EventHandler(this.FrequentAddressesToolStripMenuItemClick);
            // 
            // frequentDocumentsToolStripMenuItem
            // 
            this.frequentDocumentsToolStripMenuItem.Name = "frequentDocumentsToolStripMenuItem";
            this.frequentDocumentsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Alt)));
            this.frequentDocumentsToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.frequentDocumentsToolStripMenuItem.Text = "Frequent Documents";
            this.frequentDocumentsToolStripMenuItem.Click += new System.EventHandler(this.FrequentDocumentsToolStripMenuItemClick);
            // 
            // statusText
            // 
            this.statusText.Location = new System.Drawing.Point(12, 475);
            this.statusText.Name = "statusText";
            this.statusText.ReadOnly = true;
            this.statusText.Size = new System.Drawing.Size(760, 77);
            this.statusText.TabIndex = 1;
            this.statusText.Text = "";
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(349, 88);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 22);
            this.button1.TabIndex = 2;
            this.button1.Text = "&Log In";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(275, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(227, 24);
            this.label1.TabIndex = 3;
            this.label1.Text = "You are Not Logged In:";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(430, 88);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(96, 22);
            this.button2.TabIndex = 4;
            this.button2.Text = "&Update Profile";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.Button2Click);
            // 
            // newMessengerJobToolStripMenuItem
            // 
            this.newMessengerJobToolStripMenuItem.Name = "newMessengerJobToolStripMenuItem";
            this.newMessengerJobToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Alt)));
            this.newMessengerJobToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.newMessengerJobToolStripMenuItem.Text = "New Messenger Job";
            this.newMessengerJobToolStripMenuItem.Click += new System.EventHandler(this.NewMessengerJobToolStripMenuItemClick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.statusText);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ridgeline Courier Services - Client Interface";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private MenuStrip menuStrip1;
        private ToolStripMenuItem jobsToolStripMenuItem;
        private ToolStripMenuItem loginSetupToolStripMenuItem;
        private RichTextBox statusText;
        private Button button1;
        private Label label1;
        private Button button2;
        private ToolStripMenuItem administrationToolStripMenuItem;
        private ToolStripMenuItem attorneysToolStripMenuItem;
        private ToolStripMenuItem requestorsToolStripMenuItem;
        private ToolStripMenuItem courtsToolStripMenuItem;
        private ToolStripMenuItem addressesToolStripMenuItem;
        private ToolStripMenuItem requestorAdminToolStripMenuItem;
        private ToolStripMenuItem frequentAddressesToolStripMenuItem;
        private ToolStripMenuItem frequentDocumentsToolStripMenuItem;
        private ToolStripMenuItem reportsToolStripMenuItem;
        private ToolStripMenuItem allOpenJobsToolStripMenuItem;
        private ToolStripMenuItem searchToolStripMenuItem;
        private ToolStripMenuItem searchScreenToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem allOpenProcessJobsToolStripMenuItem;
        private ToolStripMenuItem newProcessJobToolStripMenuItem;
        private ToolStripMenuItem newMessengerJobToolStripMenuItem;
    }
}
