namespace Symevel.BookSorter
{
    partial class FormCase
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
            this.m_kryptonHeaderGroupAuthors = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_radioButtonAuthorsUpper = new System.Windows.Forms.RadioButton();
            this.m_radioButtonAuthorsLower = new System.Windows.Forms.RadioButton();
            this.m_radioButtonAuthorsLastNameUpper = new System.Windows.Forms.RadioButton();
            this.m_radioButtonAuthorsOriginal = new System.Windows.Forms.RadioButton();
            this.m_checkBoxAuthorsFirstLetterUpper = new System.Windows.Forms.CheckBox();
            this.m_kryptonHeaderGroupSeries = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_radioButtonSeriesUpper = new System.Windows.Forms.RadioButton();
            this.m_radioButtonSeriesLower = new System.Windows.Forms.RadioButton();
            this.m_radioButtonSeriesTitleCase = new System.Windows.Forms.RadioButton();
            this.m_radioButtonSeriesOriginal = new System.Windows.Forms.RadioButton();
            this.m_checkBoxSeriesFirstLetterUpper = new System.Windows.Forms.CheckBox();
            this.m_kryptonHeaderGroupTitles = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_radioButtonTitlesUpper = new System.Windows.Forms.RadioButton();
            this.m_radioButtonTitlesLower = new System.Windows.Forms.RadioButton();
            this.m_radioButtonTitlesTitleCase = new System.Windows.Forms.RadioButton();
            this.m_radioButtonTitlesOriginal = new System.Windows.Forms.RadioButton();
            this.m_checkBoxTitlesFirstLetterUpper = new System.Windows.Forms.CheckBox();
            this.kryptonPanel1.SuspendLayout();
            this.m_kryptonHeaderGroupAuthors.Panel.SuspendLayout();
            this.m_kryptonHeaderGroupAuthors.SuspendLayout();
            this.m_kryptonHeaderGroupSeries.Panel.SuspendLayout();
            this.m_kryptonHeaderGroupSeries.SuspendLayout();
            this.m_kryptonHeaderGroupTitles.Panel.SuspendLayout();
            this.m_kryptonHeaderGroupTitles.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.m_kryptonHeaderGroupAuthors);
            this.kryptonPanel1.Controls.Add(this.m_kryptonHeaderGroupSeries);
            this.kryptonPanel1.Controls.Add(this.m_kryptonHeaderGroupTitles);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.HeaderDockActive;
            this.kryptonPanel1.Size = new System.Drawing.Size(784, 510);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // m_kryptonHeaderGroupAuthors
            // 
            this.m_kryptonHeaderGroupAuthors.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.DockInactive;
            this.m_kryptonHeaderGroupAuthors.HeaderVisibleSecondary = false;
            this.m_kryptonHeaderGroupAuthors.Location = new System.Drawing.Point(16, 16);
            this.m_kryptonHeaderGroupAuthors.Name = "m_kryptonHeaderGroupAuthors";
            this.m_kryptonHeaderGroupAuthors.Panel.Controls.Add(this.m_radioButtonAuthorsUpper);
            this.m_kryptonHeaderGroupAuthors.Panel.Controls.Add(this.m_radioButtonAuthorsLower);
            this.m_kryptonHeaderGroupAuthors.Panel.Controls.Add(this.m_radioButtonAuthorsLastNameUpper);
            this.m_kryptonHeaderGroupAuthors.Panel.Controls.Add(this.m_radioButtonAuthorsOriginal);
            this.m_kryptonHeaderGroupAuthors.Panel.Controls.Add(this.m_checkBoxAuthorsFirstLetterUpper);
            this.m_kryptonHeaderGroupAuthors.Size = new System.Drawing.Size(232, 210);
            this.m_kryptonHeaderGroupAuthors.TabIndex = 0;
            this.m_kryptonHeaderGroupAuthors.ValuesPrimary.Heading = "Author names";
            this.m_kryptonHeaderGroupAuthors.ValuesPrimary.Image = global::Symevel.BookSorter.Properties.Resources.users;
            // 
            // m_radioButtonAuthorsUpper
            // 
            this.m_radioButtonAuthorsUpper.AutoSize = true;
            this.m_radioButtonAuthorsUpper.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonAuthorsUpper.Location = new System.Drawing.Point(12, 8);
            this.m_radioButtonAuthorsUpper.Name = "m_radioButtonAuthorsUpper";
            this.m_radioButtonAuthorsUpper.TabIndex = 0;
            this.m_radioButtonAuthorsUpper.Tag = BookEngine.AuthorNamesCase.AllUppercase;
            this.m_radioButtonAuthorsUpper.Text = "All uppercase";
            this.m_radioButtonAuthorsUpper.UseVisualStyleBackColor = false;
            this.m_radioButtonAuthorsUpper.CheckedChanged += new System.EventHandler(this.RadioButtonAuthors_CheckedChanged);
            // 
            // m_radioButtonAuthorsLower
            // 
            this.m_radioButtonAuthorsLower.AutoSize = true;
            this.m_radioButtonAuthorsLower.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonAuthorsLower.Location = new System.Drawing.Point(12, 36);
            this.m_radioButtonAuthorsLower.Name = "m_radioButtonAuthorsLower";
            this.m_radioButtonAuthorsLower.TabIndex = 1;
            this.m_radioButtonAuthorsLower.Tag = BookEngine.AuthorNamesCase.AllLowercase;
            this.m_radioButtonAuthorsLower.Text = "All lowercase";
            this.m_radioButtonAuthorsLower.UseVisualStyleBackColor = false;
            this.m_radioButtonAuthorsLower.CheckedChanged += new System.EventHandler(this.RadioButtonAuthors_CheckedChanged);
            // 
            // m_radioButtonAuthorsLastNameUpper
            // 
            this.m_radioButtonAuthorsLastNameUpper.AutoSize = true;
            this.m_radioButtonAuthorsLastNameUpper.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonAuthorsLastNameUpper.Location = new System.Drawing.Point(12, 64);
            this.m_radioButtonAuthorsLastNameUpper.Name = "m_radioButtonAuthorsLastNameUpper";
            this.m_radioButtonAuthorsLastNameUpper.TabIndex = 2;
            this.m_radioButtonAuthorsLastNameUpper.Tag = BookEngine.AuthorNamesCase.OnlyLastNameUppercase;
            this.m_radioButtonAuthorsLastNameUpper.Text = "Only last name uppercase";
            this.m_radioButtonAuthorsLastNameUpper.UseVisualStyleBackColor = false;
            this.m_radioButtonAuthorsLastNameUpper.CheckedChanged += new System.EventHandler(this.RadioButtonAuthors_CheckedChanged);
            // 
            // m_radioButtonAuthorsOriginal
            // 
            this.m_radioButtonAuthorsOriginal.AutoSize = true;
            this.m_radioButtonAuthorsOriginal.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonAuthorsOriginal.Location = new System.Drawing.Point(12, 92);
            this.m_radioButtonAuthorsOriginal.Name = "m_radioButtonAuthorsOriginal";
            this.m_radioButtonAuthorsOriginal.TabIndex = 3;
            this.m_radioButtonAuthorsOriginal.Tag = BookEngine.AuthorNamesCase.Original;
            this.m_radioButtonAuthorsOriginal.Text = "Original";
            this.m_radioButtonAuthorsOriginal.UseVisualStyleBackColor = false;
            this.m_radioButtonAuthorsOriginal.CheckedChanged += new System.EventHandler(this.RadioButtonAuthors_CheckedChanged);
            // 
            // m_checkBoxAuthorsFirstLetterUpper
            // 
            this.m_checkBoxAuthorsFirstLetterUpper.AutoSize = true;
            this.m_checkBoxAuthorsFirstLetterUpper.BackColor = System.Drawing.Color.Transparent;
            this.m_checkBoxAuthorsFirstLetterUpper.Location = new System.Drawing.Point(12, 128);
            this.m_checkBoxAuthorsFirstLetterUpper.Name = "m_checkBoxAuthorsFirstLetterUpper";
            this.m_checkBoxAuthorsFirstLetterUpper.TabIndex = 4;
            this.m_checkBoxAuthorsFirstLetterUpper.Text = "First letter upper";
            this.m_checkBoxAuthorsFirstLetterUpper.UseVisualStyleBackColor = false;
            this.m_checkBoxAuthorsFirstLetterUpper.CheckedChanged += new System.EventHandler(this.CheckBoxAuthorsFirstLetterUpper_CheckedChanged);
            // 
            // m_kryptonHeaderGroupSeries
            // 
            this.m_kryptonHeaderGroupSeries.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.DockInactive;
            this.m_kryptonHeaderGroupSeries.HeaderVisibleSecondary = false;
            this.m_kryptonHeaderGroupSeries.Location = new System.Drawing.Point(264, 16);
            this.m_kryptonHeaderGroupSeries.Name = "m_kryptonHeaderGroupSeries";
            this.m_kryptonHeaderGroupSeries.Panel.Controls.Add(this.m_radioButtonSeriesUpper);
            this.m_kryptonHeaderGroupSeries.Panel.Controls.Add(this.m_radioButtonSeriesLower);
            this.m_kryptonHeaderGroupSeries.Panel.Controls.Add(this.m_radioButtonSeriesTitleCase);
            this.m_kryptonHeaderGroupSeries.Panel.Controls.Add(this.m_radioButtonSeriesOriginal);
            this.m_kryptonHeaderGroupSeries.Panel.Controls.Add(this.m_checkBoxSeriesFirstLetterUpper);
            this.m_kryptonHeaderGroupSeries.Size = new System.Drawing.Size(232, 210);
            this.m_kryptonHeaderGroupSeries.TabIndex = 6;
            this.m_kryptonHeaderGroupSeries.ValuesPrimary.Heading = "Series";
            this.m_kryptonHeaderGroupSeries.ValuesPrimary.Image = global::Symevel.BookSorter.Properties.Resources.name_order;
            // 
            // m_radioButtonSeriesUpper
            // 
            this.m_radioButtonSeriesUpper.AutoSize = true;
            this.m_radioButtonSeriesUpper.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonSeriesUpper.Location = new System.Drawing.Point(12, 8);
            this.m_radioButtonSeriesUpper.Name = "m_radioButtonSeriesUpper";
            this.m_radioButtonSeriesUpper.TabIndex = 0;
            this.m_radioButtonSeriesUpper.Tag = BookEngine.SeriesCase.AllUppercase;
            this.m_radioButtonSeriesUpper.Text = "All uppercase";
            this.m_radioButtonSeriesUpper.UseVisualStyleBackColor = false;
            this.m_radioButtonSeriesUpper.CheckedChanged += new System.EventHandler(this.RadioButtonSeries_CheckedChanged);
            // 
            // m_radioButtonSeriesLower
            // 
            this.m_radioButtonSeriesLower.AutoSize = true;
            this.m_radioButtonSeriesLower.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonSeriesLower.Location = new System.Drawing.Point(12, 36);
            this.m_radioButtonSeriesLower.Name = "m_radioButtonSeriesLower";
            this.m_radioButtonSeriesLower.TabIndex = 1;
            this.m_radioButtonSeriesLower.Tag = BookEngine.SeriesCase.AllLowercase;
            this.m_radioButtonSeriesLower.Text = "All lowercase";
            this.m_radioButtonSeriesLower.UseVisualStyleBackColor = false;
            this.m_radioButtonSeriesLower.CheckedChanged += new System.EventHandler(this.RadioButtonSeries_CheckedChanged);
            // 
            // m_radioButtonSeriesTitleCase
            // 
            this.m_radioButtonSeriesTitleCase.AutoSize = true;
            this.m_radioButtonSeriesTitleCase.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonSeriesTitleCase.Location = new System.Drawing.Point(12, 64);
            this.m_radioButtonSeriesTitleCase.Name = "m_radioButtonSeriesTitleCase";
            this.m_radioButtonSeriesTitleCase.TabIndex = 2;
            this.m_radioButtonSeriesTitleCase.Tag = BookEngine.SeriesCase.TitleCase;
            this.m_radioButtonSeriesTitleCase.Text = "Title case";
            this.m_radioButtonSeriesTitleCase.UseVisualStyleBackColor = false;
            this.m_radioButtonSeriesTitleCase.CheckedChanged += new System.EventHandler(this.RadioButtonSeries_CheckedChanged);
            // 
            // m_radioButtonSeriesOriginal
            // 
            this.m_radioButtonSeriesOriginal.AutoSize = true;
            this.m_radioButtonSeriesOriginal.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonSeriesOriginal.Location = new System.Drawing.Point(12, 92);
            this.m_radioButtonSeriesOriginal.Name = "m_radioButtonSeriesOriginal";
            this.m_radioButtonSeriesOriginal.TabIndex = 3;
            this.m_radioButtonSeriesOriginal.Tag = BookEngine.SeriesCase.Original;
            this.m_radioButtonSeriesOriginal.Text = "Original";
            this.m_radioButtonSeriesOriginal.UseVisualStyleBackColor = false;
            this.m_radioButtonSeriesOriginal.CheckedChanged += new System.EventHandler(this.RadioButtonSeries_CheckedChanged);
            // 
            // m_checkBoxSeriesFirstLetterUpper
            // 
            this.m_checkBoxSeriesFirstLetterUpper.AutoSize = true;
            this.m_checkBoxSeriesFirstLetterUpper.BackColor = System.Drawing.Color.Transparent;
            this.m_checkBoxSeriesFirstLetterUpper.Location = new System.Drawing.Point(12, 128);
            this.m_checkBoxSeriesFirstLetterUpper.Name = "m_checkBoxSeriesFirstLetterUpper";
            this.m_checkBoxSeriesFirstLetterUpper.TabIndex = 4;
            this.m_checkBoxSeriesFirstLetterUpper.Text = "First letter upper";
            this.m_checkBoxSeriesFirstLetterUpper.UseVisualStyleBackColor = false;
            this.m_checkBoxSeriesFirstLetterUpper.CheckedChanged += new System.EventHandler(this.CheckBoxSeriesFirstLetterUpper_CheckedChanged);
            // 
            // m_kryptonHeaderGroupTitles
            // 
            this.m_kryptonHeaderGroupTitles.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.DockInactive;
            this.m_kryptonHeaderGroupTitles.HeaderVisibleSecondary = false;
            this.m_kryptonHeaderGroupTitles.Location = new System.Drawing.Point(512, 16);
            this.m_kryptonHeaderGroupTitles.Name = "m_kryptonHeaderGroupTitles";
            this.m_kryptonHeaderGroupTitles.Panel.Controls.Add(this.m_radioButtonTitlesUpper);
            this.m_kryptonHeaderGroupTitles.Panel.Controls.Add(this.m_radioButtonTitlesLower);
            this.m_kryptonHeaderGroupTitles.Panel.Controls.Add(this.m_radioButtonTitlesTitleCase);
            this.m_kryptonHeaderGroupTitles.Panel.Controls.Add(this.m_radioButtonTitlesOriginal);
            this.m_kryptonHeaderGroupTitles.Panel.Controls.Add(this.m_checkBoxTitlesFirstLetterUpper);
            this.m_kryptonHeaderGroupTitles.Size = new System.Drawing.Size(232, 210);
            this.m_kryptonHeaderGroupTitles.TabIndex = 12;
            this.m_kryptonHeaderGroupTitles.ValuesPrimary.Heading = "Titles";
            this.m_kryptonHeaderGroupTitles.ValuesPrimary.Image = global::Symevel.BookSorter.Properties.Resources.header_case;
            // 
            // m_radioButtonTitlesUpper
            // 
            this.m_radioButtonTitlesUpper.AutoSize = true;
            this.m_radioButtonTitlesUpper.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonTitlesUpper.Location = new System.Drawing.Point(12, 8);
            this.m_radioButtonTitlesUpper.Name = "m_radioButtonTitlesUpper";
            this.m_radioButtonTitlesUpper.TabIndex = 0;
            this.m_radioButtonTitlesUpper.Tag = BookEngine.TitleCase.AllUppercase;
            this.m_radioButtonTitlesUpper.Text = "All uppercase";
            this.m_radioButtonTitlesUpper.UseVisualStyleBackColor = false;
            this.m_radioButtonTitlesUpper.CheckedChanged += new System.EventHandler(this.RadioButtonTitles_CheckedChanged);
            // 
            // m_radioButtonTitlesLower
            // 
            this.m_radioButtonTitlesLower.AutoSize = true;
            this.m_radioButtonTitlesLower.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonTitlesLower.Location = new System.Drawing.Point(12, 36);
            this.m_radioButtonTitlesLower.Name = "m_radioButtonTitlesLower";
            this.m_radioButtonTitlesLower.TabIndex = 1;
            this.m_radioButtonTitlesLower.Tag = BookEngine.TitleCase.AllLowerCase;
            this.m_radioButtonTitlesLower.Text = "All lowercase";
            this.m_radioButtonTitlesLower.UseVisualStyleBackColor = false;
            this.m_radioButtonTitlesLower.CheckedChanged += new System.EventHandler(this.RadioButtonTitles_CheckedChanged);
            // 
            // m_radioButtonTitlesTitleCase
            // 
            this.m_radioButtonTitlesTitleCase.AutoSize = true;
            this.m_radioButtonTitlesTitleCase.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonTitlesTitleCase.Location = new System.Drawing.Point(12, 64);
            this.m_radioButtonTitlesTitleCase.Name = "m_radioButtonTitlesTitleCase";
            this.m_radioButtonTitlesTitleCase.TabIndex = 2;
            this.m_radioButtonTitlesTitleCase.Tag = BookEngine.TitleCase.TitleCase;
            this.m_radioButtonTitlesTitleCase.Text = "Title case";
            this.m_radioButtonTitlesTitleCase.UseVisualStyleBackColor = false;
            this.m_radioButtonTitlesTitleCase.CheckedChanged += new System.EventHandler(this.RadioButtonTitles_CheckedChanged);
            // 
            // m_radioButtonTitlesOriginal
            // 
            this.m_radioButtonTitlesOriginal.AutoSize = true;
            this.m_radioButtonTitlesOriginal.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonTitlesOriginal.Location = new System.Drawing.Point(12, 92);
            this.m_radioButtonTitlesOriginal.Name = "m_radioButtonTitlesOriginal";
            this.m_radioButtonTitlesOriginal.TabIndex = 3;
            this.m_radioButtonTitlesOriginal.Tag = BookEngine.TitleCase.Original;
            this.m_radioButtonTitlesOriginal.Text = "Original";
            this.m_radioButtonTitlesOriginal.UseVisualStyleBackColor = false;
            this.m_radioButtonTitlesOriginal.CheckedChanged += new System.EventHandler(this.RadioButtonTitles_CheckedChanged);
            // 
            // m_checkBoxTitlesFirstLetterUpper
            // 
            this.m_checkBoxTitlesFirstLetterUpper.AutoSize = true;
            this.m_checkBoxTitlesFirstLetterUpper.BackColor = System.Drawing.Color.Transparent;
            this.m_checkBoxTitlesFirstLetterUpper.Location = new System.Drawing.Point(12, 128);
            this.m_checkBoxTitlesFirstLetterUpper.Name = "m_checkBoxTitlesFirstLetterUpper";
            this.m_checkBoxTitlesFirstLetterUpper.TabIndex = 4;
            this.m_checkBoxTitlesFirstLetterUpper.Text = "First letter upper";
            this.m_checkBoxTitlesFirstLetterUpper.UseVisualStyleBackColor = false;
            this.m_checkBoxTitlesFirstLetterUpper.CheckedChanged += new System.EventHandler(this.CheckBoxTitlesFirstLetterUpper_CheckedChanged);
            // 
            // FormCase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 510);
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormCase";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FormCase";
            this.Load += new System.EventHandler(this.FormCase_Load);
            this.m_kryptonHeaderGroupAuthors.Panel.ResumeLayout(false);
            this.m_kryptonHeaderGroupAuthors.Panel.PerformLayout();
            this.m_kryptonHeaderGroupAuthors.ResumeLayout(false);
            this.m_kryptonHeaderGroupSeries.Panel.ResumeLayout(false);
            this.m_kryptonHeaderGroupSeries.Panel.PerformLayout();
            this.m_kryptonHeaderGroupSeries.ResumeLayout(false);
            this.m_kryptonHeaderGroupTitles.Panel.ResumeLayout(false);
            this.m_kryptonHeaderGroupTitles.Panel.PerformLayout();
            this.m_kryptonHeaderGroupTitles.ResumeLayout(false);
            this.kryptonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_kryptonHeaderGroupAuthors;
        private System.Windows.Forms.RadioButton m_radioButtonAuthorsUpper;
        private System.Windows.Forms.RadioButton m_radioButtonAuthorsLower;
        private System.Windows.Forms.RadioButton m_radioButtonAuthorsLastNameUpper;
        private System.Windows.Forms.RadioButton m_radioButtonAuthorsOriginal;
        private System.Windows.Forms.CheckBox m_checkBoxAuthorsFirstLetterUpper;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_kryptonHeaderGroupSeries;
        private System.Windows.Forms.RadioButton m_radioButtonSeriesUpper;
        private System.Windows.Forms.RadioButton m_radioButtonSeriesLower;
        private System.Windows.Forms.RadioButton m_radioButtonSeriesTitleCase;
        private System.Windows.Forms.RadioButton m_radioButtonSeriesOriginal;
        private System.Windows.Forms.CheckBox m_checkBoxSeriesFirstLetterUpper;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_kryptonHeaderGroupTitles;
        private System.Windows.Forms.RadioButton m_radioButtonTitlesUpper;
        private System.Windows.Forms.RadioButton m_radioButtonTitlesLower;
        private System.Windows.Forms.RadioButton m_radioButtonTitlesTitleCase;
        private System.Windows.Forms.RadioButton m_radioButtonTitlesOriginal;
        private System.Windows.Forms.CheckBox m_checkBoxTitlesFirstLetterUpper;
    }
}
