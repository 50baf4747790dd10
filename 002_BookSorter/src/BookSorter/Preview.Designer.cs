namespace Symevel.BookSorter
{
    partial class Preview
    {
        /// <summary>
        /// Αναγκαία μεταβλητή σχεδιαστή.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Καθαρισμός όλων των χρησιμοποιούμενων πόρων.
        /// </summary>
        /// <param name="disposing">true εάν οι διαχειριζόμενοι πόροι πρέπει να απελευθερωθούν· διαφορετικά false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Κώδικας που δημιουργήθηκε από το Σχεδιαστή Windows Form

        /// <summary>
        /// Απαιτούμενη μέθοδος για την υποστήριξη του Σχεδιασμού - μην τροποποιήσετε
        /// τα περιεχόμενα αυτής της μεθόδου με τον επεξεργαστή κώδικα.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.m_dataGridViewPreview = new System.Windows.Forms.DataGridView();
            this.InputFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Output = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OutputFolder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.m_contextMenuStripPreview = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.removeskipSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.m_cbIgnoreCase = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.m_rbDir = new System.Windows.Forms.RadioButton();
            this.m_rbName = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.m_rbRegex = new System.Windows.Forms.RadioButton();
            this.m_rbNormal = new System.Windows.Forms.RadioButton();
            this.m_btnReplace = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_tbReplace = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_tbFind = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_btnCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_btnConfirm = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_dataGridViewPreview)).BeginInit();
            this.m_contextMenuStripPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnReplace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnConfirm)).BeginInit();
            this.SuspendLayout();
            // 
            // m_dataGridViewPreview
            // 
            this.m_dataGridViewPreview.AllowUserToAddRows = false;
            this.m_dataGridViewPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_dataGridViewPreview.BackgroundColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Orange;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Navy;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.m_dataGridViewPreview.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.m_dataGridViewPreview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_dataGridViewPreview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InputFileName,
            this.Output,
            this.OutputFolder});
            this.m_dataGridViewPreview.ContextMenuStrip = this.m_contextMenuStripPreview;
            this.m_dataGridViewPreview.GridColor = System.Drawing.Color.DarkOrchid;
            this.m_dataGridViewPreview.Location = new System.Drawing.Point(4, 4);
            this.m_dataGridViewPreview.Margin = new System.Windows.Forms.Padding(4);
            this.m_dataGridViewPreview.Name = "m_dataGridViewPreview";
            this.m_dataGridViewPreview.RowHeadersWidth = 46;
            this.m_dataGridViewPreview.Size = new System.Drawing.Size(801, 367);
            this.m_dataGridViewPreview.TabIndex = 0;
            // 
            // InputFileName
            // 
            this.InputFileName.HeaderText = "Input file";
            this.InputFileName.Name = "InputFileName";
            this.InputFileName.ReadOnly = true;
            this.InputFileName.Width = 220;
            // 
            // Output
            // 
            this.Output.HeaderText = "Output";
            this.Output.Name = "Output";
            this.Output.Width = 320;
            // 
            // OutputFolder
            // 
            this.OutputFolder.HeaderText = "Output folder";
            this.OutputFolder.Name = "OutputFolder";
            this.OutputFolder.Width = 200;
            // 
            // m_contextMenuStripPreview
            // 
            this.m_contextMenuStripPreview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeskipSelectedToolStripMenuItem});
            this.m_contextMenuStripPreview.Name = "m_contextMenuStripPreview";
            this.m_contextMenuStripPreview.Size = new System.Drawing.Size(240, 28);
            // 
            // removeskipSelectedToolStripMenuItem
            // 
            this.removeskipSelectedToolStripMenuItem.Name = "removeskipSelectedToolStripMenuItem";
            this.removeskipSelectedToolStripMenuItem.Size = new System.Drawing.Size(239, 24);
            this.removeskipSelectedToolStripMenuItem.Text = "Remove/skip selected";
            this.removeskipSelectedToolStripMenuItem.Click += new System.EventHandler(this.RemoveskipSelectedToolStripMenuItem_Click);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Controls.Add(this.m_btnCancel);
            this.kryptonPanel1.Controls.Add(this.m_btnConfirm);
            this.kryptonPanel1.Controls.Add(this.m_dataGridViewPreview);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMainCustom1;
            this.kryptonPanel1.Size = new System.Drawing.Size(809, 532);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.m_cbIgnoreCase);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.m_btnReplace);
            this.groupBox1.Controls.Add(this.m_tbReplace);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.m_tbFind);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(4, 379);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(436, 141);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Replace";
            // 
            // m_cbIgnoreCase
            // 
            this.m_cbIgnoreCase.AutoSize = true;
            this.m_cbIgnoreCase.Location = new System.Drawing.Point(265, 89);
            this.m_cbIgnoreCase.Name = "m_cbIgnoreCase";
            this.m_cbIgnoreCase.Size = new System.Drawing.Size(112, 20);
            this.m_cbIgnoreCase.TabIndex = 7;
            this.m_cbIgnoreCase.Text = "Ignore case?";
            this.m_cbIgnoreCase.UseVisualStyleBackColor = true;
            this.m_cbIgnoreCase.CheckedChanged += new System.EventHandler(this.IgnoreCase_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.m_rbDir);
            this.groupBox3.Controls.Add(this.m_rbName);
            this.groupBox3.Location = new System.Drawing.Point(352, 22);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(72, 63);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Where";
            // 
            // m_rbDir
            // 
            this.m_rbDir.AutoSize = true;
            this.m_rbDir.Location = new System.Drawing.Point(6, 34);
            this.m_rbDir.Name = "m_rbDir";
            this.m_rbDir.Size = new System.Drawing.Size(43, 20);
            this.m_rbDir.TabIndex = 1;
            this.m_rbDir.TabStop = true;
            this.m_rbDir.Text = "Dir";
            this.m_rbDir.UseVisualStyleBackColor = true;
            this.m_rbDir.CheckedChanged += new System.EventHandler(this.Dir_CheckedChanged);
            // 
            // m_rbName
            // 
            this.m_rbName.AutoSize = true;
            this.m_rbName.Location = new System.Drawing.Point(4, 16);
            this.m_rbName.Name = "m_rbName";
            this.m_rbName.Size = new System.Drawing.Size(62, 20);
            this.m_rbName.TabIndex = 0;
            this.m_rbName.TabStop = true;
            this.m_rbName.Text = "Name";
            this.m_rbName.UseVisualStyleBackColor = true;
            this.m_rbName.CheckedChanged += new System.EventHandler(this.Name_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.m_rbRegex);
            this.groupBox2.Controls.Add(this.m_rbNormal);
            this.groupBox2.Location = new System.Drawing.Point(258, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(88, 63);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Mode";
            // 
            // m_rbRegex
            // 
            this.m_rbRegex.AutoSize = true;
            this.m_rbRegex.Location = new System.Drawing.Point(7, 37);
            this.m_rbRegex.Name = "m_rbRegex";
            this.m_rbRegex.Size = new System.Drawing.Size(65, 20);
            this.m_rbRegex.TabIndex = 1;
            this.m_rbRegex.TabStop = true;
            this.m_rbRegex.Text = "Regex";
            this.m_rbRegex.UseVisualStyleBackColor = true;
            this.m_rbRegex.CheckedChanged += new System.EventHandler(this.Regex_CheckedChanged);
            // 
            // m_rbNormal
            // 
            this.m_rbNormal.AutoSize = true;
            this.m_rbNormal.Location = new System.Drawing.Point(7, 19);
            this.m_rbNormal.Name = "m_rbNormal";
            this.m_rbNormal.Size = new System.Drawing.Size(70, 20);
            this.m_rbNormal.TabIndex = 0;
            this.m_rbNormal.TabStop = true;
            this.m_rbNormal.Text = "Normal";
            this.m_rbNormal.UseVisualStyleBackColor = true;
            this.m_rbNormal.CheckedChanged += new System.EventHandler(this.Normal_CheckedChanged);
            // 
            // m_btnReplace
            // 
            this.m_btnReplace.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.m_btnReplace.Location = new System.Drawing.Point(163, 114);
            this.m_btnReplace.Name = "m_btnReplace";
            this.m_btnReplace.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.m_btnReplace.Size = new System.Drawing.Size(90, 25);
            this.m_btnReplace.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.m_btnReplace.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.m_btnReplace.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.m_btnReplace.TabIndex = 4;
            this.m_btnReplace.Values.Image = global::Symevel.BookSorter.Properties.Resources.rename_16x16;
            this.m_btnReplace.Values.Text = "Replace";
            this.m_btnReplace.Click += new System.EventHandler(this.Replace_Click);
            // 
            // m_tbReplace
            // 
            this.m_tbReplace.Location = new System.Drawing.Point(7, 85);
            this.m_tbReplace.Name = "m_tbReplace";
            this.m_tbReplace.Size = new System.Drawing.Size(245, 23);
            this.m_tbReplace.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Replace with:";
            // 
            // m_tbFind
            // 
            this.m_tbFind.Location = new System.Drawing.Point(7, 38);
            this.m_tbFind.Name = "m_tbFind";
            this.m_tbFind.Size = new System.Drawing.Size(245, 23);
            this.m_tbFind.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Find what:";
            // 
            // m_btnCancel
            // 
            this.m_btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnCancel.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.m_btnCancel.Location = new System.Drawing.Point(716, 379);
            this.m_btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.m_btnCancel.Name = "m_btnCancel";
            this.m_btnCancel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.m_btnCancel.Size = new System.Drawing.Size(89, 24);
            this.m_btnCancel.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.m_btnCancel.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.m_btnCancel.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.m_btnCancel.TabIndex = 3;
            this.m_btnCancel.Values.Image = global::Symevel.BookSorter.Properties.Resources.cancel_16x16;
            this.m_btnCancel.Values.Text = "Cancel";
            this.m_btnCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // m_btnConfirm
            // 
            this.m_btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnConfirm.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.m_btnConfirm.Location = new System.Drawing.Point(619, 379);
            this.m_btnConfirm.Margin = new System.Windows.Forms.Padding(4);
            this.m_btnConfirm.Name = "m_btnConfirm";
            this.m_btnConfirm.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.m_btnConfirm.Size = new System.Drawing.Size(89, 24);
            this.m_btnConfirm.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.m_btnConfirm.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.m_btnConfirm.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.m_btnConfirm.TabIndex = 2;
            this.m_btnConfirm.Values.Image = global::Symevel.BookSorter.Properties.Resources.ok_16x16;
            this.m_btnConfirm.Values.Text = "Confirm";
            this.m_btnConfirm.Click += new System.EventHandler(this.ButtonConfirm_Click);
            // 
            // Preview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 532);
            this.ControlBox = false;
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Preview";
            this.ShowInTaskbar = false;
            this.Text = "Preview";
            this.Load += new System.EventHandler(this.Preview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_dataGridViewPreview)).EndInit();
            this.m_contextMenuStripPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnReplace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnConfirm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView m_dataGridViewPreview;
        private System.Windows.Forms.DataGridViewTextBoxColumn InputFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Output;
        private System.Windows.Forms.DataGridViewTextBoxColumn OutputFolder;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnConfirm;
        private System.Windows.Forms.ContextMenuStrip m_contextMenuStripPreview;
        private System.Windows.Forms.ToolStripMenuItem removeskipSelectedToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox m_tbFind;
        private System.Windows.Forms.Label label1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnReplace;
        private System.Windows.Forms.TextBox m_tbReplace;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox m_cbIgnoreCase;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton m_rbDir;
        private System.Windows.Forms.RadioButton m_rbName;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton m_rbRegex;
        private System.Windows.Forms.RadioButton m_rbNormal;
    }
}
