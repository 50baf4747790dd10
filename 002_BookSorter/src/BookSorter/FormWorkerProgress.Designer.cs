namespace Symevel.BookSorter
{
    partial class FormWorkerProgress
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
            this.m_labelPhase = new System.Windows.Forms.Label();
            this.m_labelCount = new System.Windows.Forms.Label();
            this.m_progressBar = new System.Windows.Forms.ProgressBar();
            this.m_labelFile = new System.Windows.Forms.Label();
            this.kryptonPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_labelPhase);
            this.kryptonPanel1.Controls.Add(this.m_labelCount);
            this.kryptonPanel1.Controls.Add(this.m_progressBar);
            this.kryptonPanel1.Controls.Add(this.m_labelFile);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMain;
            this.kryptonPanel1.Size = new System.Drawing.Size(784, 510);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_labelPhase
            // 
            this.m_labelPhase.AutoSize = true;
            this.m_labelPhase.BackColor = System.Drawing.Color.Transparent;
            this.m_labelPhase.Location = new System.Drawing.Point(24, 40);
            this.m_labelPhase.Name = "m_labelPhase";
            this.m_labelPhase.TabIndex = 0;
            // 
            // m_labelCount
            // 
            this.m_labelCount.AutoSize = true;
            this.m_labelCount.BackColor = System.Drawing.Color.Transparent;
            this.m_labelCount.Location = new System.Drawing.Point(24, 70);
            this.m_labelCount.Name = "m_labelCount";
            this.m_labelCount.TabIndex = 1;
            // 
            // m_progressBar
            // 
            this.m_progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_progressBar.Location = new System.Drawing.Point(24, 100);
            this.m_progressBar.Name = "m_progressBar";
            this.m_progressBar.Size = new System.Drawing.Size(736, 24);
            this.m_progressBar.TabIndex = 2;
            // 
            // m_labelFile
            // 
            this.m_labelFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_labelFile.BackColor = System.Drawing.Color.Transparent;
            this.m_labelFile.Location = new System.Drawing.Point(24, 136);
            this.m_labelFile.Name = "m_labelFile";
            this.m_labelFile.Size = new System.Drawing.Size(736, 60);
            this.m_labelFile.TabIndex = 3;
            // 
            // FormWorkerProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 510);
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormWorkerProgress";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FormWorkerProgress";
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.Label m_labelPhase;
        private System.Windows.Forms.Label m_labelCount;
        private System.Windows.Forms.ProgressBar m_progressBar;
        private System.Windows.Forms.Label m_labelFile;
    }
}
