#pragma warning disable 1591

namespace dorvero
{
    partial class evvodor_restoreform
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(evvodor_restoreform));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageRestore = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.buttonRecoverEKey = new System.Windows.Forms.Button();
            this.checkBoxOverwrite = new System.Windows.Forms.CheckBox();
            this.clientEncryptionKey = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBoxSelection = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.treeViewRestoreFolder = new System.Windows.Forms.TreeView();
            this.listRestore = new System.Windows.Forms.ListView();
            this.columnHeader69 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader70 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader71 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader72 = new System.Windows.Forms.ColumnHeader();
            this.dateTimePickerRestore = new System.Windows.Forms.DateTimePicker();
            this.comboBoxRestoreDate = new System.Windows.Forms.ComboBox();
            this.comboBoxRestoreType = new System.Windows.Forms.ComboBox();
            this.radioButtonRestoreAllVersions = new System.Windows.Forms.RadioButton();
            this.radioButtonRestoreLatestVersions = new System.Windows.Forms.RadioButton();
            this.buttonFolderCache = new System.Windows.Forms.Button();
            this.textBoxCache = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonClearRestoreSelections = new System.Windows.Forms.Button();
            this.listViewRestoreSelections = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxFolderRestore = new System.Windows.Forms.TextBox();
            this.buttonFolderRestore = new System.Windows.Forms.Button();
            this.buttonRestore = new System.Windows.Forms.Button();
            this.tabPageLog = new System.Windows.Forms.TabPage();
            this.labelRestoreLocation = new System.Windows.Forms.Label();
            this.buttonSaeRestoreLog = new System.Windows.Forms.Button();
            this.buttonPrintRestoreLog = new System.Windows.Forms.Button();
            this.buttonRefreshRestoreLog = new System.Windows.Forms.Button();
            this.webBrowserRestoreLog = new System.Windows.Forms.WebBrowser();
            this.labelAccount = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelStage = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserRestoreDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl1.SuspendLayout();
            this.tabPageRestore.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxSelection.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabPageLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageRestore);
            this.tabControl1.Controls.Add(this.tabPageLog);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(698, 414);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageRestore
            // 
            this.tabPageRestore.Controls.Add(this.splitContainer1);
            this.tabPageRestore.Location = new System.Drawing.Point(4, 22);
            this.tabPageRestore.Name = "tabPageRestore";
            this.tabPageRestore.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRestore.Size = new System.Drawing.Size(690, 388);
            this.tabPageRestore.TabIndex = 0;
            this.tabPageRestore.Text = "Restore";
            this.tabPageRestore.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.buttonRecoverEKey);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxOverwrite);
            this.splitContainer1.Panel1.Controls.Add(this.clientEncryptionKey);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxSelection);
            this.splitContainer1.Panel1.Controls.Add(this.dateTimePickerRestore);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxRestoreDate);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxRestoreType);
            this.splitContainer1.Panel1.Controls.Add(this.radioButtonRestoreAllVersions);
            this.splitContainer1.Panel1.Controls.Add(this.radioButtonRestoreLatestVersions);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.buttonFolderCache);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxCache);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.buttonClearRestoreSelections);
            this.splitContainer1.Panel2.Controls.Add(this.listViewRestoreSelections);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxFolderRestore);
            this.splitContainer1.Panel2.Controls.Add(this.buttonFolderRestore);
            this.splitContainer1.Panel2.Controls.Add(this.buttonRestore);
            this.splitContainer1.Size = new System.Drawing.Size(684, 382);
            this.splitContainer1.SplitterDistance = 191;
            this.splitContainer1.TabIndex = 0;
            // 
            // buttonRecoverEKey
            // 
            this.buttonRecoverEKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRecoverEKey.Location = new System.Drawing.Point(514, 8);
            this.buttonRecoverEKey.Name = "buttonRecoverEKey";
            this.buttonRecoverEKey.Size = new System.Drawing.Size(163, 23);
            this.buttonRecoverEKey.TabIndex = 738;
            this.buttonRecoverEKey.Text = "Recover Encryption Key";
            this.buttonRecoverEKey.UseVisualStyleBackColor = true;
            this.buttonRecoverEKey.Click += new System.EventHandler(this.buttonRecoverEKey_Click);
            // 
            // checkBoxOverwrite
            // 
            this.checkBoxOverwrite.AutoSize = true;
            this.checkBoxOverwrite.Checked = true;
            this.checkBoxOverwrite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOverwrite.Location = new System.Drawing.Point(552, 42);
            this.checkBoxOverwrite.Name = "checkBoxOverwrite";
            this.checkBoxOverwrite.Size = new System.Drawing.Size(128, 17);
            this.checkBoxOverwrite.TabIndex = 713;
            this.checkBoxOverwrite.Text = "overwrite existing files";
            this.checkBoxOverwrite.UseVisualStyleBackColor = true;
            // 
            // clientEncryptionKey
            // 
            this.clientEncryptionKey.Location = new System.Drawing.Point(128, 11);
            this.clientEncryptionKey.Margin = new System.Windows.Forms.Padding(2);
            this.clientEncryptionKey.MaxLength = 20;
            this.clientEncryptionKey.Name = "clientEncryptionKey";
            this.clientEncryptionKey.Size = new System.Drawing.Size(329, 20);
            this.clientEncryptionKey.TabIndex = 737;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 736;
            this.label1.Text = "Client\'s encryption key:";
            // 
            // groupBoxSelection
            // 
            this.groupBoxSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSelection.Controls.Add(this.splitContainer2);
            this.groupBoxSelection.Location = new System.Drawing.Point(6, 63);
            this.groupBoxSelection.Name = "groupBoxSelection";
            this.groupBoxSelection.Size = new System.Drawing.Size(671, 121);
            this.groupBoxSelection.TabIndex = 735;
            this.groupBoxSelection.TabStop = false;
            this.groupBoxSelection.Text = "Selection";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Location = new System.Drawing.Point(6, 19);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.treeViewRestoreFolder);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.listRestore);
            this.splitContainer2.Size = new System.Drawing.Size(659, 96);
            this.splitContainer2.SplitterDistance = 277;
            this.splitContainer2.TabIndex = 717;
            // 
            // treeViewRestoreFolder
            // 
            this.treeViewRestoreFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewRestoreFolder.HideSelection = false;
            this.treeViewRestoreFolder.Location = new System.Drawing.Point(2, 2);
            this.treeViewRestoreFolder.Margin = new System.Windows.Forms.Padding(2);
            this.treeViewRestoreFolder.Name = "treeViewRestoreFolder";
            this.treeViewRestoreFolder.Size = new System.Drawing.Size(271, 89);
            this.treeViewRestoreFolder.TabIndex = 709;
            this.treeViewRestoreFolder.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewRestoreFolder_BeforeExpand);
            this.treeViewRestoreFolder.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewRestoreFolder_AfterSelect);
            this.treeViewRestoreFolder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewRestoreFolder_MouseDown);
            this.treeViewRestoreFolder.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeViewRestoreFolder_ItemDrag);
            this.treeViewRestoreFolder.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewRestoreFolder_NodeMouseClick);
            // 
            // listRestore
            // 
            this.listRestore.AllowColumnReorder = true;
            this.listRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listRestore.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader69,
            this.columnHeader70,
            this.columnHeader71,
            this.columnHeader72});
            this.listRestore.FullRowSelect = true;
            this.listRestore.HideSelection = false;
            this.listRestore.Location = new System.Drawing.Point(2, 2);
            this.listRestore.Margin = new System.Windows.Forms.Padding(2);
            this.listRestore.MultiSelect = false;
            this.listRestore.Name = "listRestore";
            this.listRestore.ShowItemToolTips = true;
            this.listRestore.Size = new System.Drawing.Size(372, 89);
            this.listRestore.TabIndex = 719;
            this.listRestore.UseCompatibleStateImageBehavior = false;
            this.listRestore.View = System.Windows.Forms.View.Details;
            this.listRestore.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listRestore_ColumnClick);
            this.listRestore.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listRestore_MouseClick);
            this.listRestore.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listRestore_ItemDrag);
            // 
            // columnHeader69
            // 
            this.columnHeader69.Text = "Name";
            this.columnHeader69.Width = 143;
            // 
            // columnHeader70
            // 
            this.columnHeader70.Text = "Size";
            this.columnHeader70.Width = 65;
            // 
            // columnHeader71
            // 
            this.columnHeader71.Text = "Modify Date";
            this.columnHeader71.Width = 140;
            // 
            // columnHeader72
            // 
            this.columnHeader72.Text = "Backup Date";
            this.columnHeader72.Width = 140;
            // 
            // dateTimePickerRestore
            // 
            this.dateTimePickerRestore.CustomFormat = "yyyy-MM-dd hh:mm:ss";
            this.dateTimePickerRestore.Location = new System.Drawing.Point(364, 39);
            this.dateTimePickerRestore.Margin = new System.Windows.Forms.Padding(2);
            this.dateTimePickerRestore.Name = "dateTimePickerRestore";
            this.dateTimePickerRestore.Size = new System.Drawing.Size(183, 20);
            this.dateTimePickerRestore.TabIndex = 730;
            this.dateTimePickerRestore.ValueChanged += new System.EventHandler(this.dateTimePickerRestore_ValueChanged);
            // 
            // comboBoxRestoreDate
            // 
            this.comboBoxRestoreDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRestoreDate.FormattingEnabled = true;
            this.comboBoxRestoreDate.Items.AddRange(new object[] {
            "backed up",
            "modified"});
            this.comboBoxRestoreDate.Location = new System.Drawing.Point(215, 37);
            this.comboBoxRestoreDate.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRestoreDate.Name = "comboBoxRestoreDate";
            this.comboBoxRestoreDate.Size = new System.Drawing.Size(87, 21);
            this.comboBoxRestoreDate.TabIndex = 728;
            this.comboBoxRestoreDate.SelectedIndexChanged += new System.EventHandler(this.comboBoxRestoreDate_SelectedIndexChanged);
            // 
            // comboBoxRestoreType
            // 
            this.comboBoxRestoreType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRestoreType.FormattingEnabled = true;
            this.comboBoxRestoreType.Items.AddRange(new object[] {
            "before",
            "after"});
            this.comboBoxRestoreType.Location = new System.Drawing.Point(306, 38);
            this.comboBoxRestoreType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxRestoreType.Name = "comboBoxRestoreType";
            this.comboBoxRestoreType.Size = new System.Drawing.Size(54, 21);
            this.comboBoxRestoreType.TabIndex = 729;
            this.comboBoxRestoreType.SelectedIndexChanged += new System.EventHandler(this.comboBoxRestoreDate_SelectedIndexChanged);
            // 
            // radioButtonRestoreAllVersions
            // 
            this.radioButtonRestoreAllVersions.AutoSize = true;
            this.radioButtonRestoreAllVersions.Location = new System.Drawing.Point(11, 38);
            this.radioButtonRestoreAllVersions.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonRestoreAllVersions.Name = "radioButtonRestoreAllVersions";
            this.radioButtonRestoreAllVersions.Size = new System.Drawing.Size(105, 17);
            this.radioButtonRestoreAllVersions.TabIndex = 727;
            this.radioButtonRestoreAllVersions.Text = "Every file version";
            this.radioButtonRestoreAllVersions.UseVisualStyleBackColor = true;
            // 
            // radioButtonRestoreLatestVersions
            // 
            this.radioButtonRestoreLatestVersions.AutoSize = true;
            this.radioButtonRestoreLatestVersions.Checked = true;
            this.radioButtonRestoreLatestVersions.Location = new System.Drawing.Point(120, 38);
            this.radioButtonRestoreLatestVersions.Margin = new System.Windows.Forms.Padding(2);
            this.radioButtonRestoreLatestVersions.Name = "radioButtonRestoreLatestVersions";
            this.radioButtonRestoreLatestVersions.Size = new System.Drawing.Size(91, 17);
            this.radioButtonRestoreLatestVersions.TabIndex = 726;
            this.radioButtonRestoreLatestVersions.TabStop = true;
            this.radioButtonRestoreLatestVersions.Text = "Latest version";
            this.radioButtonRestoreLatestVersions.UseVisualStyleBackColor = true;
            // 
            // buttonFolderCache
            // 
            this.buttonFolderCache.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFolderCache.Location = new System.Drawing.Point(646, 124);
            this.buttonFolderCache.Margin = new System.Windows.Forms.Padding(2);
            this.buttonFolderCache.Name = "buttonFolderCache";
            this.buttonFolderCache.Size = new System.Drawing.Size(31, 22);
            this.buttonFolderCache.TabIndex = 743;
            this.buttonFolderCache.Text = "...";
            this.buttonFolderCache.UseVisualStyleBackColor = true;
            this.buttonFolderCache.Click += new System.EventHandler(this.buttonFolderCache_Click);
            // 
            // textBoxCache
            // 
            this.textBoxCache.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCache.Location = new System.Drawing.Point(92, 126);
            this.textBoxCache.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxCache.MaxLength = 260;
            this.textBoxCache.Name = "textBoxCache";
            this.textBoxCache.Size = new System.Drawing.Size(551, 20);
            this.textBoxCache.TabIndex = 742;
            this.textBoxCache.Enter += new System.EventHandler(this.textBoxCache_Enter);
            this.textBoxCache.Leave += new System.EventHandler(this.textBoxCache_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 741;
            this.label3.Text = "Use temp folder:";
            // 
            // buttonClearRestoreSelections
            // 
            this.buttonClearRestoreSelections.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClearRestoreSelections.Location = new System.Drawing.Point(552, 4);
            this.buttonClearRestoreSelections.Name = "buttonClearRestoreSelections";
            this.buttonClearRestoreSelections.Size = new System.Drawing.Size(125, 23);
            this.buttonClearRestoreSelections.TabIndex = 740;
            this.buttonClearRestoreSelections.Text = "Clear paths to restore";
            this.buttonClearRestoreSelections.UseVisualStyleBackColor = true;
            this.buttonClearRestoreSelections.Click += new System.EventHandler(this.buttonClearRestoreSelections_Click);
            // 
            // listViewRestoreSelections
            // 
            this.listViewRestoreSelections.AllowColumnReorder = true;
            this.listViewRestoreSelections.AllowDrop = true;
            this.listViewRestoreSelections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewRestoreSelections.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listViewRestoreSelections.FullRowSelect = true;
            this.listViewRestoreSelections.GridLines = true;
            this.listViewRestoreSelections.HideSelection = false;
            this.listViewRestoreSelections.Location = new System.Drawing.Point(1, 33);
            this.listViewRestoreSelections.Name = "listViewRestoreSelections";
            this.listViewRestoreSelections.ShowItemToolTips = true;
            this.listViewRestoreSelections.Size = new System.Drawing.Size(684, 83);
            this.listViewRestoreSelections.TabIndex = 721;
            this.listViewRestoreSelections.UseCompatibleStateImageBehavior = false;
            this.listViewRestoreSelections.View = System.Windows.Forms.View.Details;
            this.listViewRestoreSelections.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewRestoreSelections_DragDrop);
            this.listViewRestoreSelections.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewRestoreSelections_DragEnter);
            this.listViewRestoreSelections.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewRestoreSelections_MouseClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Path to Restore";
            this.columnHeader1.Width = 541;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Restore Subfolders";
            this.columnHeader2.Width = 120;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(474, 13);
            this.label2.TabIndex = 739;
            this.label2.Text = "Right-click or drag and drop a selected folder or file above to add it to the fol" +
    "lowing paths to restore:";
            // 
            // textBoxFolderRestore
            // 
            this.textBoxFolderRestore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFolderRestore.Location = new System.Drawing.Point(146, 161);
            this.textBoxFolderRestore.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxFolderRestore.Name = "textBoxFolderRestore";
            this.textBoxFolderRestore.Size = new System.Drawing.Size(497, 20);
            this.textBoxFolderRestore.TabIndex = 720;
            this.textBoxFolderRestore.Enter += new System.EventHandler(this.textBoxFolderRestore_Enter);
            this.textBoxFolderRestore.Leave += new System.EventHandler(this.textBoxFolderRestore_Leave);
            // 
            // buttonFolderRestore
            // 
            this.buttonFolderRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFolderRestore.Location = new System.Drawing.Point(646, 160);
            this.buttonFolderRestore.Margin = new System.Windows.Forms.Padding(2);
            this.buttonFolderRestore.Name = "buttonFolderRestore";
            this.buttonFolderRestore.Size = new System.Drawing.Size(31, 22);
            this.buttonFolderRestore.TabIndex = 717;
            this.buttonFolderRestore.Text = "...";
            this.buttonFolderRestore.UseVisualStyleBackColor = true;
            this.buttonFolderRestore.Click += new System.EventHandler(this.buttonFolderRestore_Click);
            // 
            // buttonRestore
            // 
            this.buttonRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonRestore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRestore.Location = new System.Drawing.Point(6, 159);
            this.buttonRestore.Margin = new System.Windows.Forms.Padding(2);
            this.buttonRestore.Name = "buttonRestore";
            this.buttonRestore.Size = new System.Drawing.Size(136, 23);
            this.buttonRestore.TabIndex = 718;
            this.buttonRestore.Text = "Save and Restore to ->";
            this.buttonRestore.UseVisualStyleBackColor = true;
            this.buttonRestore.Click += new System.EventHandler(this.buttonRestore_Click);
            // 
            // tabPageLog
            // 
            this.tabPageLog.Controls.Add(this.labelRestoreLocation);
            this.tabPageLog.Controls.Add(this.buttonSaeRestoreLog);
            this.tabPageLog.Controls.Add(this.buttonPrintRestoreLog);
            this.tabPageLog.Controls.Add(this.buttonRefreshRestoreLog);
            this.tabPageLog.Controls.Add(this.webBrowserRestoreLog);
            this.tabPageLog.Location = new System.Drawing.Point(4, 22);
            this.tabPageLog.Name = "tabPageLog";
            this.tabPageLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLog.Size = new System.Drawing.Size(690, 388);
            this.tabPageLog.TabIndex = 1;
            this.tabPageLog.Text = "Log";
            this.tabPageLog.UseVisualStyleBackColor = true;
            // 
            // labelRestoreLocation
            // 
            this.labelRestoreLocation.AutoSize = true;
            this.labelRestoreLocation.Location = new System.Drawing.Point(7, 7);
            this.labelRestoreLocation.Name = "labelRestoreLocation";
            this.labelRestoreLocation.Size = new System.Drawing.Size(67, 13);
            this.labelRestoreLocation.TabIndex = 184;
            this.labelRestoreLocation.Text = "Restoring to:";
            // 
            // buttonSaeRestoreLog
            // 
            this.buttonSaeRestoreLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaeRestoreLog.Location = new System.Drawing.Point(449, 359);
            this.buttonSaeRestoreLog.Name = "buttonSaeRestoreLog";
            this.buttonSaeRestoreLog.Size = new System.Drawing.Size(75, 23);
            this.buttonSaeRestoreLog.TabIndex = 183;
            this.buttonSaeRestoreLog.Text = "Save Copy";
            this.buttonSaeRestoreLog.UseVisualStyleBackColor = true;
            this.buttonSaeRestoreLog.Click += new System.EventHandler(this.buttonSaeRestoreLog_Click);
            // 
            // buttonPrintRestoreLog
            // 
            this.buttonPrintRestoreLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrintRestoreLog.Location = new System.Drawing.Point(530, 359);
            this.buttonPrintRestoreLog.Name = "buttonPrintRestoreLog";
            this.buttonPrintRestoreLog.Size = new System.Drawing.Size(75, 23);
            this.buttonPrintRestoreLog.TabIndex = 182;
            this.buttonPrintRestoreLog.Text = "Print";
            this.buttonPrintRestoreLog.UseVisualStyleBackColor = true;
            this.buttonPrintRestoreLog.Click += new System.EventHandler(this.buttonPrintRestoreLog_Click);
            // 
            // buttonRefreshRestoreLog
            // 
            this.buttonRefreshRestoreLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefreshRestoreLog.Location = new System.Drawing.Point(611, 359);
            this.buttonRefreshRestoreLog.Name = "buttonRefreshRestoreLog";
            this.buttonRefreshRestoreLog.Size = new System.Drawing.Size(75, 23);
            this.buttonRefreshRestoreLog.TabIndex = 181;
            this.buttonRefreshRestoreLog.Text = "Refresh";
            this.buttonRefreshRestoreLog.UseVisualStyleBackColor = true;
            this.buttonRefreshRestoreLog.Click += new System.EventHandler(this.buttonRefreshRestoreLog_Click);
            // 
            // webBrowserRestoreLog
            // 
            this.webBrowserRestoreLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserRestoreLog.Location = new System.Drawing.Point(3, 23);
            this.webBrowserRestoreLog.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserRestoreLog.Name = "webBrowserRestoreLog";
            this.webBrowserRestoreLog.Size = new System.Drawing.Size(681, 330);
            this.webBrowserRestoreLog.TabIndex = 178;
            // 
            // labelAccount
            // 
            this.labelAccount.AutoSize = true;
            this.labelAccount.Location = new System.Drawing.Point(142, 16);
            this.labelAccount.Name = "labelAccount";
            this.labelAccount.Size = new System.Drawing.Size(50, 13);
            this.labelAccount.TabIndex = 738;
            this.labelAccount.Text = "Account:";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(623, 432);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 739;
            this.buttonCancel.Text = "Close";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelStage
            // 
            this.labelStage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStage.AutoSize = true;
            this.labelStage.Location = new System.Drawing.Point(369, 436);
            this.labelStage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelStage.Name = "labelStage";
            this.labelStage.Size = new System.Drawing.Size(29, 13);
            this.labelStage.TabIndex = 741;
            this.labelStage.Text = "(idle)";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(12, 433);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(2);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(352, 18);
            this.progressBar1.TabIndex = 740;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // folderBrowserRestoreDialog
            // 
            this.folderBrowserRestoreDialog.Description = "Please select the folder you would like to restore to";
            this.folderBrowserRestoreDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // evvodor_restoreform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(722, 462);
            this.Controls.Add(this.labelStage);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelAccount);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "evvodor_restoreform";
            this.Text = "PeltaDor Server - Restore Client Data";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.evvodor_restoreform_FormClosed);
            this.tabControl1.ResumeLayout(false);
            this.tabPageRestore.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxSelection.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.tabPageLog.ResumeLayout(false);
            this.tabPageLog.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageRestore;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBoxSelection;
        private System.Windows.Forms.TreeView treeViewRestoreFolder;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.CheckBox checkBoxOverwrite;
        private System.Windows.Forms.DateTimePicker dateTimePickerRestore;
        private System.Windows.Forms.ComboBox comboBoxRestoreDate;
        private System.Windows.Forms.ComboBox comboBoxRestoreType;
        private System.Windows.Forms.RadioButton radioButtonRestoreAllVersions;
        private System.Windows.Forms.RadioButton radioButtonRestoreLatestVersions;
        private System.Windows.Forms.TextBox textBoxFolderRestore;
        private System.Windows.Forms.ListView listRestore;
        private System.Windows.Forms.ColumnHeader columnHeader69;
        private System.Windows.Forms.ColumnHeader columnHeader70;
        private System.Windows.Forms.ColumnHeader columnHeader71;
        private System.Windows.Forms.ColumnHeader columnHeader72;
        private System.Windows.Forms.Button buttonFolderRestore;
        private System.Windows.Forms.Button buttonRestore;
        private System.Windows.Forms.TabPage tabPageLog;
        private System.Windows.Forms.Label labelRestoreLocation;
        private System.Windows.Forms.Button buttonSaeRestoreLog;
        private System.Windows.Forms.Button buttonPrintRestoreLog;
        private System.Windows.Forms.Button buttonRefreshRestoreLog;
        private System.Windows.Forms.WebBrowser webBrowserRestoreLog;
        private System.Windows.Forms.Label labelComputer;
        private System.Windows.Forms.Label labelAccount;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.TextBox clientEncryptionKey;
        private System.Windows.Forms.Button buttonRecoverEKey;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelStage;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button buttonClearRestoreSelections;
        private System.Windows.Forms.ListView listViewRestoreSelections;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button buttonFolderCache;
        private System.Windows.Forms.TextBox textBoxCache;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserRestoreDialog;
    }
}

#pragma warning restore 1591
