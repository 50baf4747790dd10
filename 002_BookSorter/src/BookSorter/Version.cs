/*
 * Shows the result of a version check in a fixed-size dialog. The constructor builds the controls,
 * then fills in the message, a label with both versions and the size, and the two links. Both link
 * labels share one click handler, which passes the label's shown text to Process.Start, so the
 * text displayed is exactly what gets opened; OK closes the form.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace Symevel.BookSorter
{
    /// <summary>
    /// Tells whether a new version is out, with both versions, its links and its size.
    /// </summary>
    public class Version : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_labelMessage;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel m_labelVersions;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel m_linkLabelProduct;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel m_linkLabelDownload;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnOk;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer code here never assigns components, so this check keeps Dispose from
            // calling into null.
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
            this.m_labelMessage = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_labelVersions = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.m_linkLabelProduct = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.m_linkLabelDownload = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_labelMessage);
            this.kryptonPanel1.Controls.Add(this.m_labelVersions);
            this.kryptonPanel1.Controls.Add(this.m_linkLabelProduct);
            this.kryptonPanel1.Controls.Add(this.m_linkLabelDownload);
            this.kryptonPanel1.Controls.Add(this.btnOk);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(434, 200);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_labelMessage
            // 
            this.m_labelMessage.Location = new System.Drawing.Point(13, 13);
            this.m_labelMessage.Name = "m_labelMessage";
            this.m_labelMessage.Size = new System.Drawing.Size(409, 24);
            this.m_labelMessage.TabIndex = 0;
            // 
            // m_labelVersions
            // 
            this.m_labelVersions.Location = new System.Drawing.Point(13, 45);
            this.m_labelVersions.Name = "m_labelVersions";
            this.m_labelVersions.Size = new System.Drawing.Size(409, 54);
            this.m_labelVersions.TabIndex = 1;
            // 
            // m_linkLabelProduct
            // 
            this.m_linkLabelProduct.Location = new System.Drawing.Point(13, 105);
            this.m_linkLabelProduct.Name = "m_linkLabelProduct";
            this.m_linkLabelProduct.Size = new System.Drawing.Size(409, 22);
            this.m_linkLabelProduct.TabIndex = 2;
            this.m_linkLabelProduct.LinkClicked += new System.EventHandler(this.linkLabel_LinkClicked);
            // 
            // m_linkLabelDownload
            // 
            this.m_linkLabelDownload.Location = new System.Drawing.Point(13, 130);
            this.m_linkLabelDownload.Name = "m_linkLabelDownload";
            this.m_linkLabelDownload.Size = new System.Drawing.Size(409, 22);
            this.m_linkLabelDownload.TabIndex = 3;
            this.m_linkLabelDownload.LinkClicked += new System.EventHandler(this.linkLabel_LinkClicked);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(332, 160);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 32);
            this.btnOk.TabIndex = 4;
            this.btnOk.Values.Image = global::Symevel.BookSorter.Properties.Resources.ok_16x16;
            this.btnOk.Values.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // Version
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 200);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Version";
            this.Text = "BookSorter version";
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public Version(bool hasNewVersion, string currentVersion, string newVersion, string productLink, string downloadLink, int fileSize)
        {
            // Must run before the lines below, because they set text on controls that it creates.
            InitializeComponent();

            m_labelMessage.Values.Text = hasNewVersion ? "A new version of BookSorter is out!" : "There is no new version of BookSorter.";
            // newVersion is shown even when hasNewVersion is false; with fileSize 2048 the last
            // line reads Size: 2048 bytes.
            m_labelVersions.Values.Text = "Your version: " + currentVersion + "\r\nNew version: " + newVersion + "\r\nSize: " + fileSize + " bytes";
            m_linkLabelProduct.Values.Text = productLink;
            m_linkLabelDownload.Values.Text = downloadLink;
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void linkLabel_LinkClicked(object sender, System.EventArgs e)
        {
            Process.Start( ((KryptonLinkLabel)sender).Values.Text );
        }
    }
}
