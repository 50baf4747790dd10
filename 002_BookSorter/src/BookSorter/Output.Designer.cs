namespace Symevel.BookSorter
{
    public partial class Output
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.m_folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.m_kryptonSplitContainerHor = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.m_kryptonHeaderGroupPrimary = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_textBoxPrimary = new System.Windows.Forms.TextBox();
            this.m_btnBrowsePrimary = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_kryptonHeaderGroupSecondary = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_textBoxSecondary = new System.Windows.Forms.TextBox();
            this.m_btnBrowseSecondary = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_btnAddSecondary = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_btnDelSecondary = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_dgvSecondary = new System.Windows.Forms.DataGridView();
            this.PathColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GenreColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FirstLetterColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PrefixSuffixColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AuthorColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SeriesColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.m_cbCopyToSecondary = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonSplitContainerHor)).BeginInit();
            this.m_kryptonSplitContainerHor.Panel1.SuspendLayout();
            this.m_kryptonSplitContainerHor.Panel2.SuspendLayout();
            this.m_kryptonSplitContainerHor.SuspendLayout();
            this.m_kryptonHeaderGroupPrimary.Panel.SuspendLayout();
            this.m_kryptonHeaderGroupPrimary.SuspendLayout();
            this.m_kryptonHeaderGroupSecondary.Panel.SuspendLayout();
            this.m_kryptonHeaderGroupSecondary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvSecondary)).BeginInit();
            this.SuspendLayout();
            // 
            // m_kryptonSplitContainerHor
            // 
            this.m_kryptonSplitContainerHor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_kryptonSplitContainerHor.Location = new System.Drawing.Point(0, 0);
            this.m_kryptonSplitContainerHor.Name = "m_kryptonSplitContainerHor";
            this.m_kryptonSplitContainerHor.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.m_kryptonSplitContainerHor.Panel1.Controls.Add(this.m_kryptonHeaderGroupPrimary);
            this.m_kryptonSplitContainerHor.Panel2.Controls.Add(this.m_kryptonHeaderGroupSecondary);
            this.m_kryptonSplitContainerHor.Size = new System.Drawing.Size(703, 471);
            this.m_kryptonSplitContainerHor.SplitterDistance = 110;
            this.m_kryptonSplitContainerHor.TabIndex = 0;
            // 
            // m_kryptonHeaderGroupPrimary
            // 
            this.m_kryptonHeaderGroupPrimary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_kryptonHeaderGroupPrimary.HeaderVisibleSecondary = false;
            this.m_kryptonHeaderGroupPrimary.Location = new System.Drawing.Point(0, 0);
            this.m_kryptonHeaderGroupPrimary.Name = "m_kryptonHeaderGroupPrimary";
            this.m_kryptonHeaderGroupPrimary.Panel.Controls.Add(this.m_textBoxPrimary);
            this.m_kryptonHeaderGroupPrimary.Panel.Controls.Add(this.m_btnBrowsePrimary);
            this.m_kryptonHeaderGroupPrimary.Size = new System.Drawing.Size(703, 110);
            this.m_kryptonHeaderGroupPrimary.TabIndex = 0;
            this.m_kryptonHeaderGroupPrimary.ValuesPrimary.Heading = "Primary output folder";
            this.m_kryptonHeaderGroupPrimary.ValuesPrimary.Image = global::Symevel.BookSorter.Properties.Resources.folder_view_16x16_cl;
            // 
            // m_textBoxPrimary
            // 
            this.m_textBoxPrimary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_textBoxPrimary.Location = new System.Drawing.Point(12, 14);
            this.m_textBoxPrimary.Name = "m_textBoxPrimary";
            this.m_textBoxPrimary.Size = new System.Drawing.Size(560, 23);
            this.m_textBoxPrimary.TabIndex = 0;
            this.m_textBoxPrimary.TextChanged += new System.EventHandler(this.TextBoxPrimary_TextChanged);
            // 
            // m_btnBrowsePrimary
            // 
            this.m_btnBrowsePrimary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnBrowsePrimary.Location = new System.Drawing.Point(582, 10);
            this.m_btnBrowsePrimary.Name = "m_btnBrowsePrimary";
            this.m_btnBrowsePrimary.Size = new System.Drawing.Size(100, 30);
            this.m_btnBrowsePrimary.TabIndex = 1;
            this.m_btnBrowsePrimary.Values.Image = global::Symevel.BookSorter.Properties.Resources.browse_16x16;
            this.m_btnBrowsePrimary.Values.Text = "Browse";
            this.m_btnBrowsePrimary.Click += new System.EventHandler(this.ButtonBrowsePrimary_Click);
            // 
            // m_kryptonHeaderGroupSecondary
            // 
            this.m_kryptonHeaderGroupSecondary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_kryptonHeaderGroupSecondary.HeaderVisibleSecondary = false;
            this.m_kryptonHeaderGroupSecondary.Location = new System.Drawing.Point(0, 0);
            this.m_kryptonHeaderGroupSecondary.Name = "m_kryptonHeaderGroupSecondary";
            this.m_kryptonHeaderGroupSecondary.Panel.Controls.Add(this.m_textBoxSecondary);
            this.m_kryptonHeaderGroupSecondary.Panel.Controls.Add(this.m_btnBrowseSecondary);
            this.m_kryptonHeaderGroupSecondary.Panel.Controls.Add(this.m_btnAddSecondary);
            this.m_kryptonHeaderGroupSecondary.Panel.Controls.Add(this.m_btnDelSecondary);
            this.m_kryptonHeaderGroupSecondary.Panel.Controls.Add(this.m_dgvSecondary);
            this.m_kryptonHeaderGroupSecondary.Panel.Controls.Add(this.m_cbCopyToSecondary);
            this.m_kryptonHeaderGroupSecondary.Size = new System.Drawing.Size(703, 356);
            this.m_kryptonHeaderGroupSecondary.TabIndex = 0;
            this.m_kryptonHeaderGroupSecondary.ValuesPrimary.Heading = "Secondary output folders";
            this.m_kryptonHeaderGroupSecondary.ValuesPrimary.Image = global::Symevel.BookSorter.Properties.Resources.folder_into;
            // 
            // m_textBoxSecondary
            // 
            this.m_textBoxSecondary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_textBoxSecondary.Location = new System.Drawing.Point(12, 14);
            this.m_textBoxSecondary.Name = "m_textBoxSecondary";
            this.m_textBoxSecondary.Size = new System.Drawing.Size(450, 23);
            this.m_textBoxSecondary.TabIndex = 0;
            // 
            // m_btnBrowseSecondary
            // 
            this.m_btnBrowseSecondary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnBrowseSecondary.Location = new System.Drawing.Point(472, 10);
            this.m_btnBrowseSecondary.Name = "m_btnBrowseSecondary";
            this.m_btnBrowseSecondary.Size = new System.Drawing.Size(100, 30);
            this.m_btnBrowseSecondary.TabIndex = 1;
            this.m_btnBrowseSecondary.Values.Image = global::Symevel.BookSorter.Properties.Resources.browse_16x16;
            this.m_btnBrowseSecondary.Values.Text = "Browse";
            this.m_btnBrowseSecondary.Click += new System.EventHandler(this.ButtonBrowseSecondary_Click);
            // 
            // m_btnAddSecondary
            // 
            this.m_btnAddSecondary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnAddSecondary.Location = new System.Drawing.Point(582, 10);
            this.m_btnAddSecondary.Name = "m_btnAddSecondary";
            this.m_btnAddSecondary.Size = new System.Drawing.Size(32, 30);
            this.m_btnAddSecondary.TabIndex = 2;
            this.m_btnAddSecondary.Values.Image = global::Symevel.BookSorter.Properties.Resources.folder_add_16x16_cl;
            this.m_btnAddSecondary.Values.Text = "";
            this.m_btnAddSecondary.Click += new System.EventHandler(this.ButtonAddSecondary_Click);
            // 
            // m_btnDelSecondary
            // 
            this.m_btnDelSecondary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnDelSecondary.Location = new System.Drawing.Point(622, 10);
            this.m_btnDelSecondary.Name = "m_btnDelSecondary";
            this.m_btnDelSecondary.Size = new System.Drawing.Size(32, 30);
            this.m_btnDelSecondary.TabIndex = 3;
            this.m_btnDelSecondary.Values.Image = global::Symevel.BookSorter.Properties.Resources.folder_delete_16x16_cl;
            this.m_btnDelSecondary.Values.Text = "";
            this.m_btnDelSecondary.Click += new System.EventHandler(this.ButtonDelSecondary_Click);
            // 
            // m_dgvSecondary
            // 
            this.m_dgvSecondary.AllowUserToAddRows = false;
            this.m_dgvSecondary.AllowUserToDeleteRows = false;
            this.m_dgvSecondary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_dgvSecondary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PathColumn,
            this.GenreColumn,
            this.FirstLetterColumn,
            this.PrefixSuffixColumn,
            this.AuthorColumn,
            this.SeriesColumn});
            this.m_dgvSecondary.Location = new System.Drawing.Point(12, 50);
            this.m_dgvSecondary.Name = "m_dgvSecondary";
            this.m_dgvSecondary.RowHeadersWidth = 24;
            this.m_dgvSecondary.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_dgvSecondary.Size = new System.Drawing.Size(670, 230);
            this.m_dgvSecondary.TabIndex = 4;
            this.m_dgvSecondary.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewSecondary_CellValueChanged);
            this.m_dgvSecondary.CurrentCellDirtyStateChanged += new System.EventHandler(this.DataGridViewSecondary_CurrentCellDirtyStateChanged);
            // 
            // PathColumn
            // 
            this.PathColumn.HeaderText = "Folder";
            this.PathColumn.Name = "PathColumn";
            this.PathColumn.ReadOnly = true;
            this.PathColumn.Width = 230;
            // 
            // GenreColumn
            // 
            this.GenreColumn.HeaderText = "Genre";
            this.GenreColumn.Name = "GenreColumn";
            this.GenreColumn.Width = 70;
            // 
            // FirstLetterColumn
            // 
            this.FirstLetterColumn.HeaderText = "First letter";
            this.FirstLetterColumn.Name = "FirstLetterColumn";
            this.FirstLetterColumn.Width = 90;
            // 
            // PrefixSuffixColumn
            // 
            this.PrefixSuffixColumn.HeaderText = "Prefix/suffix";
            this.PrefixSuffixColumn.Name = "PrefixSuffixColumn";
            this.PrefixSuffixColumn.Width = 100;
            // 
            // AuthorColumn
            // 
            this.AuthorColumn.HeaderText = "Author";
            this.AuthorColumn.Name = "AuthorColumn";
            this.AuthorColumn.Width = 70;
            // 
            // SeriesColumn
            // 
            this.SeriesColumn.HeaderText = "Series";
            this.SeriesColumn.Name = "SeriesColumn";
            this.SeriesColumn.Width = 70;
            // 
            // m_cbCopyToSecondary
            // 
            this.m_cbCopyToSecondary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_cbCopyToSecondary.AutoSize = true;
            this.m_cbCopyToSecondary.BackColor = System.Drawing.Color.Transparent;
            this.m_cbCopyToSecondary.Location = new System.Drawing.Point(12, 290);
            this.m_cbCopyToSecondary.Name = "m_cbCopyToSecondary";
            this.m_cbCopyToSecondary.Size = new System.Drawing.Size(260, 20);
            this.m_cbCopyToSecondary.TabIndex = 5;
            this.m_cbCopyToSecondary.Text = "Copy files to the secondary outputs";
            this.m_cbCopyToSecondary.UseVisualStyleBackColor = false;
            this.m_cbCopyToSecondary.CheckedChanged += new System.EventHandler(this.CopyToSecondary_CheckedChanged);
            // 
            // Output
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 471);
            this.ControlBox = false;
            this.Controls.Add(this.m_kryptonSplitContainerHor);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Output";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Output";
            this.Load += new System.EventHandler(this.Output_Load);
            this.m_kryptonHeaderGroupPrimary.Panel.ResumeLayout(false);
            this.m_kryptonHeaderGroupPrimary.Panel.PerformLayout();
            this.m_kryptonHeaderGroupPrimary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_dgvSecondary)).EndInit();
            this.m_kryptonHeaderGroupSecondary.Panel.ResumeLayout(false);
            this.m_kryptonHeaderGroupSecondary.Panel.PerformLayout();
            this.m_kryptonHeaderGroupSecondary.ResumeLayout(false);
            this.m_kryptonSplitContainerHor.Panel1.ResumeLayout(false);
            this.m_kryptonSplitContainerHor.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonSplitContainerHor)).EndInit();
            this.m_kryptonSplitContainerHor.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.FolderBrowserDialog m_folderBrowserDialog;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer m_kryptonSplitContainerHor;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_kryptonHeaderGroupPrimary;
        private System.Windows.Forms.TextBox m_textBoxPrimary;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnBrowsePrimary;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_kryptonHeaderGroupSecondary;
        private System.Windows.Forms.TextBox m_textBoxSecondary;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnBrowseSecondary;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnAddSecondary;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnDelSecondary;
        private System.Windows.Forms.DataGridView m_dgvSecondary;
        private System.Windows.Forms.DataGridViewTextBoxColumn PathColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn GenreColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn FirstLetterColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PrefixSuffixColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn AuthorColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SeriesColumn;
        private System.Windows.Forms.CheckBox m_cbCopyToSecondary;
    }
}
