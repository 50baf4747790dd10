/*
 * Shows a fixed-size About dialog built from Krypton controls: an image label, a text label, an OK
 * button that closes the form and a link label that opens the address held in
 * Resources.WebsiteLink.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Symevel.BookSorter.Properties;
using ComponentFactory.Krypton.Toolkit;

namespace Symevel.BookSorter
{
    /// <summary>
    /// Summary description for About.
    /// </summary>
    public class About : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel linkLabelVeldevan;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is false when this runs from the finalizer, where other managed objects
            // must not be touched; components stays null unless the designer added container-owned
            // parts.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
		#region Windows Form Designer generated code

        /// <summary>
        /// Designer supported code
        /// </summary>
        private void InitializeComponent() {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.linkLabelVeldevan = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelVeldevan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.linkLabelVeldevan);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Controls.Add(this.btnOk);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(434, 148);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // linkLabelVeldevan
            // 
            this.linkLabelVeldevan.DirtyPaletteCounter = 5;
            this.linkLabelVeldevan.Location = new System.Drawing.Point(13, 108);
            this.linkLabelVeldevan.Name = "linkLabelVeldevan";
            this.linkLabelVeldevan.Size = new System.Drawing.Size(193, 27);
            this.linkLabelVeldevan.TabIndex = 3;
            this.linkLabelVeldevan.Text = "http://www.bookhome.example";
            this.linkLabelVeldevan.Values.ExtraText = "";
            this.linkLabelVeldevan.Values.Image = null;
            this.linkLabelVeldevan.Values.Text = "http://www.bookhome.example";
            this.linkLabelVeldevan.LinkClicked += new System.EventHandler(this.linkLabelVeldevan_LinkClicked);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.DirtyPaletteCounter = 5;
            this.kryptonLabel2.Location = new System.Drawing.Point(13, 13);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(38, 36);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.ExtraText = "";
            this.kryptonLabel2.Values.Image = global::Symevel.BookSorter.Properties.Resources.book_open;
            this.kryptonLabel2.Values.Text = "";
            // 
            // btnOk
            // 
            this.btnOk.DirtyPaletteCounter = 5;
            this.btnOk.Location = new System.Drawing.Point(332, 108);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 32);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.Values.ExtraText = "";
            this.btnOk.Values.Image = global::Symevel.BookSorter.Properties.Resources.ok_16x16;
            this.btnOk.Values.ImageStates.ImageCheckedNormal = null;
            this.btnOk.Values.ImageStates.ImageCheckedPressed = null;
            this.btnOk.Values.ImageStates.ImageCheckedTracking = null;
            this.btnOk.Values.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.DirtyPaletteCounter = 7;
            this.kryptonLabel1.Location = new System.Drawing.Point(133, 12);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(293, 47);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Text = "BookSorter 4.0 by jdoe\r\nCopyright © 2007, Jane Doe";
            this.kryptonLabel1.Values.ExtraText = "";
            this.kryptonLabel1.Values.Image = null;
            this.kryptonLabel1.Values.Text = "BookSorter 4.0 by jdoe\r\nCopyright © 2007, Jane Doe";
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 148);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.Text = "About BookSorter";
            this.Load += new System.EventHandler(this.About_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelVeldevan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public About()
        {
            InitializeComponent();
        }

        private void About_Load(object sender, System.EventArgs e)
        {
            // With HoverUnderline the link is underlined only while the pointer is over it.
            linkLabelVeldevan.LinkBehavior = KryptonLinkBehavior.HoverUnderline;
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void linkLabelVeldevan_LinkClicked(object sender, System.EventArgs e)
        {
            // Process.Start passes the resource string to the shell, which opens an address with
            // the default browser.
            Process.Start( Resources.WebsiteLink );
        }
    }
}
