namespace Symevel.BookSorter
{
    partial class FormResults
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.m_webBrowserResults = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            this.m_webBrowserResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_webBrowserResults.Location = new System.Drawing.Point(0, 0);
            this.m_webBrowserResults.MinimumSize = new System.Drawing.Size(20, 20);
            this.m_webBrowserResults.Name = "m_webBrowserResults";
            this.m_webBrowserResults.Size = new System.Drawing.Size(586, 434);
            this.m_webBrowserResults.TabIndex = 0;
            // 
            // FormResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 434);
            this.Controls.Add(this.m_webBrowserResults);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormResults";
            this.ShowInTaskbar = false;
            this.Text = "FormResults";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser m_webBrowserResults;
    }
}
