namespace Symevel.BookSorter
{
    public partial class Input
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Input));
            this.m_ilInput = new System.Windows.Forms.ImageList(this.components);
            this.m_folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.m_kryptonHeaderGroupInFolders = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_btnDelFolder = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_btnAddFolder = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_btnBrowse = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_textBoxInFolder = new System.Windows.Forms.TextBox();
            this.m_lvInFolders = new System.Windows.Forms.ListView();
            this.m_kryptonHeaderGroupIgnoreFileTypes = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_textBoxFileType = new System.Windows.Forms.TextBox();
            this.m_btnDelIgnoreFileType = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_btnAddIgnoreFileType = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.m_lvIgnoreFileTypes = new System.Windows.Forms.ListView();
            this.columnHeaderFileType = new System.Windows.Forms.ColumnHeader();
            this.m_kryptonSplitContainerHor = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.m_cbDeleteEmptyDirs = new System.Windows.Forms.CheckBox();
            this.m_toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupInFolders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupInFolders.Panel)).BeginInit();
            this.m_kryptonHeaderGroupInFolders.Panel.SuspendLayout();
            this.m_kryptonHeaderGroupInFolders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnDelFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnAddFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnBrowse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupIgnoreFileTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupIgnoreFileTypes.Panel)).BeginInit();
            this.m_kryptonHeaderGroupIgnoreFileTypes.Panel.SuspendLayout();
            this.m_kryptonHeaderGroupIgnoreFileTypes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnDelIgnoreFileType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnAddIgnoreFileType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonSplitContainerHor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonSplitContainerHor.Panel1)).BeginInit();
            this.m_kryptonSplitContainerHor.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonSplitContainerHor.Panel2)).BeginInit();
            this.m_kryptonSplitContainerHor.Panel2.SuspendLayout();
            this.m_kryptonSplitContainerHor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_ilInput
            // 
            this.m_ilInput.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_ilInput.ImageStream")));
            this.m_ilInput.TransparentColor = System.Drawing.Color.Transparent;
            this.m_ilInput.Images.SetKeyName(0, "");
            this.m_ilInput.Images.SetKeyName(1, "");
            // 
            // m_kryptonHeaderGroupInFolders
            // 
            this.m_kryptonHeaderGroupInFolders.CollapseTarget = ComponentFactory.Krypton.Toolkit.HeaderGroupCollapsedTarget.CollapsedToPrimary;
            this.m_kryptonHeaderGroupInFolders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_kryptonHeaderGroupInFolders.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.m_kryptonHeaderGroupInFolders.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.m_kryptonHeaderGroupInFolders.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.m_kryptonHeaderGroupInFolders.HeaderStyleSecondary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.m_kryptonHeaderGroupInFolders.HeaderVisibleSecondary = false;
            this.m_kryptonHeaderGroupInFolders.Location = new System.Drawing.Point(0, 0);
            this.m_kryptonHeaderGroupInFolders.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.m_kryptonHeaderGroupInFolders.Name = "m_kryptonHeaderGroupInFolders";
            this.m_kryptonHeaderGroupInFolders.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.m_kryptonHeaderGroupInFolders.Panel.Controls.Add(this.m_btnDelFolder);
            this.m_kryptonHeaderGroupInFolders.Panel.Controls.Add(this.m_btnAddFolder);
            this.m_kryptonHeaderGroupInFolders.Panel.Controls.Add(this.m_btnBrowse);
            this.m_kryptonHeaderGroupInFolders.Panel.Controls.Add(this.m_textBoxInFolder);
            this.m_kryptonHeaderGroupInFolders.Panel.Controls.Add(this.m_lvInFolders);
            this.m_kryptonHeaderGroupInFolders.Size = new System.Drawing.Size(703, 251);
            this.m_kryptonHeaderGroupInFolders.TabIndex = 0;
            this.m_kryptonHeaderGroupInFolders.ValuesPrimary.Heading = "Input folders";
            this.m_kryptonHeaderGroupInFolders.ValuesPrimary.Image = global::Symevel.BookSorter.Properties.Resources.folder_view_16x16_cl;
            // 
            // m_btnDelFolder
            // 
            this.m_btnDelFolder.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.m_btnDelFolder.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.m_btnDelFolder.Location = new System.Drawing.Point(505, 155);
            this.m_btnDelFolder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.m_btnDelFolder.Name = "m_btnDelFolder";
            this.m_btnDelFolder.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.m_btnDelFolder.Size = new System.Drawing.Size(32, 30);
            this.m_btnDelFolder.StateCommon.Content.LongText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.m_btnDelFolder.StateCommon.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.m_btnDelFolder.StateCommon.Content.LongText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.m_btnDelFolder.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.m_btnDelFolder.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.m_btnDelFolder.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.m_btnDelFolder.TabIndex = 4;
            this.m_btnDelFolder.Values.Image = global::Symevel.BookSorter.Properties.Resources.folder_delete_16x16_cl;
            this.m_btnDelFolder.Values.Text = "";
            this.m_btnDelFolder.Click += new System.EventHandler(this.ButtonDelFolder_Click);
            // 
            // m_btnAddFolder
            // 
            this.m_btnAddFolder.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.m_btnAddFolder.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.m_btnAddFolder.Location = new System.Drawing.Point(465, 155);
            this.m_btnAddFolder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.m_btnAddFolder.Name = "m_btnAddFolder";
            this.m_btnAddFolder.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.m_btnAddFolder.Size = new System.Drawing.Size(32, 30);
            this.m_btnAddFolder.StateCommon.Content.LongText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.m_btnAddFolder.StateCommon.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.m_btnAddFolder.StateCommon.Content.LongText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.m_btnAddFolder.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.m_btnAddFolder.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.m_btnAddFolder.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.m_btnAddFolder.TabIndex = 3;
            this.m_btnAddFolder.Values.Image = global::Symevel.BookSorter.Properties.Resources.folder_add_16x16_cl;
            this.m_btnAddFolder.Values.Text = "";
            this.m_btnAddFolder.Click += new System.EventHandler(this.ButtonAddFolder_Click);
            // 
            // m_btnBrowse
            // 
            this.m_btnBrowse.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.m_btnBrowse.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.m_btnBrowse.Location = new System.Drawing.Point(545, 155);
            this.m_btnBrowse.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.m_btnBrowse.Name = "m_btnBrowse";
            this.m_btnBrowse.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.m_btnBrowse.Size = new System.Drawing.Size(112, 30);
            this.m_btnBrowse.StateCommon.Content.LongText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.m_btnBrowse.StateCommon.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.m_btnBrowse.StateCommon.Content.LongText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.m_btnBrowse.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.m_btnBrowse.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.m_btnBrowse.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.m_btnBrowse.TabIndex = 2;
            this.m_btnBrowse.Values.Image = global::Symevel.BookSorter.Properties.Resources.browse_16x16;
            this.m_btnBrowse.Values.Text = "Browse";
            this.m_btnBrowse.Click += new System.EventHandler(this.ButtonBrowse_Click);
            // 
            // m_textBoxInFolder
            // 
            this.m_textBoxInFolder.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.m_textBoxInFolder.Location = new System.Drawing.Point(4, 155);
            this.m_textBoxInFolder.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.m_textBoxInFolder.Name = "m_textBoxInFolder";
            this.m_textBoxInFolder.Size = new System.Drawing.Size(452, 23);
            this.m_textBoxInFolder.TabIndex = 1;
            // 
            // m_lvInFolders
            // 
            this.m_lvInFolders.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.m_lvInFolders.Location = new System.Drawing.Point(4, 4);
            this.m_lvInFolders.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.m_lvInFolders.Name = "m_lvInFolders";
            this.m_lvInFolders.Size = new System.Drawing.Size(692, 143);
            this.m_lvInFolders.SmallImageList = this.m_ilInput;
            this.m_lvInFolders.TabIndex = 0;
            this.m_lvInFolders.UseCompatibleStateImageBehavior = false;
            this.m_lvInFolders.View = System.Windows.Forms.View.List;
            // 
            // m_kryptonHeaderGroupIgnoreFileTypes
            // 
            this.m_kryptonHeaderGroupIgnoreFileTypes.CollapseTarget = ComponentFactory.Krypton.Toolkit.HeaderGroupCollapsedTarget.CollapsedToPrimary;
            this.m_kryptonHeaderGroupIgnoreFileTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_kryptonHeaderGroupIgnoreFileTypes.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.m_kryptonHeaderGroupIgnoreFileTypes.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.m_kryptonHeaderGroupIgnoreFileTypes.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.m_kryptonHeaderGroupIgnoreFileTypes.HeaderStyleSecondary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.m_kryptonHeaderGroupIgnoreFileTypes.HeaderVisibleSecondary = false;
            this.m_kryptonHeaderGroupIgnoreFileTypes.Location = new System.Drawing.Point(0, 0);
            this.m_kryptonHeaderGroupIgnoreFileTypes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.m_kryptonHeaderGroupIgnoreFileTypes.Name = "m_kryptonHeaderGroupIgnoreFileTypes";
            this.m_kryptonHeaderGroupIgnoreFileTypes.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.m_kryptonHeaderGroupIgnoreFileTypes.Panel.Controls.Add(this.m_textBoxFileType);
            this.m_kryptonHeaderGroupIgnoreFileTypes.Panel.Controls.Add(this.m_btnDelIgnoreFileType);
            this.m_kryptonHeaderGroupIgnoreFileTypes.Panel.Controls.Add(this.m_btnAddIgnoreFileType);
            this.m_kryptonHeaderGroupIgnoreFileTypes.Panel.Controls.Add(this.m_lvIgnoreFileTypes);
            this.m_kryptonHeaderGroupIgnoreFileTypes.Size = new System.Drawing.Size(371, 216);
            this.m_kryptonHeaderGroupIgnoreFileTypes.TabIndex = 1;
            this.m_kryptonHeaderGroupIgnoreFileTypes.ValuesPrimary.Heading = "Ingore File Types";
            this.m_kryptonHeaderGroupIgnoreFileTypes.ValuesPrimary.Image = global::Symevel.BookSorter.Properties.Resources.ignore_filetype;
            // 
            // m_textBoxFileType
            // 
            this.m_textBoxFileType.Location = new System.Drawing.Point(164, 28);
            this.m_textBoxFileType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.m_textBoxFileType.Name = "m_textBoxFileType";
            this.m_textBoxFileType.Size = new System.Drawing.Size(111, 23);
            this.m_textBoxFileType.TabIndex = 5;
            // 
            // m_btnDelIgnoreFileType
            // 
            this.m_btnDelIgnoreFileType.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.m_btnDelIgnoreFileType.Location = new System.Drawing.Point(164, 97);
            this.m_btnDelIgnoreFileType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.m_btnDelIgnoreFileType.Name = "m_btnDelIgnoreFileType";
            this.m_btnDelIgnoreFileType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.m_btnDelIgnoreFileType.Size = new System.Drawing.Size(112, 30);
            this.m_btnDelIgnoreFileType.StateCommon.Content.LongText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.m_btnDelIgnoreFileType.StateCommon.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.m_btnDelIgnoreFileType.StateCommon.Content.LongText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.m_btnDelIgnoreFileType.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.m_btnDelIgnoreFileType.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.m_btnDelIgnoreFileType.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.m_btnDelIgnoreFileType.TabIndex = 4;
            this.m_btnDelIgnoreFileType.Values.Image = global::Symevel.BookSorter.Properties.Resources.doc_delete_16x16_cl;
            this.m_btnDelIgnoreFileType.Values.Text = "Remove";
            this.m_btnDelIgnoreFileType.Click += new System.EventHandler(this.ButtonDelIgnoreFileType_Click);
            // 
            // m_btnAddIgnoreFileType
            // 
            this.m_btnAddIgnoreFileType.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.m_btnAddIgnoreFileType.Location = new System.Drawing.Point(164, 60);
            this.m_btnAddIgnoreFileType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.m_btnAddIgnoreFileType.Name = "m_btnAddIgnoreFileType";
            this.m_btnAddIgnoreFileType.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.m_btnAddIgnoreFileType.Size = new System.Drawing.Size(112, 30);
            this.m_btnAddIgnoreFileType.StateCommon.Content.LongText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.m_btnAddIgnoreFileType.StateCommon.Content.LongText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.m_btnAddIgnoreFileType.StateCommon.Content.LongText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.m_btnAddIgnoreFileType.StateCommon.Content.ShortText.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.m_btnAddIgnoreFileType.StateCommon.Content.ShortText.ImageStyle = ComponentFactory.Krypton.Toolkit.PaletteImageStyle.Inherit;
            this.m_btnAddIgnoreFileType.StateCommon.Content.ShortText.Trim = ComponentFactory.Krypton.Toolkit.PaletteTextTrim.Inherit;
            this.m_btnAddIgnoreFileType.TabIndex = 3;
            this.m_btnAddIgnoreFileType.Values.Image = global::Symevel.BookSorter.Properties.Resources.doc_add_16x16_cl;
            this.m_btnAddIgnoreFileType.Values.Text = "Add";
            this.m_btnAddIgnoreFileType.Click += new System.EventHandler(this.ButtonAddIgnoreFileType_Click);
            // 
            // m_lvIgnoreFileTypes
            // 
            this.m_lvIgnoreFileTypes.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.m_lvIgnoreFileTypes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderFileType});
            this.m_lvIgnoreFileTypes.Location = new System.Drawing.Point(1, 4);
            this.m_lvIgnoreFileTypes.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.m_lvIgnoreFileTypes.Name = "m_lvIgnoreFileTypes";
            this.m_lvIgnoreFileTypes.Size = new System.Drawing.Size(153, 159);
            this.m_lvIgnoreFileTypes.SmallImageList = this.m_ilInput;
            this.m_lvIgnoreFileTypes.TabIndex = 0;
            this.m_lvIgnoreFileTypes.UseCompatibleStateImageBehavior = false;
            this.m_lvIgnoreFileTypes.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderFileType
            // 
            this.columnHeaderFileType.Text = "File Type";
            this.columnHeaderFileType.Width = 100;
            // 
            // m_kryptonSplitContainerHor
            // 
            this.m_kryptonSplitContainerHor.ContainerBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.m_kryptonSplitContainerHor.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_kryptonSplitContainerHor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_kryptonSplitContainerHor.Location = new System.Drawing.Point(0, 0);
            this.m_kryptonSplitContainerHor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.m_kryptonSplitContainerHor.Name = "m_kryptonSplitContainerHor";
            this.m_kryptonSplitContainerHor.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.m_kryptonSplitContainerHor.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            // 
            // 
            // 
            this.m_kryptonSplitContainerHor.Panel1.Controls.Add(this.m_kryptonHeaderGroupInFolders);
            this.m_kryptonSplitContainerHor.Panel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.m_kryptonSplitContainerHor.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            // 
            // 
            // 
            this.m_kryptonSplitContainerHor.Panel2.Controls.Add(this.kryptonSplitContainer1);
            this.m_kryptonSplitContainerHor.Panel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.m_kryptonSplitContainerHor.Panel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.m_kryptonSplitContainerHor.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.LowProfile;
            this.m_kryptonSplitContainerHor.Size = new System.Drawing.Size(703, 471);
            this.m_kryptonSplitContainerHor.SplitterDistance = 251;
            this.m_kryptonSplitContainerHor.TabIndex = 2;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.ContainerBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            this.kryptonSplitContainer1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            // 
            // 
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.m_kryptonHeaderGroupIgnoreFileTypes);
            this.kryptonSplitContainer1.Panel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonSplitContainer1.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            // 
            // 
            // 
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonHeaderGroup1);
            this.kryptonSplitContainer1.Panel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonSplitContainer1.Panel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonSplitContainer1.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.LowProfile;
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(703, 216);
            this.kryptonSplitContainer1.SplitterDistance = 371;
            this.kryptonSplitContainer1.TabIndex = 0;
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.CollapseTarget = ComponentFactory.Krypton.Toolkit.HeaderGroupCollapsedTarget.CollapsedToPrimary;
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonHeaderGroup1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderStyleSecondary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            this.kryptonHeaderGroup1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.m_cbDeleteEmptyDirs);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(328, 216);
            this.kryptonHeaderGroup1.TabIndex = 0;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "More options";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = global::Symevel.BookSorter.Properties.Resources.input_extra_options_32x32;
            // 
            // m_cbDeleteEmptyDirs
            // 
            this.m_cbDeleteEmptyDirs.AutoSize = true;
            this.m_cbDeleteEmptyDirs.BackColor = System.Drawing.Color.Transparent;
            this.m_cbDeleteEmptyDirs.Location = new System.Drawing.Point(14, 13);
            this.m_cbDeleteEmptyDirs.Name = "m_cbDeleteEmptyDirs";
            this.m_cbDeleteEmptyDirs.Size = new System.Drawing.Size(215, 20);
            this.m_cbDeleteEmptyDirs.TabIndex = 0;
            this.m_cbDeleteEmptyDirs.Text = "Delete empty dirs from input";
            this.m_toolTip.SetToolTip(this.m_cbDeleteEmptyDirs, "If enabled it removes empty directories (without any files) from input after proc" +
        "esses the files.");
            this.m_cbDeleteEmptyDirs.UseVisualStyleBackColor = false;
            this.m_cbDeleteEmptyDirs.CheckedChanged += new System.EventHandler(this.DeleteEmptyDirs_CheckedChanged);
            // 
            // m_toolTip
            // 
            this.m_toolTip.IsBalloon = true;
            // 
            // Input
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 471);
            this.ControlBox = false;
            this.Controls.Add(this.m_kryptonSplitContainerHor);
            this.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Input";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Input";
            this.Load += new System.EventHandler(this.Input_Load);
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupInFolders.Panel)).EndInit();
            this.m_kryptonHeaderGroupInFolders.Panel.ResumeLayout(false);
            this.m_kryptonHeaderGroupInFolders.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupInFolders)).EndInit();
            this.m_kryptonHeaderGroupInFolders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_btnDelFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnAddFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnBrowse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupIgnoreFileTypes.Panel)).EndInit();
            this.m_kryptonHeaderGroupIgnoreFileTypes.Panel.ResumeLayout(false);
            this.m_kryptonHeaderGroupIgnoreFileTypes.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonHeaderGroupIgnoreFileTypes)).EndInit();
            this.m_kryptonHeaderGroupIgnoreFileTypes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_btnDelIgnoreFileType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnAddIgnoreFileType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonSplitContainerHor.Panel1)).EndInit();
            this.m_kryptonSplitContainerHor.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonSplitContainerHor.Panel2)).EndInit();
            this.m_kryptonSplitContainerHor.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_kryptonSplitContainerHor)).EndInit();
            this.m_kryptonSplitContainerHor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ImageList m_ilInput;
        private System.Windows.Forms.FolderBrowserDialog m_folderBrowserDialog;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_kryptonHeaderGroupInFolders;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnDelFolder;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnAddFolder;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnBrowse;
        private System.Windows.Forms.TextBox m_textBoxInFolder;
        private System.Windows.Forms.ListView m_lvInFolders;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup m_kryptonHeaderGroupIgnoreFileTypes;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer m_kryptonSplitContainerHor;
        private System.Windows.Forms.ListView m_lvIgnoreFileTypes;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnAddIgnoreFileType;
        private System.Windows.Forms.ColumnHeader columnHeaderFileType;
        private System.Windows.Forms.TextBox m_textBoxFileType;
        private ComponentFactory.Krypton.Toolkit.KryptonButton m_btnDelIgnoreFileType;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private System.Windows.Forms.CheckBox m_cbDeleteEmptyDirs;
        private System.Windows.Forms.ToolTip m_toolTip;
    }
}
