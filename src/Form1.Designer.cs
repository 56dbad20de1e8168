namespace dorvero
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart2()
        {
            this.textBoxTestFQDN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTestFQDN.Location = new System.Drawing.Point(211, 123);
            this.textBoxTestFQDN.MaxLength = 128;
            this.textBoxTestFQDN.Name = "textBoxTestFQDN";
            this.textBoxTestFQDN.ReadOnly = true;
            this.textBoxTestFQDN.Size = new System.Drawing.Size(393, 20);
            this.textBoxTestFQDN.TabIndex = 20;
            this.textBoxTestFQDN.TextChanged += new System.EventHandler(this.textBoxTestFQDN_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 126);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(196, 13);
            this.label16.TabIndex = 249;
            this.label16.Text = "FQDN, Dynamic Hostname, or Static IP:";
            // 
            // buttonText
            // 
            this.buttonText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonText.Location = new System.Drawing.Point(389, 390);
            this.buttonText.Name = "buttonText";
            this.buttonText.Size = new System.Drawing.Size(219, 23);
            this.buttonText.TabIndex = 23;
            this.buttonText.Text = "Perform DNS, Firewall and Service Tests";
            this.buttonText.UseVisualStyleBackColor = true;
            this.buttonText.Click += new System.EventHandler(this.buttonText_Click);
            // 
            // tabPageDashboard
            // 
            this.tabPageDashboard.Controls.Add(this.buttonRefresh);
            this.tabPageDashboard.Controls.Add(this.buttonExport);
            this.tabPageDashboard.Controls.Add(this.labelSummary);
            this.tabPageDashboard.Controls.Add(this.buttonDocumentation1);
            this.tabPageDashboard.Controls.Add(this.tabControlDash);
            this.tabPageDashboard.Location = new System.Drawing.Point(4, 22);
            this.tabPageDashboard.Name = "tabPageDashboard";
            this.tabPageDashboard.Size = new System.Drawing.Size(612, 416);
            this.tabPageDashboard.TabIndex = 5;
            this.tabPageDashboard.Text = "Dashboard";
            this.tabPageDashboard.UseVisualStyleBackColor = true;
            this.tabPageDashboard.Click += new System.EventHandler(this.tabPageDashboard_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefresh.Location = new System.Drawing.Point(526, 389);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(81, 23);
            this.buttonRefresh.TabIndex = 14;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExport.Location = new System.Drawing.Point(444, 389);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(76, 23);
            this.buttonExport.TabIndex = 17;
            this.buttonExport.Text = "Export";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // labelSummary
            // 
            this.labelSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelSummary.AutoSize = true;
            this.labelSummary.Location = new System.Drawing.Point(104, 394);
            this.labelSummary.Name = "labelSummary";
            this.labelSummary.Size = new System.Drawing.Size(10, 13);
            this.labelSummary.TabIndex = 20;
            this.labelSummary.Text = " ";
            // 
            // buttonDocumentation1
            // 
            this.buttonDocumentation1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDocumentation1.Location = new System.Drawing.Point(7, 389);
            this.buttonDocumentation1.Name = "buttonDocumentation1";
            this.buttonDocumentation1.Size = new System.Drawing.Size(91, 23);
            this.buttonDocumentation1.TabIndex = 19;
            this.buttonDocumentation1.Text = "Online Help";
            this.buttonDocumentation1.UseVisualStyleBackColor = true;
            this.buttonDocumentation1.Click += new System.EventHandler(this.buttonDocumentation_Click);
            // 
            // tabControlDash
            // 
            this.tabControlDash.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlDash.Controls.Add(this.tabPageTransfers);
            this.tabControlDash.Controls.Add(this.tabPageStorage);
            this.tabControlDash.Controls.Add(this.tabPageHistory);
            this.tabControlDash.Controls.Add(this.tabPageConnects);
            this.tabControlDash.Controls.Add(this.tabPageAccounts2);
            this.tabControlDash.Controls.Add(this.tabPageServer);
            this.tabControlDash.Location = new System.Drawing.Point(7, 3);
            this.tabControlDash.Name = "tabControlDash";
            this.tabControlDash.SelectedIndex = 0;
            this.tabControlDash.Size = new System.Drawing.Size(600, 380);
            this.tabControlDash.TabIndex = 0;
            this.tabControlDash.Leave += new System.EventHandler(this.tabControl2_Leave);
            this.tabControlDash.Enter += new System.EventHandler(this.tabControl2_Enter);
            this.tabControlDash.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPageTransfers
            // 
            this.tabPageTransfers.Controls.Add(this.checkBoxInternalStatus1);
            this.tabPageTransfers.Controls.Add(this.checkBoxTrialStatus1);
            this.tabPageTransfers.Controls.Add(this.checkBoxTestStatus1);
            this.tabPageTransfers.Controls.Add(this.checkBoxOEMStatus1);
            this.tabPageTransfers.Controls.Add(this.checkBoxBlockedStatus1);
            this.tabPageTransfers.Controls.Add(this.checkBoxActiveStatus1);
            this.tabPageTransfers.Controls.Add(this.checkBoxShowDownload);
            this.tabPageTransfers.Controls.Add(this.checkBoxShowUpload);
            this.tabPageTransfers.Controls.Add(this.labelRed2);
            this.tabPageTransfers.Controls.Add(this.numericUpDownRedDays);
            this.tabPageTransfers.Controls.Add(this.labelRed1);
            this.tabPageTransfers.Controls.Add(this.radioButtonAllTransfers);
            this.tabPageTransfers.Controls.Add(this.radioButtonLatestTransfers);
            this.tabPageTransfers.Controls.Add(this.listViewOverview);
            this.tabPageTransfers.Controls.Add(this.groupBox1);
            this.tabPageTransfers.Location = new System.Drawing.Point(4, 22);
            this.tabPageTransfers.Name = "tabPageTransfers";
            this.tabPageTransfers.Size = new System.Drawing.Size(592, 354);
            this.tabPageTransfers.TabIndex = 2;
            this.tabPageTransfers.Text = "Transfers";
            this.tabPageTransfers.UseVisualStyleBackColor = true;
            this.tabPageTransfers.Click += new System.EventHandler(this.tabPageOverview_Click);
            // 
            // checkBoxInternalStatus1
            // 
            this.checkBoxInternalStatus1.AutoSize = true;
            this.checkBoxInternalStatus1.Location = new System.Drawing.Point(152, 9);
            this.checkBoxInternalStatus1.Name = "checkBoxInternalStatus1";
            this.checkBoxInternalStatus1.Size = new System.Drawing.Size(61, 17);
            this.checkBoxInternalStatus1.TabIndex = 425;
            this.checkBoxInternalStatus1.Text = "Internal";
            this.checkBoxInternalStatus1.UseVisualStyleBackColor = true;
            this.checkBoxInternalStatus1.CheckedChanged += new System.EventHandler(this.checkBoxActive_CheckedChanged);
            // 
            // checkBoxTrialStatus1
            // 
            this.checkBoxTrialStatus1.AutoSize = true;
            this.checkBoxTrialStatus1.Checked = true;
            this.checkBoxTrialStatus1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTrialStatus1.Location = new System.Drawing.Point(152, 32);
            this.checkBoxTrialStatus1.Name = "checkBoxTrialStatus1";
            this.checkBoxTrialStatus1.Size = new System.Drawing.Size(46, 17);
            this.checkBoxTrialStatus1.TabIndex = 424;
            this.checkBoxTrialStatus1.Text = "Trial";
            this.checkBoxTrialStatus1.UseVisualStyleBackColor = true;
            this.checkBoxTrialStatus1.CheckedChanged += new System.EventHandler(this.checkBoxActive_CheckedChanged);
            // 
            // checkBoxTestStatus1
            // 
            this.checkBoxTestStatus1.AutoSize = true;
            this.checkBoxTestStatus1.Location = new System.Drawing.Point(81, 32);
            this.checkBoxTestStatus1.Name = "checkBoxTestStatus1";
            this.checkBoxTestStatus1.Size = new System.Drawing.Size(47, 17);
            this.checkBoxTestStatus1.TabIndex = 423;
            this.checkBoxTestStatus1.Text = "Test";
            this.checkBoxTestStatus1.UseVisualStyleBackColor = true;
            this.checkBoxTestStatus1.CheckedChanged += new System.EventHandler(this.checkBoxActive_CheckedChanged);
            // 
            // checkBoxOEMStatus1
            // 
            this.checkBoxOEMStatus1.AutoSize = true;
            this.checkBoxOEMStatus1.Location = new System.Drawing.Point(11, 32);
            this.checkBoxOEMStatus1.Name = "checkBoxOEMStatus1";
            this.checkBoxOEMStatus1.Size = new System.Drawing.Size(64, 17);
            this.checkBoxOEMStatus1.TabIndex = 422;
            this.checkBoxOEMStatus1.Text = "Reseller";
            this.checkBoxOEMStatus1.UseVisualStyleBackColor = true;
            this.checkBoxOEMStatus1.CheckedChanged += new System.EventHandler(this.checkBoxActive_CheckedChanged);
            // 
            // checkBoxBlockedStatus1
            // 
            this.checkBoxBlockedStatus1.AutoSize = true;
            this.checkBoxBlockedStatus1.Location = new System.Drawing.Point(81, 9);
            this.checkBoxBlockedStatus1.Name = "checkBoxBlockedStatus1";
            this.checkBoxBlockedStatus1.Size = new System.Drawing.Size(65, 17);
            this.checkBoxBlockedStatus1.TabIndex = 421;
            this.checkBoxBlockedStatus1.Text = "Blocked";
            this.checkBoxBlockedStatus1.UseVisualStyleBackColor = true;
            this.checkBoxBlockedStatus1.CheckedChanged += new System.EventHandler(this.checkBoxActive_CheckedChanged);
            // 
            // checkBoxActiveStatus1
            // 
            this.checkBoxActiveStatus1.AutoSize = true;
            this.checkBoxActiveStatus1.Checked = true;
            this.checkBoxActiveStatus1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxActiveStatus1.Location = new System.Drawing.Point(11, 9);
            this.checkBoxActiveStatus1.Name = "checkBoxActiveStatus1";
            this.checkBoxActiveStatus1.Size = new System.Drawing.Size(56, 17);
            this.checkBoxActiveStatus1.TabIndex = 420;
            this.checkBoxActiveStatus1.Text = "Active";
            this.checkBoxActiveStatus1.UseVisualStyleBackColor = true;
            this.checkBoxActiveStatus1.CheckedChanged += new System.EventHandler(this.checkBoxActive_CheckedChanged);
            // 
            // checkBoxShowDownload
            // 
            this.checkBoxShowDownload.AutoSize = true;
            this.checkBoxShowDownload.Location = new System.Drawing.Point(234, 32);
            this.checkBoxShowDownload.Name = "checkBoxShowDownload";
            this.checkBoxShowDownload.Size = new System.Drawing.Size(77, 17);
            this.checkBoxShowDownload.TabIndex = 418;
            this.checkBoxShowDownload.Text = "downloads";
            this.checkBoxShowDownload.UseVisualStyleBackColor = true;
            this.checkBoxShowDownload.CheckedChanged += new System.EventHandler(this.checkBoxShowDownload_CheckedChanged);
            // 
            // checkBoxShowUpload
            // 
            this.checkBoxShowUpload.AutoSize = true;
            this.checkBoxShowUpload.Checked = true;
            this.checkBoxShowUpload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowUpload.Location = new System.Drawing.Point(234, 9);
            this.checkBoxShowUpload.Name = "checkBoxShowUpload";
            this.checkBoxShowUpload.Size = new System.Drawing.Size(63, 17);
            this.checkBoxShowUpload.TabIndex = 417;
            this.checkBoxShowUpload.Text = "uploads";
            this.checkBoxShowUpload.UseVisualStyleBackColor = true;
            this.checkBoxShowUpload.CheckedChanged += new System.EventHandler(this.checkBoxShowUpload_CheckedChanged);
            // 
            // labelRed2
            // 
            this.labelRed2.AutoSize = true;
            this.labelRed2.Location = new System.Drawing.Point(320, 56);
            this.labelRed2.Name = "labelRed2";
            this.labelRed2.Size = new System.Drawing.Size(53, 13);
            this.labelRed2.TabIndex = 416;
            this.labelRed2.Text = "days ago.";
            // 
            // numericUpDownRedDays
            // 
            this.numericUpDownRedDays.Location = new System.Drawing.Point(265, 54);
            this.numericUpDownRedDays.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numericUpDownRedDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRedDays.Name = "numericUpDownRedDays";
            this.numericUpDownRedDays.Size = new System.Drawing.Size(49, 20);
            this.numericUpDownRedDays.TabIndex = 415;
            this.numericUpDownRedDays.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDownRedDays.ValueChanged += new System.EventHandler(this.numericUpDownRedDays_ValueChanged);
            // 
            // labelRed1
            // 
            this.labelRed1.AutoSize = true;
            this.labelRed1.Location = new System.Drawing.Point(8, 56);
            this.labelRed1.Name = "labelRed1";
            this.labelRed1.Size = new System.Drawing.Size(251, 13);
            this.labelRed1.TabIndex = 48;
            this.labelRed1.Text = "Highlite in blue latest uploads which were more then";
            // 
            // radioButtonAllTransfers
            // 
            this.radioButtonAllTransfers.AutoSize = true;
            this.radioButtonAllTransfers.Location = new System.Drawing.Point(332, 31);
            this.radioButtonAllTransfers.Name = "radioButtonAllTransfers";
            this.radioButtonAllTransfers.Size = new System.Drawing.Size(79, 17);
            this.radioButtonAllTransfers.TabIndex = 47;
            this.radioButtonAllTransfers.Text = "All transfers";
            this.radioButtonAllTransfers.UseVisualStyleBackColor = true;
            this.radioButtonAllTransfers.CheckedChanged += new System.EventHandler(this.radioButtonAllTransfers_CheckedChanged);
            // 
            // radioButtonLatestTransfers
            // 
            this.radioButtonLatestTransfers.AutoSize = true;
            this.radioButtonLatestTransfers.Checked = true;
            this.radioButtonLatestTransfers.Location = new System.Drawing.Point(332, 8);
            this.radioButtonLatestTransfers.Name = "radioButtonLatestTransfers";
            this.radioButtonLatestTransfers.Size = new System.Drawing.Size(81, 17);
            this.radioButtonLatestTransfers.TabIndex = 46;
            this.radioButtonLatestTransfers.TabStop = true;
            this.radioButtonLatestTransfers.Text = "Most recent";
            this.radioButtonLatestTransfers.UseVisualStyleBackColor = true;
            // 
            // listViewOverview
            // 
            this.listViewOverview.AllowColumnReorder = true;
            this.listViewOverview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewOverview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader36,
            this.columnHeader44,
            this.columnHeader45,
            this.columnHeader37,
            this.columnHeader47,
            this.columnHeader38,
            this.columnHeader40,
            this.columnHeader39,
            this.columnHeader22,
            this.columnHeader41,
            this.columnHeader43,
            this.columnHeader23,
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader78,
            this.columnHeader42,
            this.columnHeader83,
            this.columnHeader84,
            this.IP});
            this.listViewOverview.FullRowSelect = true;
            this.listViewOverview.HideSelection = false;
            this.listViewOverview.Location = new System.Drawing.Point(6, 78);
            this.listViewOverview.Name = "listViewOverview";
            this.listViewOverview.Size = new System.Drawing.Size(583, 273);
            this.listViewOverview.TabIndex = 44;
            this.listViewOverview.UseCompatibleStateImageBehavior = false;
            this.listViewOverview.View = System.Windows.Forms.View.Details;
            this.listViewOverview.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewOverview_MouseClick);
            this.listViewOverview.SelectedIndexChanged += new System.EventHandler(this.listViewOverview_SelectedIndexChanged);
            this.listViewOverview.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewOverview_ColumnClick);
            this.listViewOverview.ColumnReordered += new System.Windows.Forms.ColumnReorderedEventHandler(this.listViewOverview_ColumnReordered);
            // 
            // columnHeader36
            // 
            this.columnHeader36.Text = "Last Update";
            this.columnHeader36.Width = 110;
            // 
            // columnHeader44
            // 
            this.columnHeader44.Text = "Account";
            this.columnHeader44.Width = 110;
            // 
            // columnHeader45
            // 
            this.columnHeader45.Text = "Computer";
            this.columnHeader45.Width = 160;
            // 
            // columnHeader37
            // 
            this.columnHeader37.Text = "Operation";
            this.columnHeader37.Width = 80;
            // 
            // columnHeader47
            // 
            this.columnHeader47.Text = "Stage %";
            this.columnHeader47.Width = 58;
            // 
            // columnHeader38
            // 
            this.columnHeader38.Text = "Stage";
            this.columnHeader38.Width = 130;
            // 
            // columnHeader40
            // 
            this.columnHeader40.Text = "XFR Data";
            // 
            // columnHeader39
            // 
            this.columnHeader39.Text = "Errors";
            this.columnHeader39.Width = 45;
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "BillCode";
            this.columnHeader22.Width = 170;
            // 
            // columnHeader41
            // 
            this.columnHeader41.Text = "Brand";
            this.columnHeader41.Width = 150;
            // 
            // columnHeader43
            // 
            this.columnHeader43.Text = "Organization";
            this.columnHeader43.Width = 150;
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "First Name";
            this.columnHeader23.Width = 100;
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "Last Name";
            this.columnHeader24.Width = 100;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "E-Mail";
            this.columnHeader25.Width = 150;
            // 
            // columnHeader78
            // 
            this.columnHeader78.Text = "Phone";
            this.columnHeader78.Width = 150;
            // 
            // columnHeader42
            // 
            this.columnHeader42.Text = "Version";
            this.columnHeader42.Width = 120;
            // 
            // columnHeader83
            // 
            this.columnHeader83.Text = "Status";
            // 
            // columnHeader84
            // 
            this.columnHeader84.Text = "Group";
            this.columnHeader84.Width = 110;
            // 
            // IP
            // 
            this.IP.Text = "IP";
            this.IP.Width = 110;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonGroup1);
            this.groupBox1.Controls.Add(this.radioButtonBrand1);
            this.groupBox1.Controls.Add(this.comboBoxBrand);
            this.groupBox1.Location = new System.Drawing.Point(423, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(166, 71);
            this.groupBox1.TabIndex = 426;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filter by";
            // 
            // radioButtonGroup1
            // 
            this.radioButtonGroup1.AutoSize = true;
            this.radioButtonGroup1.Location = new System.Drawing.Point(89, 18);
            this.radioButtonGroup1.Name = "radioButtonGroup1";
            this.radioButtonGroup1.Size = new System.Drawing.Size(54, 17);
            this.radioButtonGroup1.TabIndex = 45;
            this.radioButtonGroup1.Text = "Group";
            this.radioButtonGroup1.UseVisualStyleBackColor = true;
            this.radioButtonGroup1.CheckedChanged += new System.EventHandler(this.radioButtonBrand_CheckedChanged);
            // 
            // radioButtonBrand1
            // 
            this.radioButtonBrand1.AutoSize = true;
            this.radioButtonBrand1.Checked = true;
            this.radioButtonBrand1.Location = new System.Drawing.Point(30, 18);
            this.radioButtonBrand1.Name = "radioButtonBrand1";
            this.radioButtonBrand1.Size = new System.Drawing.Size(53, 17);
            this.radioButtonBrand1.TabIndex = 44;
            this.radioButtonBrand1.TabStop = true;
            this.radioButtonBrand1.Text = "Brand";
            this.radioButtonBrand1.UseVisualStyleBackColor = true;
            this.radioButtonBrand1.CheckedChanged += new System.EventHandler(this.radioButtonBrand_CheckedChanged);
            // 
            // comboBoxBrand
            // 
            this.comboBoxBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBrand.FormattingEnabled = true;
            this.comboBoxBrand.Items.AddRange(new object[] {
            "*"});
            this.comboBoxBrand.Location = new System.Drawing.Point(10, 41);
            this.comboBoxBrand.Name = "comboBoxBrand";
            this.comboBoxBrand.Size = new System.Drawing.Size(150, 21);
            this.comboBoxBrand.TabIndex = 43;
            this.comboBoxBrand.SelectedIndexChanged += new System.EventHandler(this.comboBoxBrand_SelectedIndexChanged);
            // 
            // tabPageStorage
            // 
            this.tabPageStorage.Controls.Add(this.radioButtonGroup2);
            this.tabPageStorage.Controls.Add(this.radioButtonBrand2);
            this.tabPageStorage.Controls.Add(this.checkBoxInternalStatus);
            this.tabPageStorage.Controls.Add(this.checkBoxTrialStatus);
            this.tabPageStorage.Controls.Add(this.checkBoxTestStatus);
            this.tabPageStorage.Controls.Add(this.checkBoxOEMStatus);
            this.tabPageStorage.Controls.Add(this.checkBoxBlockedStatus);
            this.tabPageStorage.Controls.Add(this.checkBoxActiveStatus);
            this.tabPageStorage.Controls.Add(this.comboBoxBrand1);
            this.tabPageStorage.Controls.Add(this.listViewStorage);
            this.tabPageStorage.Location = new System.Drawing.Point(4, 22);
            this.tabPageStorage.Name = "tabPageStorage";
            this.tabPageStorage.Size = new System.Drawing.Size(592, 354);
            this.tabPageStorage.TabIndex = 3;
            this.tabPageStorage.Text = "Storage";
            this.tabPageStorage.UseVisualStyleBackColor = true;
            this.tabPageStorage.Click += new System.EventHandler(this.tabPageStorage_Click);
            // 
            // radioButtonGroup2
            // 
            this.radioButtonGroup2.AutoSize = true;
            this.radioButtonGroup2.Location = new System.Drawing.Point(521, 4);
            this.radioButtonGroup2.Name = "radioButtonGroup2";
            this.radioButtonGroup2.Size = new System.Drawing.Size(54, 17);
            this.radioButtonGroup2.TabIndex = 94;
            this.radioButtonGroup2.Text = "Group";
            this.radioButtonGroup2.UseVisualStyleBackColor = true;
            this.radioButtonGroup2.CheckedChanged += new System.EventHandler(this.radioButtonBrand2_CheckedChanged);
            // 
            // radioButtonBrand2
            // 
            this.radioButtonBrand2.AutoSize = true;
            this.radioButtonBrand2.Checked = true;
            this.radioButtonBrand2.Location = new System.Drawing.Point(462, 4);
            this.radioButtonBrand2.Name = "radioButtonBrand2";
            this.radioButtonBrand2.Size = new System.Drawing.Size(53, 17);
            this.radioButtonBrand2.TabIndex = 93;
            this.radioButtonBrand2.TabStop = true;
            this.radioButtonBrand2.Text = "Brand";
            this.radioButtonBrand2.UseVisualStyleBackColor = true;
            this.radioButtonBrand2.CheckedChanged += new System.EventHandler(this.radioButtonBrand2_CheckedChanged);
            // 
            // checkBoxInternalStatus
            // 
            this.checkBoxInternalStatus.AutoSize = true;
            this.checkBoxInternalStatus.Location = new System.Drawing.Point(149, 7);
            this.checkBoxInternalStatus.Name = "checkBoxInternalStatus";
            this.checkBoxInternalStatus.Size = new System.Drawing.Size(61, 17);
            this.checkBoxInternalStatus.TabIndex = 92;
            this.checkBoxInternalStatus.Text = "Internal";
            this.checkBoxInternalStatus.UseVisualStyleBackColor = true;
            this.checkBoxInternalStatus.CheckedChanged += new System.EventHandler(this.checkBoxStatus_CheckedChanged);
            // 
            // checkBoxTrialStatus
            // 
            this.checkBoxTrialStatus.AutoSize = true;
            this.checkBoxTrialStatus.Checked = true;
            this.checkBoxTrialStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTrialStatus.Location = new System.Drawing.Point(149, 30);
            this.checkBoxTrialStatus.Name = "checkBoxTrialStatus";
            this.checkBoxTrialStatus.Size = new System.Drawing.Size(46, 17);
            this.checkBoxTrialStatus.TabIndex = 90;
            this.checkBoxTrialStatus.Text = "Trial";
            this.checkBoxTrialStatus.UseVisualStyleBackColor = true;
            this.checkBoxTrialStatus.CheckedChanged += new System.EventHandler(this.checkBoxStatus_CheckedChanged);
            // 
            // checkBoxTestStatus
            // 
            this.checkBoxTestStatus.AutoSize = true;
            this.checkBoxTestStatus.Location = new System.Drawing.Point(78, 30);
            this.checkBoxTestStatus.Name = "checkBoxTestStatus";
            this.checkBoxTestStatus.Size = new System.Drawing.Size(47, 17);
            this.checkBoxTestStatus.TabIndex = 89;
            this.checkBoxTestStatus.Text = "Test";
            this.checkBoxTestStatus.UseVisualStyleBackColor = true;
            this.checkBoxTestStatus.CheckedChanged += new System.EventHandler(this.checkBoxStatus_CheckedChanged);
            // 
            // checkBoxOEMStatus
            // 
            this.checkBoxOEMStatus.AutoSize = true;
            this.checkBoxOEMStatus.Location = new System.Drawing.Point(8, 30);
            this.checkBoxOEMStatus.Name = "checkBoxOEMStatus";
            this.checkBoxOEMStatus.Size = new System.Drawing.Size(64, 17);
            this.checkBoxOEMStatus.TabIndex = 88;
            this.checkBoxOEMStatus.Text = "Reseller";
            this.checkBoxOEMStatus.UseVisualStyleBackColor = true;
            this.checkBoxOEMStatus.CheckedChanged += new System.EventHandler(this.checkBoxStatus_CheckedChanged);
            // 
            // checkBoxBlockedStatus
            // 
            this.checkBoxBlockedStatus.AutoSize = true;
            this.checkBoxBlockedStatus.Location = new System.Drawing.Point(78, 7);
            this.checkBoxBlockedStatus.Name = "checkBoxBlockedStatus";
            this.checkBoxBlockedStatus.Size = new System.Drawing.Size(65, 17);
            this.checkBoxBlockedStatus.TabIndex = 87;
            this.checkBoxBlockedStatus.Text = "Blocked";
            this.checkBoxBlockedStatus.UseVisualStyleBackColor = true;
            this.checkBoxBlockedStatus.CheckedChanged += new System.EventHandler(this.checkBoxStatus_CheckedChanged);
            // 
            // checkBoxActiveStatus
            // 
            this.checkBoxActiveStatus.AutoSize = true;
            this.checkBoxActiveStatus.Checked = true;
            this.checkBoxActiveStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxActiveStatus.Location = new System.Drawing.Point(8, 7);
            this.checkBoxActiveStatus.Name = "checkBoxActiveStatus";
            this.checkBoxActiveStatus.Size = new System.Drawing.Size(56, 17);
            this.checkBoxActiveStatus.TabIndex = 86;
            this.checkBoxActiveStatus.Text = "Active";
            this.checkBoxActiveStatus.UseVisualStyleBackColor = true;
            this.checkBoxActiveStatus.CheckedChanged += new System.EventHandler(this.checkBoxStatus_CheckedChanged);
            // 
            // comboBoxBrand1
            // 
            this.comboBoxBrand1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxBrand1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBrand1.FormattingEnabled = true;
            this.comboBoxBrand1.Items.AddRange(new object[] {
            "*"});
            this.comboBoxBrand1.Location = new System.Drawing.Point(439, 24);
            this.comboBoxBrand1.Name = "comboBoxBrand1";
            this.comboBoxBrand1.Size = new System.Drawing.Size(150, 21);
            this.comboBoxBrand1.TabIndex = 52;
            this.comboBoxBrand1.SelectedIndexChanged += new System.EventHandler(this.comboBoxBrand1_SelectedIndexChanged);
            // 
            // listViewStorage
            // 
            this.listViewStorage.AllowColumnReorder = true;
            this.listViewStorage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewStorage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader72,
            this.columnHeader74,
            this.columnHeader77,
            this.columnHeader61,
            this.columnHeader65,
            this.columnHeader69,
            this.columnHeader68,
            this.columnHeader67,
            this.columnHeader60,
            this.columnHeader62,
            this.columnHeader66,
            this.columnHeader70,
            this.columnHeader71,
            this.columnHeader21,
            this.columnHeader75,
            this.columnHeader73,
            this.columnHeader79,
            this.columnHeader80,
            this.columnHeader81,
            this.columnHeader82,
            this.columnHeader76,
            this.columnHeader85});
            this.listViewStorage.FullRowSelect = true;
            this.listViewStorage.HideSelection = false;
            this.listViewStorage.Location = new System.Drawing.Point(3, 51);
            this.listViewStorage.MultiSelect = false;
            this.listViewStorage.Name = "listViewStorage";
            this.listViewStorage.Size = new System.Drawing.Size(586, 300);
            this.listViewStorage.TabIndex = 54;
            this.listViewStorage.UseCompatibleStateImageBehavior = false;
            this.listViewStorage.View = System.Windows.Forms.View.Details;
            this.listViewStorage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewStorage_MouseClick);
            this.listViewStorage.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewStorage_ColumnClick);
            // 
            // columnHeader72
            // 
            this.columnHeader72.Text = "Date";
            this.columnHeader72.Width = 110;
            // 
            // columnHeader74
            // 
            this.columnHeader74.Text = "Account";
            this.columnHeader74.Width = 110;
            // 
            // columnHeader77
            // 
            this.columnHeader77.Text = "Computer";
            this.columnHeader77.Width = 160;
            // 
            // columnHeader61
            // 
            this.columnHeader61.Text = "Selected MB";
            this.columnHeader61.Width = 84;
            // 
            // columnHeader65
            // 
            this.columnHeader65.Text = "Restorable MB (includes dupes)";
            this.columnHeader65.Width = 94;
            // 
            // columnHeader69
            // 
            this.columnHeader69.Text = "Remote Storage MB (de-duped)";
            this.columnHeader69.Width = 90;
            // 
            // columnHeader68
            // 
            this.columnHeader68.Text = "Local Storage MB (de-duped)";
            this.columnHeader68.Width = 80;
            // 
            // columnHeader67
            // 
            this.columnHeader67.Text = "Shared MB";
            this.columnHeader67.Width = 75;
            // 
            // columnHeader60
            // 
            this.columnHeader60.Text = "Selected Files";
            this.columnHeader60.Width = 78;
            // 
            // columnHeader62
            // 
            this.columnHeader62.Text = "Restorable Files (includes versions)";
            this.columnHeader62.Width = 88;
            // 
            // columnHeader66
            // 
            this.columnHeader66.Text = "Shared Files";
            this.columnHeader66.Width = 71;
            // 
            // columnHeader70
            // 
            this.columnHeader70.Text = "Remote Backup Vaults";
            this.columnHeader70.Width = 125;
            // 
            // columnHeader71
            // 
            this.columnHeader71.Text = "Remote Share Sites";
            this.columnHeader71.Width = 110;
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "BillCode";
            this.columnHeader21.Width = 170;
            // 
            // columnHeader75
            // 
            this.columnHeader75.Text = "Brand";
            this.columnHeader75.Width = 150;
            // 
            // columnHeader73
            // 
            this.columnHeader73.Text = "Organization";
            this.columnHeader73.Width = 150;
            // 
            // columnHeader79
            // 
            this.columnHeader79.Text = "First Name";
            this.columnHeader79.Width = 100;
            // 
            // columnHeader80
            // 
            this.columnHeader80.Text = "Last Name";
            this.columnHeader80.Width = 100;
            // 
            // columnHeader81
            // 
            this.columnHeader81.Text = "E-Mail";
            this.columnHeader81.Width = 150;
            // 
            // columnHeader82
            // 
            this.columnHeader82.Text = "Phone";
            this.columnHeader82.Width = 150;
            // 
            // columnHeader76
            // 
            this.columnHeader76.Text = "Status";
            // 
            // columnHeader85
            // 
            this.columnHeader85.Text = "Group";
            this.columnHeader85.Width = 110;
            // 
            // tabPageHistory
            // 
            this.tabPageHistory.Controls.Add(this.splitContainer1);
            this.tabPageHistory.Location = new System.Drawing.Point(4, 22);
            this.tabPageHistory.Name = "tabPageHistory";
            this.tabPageHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHistory.Size = new System.Drawing.Size(592, 354);
            this.tabPageHistory.TabIndex = 1;
            this.tabPageHistory.Text = "History";
            this.tabPageHistory.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Location = new System.Drawing.Point(6, 6);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.label34);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxClient);
            this.splitContainer1.Panel1.Controls.Add(this.listViewHistoryOperation);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.labelSelectedDate);
            this.splitContainer1.Panel2.Controls.Add(this.tabControlHistory);
            this.splitContainer1.Size = new System.Drawing.Size(586, 345);
            this.splitContainer1.SplitterDistance = 148;
            this.splitContainer1.TabIndex = 0;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(3, 7);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(36, 13);
            this.label34.TabIndex = 93;
            this.label34.Text = "Client:";
            // 
            // comboBoxClient
            // 
            this.comboBoxClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxClient.FormattingEnabled = true;
            this.comboBoxClient.Items.AddRange(new object[] {
            "*"});
            this.comboBoxClient.Location = new System.Drawing.Point(45, 4);
            this.comboBoxClient.Name = "comboBoxClient";
            this.comboBoxClient.Size = new System.Drawing.Size(532, 21);
            this.comboBoxClient.TabIndex = 60;
            this.comboBoxClient.SelectedIndexChanged += new System.EventHandler(this.comboBoxClient_SelectedIndexChanged);
            // 
            // listViewHistoryOperation
            // 
            this.listViewHistoryOperation.AllowColumnReorder = true;
            this.listViewHistoryOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewHistoryOperation.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Date,
            this.Operation,
            this.Stage,
            this.Errors,
            this.ReturnCode,
            this.ClientVersion});
            this.listViewHistoryOperation.FullRowSelect = true;
            this.listViewHistoryOperation.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewHistoryOperation.Location = new System.Drawing.Point(2, 31);
            this.listViewHistoryOperation.MultiSelect = false;
            this.listViewHistoryOperation.Name = "listViewHistoryOperation";
            this.listViewHistoryOperation.Size = new System.Drawing.Size(582, 108);
            this.listViewHistoryOperation.TabIndex = 61;
            this.listViewHistoryOperation.UseCompatibleStateImageBehavior = false;
            this.listViewHistoryOperation.View = System.Windows.Forms.View.Details;
            this.listViewHistoryOperation.SelectedIndexChanged += new System.EventHandler(this.listViewHistoryOperation_SelectedIndexChanged);
            // 
            // Date
            // 
            this.Date.Text = "Date";
            this.Date.Width = 147;
            // 
            // Operation
            // 
            this.Operation.Text = "Operation";
            this.Operation.Width = 144;
            // 
            // Stage
            // 
            this.Stage.Text = "Stage";
            this.Stage.Width = 143;
            // 
            // Errors
            // 
            this.Errors.Text = "Errors";
            this.Errors.Width = 69;
            // 
            // ReturnCode
            // 
            this.ReturnCode.Text = "Result";
            this.ReturnCode.Width = 69;
            // 
            // ClientVersion
            // 
            this.ClientVersion.Text = "Version";
            this.ClientVersion.Width = 150;
            // 
            // labelSelectedDate
            // 
            this.labelSelectedDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSelectedDate.AutoSize = true;
            this.labelSelectedDate.Location = new System.Drawing.Point(419, 7);
            this.labelSelectedDate.Name = "labelSelectedDate";
            this.labelSelectedDate.Size = new System.Drawing.Size(141, 13);
            this.labelSelectedDate.TabIndex = 6;
            this.labelSelectedDate.Text = "Please select a row above...";
            // 
            // tabControlHistory
            // 
            this.tabControlHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlHistory.Controls.Add(this.tabPageDetailsBackup);
            this.tabControlHistory.Controls.Add(this.tabPageDetailsBandwidth);
            this.tabControlHistory.Controls.Add(this.tabPageDetailsErrors);
            this.tabControlHistory.Controls.Add(this.tabPageDetailsLog);
            this.tabControlHistory.Controls.Add(this.tabPageDetailsRestore);
            this.tabControlHistory.Controls.Add(this.tabPageDetailsSelections);
            this.tabControlHistory.Controls.Add(this.tabPageDetailsShare);
            this.tabControlHistory.Controls.Add(this.tabPageDetailsStorage);
            this.tabControlHistory.Location = new System.Drawing.Point(2, 4);
            this.tabControlHistory.Name = "tabControlHistory";
            this.tabControlHistory.SelectedIndex = 0;
            this.tabControlHistory.Size = new System.Drawing.Size(579, 182);
            this.tabControlHistory.TabIndex = 62;
            // 
            // tabPageDetailsBackup
            // 
            this.tabPageDetailsBackup.Controls.Add(this.listViewHistoryBackup2);
            this.tabPageDetailsBackup.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetailsBackup.Name = "tabPageDetailsBackup";
            this.tabPageDetailsBackup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDetailsBackup.Size = new System.Drawing.Size(571, 156);
            this.tabPageDetailsBackup.TabIndex = 0;
            this.tabPageDetailsBackup.Text = "Backup";
            this.tabPageDetailsBackup.UseVisualStyleBackColor = true;
            // 
            // listViewHistoryBackup2
            // 
            this.listViewHistoryBackup2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewHistoryBackup2.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader10});
            this.listViewHistoryBackup2.FullRowSelect = true;
            this.listViewHistoryBackup2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewHistoryBackup2.Location = new System.Drawing.Point(3, 6);
            this.listViewHistoryBackup2.MultiSelect = false;
            this.listViewHistoryBackup2.Name = "listViewHistoryBackup2";
            this.listViewHistoryBackup2.Scrollable = false;
            this.listViewHistoryBackup2.Size = new System.Drawing.Size(565, 154);
            this.listViewHistoryBackup2.TabIndex = 75;
            this.listViewHistoryBackup2.UseCompatibleStateImageBehavior = false;
            this.listViewHistoryBackup2.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Changed Files";
            this.columnHeader5.Width = 79;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "% Files Completed";
            this.columnHeader6.Width = 97;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Changed Bytes";
            this.columnHeader7.Width = 85;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "% Bytes Completed";
            this.columnHeader8.Width = 103;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Errors";
            this.columnHeader10.Width = 44;
            // 
            // tabPageDetailsBandwidth
            // 
            this.tabPageDetailsBandwidth.Controls.Add(this.listViewBandwidth);
            this.tabPageDetailsBandwidth.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetailsBandwidth.Name = "tabPageDetailsBandwidth";
            this.tabPageDetailsBandwidth.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDetailsBandwidth.Size = new System.Drawing.Size(571, 156);
            this.tabPageDetailsBandwidth.TabIndex = 1;
            this.tabPageDetailsBandwidth.Text = "Throughput";
            this.tabPageDetailsBandwidth.UseVisualStyleBackColor = true;
            // 
            // listViewBandwidth
            // 
            this.listViewBandwidth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewBandwidth.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnLput,
            this.columnLget,
            this.columnR1put,
            this.columnR1get,
            this.columnR2put,
            this.columnR2get,
            this.columnR3put,
            this.columnR3get,
            this.columnR4put,
            this.columnR4get,
            this.columnR5put,
            this.columnR5get,
            this.columnR6put,
            this.columnR6get,
            this.columnR7put,
            this.columnR7get});
            this.listViewBandwidth.FullRowSelect = true;
            this.listViewBandwidth.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewBandwidth.Location = new System.Drawing.Point(0, 3);
            this.listViewBandwidth.MultiSelect = false;
            this.listViewBandwidth.Name = "listViewBandwidth";
            this.listViewBandwidth.Size = new System.Drawing.Size(568, 147);
            this.listViewBandwidth.TabIndex = 77;
            this.listViewBandwidth.UseCompatibleStateImageBehavior = false;
            this.listViewBandwidth.View = System.Windows.Forms.View.Details;
            // 
            // columnLput
            // 
            this.columnLput.Text = "Local put";
            this.columnLput.Width = 100;
            // 
            // columnLget
            // 
            this.columnLget.Text = "Local get";
            this.columnLget.Width = 100;
            // 
            // columnR1put
            // 
            this.columnR1put.Text = "Remote1 put";
            this.columnR1put.Width = 100;
            // 
            // columnR1get
            // 
            this.columnR1get.Text = "Remote 1 get";
            this.columnR1get.Width = 100;
            // 
            // columnR2put
            // 
            this.columnR2put.Text = "Remote 2 put";
            this.columnR2put.Width = 100;
            // 
            // columnR2get
            // 
            this.columnR2get.Text = "Remote 2 get";
            this.columnR2get.Width = 100;
            // 
            // columnR3put
            // 
            this.columnR3put.Text = "Remote 3 put";
            this.columnR3put.Width = 100;
            // 
            // columnR3get
            // 
            this.columnR3get.Text = "Remote 3 get";
            this.columnR3get.Width = 100;
            // 
            // columnR4put
            // 
            this.columnR4put.Text = "Remote 4 put";
            this.columnR4put.Width = 100;
            // 
            // columnR4get
            // 
            this.columnR4get.Text = "Remote 4 get";
            this.columnR4get.Width = 100;
            // 
            // columnR5put
            // 
            this.columnR5put.Text = "Remote 5 put";
            this.columnR5put.Width = 100;
            // 
            // columnR5get
            // 
            this.columnR5get.Text = "Remote 5 get";
            this.columnR5get.Width = 100;
            // 
            // columnR6put
            // 
            this.columnR6put.Text = "Remote 6 put";
            this.columnR6put.Width = 100;
            // 
            // columnR6get
            // 
            this.columnR6get.Text = "Remote 6 get";
            this.columnR6get.Width = 100;
            // 
            // columnR7put
            // 
            this.columnR7put.Text = "Remote 7 put";
            this.columnR7put.Width = 100;
            // 
            // columnR7get
            // 
            this.columnR7get.Text = "Remote 7 get";
            this.columnR7get.Width = 100;
            // 
            // tabPageDetailsErrors
            // 
            this.tabPageDetailsErrors.Controls.Add(this.listViewErrors);
            this.tabPageDetailsErrors.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetailsErrors.Name = "tabPageDetailsErrors";
            this.tabPageDetailsErrors.Size = new System.Drawing.Size(571, 156);
            this.tabPageDetailsErrors.TabIndex = 4;
            this.tabPageDetailsErrors.Text = "Errors";
            this.tabPageDetailsErrors.UseVisualStyleBackColor = true;
            // 
            // listViewErrors
            // 
            this.listViewErrors.AllowColumnReorder = true;
            this.listViewErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewErrors.AutoArrange = false;
            this.listViewErrors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader57,
            this.columnHeader63,
            this.columnHeader64,
            this.columnHeader58});
            this.listViewErrors.FullRowSelect = true;
            this.listViewErrors.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewErrors.Location = new System.Drawing.Point(3, 3);
            this.listViewErrors.Name = "listViewErrors";
            this.listViewErrors.Size = new System.Drawing.Size(565, 149);
            this.listViewErrors.TabIndex = 79;
            this.listViewErrors.UseCompatibleStateImageBehavior = false;
            this.listViewErrors.View = System.Windows.Forms.View.Details;
            this.listViewErrors.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewErrors_MouseClick);
            // 
            // columnHeader57
            // 
            this.columnHeader57.Text = "Type";
            this.columnHeader57.Width = 50;
            // 
            // columnHeader63
            // 
            this.columnHeader63.DisplayIndex = 2;
            this.columnHeader63.Text = "MSDN";
            this.columnHeader63.Width = 50;
            // 
            // columnHeader64
            // 
            this.columnHeader64.DisplayIndex = 3;
            this.columnHeader64.Text = "Path";
            this.columnHeader64.Width = 225;
            // 
            // columnHeader58
            // 
            this.columnHeader58.DisplayIndex = 1;
            this.columnHeader58.Text = "Message";
            this.columnHeader58.Width = 220;
            // 
            // tabPageDetailsLog
            // 
            this.tabPageDetailsLog.Controls.Add(this.buttonBrowserSave);
            this.tabPageDetailsLog.Controls.Add(this.buttonBrowserPrint);
            this.tabPageDetailsLog.Controls.Add(this.webBrowserLog);
            this.tabPageDetailsLog.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetailsLog.Name = "tabPageDetailsLog";
            this.tabPageDetailsLog.Size = new System.Drawing.Size(571, 156);
            this.tabPageDetailsLog.TabIndex = 7;
            this.tabPageDetailsLog.Text = "Log";
            this.tabPageDetailsLog.UseVisualStyleBackColor = true;
            // 
            // buttonBrowserSave
            // 
            this.buttonBrowserSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowserSave.Location = new System.Drawing.Point(414, 127);
            this.buttonBrowserSave.Name = "buttonBrowserSave";
            this.buttonBrowserSave.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowserSave.TabIndex = 3;
            this.buttonBrowserSave.Text = "Save copy";
            this.buttonBrowserSave.UseVisualStyleBackColor = true;
            this.buttonBrowserSave.Click += new System.EventHandler(this.buttonBrowserSave_Click);
            // 
            // buttonBrowserPrint
            // 
            this.buttonBrowserPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowserPrint.Location = new System.Drawing.Point(494, 127);
            this.buttonBrowserPrint.Name = "buttonBrowserPrint";
            this.buttonBrowserPrint.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowserPrint.TabIndex = 2;
            this.buttonBrowserPrint.Text = "Print";
            this.buttonBrowserPrint.UseVisualStyleBackColor = true;
            this.buttonBrowserPrint.Click += new System.EventHandler(this.buttonBrowserPrint_Click);
            // 
            // webBrowserLog
            // 
            this.webBrowserLog.AllowWebBrowserDrop = false;
            this.webBrowserLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserLog.Location = new System.Drawing.Point(3, 3);
            this.webBrowserLog.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserLog.Name = "webBrowserLog";
            this.webBrowserLog.Size = new System.Drawing.Size(564, 118);
            this.webBrowserLog.TabIndex = 1;
            // 
            // tabPageDetailsRestore
            // 
            this.tabPageDetailsRestore.Controls.Add(this.listViewHistoryRestore);
            this.tabPageDetailsRestore.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetailsRestore.Name = "tabPageDetailsRestore";
            this.tabPageDetailsRestore.Size = new System.Drawing.Size(571, 156);
            this.tabPageDetailsRestore.TabIndex = 5;
            this.tabPageDetailsRestore.Text = "Restore";
            this.tabPageDetailsRestore.UseVisualStyleBackColor = true;
            // 
            // listViewHistoryRestore
            // 
            this.listViewHistoryRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewHistoryRestore.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15});
            this.listViewHistoryRestore.FullRowSelect = true;
            this.listViewHistoryRestore.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewHistoryRestore.Location = new System.Drawing.Point(3, 3);
            this.listViewHistoryRestore.MultiSelect = false;
            this.listViewHistoryRestore.Name = "listViewHistoryRestore";
            this.listViewHistoryRestore.Scrollable = false;
            this.listViewHistoryRestore.Size = new System.Drawing.Size(565, 153);
            this.listViewHistoryRestore.TabIndex = 75;
            this.listViewHistoryRestore.UseCompatibleStateImageBehavior = false;
            this.listViewHistoryRestore.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Changed Files";
            this.columnHeader11.Width = 79;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "% Files Completed";
            this.columnHeader12.Width = 97;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Changed Bytes";
            this.columnHeader13.Width = 85;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "% Bytes Completed";
            this.columnHeader14.Width = 103;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Errors";
            this.columnHeader15.Width = 44;
            // 
            // tabPageDetailsSelections
            // 
            this.tabPageDetailsSelections.Controls.Add(this.listViewHistorySelections);
            this.tabPageDetailsSelections.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetailsSelections.Name = "tabPageDetailsSelections";
            this.tabPageDetailsSelections.Size = new System.Drawing.Size(571, 156);
            this.tabPageDetailsSelections.TabIndex = 6;
            this.tabPageDetailsSelections.Text = "Selections";
            this.tabPageDetailsSelections.UseVisualStyleBackColor = true;
            // 
            // listViewHistorySelections
            // 
            this.listViewHistorySelections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewHistorySelections.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader52,
            this.columnHeader53,
            this.columnHeader54,
            this.columnHeader55,
            this.columnHeader56});
            this.listViewHistorySelections.FullRowSelect = true;
            this.listViewHistorySelections.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewHistorySelections.Location = new System.Drawing.Point(3, 3);
            this.listViewHistorySelections.MultiSelect = false;
            this.listViewHistorySelections.Name = "listViewHistorySelections";
            this.listViewHistorySelections.Size = new System.Drawing.Size(565, 149);
            this.listViewHistorySelections.TabIndex = 78;
            this.listViewHistorySelections.UseCompatibleStateImageBehavior = false;
            this.listViewHistorySelections.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader52
            // 
            this.columnHeader52.Text = "#";
            this.columnHeader52.Width = 25;
            // 
            // columnHeader53
            // 
            this.columnHeader53.Text = "Type";
            this.columnHeader53.Width = 66;
            // 
            // columnHeader54
            // 
            this.columnHeader54.Text = "Value";
            this.columnHeader54.Width = 222;
            // 
            // columnHeader55
            // 
            this.columnHeader55.Text = "Sub-directories";
            this.columnHeader55.Width = 84;
            // 
            // columnHeader56
            // 
            this.columnHeader56.Text = "Origin";
            this.columnHeader56.Width = 156;
            // 
            // tabPageDetailsShare
            // 
            this.tabPageDetailsShare.Controls.Add(this.listViewHistoryShare);
            this.tabPageDetailsShare.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetailsShare.Name = "tabPageDetailsShare";
            this.tabPageDetailsShare.Size = new System.Drawing.Size(571, 156);
            this.tabPageDetailsShare.TabIndex = 2;
            this.tabPageDetailsShare.Text = "Share";
            this.tabPageDetailsShare.UseVisualStyleBackColor = true;
            // 
            // listViewHistoryShare
            // 
            this.listViewHistoryShare.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewHistoryShare.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader19,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader16,
            this.columnHeader20});
            this.listViewHistoryShare.FullRowSelect = true;
            this.listViewHistoryShare.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewHistoryShare.Location = new System.Drawing.Point(3, 3);
            this.listViewHistoryShare.MultiSelect = false;
            this.listViewHistoryShare.Name = "listViewHistoryShare";
            this.listViewHistoryShare.Scrollable = false;
            this.listViewHistoryShare.Size = new System.Drawing.Size(565, 150);
            this.listViewHistoryShare.TabIndex = 76;
            this.listViewHistoryShare.UseCompatibleStateImageBehavior = false;
            this.listViewHistoryShare.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Changed Files";
            this.columnHeader19.Width = 79;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "% Files Completed";
            this.columnHeader17.Width = 97;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Changed Bytes";
            this.columnHeader18.Width = 85;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "% Bytes Completed";
            this.columnHeader16.Width = 103;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Errors";
            this.columnHeader20.Width = 44;
            // 
            // tabPageDetailsStorage
            // 
            this.tabPageDetailsStorage.Controls.Add(this.listViewHistoryStorage);
            this.tabPageDetailsStorage.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetailsStorage.Name = "tabPageDetailsStorage";
            this.tabPageDetailsStorage.Size = new System.Drawing.Size(571, 156);
            this.tabPageDetailsStorage.TabIndex = 8;
            this.tabPageDetailsStorage.Text = "Storage";
            this.tabPageDetailsStorage.UseVisualStyleBackColor = true;
            // 
            // listViewHistoryStorage
            // 
            this.listViewHistoryStorage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewHistoryStorage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader28,
            this.columnHeader29,
            this.columnHeader30,
            this.columnHeader31,
            this.columnHeader32,
            this.columnHeader33,
            this.columnHeader34,
            this.columnHeader35});
            this.listViewHistoryStorage.FullRowSelect = true;
            this.listViewHistoryStorage.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewHistoryStorage.Location = new System.Drawing.Point(-4, 3);
            this.listViewHistoryStorage.MultiSelect = false;
            this.listViewHistoryStorage.Name = "listViewHistoryStorage";
            this.listViewHistoryStorage.Size = new System.Drawing.Size(577, 150);
            this.listViewHistoryStorage.TabIndex = 77;
            this.listViewHistoryStorage.UseCompatibleStateImageBehavior = false;
            this.listViewHistoryStorage.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "Selected Files";
            this.columnHeader26.Width = 78;
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "Selected Bytes";
            this.columnHeader27.Width = 84;
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "Restorable Files";
            this.columnHeader28.Width = 88;
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "Restorable Bytes";
            this.columnHeader29.Width = 94;
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "Shared Files";
            this.columnHeader30.Width = 71;
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "Shared Bytes";
            this.columnHeader31.Width = 75;
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "Local Storage";
            this.columnHeader32.Width = 80;
            // 
            // columnHeader33
            // 
            this.columnHeader33.Text = "Remote Storage";
            this.columnHeader33.Width = 90;
            // 
            // columnHeader34
            // 
            this.columnHeader34.Text = "Remote Backup Vaults";
            this.columnHeader34.Width = 125;
            // 
            // columnHeader35
            // 
            this.columnHeader35.Text = "Remote Share Sites";
            this.columnHeader35.Width = 110;
            // 
            // tabPageConnects
            // 
            this.tabPageConnects.Controls.Add(this.checkBoxShowSuspicious);
            this.tabPageConnects.Controls.Add(this.checkBoxShowErrors);
            this.tabPageConnects.Controls.Add(this.checkBoxShowRejects);
            this.tabPageConnects.Controls.Add(this.checkBoxShowWarnings);
            this.tabPageConnects.Controls.Add(this.listViewConnections);
            this.tabPageConnects.Controls.Add(this.label29);
            this.tabPageConnects.Controls.Add(this.comboBoxInterval);
            this.tabPageConnects.Location = new System.Drawing.Point(4, 22);
            this.tabPageConnects.Name = "tabPageConnects";
            this.tabPageConnects.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConnects.Size = new System.Drawing.Size(592, 354);
            this.tabPageConnects.TabIndex = 0;
            this.tabPageConnects.Text = "Connections";
            this.tabPageConnects.UseVisualStyleBackColor = true;
            this.tabPageConnects.Click += new System.EventHandler(this.tabPageManagementMonitor_Click);
            // 
            // checkBoxShowSuspicious
            // 
            this.checkBoxShowSuspicious.AutoSize = true;
            this.checkBoxShowSuspicious.Checked = true;
            this.checkBoxShowSuspicious.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowSuspicious.Location = new System.Drawing.Point(497, 13);
            this.checkBoxShowSuspicious.Name = "checkBoxShowSuspicious";
            this.checkBoxShowSuspicious.Size = new System.Drawing.Size(77, 17);
            this.checkBoxShowSuspicious.TabIndex = 74;
            this.checkBoxShowSuspicious.Text = "Suspicious";
            this.checkBoxShowSuspicious.UseVisualStyleBackColor = true;
            this.checkBoxShowSuspicious.CheckedChanged += new System.EventHandler(this.checkBoxShowSuspicious_CheckedChanged);
            // 
            // checkBoxShowErrors
            // 
            this.checkBoxShowErrors.AutoSize = true;
        }

        #endregion
    }
}
