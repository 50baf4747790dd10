namespace Symevel.BookSorter
{
    partial class FormOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.m_labelCaptionGeneral = new System.Windows.Forms.Label();
            this.m_labelGeneral = new System.Windows.Forms.Label();
            this.m_btnGeneral = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_labelCaptionPreview = new System.Windows.Forms.Label();
            this.m_labelPreview = new System.Windows.Forms.Label();
            this.m_btnPreview = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_labelCaptionAuthors = new System.Windows.Forms.Label();
            this.m_labelAuthors = new System.Windows.Forms.Label();
            this.m_btnAuthors = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_btnOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_fontDialog = new System.Windows.Forms.FontDialog();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_labelCaptionGeneral);
            this.kryptonPanel1.Controls.Add(this.m_labelGeneral);
            this.kryptonPanel1.Controls.Add(this.m_btnGeneral);
            this.kryptonPanel1.Controls.Add(this.m_labelCaptionPreview);
            this.kryptonPanel1.Controls.Add(this.m_labelPreview);
            this.kryptonPanel1.Controls.Add(this.m_btnPreview);
            this.kryptonPanel1.Controls.Add(this.m_labelCaptionAuthors);
            this.kryptonPanel1.Controls.Add(this.m_labelAuthors);
            this.kryptonPanel1.Controls.Add(this.m_btnAuthors);
            this.kryptonPanel1.Controls.Add(this.m_btnOk);
            this.kryptonPanel1.Controls.Add(this.m_btnCancel);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(456, 234);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_labelCaptionGeneral
            // 
            this.m_labelCaptionGeneral.AutoSize = true;
            this.m_labelCaptionGeneral.BackColor = System.Drawing.Color.Transparent;
            this.m_labelCaptionGeneral.Location = new System.Drawing.Point(12, 28);
            this.m_labelCaptionGeneral.Name = "m_labelCaptionGeneral";
            this.m_labelCaptionGeneral.Text = "General lists";
            // 
            // m_labelGeneral
            // 
            this.m_labelGeneral.BackColor = System.Drawing.Color.White;
            this.m_labelGeneral.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_labelGeneral.Location = new System.Drawing.Point(140, 16);
            this.m_labelGeneral.Name = "m_labelGeneral";
            this.m_labelGeneral.Size = new System.Drawing.Size(200, 40);
            this.m_labelGeneral.Text = "AaBbCc 123";
            this.m_labelGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_btnGeneral
            // 
            this.m_btnGeneral.Location = new System.Drawing.Point(352, 21);
            this.m_btnGeneral.Name = "m_btnGeneral";
            this.m_btnGeneral.Size = new System.Drawing.Size(90, 30);
            this.m_btnGeneral.TabIndex = 0;
            this.m_btnGeneral.Values.Text = "Font...";
            this.m_btnGeneral.Click += new System.EventHandler(this.ButtonGeneral_Click);
            // 
            // m_labelCaptionPreview
            // 
            this.m_labelCaptionPreview.AutoSize = true;
            this.m_labelCaptionPreview.BackColor = System.Drawing.Color.Transparent;
            this.m_labelCaptionPreview.Location = new System.Drawing.Point(12, 84);
            this.m_labelCaptionPreview.Name = "m_labelCaptionPreview";
            this.m_labelCaptionPreview.Text = "Preview";
            // 
            // m_labelPreview
            // 
            this.m_labelPreview.BackColor = System.Drawing.Color.White;
            this.m_labelPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_labelPreview.Location = new System.Drawing.Point(140, 72);
            this.m_labelPreview.Name = "m_labelPreview";
            this.m_labelPreview.Size = new System.Drawing.Size(200, 40);
            this.m_labelPreview.Text = "AaBbCc 123";
            this.m_labelPreview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_btnPreview
            // 
            this.m_btnPreview.Location = new System.Drawing.Point(352, 77);
            this.m_btnPreview.Name = "m_btnPreview";
            this.m_btnPreview.Size = new System.Drawing.Size(90, 30);
            this.m_btnPreview.TabIndex = 1;
            this.m_btnPreview.Values.Text = "Font...";
            this.m_btnPreview.Click += new System.EventHandler(this.ButtonPreview_Click);
            // 
            // m_labelCaptionAuthors
            // 
            this.m_labelCaptionAuthors.AutoSize = true;
            this.m_labelCaptionAuthors.BackColor = System.Drawing.Color.Transparent;
            this.m_labelCaptionAuthors.Location = new System.Drawing.Point(12, 140);
            this.m_labelCaptionAuthors.Name = "m_labelCaptionAuthors";
            this.m_labelCaptionAuthors.Text = "Authors list";
            // 
            // m_labelAuthors
            // 
            this.m_labelAuthors.BackColor = System.Drawing.Color.White;
            this.m_labelAuthors.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_labelAuthors.Location = new System.Drawing.Point(140, 128);
            this.m_labelAuthors.Name = "m_labelAuthors";
            this.m_labelAuthors.Size = new System.Drawing.Size(200, 40);
            this.m_labelAuthors.Text = "AaBbCc 123";
            this.m_labelAuthors.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // m_btnAuthors
            // 
            this.m_btnAuthors.Location = new System.Drawing.Point(352, 133);
            this.m_btnAuthors.Name = "m_btnAuthors";
            this.m_btnAuthors.Size = new System.Drawing.Size(90, 30);
            this.m_btnAuthors.TabIndex = 2;
            this.m_btnAuthors.Values.Text = "Font...";
            this.m_btnAuthors.Click += new System.EventHandler(this.ButtonAuthors_Click);
            // 
            // m_btnOk
            // 
            this.m_btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_btnOk.Location = new System.Drawing.Point(254, 190);
            this.m_btnOk.Name = "m_btnOk";
            this.m_btnOk.Size = new System.Drawing.Size(90, 32);
            this.m_btnOk.TabIndex = 3;
            this.m_btnOk.Values.Image = global::Symevel.BookSorter.Properties.Resources.ok_16x16;
            this.m_btnOk.Values.Text = "OK";
            this.m_btnOk.Click += new System.EventHandler(this.ButtonOk_Click);
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_btnCancel.Location = new System.Drawing.Point(352, 190);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.Size = new System.Drawing.Size(90, 32);
            this.m_btnCancel.TabIndex = 4;
            this.m_btnCancel.Values.Image = global::Symevel.BookSorter.Properties.Resources.cancel_16x16;
            this.m_btnCancel.Values.Text = "Cancel";
            // 
            // m_fontDialog
            // 
            this.m_fontDialog.ShowColor = true;
            // 
            // FormOptions
            // 
            this.AcceptButton = this.m_btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.m_btnCancel;
            this.ClientSize = new System.Drawing.Size(456, 234);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.Label m_labelCaptionGeneral;
        private System.Windows.Forms.Label m_labelGeneral;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnGeneral;
        private System.Windows.Forms.Label m_labelCaptionPreview;
        private System.Windows.Forms.Label m_labelPreview;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnPreview;
        private System.Windows.Forms.Label m_labelCaptionAuthors;
        private System.Windows.Forms.Label m_labelAuthors;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnAuthors;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnOk;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnCancel;
        private System.Windows.Forms.FontDialog m_fontDialog;
    }
}
