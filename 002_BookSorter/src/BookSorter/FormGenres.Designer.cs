namespace Symevel.BookSorter
{
    partial class FormGenres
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
            this.m_kryptonSplitContainer = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.m_kryptonHeaderGroupGenres = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_dataGridViewGenres = new System.Windows.Forms.DataGridView();
            this.m_kryptonHeaderGroupAuthors = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_dataGridViewAuthors = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonSplitContainer)).BeginInit();
            this.m_kryptonSplitContainer.Panel1.SuspendLayout();
            this.m_kryptonSplitContainer.Panel2.SuspendLayout();
            this.m_kryptonSplitContainer.SuspendLayout();
            this.m_kryptonHeaderGroupGenres.Panel.SuspendLayout();
            this.m_kryptonHeaderGroupGenres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dataGridViewGenres)).BeginInit();
            this.m_kryptonHeaderGroupAuthors.Panel.SuspendLayout();
            this.m_kryptonHeaderGroupAuthors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dataGridViewAuthors)).BeginInit();
            this.SuspendLayout();
            // 
            // m_kryptonSplitContainer
            // 
            this.m_kryptonSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_kryptonSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.m_kryptonSplitContainer.Name = "m_kryptonSplitContainer";
            this.m_kryptonSplitContainer.Panel1.Controls.Add(this.m_kryptonHeaderGroupGenres);
            this.m_kryptonSplitContainer.Panel2.Controls.Add(this.m_kryptonHeaderGroupAuthors);
            this.m_kryptonSplitContainer.Size = new System.Drawing.Size(784, 510);
            this.m_kryptonSplitContainer.SplitterDistance = 300;
            this.m_kryptonSplitContainer.TabIndex = 0;
            // 
            // m_kryptonHeaderGroupGenres
            // 
            this.m_kryptonHeaderGroupGenres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_kryptonHeaderGroupGenres.HeaderVisibleSecondary = false;
            this.m_kryptonHeaderGroupGenres.Location = new System.Drawing.Point(0, 0);
            this.m_kryptonHeaderGroupGenres.Name = "m_kryptonHeaderGroupGenres";
            this.m_kryptonHeaderGroupGenres.Panel.Controls.Add(this.m_dataGridViewGenres);
            this.m_kryptonHeaderGroupGenres.Size = new System.Drawing.Size(300, 510);
            this.m_kryptonHeaderGroupGenres.TabIndex = 0;
            this.m_kryptonHeaderGroupGenres.ValuesPrimary.Heading = "Genres";
            this.m_kryptonHeaderGroupGenres.ValuesPrimary.Image = global::Symevel.BookSorter.Properties.Resources.menu_genres;
            // 
            // m_dataGridViewGenres
            // 
            this.m_dataGridViewGenres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_dataGridViewGenres.Location = new System.Drawing.Point(0, 0);
            this.m_dataGridViewGenres.Name = "m_dataGridViewGenres";
            this.m_dataGridViewGenres.RowHeadersWidth = 24;
            this.m_dataGridViewGenres.TabIndex = 0;
            // 
            // m_kryptonHeaderGroupAuthors
            // 
            this.m_kryptonHeaderGroupAuthors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_kryptonHeaderGroupAuthors.HeaderVisibleSecondary = false;
            this.m_kryptonHeaderGroupAuthors.Location = new System.Drawing.Point(0, 0);
            this.m_kryptonHeaderGroupAuthors.Name = "m_kryptonHeaderGroupAuthors";
            this.m_kryptonHeaderGroupAuthors.Panel.Controls.Add(this.m_dataGridViewAuthors);
            this.m_kryptonHeaderGroupAuthors.Size = new System.Drawing.Size(480, 510);
            this.m_kryptonHeaderGroupAuthors.TabIndex = 0;
            this.m_kryptonHeaderGroupAuthors.ValuesPrimary.Heading = "Authors";
            this.m_kryptonHeaderGroupAuthors.ValuesPrimary.Image = global::Symevel.BookSorter.Properties.Resources.users;
            // 
            // m_dataGridViewAuthors
            // 
            this.m_dataGridViewAuthors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_dataGridViewAuthors.Location = new System.Drawing.Point(0, 0);
            this.m_dataGridViewAuthors.Name = "m_dataGridViewAuthors";
            this.m_dataGridViewAuthors.RowHeadersWidth = 24;
            this.m_dataGridViewAuthors.TabIndex = 0;
            // 
            // FormGenres
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 510);
            this.Controls.Add(this.m_kryptonSplitContainer);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormGenres";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FormGenres";
            ((System.ComponentModel.ISupportInitialize)(this.m_dataGridViewGenres)).EndInit();
            this.m_kryptonHeaderGroupGenres.Panel.ResumeLayout(false);
            this.m_kryptonHeaderGroupGenres.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dataGridViewAuthors)).EndInit();
            this.m_kryptonHeaderGroupAuthors.Panel.ResumeLayout(false);
            this.m_kryptonHeaderGroupAuthors.ResumeLayout(false);
            this.m_kryptonSplitContainer.Panel1.ResumeLayout(false);
            this.m_kryptonSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonSplitContainer)).EndInit();
            this.m_kryptonSplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer m_kryptonSplitContainer;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_kryptonHeaderGroupGenres;
        private System.Windows.Forms.DataGridView m_dataGridViewGenres;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_kryptonHeaderGroupAuthors;
        private System.Windows.Forms.DataGridView m_dataGridViewAuthors;
    }
}
