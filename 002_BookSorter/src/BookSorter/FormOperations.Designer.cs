namespace Symevel.BookSorter
{
    partial class FormOperations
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOperations));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_cbAutofixAuthorNames = new System.Windows.Forms.CheckBox();
            this.m_kryptonHeaderGroupBookType = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_checkBoxSearchInsideArchivesForBookType = new System.Windows.Forms.CheckBox();
            this.m_checkBoxEnforceArchiveCheckForBookType = new System.Windows.Forms.CheckBox();
            this.m_checkBoxAddBookType = new System.Windows.Forms.CheckBox();
            this.m_kryptonHeaderGroupAuthorsNamePoint = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_radioButtonPointOriginal = new System.Windows.Forms.RadioButton();
            this.m_radioButtonPointRemove = new System.Windows.Forms.RadioButton();
            this.m_radioButtonPointAdd = new System.Windows.Forms.RadioButton();
            this.m_kryptonHeaderGroupSpaces = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_radioButtonUnderscores = new System.Windows.Forms.RadioButton();
            this.m_radioButtonSpaces = new System.Windows.Forms.RadioButton();
            this.m_kryptonHeaderGroupNameOrder = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_radioButtonLnf = new System.Windows.Forms.RadioButton();
            this.m_radioButtonFnf = new System.Windows.Forms.RadioButton();
            this.m_kryptonHeaderGroupSubdirs = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_kryptonHeaderGroupSubdirsOther = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_checkBoxGenresSubdirs = new System.Windows.Forms.CheckBox();
            this.m_checkBoxSeriesSubdirs = new System.Windows.Forms.CheckBox();
            this.m_kryptonHeaderGroupSubdirsAuthor = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_checkBoxAuthosFirstLetterDir = new System.Windows.Forms.CheckBox();
            this.m_checkBoxAuthorsPrefixSuffix = new System.Windows.Forms.CheckBox();
            this.m_checkBoxAuthorsNameDirs = new System.Windows.Forms.CheckBox();
            this.m_kryptonGroupFileOperations = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.m_radioButtonRename = new System.Windows.Forms.RadioButton();
            this.m_radioButtonMove = new System.Windows.Forms.RadioButton();
            this.m_radioButtonCopy = new System.Windows.Forms.RadioButton();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupBookType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupBookType.Panel)).BeginInit();
            this.m_kryptonHeaderGroupBookType.Panel.SuspendLayout();
            this.m_kryptonHeaderGroupBookType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupAuthorsNamePoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupAuthorsNamePoint.Panel)).BeginInit();
            this.m_kryptonHeaderGroupAuthorsNamePoint.Panel.SuspendLayout();
            this.m_kryptonHeaderGroupAuthorsNamePoint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupSpaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupSpaces.Panel)).BeginInit();
            this.m_kryptonHeaderGroupSpaces.Panel.SuspendLayout();
            this.m_kryptonHeaderGroupSpaces.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupNameOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupNameOrder.Panel)).BeginInit();
            this.m_kryptonHeaderGroupNameOrder.Panel.SuspendLayout();
            this.m_kryptonHeaderGroupNameOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupSubdirs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupSubdirs.Panel)).BeginInit();
            this.m_kryptonHeaderGroupSubdirs.Panel.SuspendLayout();
            this.m_kryptonHeaderGroupSubdirs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupSubdirsOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupSubdirsOther.Panel)).BeginInit();
            this.m_kryptonHeaderGroupSubdirsOther.Panel.SuspendLayout();
            this.m_kryptonHeaderGroupSubdirsOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupSubdirsAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupSubdirsAuthor.Panel)).BeginInit();
            this.m_kryptonHeaderGroupSubdirsAuthor.Panel.SuspendLayout();
            this.m_kryptonHeaderGroupSubdirsAuthor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonGroupFileOperations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonGroupFileOperations.Panel)).BeginInit();
            this.m_kryptonGroupFileOperations.Panel.SuspendLayout();
            this.m_kryptonGroupFileOperations.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonHeaderGroup1);
            this.kryptonPanel1.Controls.Add(this.m_kryptonHeaderGroupBookType);
            this.kryptonPanel1.Controls.Add(this.m_kryptonHeaderGroupAuthorsNamePoint);
            this.kryptonPanel1.Controls.Add(this.m_kryptonHeaderGroupSpaces);
            this.kryptonPanel1.Controls.Add(this.m_kryptonHeaderGroupNameOrder);
            this.kryptonPanel1.Controls.Add(this.m_kryptonHeaderGroupSubdirs);
            this.kryptonPanel1.Controls.Add(this.m_kryptonGroupFileOperations);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.HeaderDockActive;
            this.kryptonPanel1.Size = new System.Drawing.Size(784, 510);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.DockInactive;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(207, 382);
            this.kryptonHeaderGroup1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.m_cbAutofixAuthorNames);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(315, 106);
            this.kryptonHeaderGroup1.TabIndex = 9;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "More";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = global::Symevel.BookSorter.Properties.Resources.more_operations;
            // 
            // m_cbAutofixAuthorNames
            // 
            this.m_cbAutofixAuthorNames.AutoSize = true;
            this.m_cbAutofixAuthorNames.BackColor = System.Drawing.Color.Transparent;
            this.m_cbAutofixAuthorNames.Location = new System.Drawing.Point(20, 11);
            this.m_cbAutofixAuthorNames.Name = "m_cbAutofixAuthorNames";
            this.m_cbAutofixAuthorNames.Size = new System.Drawing.Size(208, 20);
            this.m_cbAutofixAuthorNames.TabIndex = 0;
            this.m_cbAutofixAuthorNames.Text = "Auto-correct author names";
            this.m_toolTip.SetToolTip(this.m_cbAutofixAuthorNames, "If enabled, then it attempt to correct misspelled author names based on the \r\nauthor/genres database.");
            this.m_cbAutofixAuthorNames.UseVisualStyleBackColor = false;
            this.m_cbAutofixAuthorNames.CheckedChanged += new System.EventHandler(this.AutofixAuthorNames_CheckedChanged);
            // 
            // m_kryptonHeaderGroupBookType
            // 
            this.m_kryptonHeaderGroupBookType.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.DockInactive;
            this.m_kryptonHeaderGroupBookType.HeaderVisibleSecondary = false;
            this.m_kryptonHeaderGroupBookType.Location = new System.Drawing.Point(207, 245);
            this.m_kryptonHeaderGroupBookType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_kryptonHeaderGroupBookType.Name = "m_kryptonHeaderGroupBookType";
            // 
            // m_kryptonHeaderGroupBookType.Panel
            // 
            this.m_kryptonHeaderGroupBookType.Panel.Controls.Add(this.m_checkBoxSearchInsideArchivesForBookType);
            this.m_kryptonHeaderGroupBookType.Panel.Controls.Add(this.m_checkBoxEnforceArchiveCheckForBookType);
            this.m_kryptonHeaderGroupBookType.Panel.Controls.Add(this.m_checkBoxAddBookType);
            this.m_kryptonHeaderGroupBookType.Size = new System.Drawing.Size(551, 129);
            this.m_kryptonHeaderGroupBookType.TabIndex = 8;
            this.m_kryptonHeaderGroupBookType.ValuesPrimary.Heading = "Booktype";
            this.m_kryptonHeaderGroupBookType.ValuesPrimary.Image = global::Symevel.BookSorter.Properties.Resources.book_open;
            // 
            // m_checkBoxSearchInsideArchivesForBookType
            // 
            this.m_checkBoxSearchInsideArchivesForBookType.AutoSize = true;
            this.m_checkBoxSearchInsideArchivesForBookType.BackColor = System.Drawing.Color.Transparent;
            this.m_checkBoxSearchInsideArchivesForBookType.Location = new System.Drawing.Point(18, 35);
            this.m_checkBoxSearchInsideArchivesForBookType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_checkBoxSearchInsideArchivesForBookType.Name = "m_checkBoxSearchInsideArchivesForBookType";
            this.m_checkBoxSearchInsideArchivesForBookType.Size = new System.Drawing.Size(202, 20);
            this.m_checkBoxSearchInsideArchivesForBookType.TabIndex = 2;
            this.m_checkBoxSearchInsideArchivesForBookType.Text = "Search inside the archives";
            this.m_toolTip.SetToolTip(this.m_checkBoxSearchInsideArchivesForBookType, "Searches inside the archives in case it can\'t \r\ndetermine the booktype(s) from the filename");
            this.m_checkBoxSearchInsideArchivesForBookType.UseVisualStyleBackColor = false;
            this.m_checkBoxSearchInsideArchivesForBookType.CheckedChanged += new System.EventHandler(this.CheckBoxSearchInsideArchivesForBookType_CheckedChanged);
            // 
            // m_checkBoxEnforceArchiveCheckForBookType
            // 
            this.m_checkBoxEnforceArchiveCheckForBookType.AutoSize = true;
            this.m_checkBoxEnforceArchiveCheckForBookType.BackColor = System.Drawing.Color.Transparent;
            this.m_checkBoxEnforceArchiveCheckForBookType.Location = new System.Drawing.Point(18, 63);
            this.m_checkBoxEnforceArchiveCheckForBookType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_checkBoxEnforceArchiveCheckForBookType.Name = "m_checkBoxEnforceArchiveCheckForBookType";
            this.m_checkBoxEnforceArchiveCheckForBookType.Size = new System.Drawing.Size(432, 20);
            this.m_checkBoxEnforceArchiveCheckForBookType.TabIndex = 1;
            this.m_checkBoxEnforceArchiveCheckForBookType.Text = "Enforce checking in the archives (.rar, .zip) for the booktype";
            this.m_toolTip.SetToolTip(this.m_checkBoxEnforceArchiveCheckForBookType, "Searches inside the archives even if it \r\ncan determine the booktype(s) from the filename.\r\nIn this case uses the types from inside the archive and \r\nnot in the filename.");
            this.m_checkBoxEnforceArchiveCheckForBookType.UseVisualStyleBackColor = false;
            this.m_checkBoxEnforceArchiveCheckForBookType.CheckedChanged += new System.EventHandler(this.CheckBoxEnforceArchiveCheckForBookType_CheckedChanged);
            // 
            // m_checkBoxAddBookType
            // 
            this.m_checkBoxAddBookType.AutoSize = true;
            this.m_checkBoxAddBookType.BackColor = System.Drawing.Color.Transparent;
            this.m_checkBoxAddBookType.Location = new System.Drawing.Point(18, 5);
            this.m_checkBoxAddBookType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_checkBoxAddBookType.Name = "m_checkBoxAddBookType";
            this.m_checkBoxAddBookType.Size = new System.Drawing.Size(118, 20);
            this.m_checkBoxAddBookType.TabIndex = 0;
            this.m_checkBoxAddBookType.Text = "Add booktype";
            this.m_toolTip.SetToolTip(this.m_checkBoxAddBookType, "Adds the booktype(s) in the filename");
            this.m_checkBoxAddBookType.UseVisualStyleBackColor = false;
            this.m_checkBoxAddBookType.CheckedChanged += new System.EventHandler(this.CheckBoxAddBookType_CheckedChanged);
            // 
            // m_kryptonHeaderGroupAuthorsNamePoint
            // 
            this.m_kryptonHeaderGroupAuthorsNamePoint.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.DockInactive;
            this.m_kryptonHeaderGroupAuthorsNamePoint.HeaderVisibleSecondary = false;
            this.m_kryptonHeaderGroupAuthorsNamePoint.Location = new System.Drawing.Point(16, 358);
            this.m_kryptonHeaderGroupAuthorsNamePoint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_kryptonHeaderGroupAuthorsNamePoint.Name = "m_kryptonHeaderGroupAuthorsNamePoint";
            // 
            // m_kryptonHeaderGroupAuthorsNamePoint.Panel
            // 
            this.m_kryptonHeaderGroupAuthorsNamePoint.Panel.Controls.Add(this.m_radioButtonPointOriginal);
            this.m_kryptonHeaderGroupAuthorsNamePoint.Panel.Controls.Add(this.m_radioButtonPointRemove);
            this.m_kryptonHeaderGroupAuthorsNamePoint.Panel.Controls.Add(this.m_radioButtonPointAdd);
            this.m_kryptonHeaderGroupAuthorsNamePoint.Size = new System.Drawing.Size(183, 129);
            this.m_kryptonHeaderGroupAuthorsNamePoint.TabIndex = 7;
            this.m_kryptonHeaderGroupAuthorsNamePoint.ValuesPrimary.Heading = "Authors name point (.)";
            // 
            // m_radioButtonPointOriginal
            // 
            this.m_radioButtonPointOriginal.AutoSize = true;
            this.m_radioButtonPointOriginal.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonPointOriginal.Location = new System.Drawing.Point(6, 63);
            this.m_radioButtonPointOriginal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_radioButtonPointOriginal.Name = "m_radioButtonPointOriginal";
            this.m_radioButtonPointOriginal.Size = new System.Drawing.Size(74, 20);
            this.m_radioButtonPointOriginal.TabIndex = 2;
            this.m_radioButtonPointOriginal.TabStop = true;
            this.m_radioButtonPointOriginal.Text = "Original";
            this.m_radioButtonPointOriginal.UseVisualStyleBackColor = false;
            this.m_radioButtonPointOriginal.CheckedChanged += new System.EventHandler(this.RadioButtonPointOriginal_CheckedChanged);
            // 
            // m_radioButtonPointRemove
            // 
            this.m_radioButtonPointRemove.AutoSize = true;
            this.m_radioButtonPointRemove.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonPointRemove.Location = new System.Drawing.Point(6, 35);
            this.m_radioButtonPointRemove.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_radioButtonPointRemove.Name = "m_radioButtonPointRemove";
            this.m_radioButtonPointRemove.Size = new System.Drawing.Size(115, 20);
            this.m_radioButtonPointRemove.TabIndex = 1;
            this.m_radioButtonPointRemove.TabStop = true;
            this.m_radioButtonPointRemove.Text = "Remove point";
            this.m_toolTip.SetToolTip(this.m_radioButtonPointRemove, "If a point (.) exists after a single letter in \r\nauthor names then removes them.\r\nExample: A E Van Vogt");
            this.m_radioButtonPointRemove.UseVisualStyleBackColor = false;
            this.m_radioButtonPointRemove.CheckedChanged += new System.EventHandler(this.RadioButtonPointRemove_CheckedChanged);
            // 
            // m_radioButtonPointAdd
            // 
            this.m_radioButtonPointAdd.AutoSize = true;
            this.m_radioButtonPointAdd.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonPointAdd.Location = new System.Drawing.Point(6, 5);
            this.m_radioButtonPointAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_radioButtonPointAdd.Name = "m_radioButtonPointAdd";
            this.m_radioButtonPointAdd.Size = new System.Drawing.Size(89, 20);
            this.m_radioButtonPointAdd.TabIndex = 0;
            this.m_radioButtonPointAdd.TabStop = true;
            this.m_radioButtonPointAdd.Text = "Add point";
            this.m_toolTip.SetToolTip(this.m_radioButtonPointAdd, "Adds a point (.) after a single letter in \r\nauthor names.\r\nExample: A. E. Van Vogt");
            this.m_radioButtonPointAdd.UseVisualStyleBackColor = false;
            this.m_radioButtonPointAdd.CheckedChanged += new System.EventHandler(this.RadioButtonPointAdd_CheckedChanged);
            // 
            // m_kryptonHeaderGroupSpaces
            // 
            this.m_kryptonHeaderGroupSpaces.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.DockInactive;
            this.m_kryptonHeaderGroupSpaces.HeaderVisibleSecondary = false;
            this.m_kryptonHeaderGroupSpaces.Location = new System.Drawing.Point(16, 245);
            this.m_kryptonHeaderGroupSpaces.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_kryptonHeaderGroupSpaces.Name = "m_kryptonHeaderGroupSpaces";
            // 
            // m_kryptonHeaderGroupSpaces.Panel
            // 
            this.m_kryptonHeaderGroupSpaces.Panel.Controls.Add(this.m_radioButtonUnderscores);
            this.m_kryptonHeaderGroupSpaces.Panel.Controls.Add(this.m_radioButtonSpaces);
            this.m_kryptonHeaderGroupSpaces.Size = new System.Drawing.Size(183, 106);
            this.m_kryptonHeaderGroupSpaces.TabIndex = 6;
            this.m_kryptonHeaderGroupSpaces.ValuesPrimary.Heading = "Spaces";
            // 
            // m_radioButtonUnderscores
            // 
            this.m_radioButtonUnderscores.AutoSize = true;
            this.m_radioButtonUnderscores.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonUnderscores.Location = new System.Drawing.Point(6, 35);
            this.m_radioButtonUnderscores.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_radioButtonUnderscores.Name = "m_radioButtonUnderscores";
            this.m_radioButtonUnderscores.Size = new System.Drawing.Size(107, 20);
            this.m_radioButtonUnderscores.TabIndex = 1;
            this.m_radioButtonUnderscores.TabStop = true;
            this.m_radioButtonUnderscores.Text = "Underscores";
            this.m_toolTip.SetToolTip(this.m_radioButtonUnderscores, "Changes all occurences of spaces to underscores");
            this.m_radioButtonUnderscores.UseVisualStyleBackColor = false;
            this.m_radioButtonUnderscores.CheckedChanged += new System.EventHandler(this.RadioButtonUnderscores_CheckedChanged);
            // 
            // m_radioButtonSpaces
            // 
            this.m_radioButtonSpaces.AutoSize = true;
            this.m_radioButtonSpaces.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonSpaces.Location = new System.Drawing.Point(6, 5);
            this.m_radioButtonSpaces.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_radioButtonSpaces.Name = "m_radioButtonSpaces";
            this.m_radioButtonSpaces.Size = new System.Drawing.Size(74, 20);
            this.m_radioButtonSpaces.TabIndex = 0;
            this.m_radioButtonSpaces.TabStop = true;
            this.m_radioButtonSpaces.Text = "Spaces";
            this.m_toolTip.SetToolTip(this.m_radioButtonSpaces, "Changes all occurences of underscores to spaces");
            this.m_radioButtonSpaces.UseVisualStyleBackColor = false;
            this.m_radioButtonSpaces.CheckedChanged += new System.EventHandler(this.RadioButtonSpaces_CheckedChanged);
            // 
            // m_kryptonHeaderGroupNameOrder
            // 
            this.m_kryptonHeaderGroupNameOrder.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.DockInactive;
            this.m_kryptonHeaderGroupNameOrder.HeaderVisibleSecondary = false;
            this.m_kryptonHeaderGroupNameOrder.Location = new System.Drawing.Point(16, 132);
            this.m_kryptonHeaderGroupNameOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_kryptonHeaderGroupNameOrder.Name = "m_kryptonHeaderGroupNameOrder";
            // 
            // m_kryptonHeaderGroupNameOrder.Panel
            // 
            this.m_kryptonHeaderGroupNameOrder.Panel.Controls.Add(this.m_radioButtonLnf);
            this.m_kryptonHeaderGroupNameOrder.Panel.Controls.Add(this.m_radioButtonFnf);
            this.m_kryptonHeaderGroupNameOrder.Size = new System.Drawing.Size(183, 106);
            this.m_kryptonHeaderGroupNameOrder.TabIndex = 5;
            this.m_kryptonHeaderGroupNameOrder.ValuesPrimary.Heading = "Name order";
            this.m_kryptonHeaderGroupNameOrder.ValuesPrimary.Image = global::Symevel.BookSorter.Properties.Resources.name_order;
            // 
            // m_radioButtonLnf
            // 
            this.m_radioButtonLnf.AutoSize = true;
            this.m_radioButtonLnf.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonLnf.Location = new System.Drawing.Point(6, 35);
            this.m_radioButtonLnf.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_radioButtonLnf.Name = "m_radioButtonLnf";
            this.m_radioButtonLnf.Size = new System.Drawing.Size(166, 20);
            this.m_radioButtonLnf.TabIndex = 1;
            this.m_radioButtonLnf.TabStop = true;
            this.m_radioButtonLnf.Text = "Last name first (LNF)";
            this.m_toolTip.SetToolTip(this.m_radioButtonLnf, "It places the last name first in author names, as:\r\n\"Asimov, Isaac\"");
            this.m_radioButtonLnf.UseVisualStyleBackColor = false;
            this.m_radioButtonLnf.CheckedChanged += new System.EventHandler(this.RadioButtonLnf_CheckedChanged);
            // 
            // m_radioButtonFnf
            // 
            this.m_radioButtonFnf.AutoSize = true;
            this.m_radioButtonFnf.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonFnf.Location = new System.Drawing.Point(6, 5);
            this.m_radioButtonFnf.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_radioButtonFnf.Name = "m_radioButtonFnf";
            this.m_radioButtonFnf.Size = new System.Drawing.Size(168, 20);
            this.m_radioButtonFnf.TabIndex = 0;
            this.m_radioButtonFnf.TabStop = true;
            this.m_radioButtonFnf.Text = "First name first (FNF)";
            this.m_toolTip.SetToolTip(this.m_radioButtonFnf, "It places the first name first in author names, as:\r\n\"Isaac Asimov\" - Recommended!");
            this.m_radioButtonFnf.UseVisualStyleBackColor = false;
            this.m_radioButtonFnf.CheckedChanged += new System.EventHandler(this.RadioButtonFnf_CheckedChanged);
            // 
            // m_kryptonHeaderGroupSubdirs
            // 
            this.m_kryptonHeaderGroupSubdirs.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.DockInactive;
            this.m_kryptonHeaderGroupSubdirs.HeaderVisibleSecondary = false;
            this.m_kryptonHeaderGroupSubdirs.Location = new System.Drawing.Point(207, 15);
            this.m_kryptonHeaderGroupSubdirs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_kryptonHeaderGroupSubdirs.Name = "m_kryptonHeaderGroupSubdirs";
            // 
            // m_kryptonHeaderGroupSubdirs.Panel
            // 
            this.m_kryptonHeaderGroupSubdirs.Panel.Controls.Add(this.m_kryptonHeaderGroupSubdirsOther);
            this.m_kryptonHeaderGroupSubdirs.Panel.Controls.Add(this.m_kryptonHeaderGroupSubdirsAuthor);
            this.m_kryptonHeaderGroupSubdirs.Size = new System.Drawing.Size(551, 223);
            this.m_kryptonHeaderGroupSubdirs.TabIndex = 1;
            this.m_kryptonHeaderGroupSubdirs.ValuesPrimary.Heading = "Sub-dirs";
            this.m_kryptonHeaderGroupSubdirs.ValuesPrimary.Image = global::Symevel.BookSorter.Properties.Resources.subdirs_32x32;
            // 
            // m_kryptonHeaderGroupSubdirsOther
            // 
            this.m_kryptonHeaderGroupSubdirsOther.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.DockInactive;
            this.m_kryptonHeaderGroupSubdirsOther.HeaderVisibleSecondary = false;
            this.m_kryptonHeaderGroupSubdirsOther.Location = new System.Drawing.Point(322, 4);
            this.m_kryptonHeaderGroupSubdirsOther.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_kryptonHeaderGroupSubdirsOther.Name = "m_kryptonHeaderGroupSubdirsOther";
            // 
            // m_kryptonHeaderGroupSubdirsOther.Panel
            // 
            this.m_kryptonHeaderGroupSubdirsOther.Panel.Controls.Add(this.m_checkBoxGenresSubdirs);
            this.m_kryptonHeaderGroupSubdirsOther.Panel.Controls.Add(this.m_checkBoxSeriesSubdirs);
            this.m_kryptonHeaderGroupSubdirsOther.Size = new System.Drawing.Size(195, 147);
            this.m_kryptonHeaderGroupSubdirsOther.TabIndex = 4;
            this.m_kryptonHeaderGroupSubdirsOther.ValuesPrimary.Heading = "Other";
            this.m_kryptonHeaderGroupSubdirsOther.ValuesPrimary.Image = global::Symevel.BookSorter.Properties.Resources.subdirs_32x32;
            // 
            // m_checkBoxGenresSubdirs
            // 
            this.m_checkBoxGenresSubdirs.AutoSize = true;
            this.m_checkBoxGenresSubdirs.BackColor = System.Drawing.Color.Transparent;
            this.m_checkBoxGenresSubdirs.Location = new System.Drawing.Point(18, 54);
            this.m_checkBoxGenresSubdirs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_checkBoxGenresSubdirs.Name = "m_checkBoxGenresSubdirs";
            this.m_checkBoxGenresSubdirs.Size = new System.Drawing.Size(72, 20);
            this.m_checkBoxGenresSubdirs.TabIndex = 1;
            this.m_checkBoxGenresSubdirs.Text = "Genres";
            this.m_checkBoxGenresSubdirs.UseVisualStyleBackColor = false;
            this.m_checkBoxGenresSubdirs.CheckedChanged += new System.EventHandler(this.CheckBoxGenresSubdirs_CheckedChanged);
            // 
            // m_checkBoxSeriesSubdirs
            // 
            this.m_checkBoxSeriesSubdirs.AutoSize = true;
            this.m_checkBoxSeriesSubdirs.BackColor = System.Drawing.Color.Transparent;
            this.m_checkBoxSeriesSubdirs.Location = new System.Drawing.Point(18, 26);
            this.m_checkBoxSeriesSubdirs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_checkBoxSeriesSubdirs.Name = "m_checkBoxSeriesSubdirs";
            this.m_checkBoxSeriesSubdirs.Size = new System.Drawing.Size(67, 20);
            this.m_checkBoxSeriesSubdirs.TabIndex = 0;
            this.m_checkBoxSeriesSubdirs.Text = "Series";
            this.m_toolTip.SetToolTip(this.m_checkBoxSeriesSubdirs, "Adds series subfirs.\r\nExample: The Lord of the Rings \\ subdir.\r\nGenerally it is recommended to turn it off and enable the author subdirs.\r\n");
            this.m_checkBoxSeriesSubdirs.UseVisualStyleBackColor = false;
            this.m_checkBoxSeriesSubdirs.CheckedChanged += new System.EventHandler(this.CheckBoxSeriesSubdirs_CheckedChanged);
            // 
            // m_kryptonHeaderGroupSubdirsAuthor
            // 
            this.m_kryptonHeaderGroupSubdirsAuthor.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.DockInactive;
            this.m_kryptonHeaderGroupSubdirsAuthor.HeaderVisibleSecondary = false;
            this.m_kryptonHeaderGroupSubdirsAuthor.Location = new System.Drawing.Point(3, 4);
            this.m_kryptonHeaderGroupSubdirsAuthor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_kryptonHeaderGroupSubdirsAuthor.Name = "m_kryptonHeaderGroupSubdirsAuthor";
            // 
            // m_kryptonHeaderGroupSubdirsAuthor.Panel
            // 
            this.m_kryptonHeaderGroupSubdirsAuthor.Panel.Controls.Add(this.m_checkBoxAuthosFirstLetterDir);
            this.m_kryptonHeaderGroupSubdirsAuthor.Panel.Controls.Add(this.m_checkBoxAuthorsPrefixSuffix);
            this.m_kryptonHeaderGroupSubdirsAuthor.Panel.Controls.Add(this.m_checkBoxAuthorsNameDirs);
            this.m_kryptonHeaderGroupSubdirsAuthor.Size = new System.Drawing.Size(311, 147);
            this.m_kryptonHeaderGroupSubdirsAuthor.TabIndex = 3;
            this.m_kryptonHeaderGroupSubdirsAuthor.ValuesPrimary.Heading = "Author";
            this.m_kryptonHeaderGroupSubdirsAuthor.ValuesPrimary.Image = global::Symevel.BookSorter.Properties.Resources.users;
            // 
            // m_checkBoxAuthosFirstLetterDir
            // 
            this.m_checkBoxAuthosFirstLetterDir.AutoSize = true;
            this.m_checkBoxAuthosFirstLetterDir.BackColor = System.Drawing.Color.Transparent;
            this.m_checkBoxAuthosFirstLetterDir.Location = new System.Drawing.Point(16, 15);
            this.m_checkBoxAuthosFirstLetterDir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_checkBoxAuthosFirstLetterDir.Name = "m_checkBoxAuthosFirstLetterDir";
            this.m_checkBoxAuthosFirstLetterDir.Size = new System.Drawing.Size(205, 20);
            this.m_checkBoxAuthosFirstLetterDir.TabIndex = 0;
            this.m_checkBoxAuthosFirstLetterDir.Text = "Add author first letter dirs.";
            this.m_toolTip.SetToolTip(this.m_checkBoxAuthosFirstLetterDir, "Adds author first letter dirs.\r\nExample: I\\ subdir if author is Isaac Asimov (and we use FNF mode)");
            this.m_checkBoxAuthosFirstLetterDir.UseVisualStyleBackColor = false;
            this.m_checkBoxAuthosFirstLetterDir.CheckedChanged += new System.EventHandler(this.CheckBoxAuthosFirstLetterDir_CheckedChanged);
            // 
            // m_checkBoxAuthorsPrefixSuffix
            // 
            this.m_checkBoxAuthorsPrefixSuffix.AutoSize = true;
            this.m_checkBoxAuthorsPrefixSuffix.BackColor = System.Drawing.Color.Transparent;
            this.m_checkBoxAuthorsPrefixSuffix.Location = new System.Drawing.Point(16, 71);
            this.m_checkBoxAuthorsPrefixSuffix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_checkBoxAuthorsPrefixSuffix.Name = "m_checkBoxAuthorsPrefixSuffix";
            this.m_checkBoxAuthorsPrefixSuffix.Size = new System.Drawing.Size(281, 20);
            this.m_checkBoxAuthorsPrefixSuffix.TabIndex = 2;
            this.m_checkBoxAuthorsPrefixSuffix.Text = "Add author prefix/suffix in the sub-dir.";
            this.m_toolTip.SetToolTip(this.m_checkBoxAuthorsPrefixSuffix, resources.GetString("m_checkBoxAuthorsPrefixSuffix.ToolTip"));
            this.m_checkBoxAuthorsPrefixSuffix.UseVisualStyleBackColor = false;
            this.m_checkBoxAuthorsPrefixSuffix.CheckedChanged += new System.EventHandler(this.CheckBoxAuthorsPrefixSuffix_CheckedChanged);
            // 
            // m_checkBoxAuthorsNameDirs
            // 
            this.m_checkBoxAuthorsNameDirs.AutoSize = true;
            this.m_checkBoxAuthorsNameDirs.BackColor = System.Drawing.Color.Transparent;
            this.m_checkBoxAuthorsNameDirs.Location = new System.Drawing.Point(16, 43);
            this.m_checkBoxAuthorsNameDirs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_checkBoxAuthorsNameDirs.Name = "m_checkBoxAuthorsNameDirs";
            this.m_checkBoxAuthorsNameDirs.Size = new System.Drawing.Size(196, 20);
            this.m_checkBoxAuthorsNameDirs.TabIndex = 1;
            this.m_checkBoxAuthorsNameDirs.Text = "Add author name subdirs.";
            this.m_toolTip.SetToolTip(this.m_checkBoxAuthorsNameDirs, "Adds author subdirs.\r\nExample: Isaac Asimov\\ subdir if author is Isaac Asimov (and we use FNF mode)\r\n");
            this.m_checkBoxAuthorsNameDirs.UseVisualStyleBackColor = false;
            this.m_checkBoxAuthorsNameDirs.CheckedChanged += new System.EventHandler(this.CheckBoxAuthorsNameDirs_CheckedChanged);
            // 
            // m_kryptonGroupFileOperations
            // 
            this.m_kryptonGroupFileOperations.Location = new System.Drawing.Point(16, 15);
            this.m_kryptonGroupFileOperations.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_kryptonGroupFileOperations.Name = "m_kryptonGroupFileOperations";
            // 
            // m_kryptonGroupFileOperations.Panel
            // 
            this.m_kryptonGroupFileOperations.Panel.Controls.Add(this.m_radioButtonRename);
            this.m_kryptonGroupFileOperations.Panel.Controls.Add(this.m_radioButtonMove);
            this.m_kryptonGroupFileOperations.Panel.Controls.Add(this.m_radioButtonCopy);
            this.m_kryptonGroupFileOperations.Size = new System.Drawing.Size(161, 109);
            this.m_kryptonGroupFileOperations.TabIndex = 0;
            // 
            // m_radioButtonRename
            // 
            this.m_radioButtonRename.AutoSize = true;
            this.m_radioButtonRename.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonRename.Location = new System.Drawing.Point(6, 60);
            this.m_radioButtonRename.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_radioButtonRename.Name = "m_radioButtonRename";
            this.m_radioButtonRename.Size = new System.Drawing.Size(77, 20);
            this.m_radioButtonRename.TabIndex = 2;
            this.m_radioButtonRename.TabStop = true;
            this.m_radioButtonRename.Text = "Rename";
            this.m_toolTip.SetToolTip(this.m_radioButtonRename, "Rename the files in-place, it doesn\'t create sub-directories.");
            this.m_radioButtonRename.UseVisualStyleBackColor = false;
            this.m_radioButtonRename.CheckedChanged += new System.EventHandler(this.RadioButtonRename_CheckedChanged);
            // 
            // m_radioButtonMove
            // 
            this.m_radioButtonMove.AutoSize = true;
            this.m_radioButtonMove.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonMove.Location = new System.Drawing.Point(6, 32);
            this.m_radioButtonMove.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_radioButtonMove.Name = "m_radioButtonMove";
            this.m_radioButtonMove.Size = new System.Drawing.Size(61, 20);
            this.m_radioButtonMove.TabIndex = 1;
            this.m_radioButtonMove.TabStop = true;
            this.m_radioButtonMove.Text = "Move";
            this.m_toolTip.SetToolTip(this.m_radioButtonMove, "Move the files from input folders to output.");
            this.m_radioButtonMove.UseVisualStyleBackColor = false;
            this.m_radioButtonMove.CheckedChanged += new System.EventHandler(this.RadioButtonMove_CheckedChanged);
            // 
            // m_radioButtonCopy
            // 
            this.m_radioButtonCopy.AutoSize = true;
            this.m_radioButtonCopy.BackColor = System.Drawing.Color.Transparent;
            this.m_radioButtonCopy.Location = new System.Drawing.Point(6, 4);
            this.m_radioButtonCopy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.m_radioButtonCopy.Name = "m_radioButtonCopy";
            this.m_radioButtonCopy.Size = new System.Drawing.Size(59, 20);
            this.m_radioButtonCopy.TabIndex = 0;
            this.m_radioButtonCopy.TabStop = true;
            this.m_radioButtonCopy.Text = "Copy";
            this.m_toolTip.SetToolTip(this.m_radioButtonCopy, "Copy files into the output folder and leave the original ones.");
            this.m_radioButtonCopy.UseVisualStyleBackColor = false;
            this.m_radioButtonCopy.CheckedChanged += new System.EventHandler(this.RadioButtonCopy_CheckedChanged);
            // 
            // m_toolTip
            // 
            this.m_toolTip.IsBalloon = true;
            // 
            // FormOperations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 510);
            this.ControlBox = false;
            this.Controls.Add(this.kryptonPanel1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOperations";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FormOperations";
            this.Load += new System.EventHandler(this.FormOperations_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupBookType.Panel)).EndInit();
            this.m_kryptonHeaderGroupBookType.Panel.ResumeLayout(false);
            this.m_kryptonHeaderGroupBookType.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupBookType)).EndInit();
            this.m_kryptonHeaderGroupBookType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupAuthorsNamePoint.Panel)).EndInit();
            this.m_kryptonHeaderGroupAuthorsNamePoint.Panel.ResumeLayout(false);
            this.m_kryptonHeaderGroupAuthorsNamePoint.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupAuthorsNamePoint)).EndInit();
            this.m_kryptonHeaderGroupAuthorsNamePoint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupSpaces.Panel)).EndInit();
            this.m_kryptonHeaderGroupSpaces.Panel.ResumeLayout(false);
            this.m_kryptonHeaderGroupSpaces.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupSpaces)).EndInit();
            this.m_kryptonHeaderGroupSpaces.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupNameOrder.Panel)).EndInit();
            this.m_kryptonHeaderGroupNameOrder.Panel.ResumeLayout(false);
            this.m_kryptonHeaderGroupNameOrder.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupNameOrder)).EndInit();
            this.m_kryptonHeaderGroupNameOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupSubdirs.Panel)).EndInit();
            this.m_kryptonHeaderGroupSubdirs.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupSubdirs)).EndInit();
            this.m_kryptonHeaderGroupSubdirs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupSubdirsOther.Panel)).EndInit();
            this.m_kryptonHeaderGroupSubdirsOther.Panel.ResumeLayout(false);
            this.m_kryptonHeaderGroupSubdirsOther.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupSubdirsOther)).EndInit();
            this.m_kryptonHeaderGroupSubdirsOther.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupSubdirsAuthor.Panel)).EndInit();
            this.m_kryptonHeaderGroupSubdirsAuthor.Panel.ResumeLayout(false);
            this.m_kryptonHeaderGroupSubdirsAuthor.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupSubdirsAuthor)).EndInit();
            this.m_kryptonHeaderGroupSubdirsAuthor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonGroupFileOperations.Panel)).EndInit();
            this.m_kryptonGroupFileOperations.Panel.ResumeLayout(false);
            this.m_kryptonGroupFileOperations.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonGroupFileOperations)).EndInit();
            this.m_kryptonGroupFileOperations.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup m_kryptonGroupFileOperations;
        private System.Windows.Forms.RadioButton m_radioButtonRename;
        private System.Windows.Forms.RadioButton m_radioButtonMove;
        private System.Windows.Forms.RadioButton m_radioButtonCopy;
        private System.Windows.Forms.ToolTip m_toolTip;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_kryptonHeaderGroupSubdirs;
        private System.Windows.Forms.CheckBox m_checkBoxAuthorsPrefixSuffix;
        private System.Windows.Forms.CheckBox m_checkBoxAuthorsNameDirs;
        private System.Windows.Forms.CheckBox m_checkBoxAuthosFirstLetterDir;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_kryptonHeaderGroupSubdirsAuthor;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_kryptonHeaderGroupSubdirsOther;
        private System.Windows.Forms.CheckBox m_checkBoxGenresSubdirs;
        private System.Windows.Forms.CheckBox m_checkBoxSeriesSubdirs;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_kryptonHeaderGroupNameOrder;
        private System.Windows.Forms.RadioButton m_radioButtonLnf;
        private System.Windows.Forms.RadioButton m_radioButtonFnf;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_kryptonHeaderGroupSpaces;
        private System.Windows.Forms.RadioButton m_radioButtonUnderscores;
        private System.Windows.Forms.RadioButton m_radioButtonSpaces;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_kryptonHeaderGroupAuthorsNamePoint;
        private System.Windows.Forms.RadioButton m_radioButtonPointRemove;
        private System.Windows.Forms.RadioButton m_radioButtonPointAdd;
        private System.Windows.Forms.RadioButton m_radioButtonPointOriginal;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_kryptonHeaderGroupBookType;
        private System.Windows.Forms.CheckBox m_checkBoxEnforceArchiveCheckForBookType;
        private System.Windows.Forms.CheckBox m_checkBoxAddBookType;
        private System.Windows.Forms.CheckBox m_checkBoxSearchInsideArchivesForBookType;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private System.Windows.Forms.CheckBox m_cbAutofixAuthorNames;
    }
}
