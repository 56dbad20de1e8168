namespace dorvero
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            // 
            // checkBoxShowErrors
            // 
            this.checkBoxShowErrors.Checked = true;
            this.checkBoxShowErrors.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowErrors.Location = new System.Drawing.Point(370, 13);
            this.checkBoxShowErrors.Name = "checkBoxShowErrors";
            this.checkBoxShowErrors.Size = new System.Drawing.Size(53, 17);
            this.checkBoxShowErrors.TabIndex = 72;
            this.checkBoxShowErrors.Text = "Errors";
            this.checkBoxShowErrors.UseVisualStyleBackColor = true;
            this.checkBoxShowErrors.CheckedChanged += new System.EventHandler(this.checkBoxShowErrors_CheckedChanged);
            // 
            // checkBoxShowRejects
            // 
            this.checkBoxShowRejects.AutoSize = true;
            this.checkBoxShowRejects.Checked = true;
            this.checkBoxShowRejects.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowRejects.Location = new System.Drawing.Point(429, 13);
            this.checkBoxShowRejects.Name = "checkBoxShowRejects";
            this.checkBoxShowRejects.Size = new System.Drawing.Size(62, 17);
            this.checkBoxShowRejects.TabIndex = 73;
            this.checkBoxShowRejects.Text = "Rejects";
            this.checkBoxShowRejects.UseVisualStyleBackColor = true;
            this.checkBoxShowRejects.CheckedChanged += new System.EventHandler(this.checkBoxShowRejects_CheckedChanged);
            // 
            // checkBoxShowWarnings
            // 
            this.checkBoxShowWarnings.AutoSize = true;
            this.checkBoxShowWarnings.Checked = true;
            this.checkBoxShowWarnings.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxShowWarnings.Location = new System.Drawing.Point(293, 13);
            this.checkBoxShowWarnings.Name = "checkBoxShowWarnings";
            this.checkBoxShowWarnings.Size = new System.Drawing.Size(71, 17);
            this.checkBoxShowWarnings.TabIndex = 71;
            this.checkBoxShowWarnings.Text = "Warnings";
            this.checkBoxShowWarnings.UseVisualStyleBackColor = true;
            this.checkBoxShowWarnings.CheckedChanged += new System.EventHandler(this.checkBoxShowAccepts_CheckedChanged);
            // 
            // listViewConnections
            // 
            this.listViewConnections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewConnections.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader46,
            this.columnHeader48,
            this.columnHeader49,
            this.columnHeader50,
            this.columnHeader51,
            this.columnHeader59});
            this.listViewConnections.FullRowSelect = true;
            this.listViewConnections.HideSelection = false;
            this.listViewConnections.Location = new System.Drawing.Point(5, 43);
            this.listViewConnections.Name = "listViewConnections";
            this.listViewConnections.Size = new System.Drawing.Size(583, 305);
            this.listViewConnections.TabIndex = 75;
            this.listViewConnections.UseCompatibleStateImageBehavior = false;
            this.listViewConnections.View = System.Windows.Forms.View.Details;
            this.listViewConnections.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewConnections_ColumnClick);
            // 
            // columnHeader46
            // 
            this.columnHeader46.Text = "Date";
            this.columnHeader46.Width = 135;
            // 
            // columnHeader48
            // 
            this.columnHeader48.Text = "Account";
            this.columnHeader48.Width = 124;
            // 
            // columnHeader49
            // 
            this.columnHeader49.Text = "Access";
            this.columnHeader49.Width = 83;
            // 
            // columnHeader50
            // 
            this.columnHeader50.Text = "IP";
            this.columnHeader50.Width = 75;
            // 
            // columnHeader51
            // 
            this.columnHeader51.Text = "Operation";
            // 
            // columnHeader59
            // 
            this.columnHeader59.Text = "URL";
            this.columnHeader59.Width = 95;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(7, 13);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(56, 13);
            this.label29.TabIndex = 21;
            this.label29.Text = "Show last:";
            // 
            // comboBoxInterval
            // 
            this.comboBoxInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInterval.FormattingEnabled = true;
            this.comboBoxInterval.Items.AddRange(new object[] {
            "Minute",
            "15 Minutes",
            "Hour",
            "Day",
            "Week"});
            this.comboBoxInterval.Location = new System.Drawing.Point(69, 10);
            this.comboBoxInterval.Name = "comboBoxInterval";
            this.comboBoxInterval.Size = new System.Drawing.Size(79, 21);
            this.comboBoxInterval.TabIndex = 70;
            this.comboBoxInterval.SelectedIndexChanged += new System.EventHandler(this.comboBoxInterval_SelectedIndexChanged);
            // 
            // tabPageAccounts2
            // 
            this.tabPageAccounts2.Controls.Add(this.splitContainer2);
            this.tabPageAccounts2.Location = new System.Drawing.Point(4, 22);
            this.tabPageAccounts2.Name = "tabPageAccounts2";
            this.tabPageAccounts2.Size = new System.Drawing.Size(592, 354);
            this.tabPageAccounts2.TabIndex = 5;
            this.tabPageAccounts2.Text = "Accounts";
            this.tabPageAccounts2.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.comboBoxStatusAccount);
            this.splitContainer2.Panel1.Controls.Add(this.buttonRecoverEncryptionKey);
            this.splitContainer2.Panel1.Controls.Add(this.buttonDeleteAccount);
            this.splitContainer2.Panel1.Controls.Add(this.buttonDeleteAccountData);
            this.splitContainer2.Panel1.Controls.Add(this.buttonChangeFolder);
            this.splitContainer2.Panel1.Controls.Add(this.textBoxClientFolder);
            this.splitContainer2.Panel1.Controls.Add(this.label28);
            this.splitContainer2.Panel1.Controls.Add(this.label38);
            this.splitContainer2.Panel1.Controls.Add(this.comboBoxAccount2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.textBoxGroup);
            this.splitContainer2.Panel2.Controls.Add(this.label24);
            this.splitContainer2.Panel2.Controls.Add(this.buttonSaveAccountSettings);
            this.splitContainer2.Panel2.Controls.Add(this.buttonSupportTicket);
            this.splitContainer2.Panel2.Controls.Add(this.buttonEmail);
            this.splitContainer2.Panel2.Controls.Add(this.tabControlAccountDetails);
            this.splitContainer2.Panel2.Controls.Add(this.comboBoxStatusComputer);
            this.splitContainer2.Panel2.Controls.Add(this.comboBoxClient1);
            this.splitContainer2.Panel2.Controls.Add(this.buttonRestoreData);
            this.splitContainer2.Panel2.Controls.Add(this.label48);
            this.splitContainer2.Panel2.Controls.Add(this.buttonDeleteComputer);
            this.splitContainer2.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer2_Panel2_Paint);
            this.splitContainer2.Size = new System.Drawing.Size(586, 348);
            this.splitContainer2.SplitterDistance = 65;
            this.splitContainer2.TabIndex = 0;
            // 
            // comboBoxStatusAccount
            // 
            this.comboBoxStatusAccount.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.comboBoxStatusAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatusAccount.FormattingEnabled = true;
            this.comboBoxStatusAccount.Items.AddRange(new object[] {
            "Active",
            "Blocked",
            "Internal",
            "Reseller",
            "Test",
            "Trial"});
            this.comboBoxStatusAccount.Location = new System.Drawing.Point(374, 9);
            this.comboBoxStatusAccount.Name = "comboBoxStatusAccount";
            this.comboBoxStatusAccount.Size = new System.Drawing.Size(103, 21);
            this.comboBoxStatusAccount.TabIndex = 313;
            this.comboBoxStatusAccount.SelectedIndexChanged += new System.EventHandler(this.comboBoxStatusAccount_SelectedIndexChanged);
            // 
            // buttonRecoverEncryptionKey
            // 
            this.buttonRecoverEncryptionKey.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.buttonRecoverEncryptionKey.Location = new System.Drawing.Point(222, 9);
            this.buttonRecoverEncryptionKey.Name = "buttonRecoverEncryptionKey";
            this.buttonRecoverEncryptionKey.Size = new System.Drawing.Size(146, 23);
            this.buttonRecoverEncryptionKey.TabIndex = 302;
            this.buttonRecoverEncryptionKey.Text = "Recover Encryption Key";
            this.buttonRecoverEncryptionKey.UseVisualStyleBackColor = true;
            this.buttonRecoverEncryptionKey.Click += new System.EventHandler(this.buttonRecoverEncryptionKey_Click);
            // 
            // buttonDeleteAccount
            // 
            this.buttonDeleteAccount.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.buttonDeleteAccount.Location = new System.Drawing.Point(483, 7);
            this.buttonDeleteAccount.Name = "buttonDeleteAccount";
            this.buttonDeleteAccount.Size = new System.Drawing.Size(97, 23);
            this.buttonDeleteAccount.TabIndex = 303;
            this.buttonDeleteAccount.Text = "Delete Account";
            this.buttonDeleteAccount.UseVisualStyleBackColor = true;
            this.buttonDeleteAccount.Click += new System.EventHandler(this.buttonDeleteAccount_Click);
            // 
            // buttonDeleteAccountData
            // 
            this.buttonDeleteAccountData.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.buttonDeleteAccountData.Location = new System.Drawing.Point(483, 36);
            this.buttonDeleteAccountData.Name = "buttonDeleteAccountData";
            this.buttonDeleteAccountData.Size = new System.Drawing.Size(97, 23);
            this.buttonDeleteAccountData.TabIndex = 306;
            this.buttonDeleteAccountData.Text = "Flush All Data";
            this.buttonDeleteAccountData.UseVisualStyleBackColor = true;
            this.buttonDeleteAccountData.Click += new System.EventHandler(this.buttonDeleteAccountData_Click);
            // 
            // buttonChangeFolder
            // 
            this.buttonChangeFolder.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.buttonChangeFolder.Location = new System.Drawing.Point(374, 36);
            this.buttonChangeFolder.Name = "buttonChangeFolder";
            this.buttonChangeFolder.Size = new System.Drawing.Size(103, 23);
            this.buttonChangeFolder.TabIndex = 305;
            this.buttonChangeFolder.Text = "Move Account";
            this.buttonChangeFolder.UseVisualStyleBackColor = true;
            this.buttonChangeFolder.Click += new System.EventHandler(this.buttonChangeFolder_Click);
            // 
            // textBoxClientFolder
            // 
            this.textBoxClientFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxClientFolder.Location = new System.Drawing.Point(70, 38);
            this.textBoxClientFolder.Name = "textBoxClientFolder";
            this.textBoxClientFolder.ReadOnly = true;
            this.textBoxClientFolder.Size = new System.Drawing.Size(298, 20);
            this.textBoxClientFolder.TabIndex = 304;
            this.textBoxClientFolder.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 41);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(39, 13);
            this.label28.TabIndex = 309;
            this.label28.Text = "Folder:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(5, 12);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(50, 13);
            this.label38.TabIndex = 300;
            this.label38.Text = "Account:";
            // 
            // comboBoxAccount2
            // 
            this.comboBoxAccount2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxAccount2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAccount2.FormattingEnabled = true;
            this.comboBoxAccount2.Items.AddRange(new object[] {
            "*"});
            this.comboBoxAccount2.Location = new System.Drawing.Point(70, 9);
            this.comboBoxAccount2.Name = "comboBoxAccount2";
            this.comboBoxAccount2.Size = new System.Drawing.Size(146, 21);
            this.comboBoxAccount2.TabIndex = 301;
            this.comboBoxAccount2.SelectedIndexChanged += new System.EventHandler(this.comboBoxAccount2_SelectedIndexChanged);
            // 
            // textBoxGroup
            // 
            this.textBoxGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxGroup.Location = new System.Drawing.Point(67, 36);
            this.textBoxGroup.Name = "textBoxGroup";
            this.textBoxGroup.Size = new System.Drawing.Size(301, 20);
            this.textBoxGroup.TabIndex = 316;
            this.textBoxGroup.Leave += new System.EventHandler(this.textBoxGroup_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 39);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(39, 13);
            this.label24.TabIndex = 315;
            this.label24.Text = "Group:";
            // 
            // buttonSaveAccountSettings
            // 
            this.buttonSaveAccountSettings.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.buttonSaveAccountSettings.Enabled = false;
            this.buttonSaveAccountSettings.Location = new System.Drawing.Point(445, 247);
            this.buttonSaveAccountSettings.Name = "buttonSaveAccountSettings";
            this.buttonSaveAccountSettings.Size = new System.Drawing.Size(136, 24);
            this.buttonSaveAccountSettings.TabIndex = 1;
            this.buttonSaveAccountSettings.Text = "Save Selections (.INI)";
            this.buttonSaveAccountSettings.UseVisualStyleBackColor = true;
            this.buttonSaveAccountSettings.Click += new System.EventHandler(this.buttonSaveAccountSettings_Click);
            // 
            // buttonSupportTicket
            // 
            this.buttonSupportTicket.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.buttonSupportTicket.Location = new System.Drawing.Point(4, 248);
            this.buttonSupportTicket.Name = "buttonSupportTicket";
            this.buttonSupportTicket.Size = new System.Drawing.Size(106, 23);
            this.buttonSupportTicket.TabIndex = 314;
            this.buttonSupportTicket.Text = "E-Mail All Logs";
            this.buttonSupportTicket.UseVisualStyleBackColor = true;
            this.buttonSupportTicket.Click += new System.EventHandler(this.buttonSupportTicket_Click);
            // 
            // buttonEmail
            // 
            this.buttonEmail.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.buttonEmail.Location = new System.Drawing.Point(374, 34);
            this.buttonEmail.Name = "buttonEmail";
            this.buttonEmail.Size = new System.Drawing.Size(100, 23);
            this.buttonEmail.TabIndex = 317;
            this.buttonEmail.Text = "Send E-Mail";
            this.buttonEmail.UseVisualStyleBackColor = true;
            this.buttonEmail.Click += new System.EventHandler(this.buttonEmail_Click);
            // 
            // tabControlAccountDetails
            // 
            this.tabControlAccountDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlAccountDetails.Controls.Add(this.tabPageUser);
            this.tabControlAccountDetails.Controls.Add(this.tabPageAccountSettings);
            this.tabControlAccountDetails.Controls.Add(this.tabPageAccountSelections);
            this.tabControlAccountDetails.Location = new System.Drawing.Point(4, 65);
            this.tabControlAccountDetails.Name = "tabControlAccountDetails";
            this.tabControlAccountDetails.SelectedIndex = 0;
            this.tabControlAccountDetails.Size = new System.Drawing.Size(581, 178);
            this.tabControlAccountDetails.TabIndex = 0;
            this.tabControlAccountDetails.SelectedIndexChanged += new System.EventHandler(this.tabControlAccountDetails_SelectedIndexChanged);
            // 
            // tabPageUser
            // 
            this.tabPageUser.Controls.Add(this.label26);
            this.tabPageUser.Controls.Add(this.textBoxClientBrand);
            this.tabPageUser.Controls.Add(this.label87);
            this.tabPageUser.Controls.Add(this.textBoxClientBillCode);
            this.tabPageUser.Controls.Add(this.label39);
            this.tabPageUser.Controls.Add(this.textBoxClientEMail);
            this.tabPageUser.Controls.Add(this.label45);
            this.tabPageUser.Controls.Add(this.textBoxClientPhone);
            this.tabPageUser.Controls.Add(this.label44);
            this.tabPageUser.Controls.Add(this.textBoxClientOrganization);
            this.tabPageUser.Controls.Add(this.label37);
            this.tabPageUser.Controls.Add(this.textBoxClientName);
            this.tabPageUser.Controls.Add(this.label35);
            this.tabPageUser.Location = new System.Drawing.Point(4, 22);
            this.tabPageUser.Name = "tabPageUser";
            this.tabPageUser.Size = new System.Drawing.Size(573, 152);
            this.tabPageUser.TabIndex = 2;
            this.tabPageUser.Text = "Contact";
            this.tabPageUser.UseVisualStyleBackColor = true;
            this.tabPageUser.Click += new System.EventHandler(this.tabPageUser_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(15, 112);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(523, 13);
            this.label26.TabIndex = 307;
            this.label26.Text = "NOTE: These values can be changed on the Settings (.INI) tab above and will be up" +
    "dated after next backup.";
            // 
            // textBoxClientBrand
            // 
            this.textBoxClientBrand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxClientBrand.Location = new System.Drawing.Point(304, 14);
            this.textBoxClientBrand.Name = "textBoxClientBrand";
            this.textBoxClientBrand.ReadOnly = true;
            this.textBoxClientBrand.Size = new System.Drawing.Size(165, 20);
            this.textBoxClientBrand.TabIndex = 306;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(259, 17);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(38, 13);
            this.label87.TabIndex = 305;
            this.label87.Text = "Brand:";
            // 
            // textBoxClientBillCode
            // 
            this.textBoxClientBillCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxClientBillCode.Location = new System.Drawing.Point(304, 40);
            this.textBoxClientBillCode.Name = "textBoxClientBillCode";
            this.textBoxClientBillCode.ReadOnly = true;
            this.textBoxClientBillCode.Size = new System.Drawing.Size(165, 20);
            this.textBoxClientBillCode.TabIndex = 298;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(258, 43);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(48, 13);
            this.label39.TabIndex = 304;
            this.label39.Text = "BillCode:";
            // 
            // textBoxClientEMail
            // 
            this.textBoxClientEMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxClientEMail.Location = new System.Drawing.Point(304, 66);
            this.textBoxClientEMail.Name = "textBoxClientEMail";
            this.textBoxClientEMail.ReadOnly = true;
            this.textBoxClientEMail.Size = new System.Drawing.Size(165, 20);
            this.textBoxClientEMail.TabIndex = 299;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(259, 69);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(39, 13);
            this.label45.TabIndex = 303;
            this.label45.Text = "E-Mail:";
            // 
            // textBoxClientPhone
            // 
            this.textBoxClientPhone.Location = new System.Drawing.Point(87, 66);
            this.textBoxClientPhone.Name = "textBoxClientPhone";
            this.textBoxClientPhone.ReadOnly = true;
            this.textBoxClientPhone.Size = new System.Drawing.Size(165, 20);
            this.textBoxClientPhone.TabIndex = 297;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(40, 69);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(41, 13);
            this.label44.TabIndex = 302;
            this.label44.Text = "Phone:";
            // 
            // textBoxClientOrganization
            // 
            this.textBoxClientOrganization.Location = new System.Drawing.Point(86, 14);
            this.textBoxClientOrganization.Name = "textBoxClientOrganization";
            this.textBoxClientOrganization.ReadOnly = true;
            this.textBoxClientOrganization.Size = new System.Drawing.Size(165, 20);
            this.textBoxClientOrganization.TabIndex = 295;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(12, 17);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(69, 13);
            this.label37.TabIndex = 301;
            this.label37.Text = "Organization:";
            // 
            // textBoxClientName
            // 
            this.textBoxClientName.Location = new System.Drawing.Point(87, 40);
            this.textBoxClientName.Name = "textBoxClientName";
            this.textBoxClientName.ReadOnly = true;
            this.textBoxClientName.Size = new System.Drawing.Size(165, 20);
            this.textBoxClientName.TabIndex = 296;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(13, 43);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(63, 13);
            this.label35.TabIndex = 300;
            this.label35.Text = "User Name:";
            // 
            // tabPageAccountSettings
            // 
            this.tabPageAccountSettings.Controls.Add(this.textBoxComputerSettings);
            this.tabPageAccountSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageAccountSettings.Name = "tabPageAccountSettings";
            this.tabPageAccountSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAccountSettings.Size = new System.Drawing.Size(573, 152);
            this.tabPageAccountSettings.TabIndex = 0;
            this.tabPageAccountSettings.Text = "Settings (.INI)";
            this.tabPageAccountSettings.UseVisualStyleBackColor = true;
            // 
            // textBoxComputerSettings
            // 
            this.textBoxComputerSettings.AcceptsReturn = true;
            this.textBoxComputerSettings.AcceptsTab = true;
            this.textBoxComputerSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxComputerSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxComputerSettings.Location = new System.Drawing.Point(5, 5);
            this.textBoxComputerSettings.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxComputerSettings.Multiline = true;
            this.textBoxComputerSettings.Name = "textBoxComputerSettings";
            this.textBoxComputerSettings.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxComputerSettings.Size = new System.Drawing.Size(563, 142);
            this.textBoxComputerSettings.TabIndex = 176;
            this.textBoxComputerSettings.WordWrap = false;
            this.textBoxComputerSettings.TextChanged += new System.EventHandler(this.textBoxComputerSelections_TextChanged);
            // 
            // tabPageAccountSelections
            // 
            this.tabPageAccountSelections.Controls.Add(this.textBoxComputerSelections);
            this.tabPageAccountSelections.Location = new System.Drawing.Point(4, 22);
            this.tabPageAccountSelections.Name = "tabPageAccountSelections";
            this.tabPageAccountSelections.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAccountSelections.Size = new System.Drawing.Size(573, 152);
            this.tabPageAccountSelections.TabIndex = 1;
            this.tabPageAccountSelections.Text = "Selections (.SEL)";
            this.tabPageAccountSelections.UseVisualStyleBackColor = true;
            // 
            // textBoxComputerSelections
            // 
            this.textBoxComputerSelections.AcceptsReturn = true;
            this.textBoxComputerSelections.AcceptsTab = true;
            this.textBoxComputerSelections.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxComputerSelections.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxComputerSelections.Location = new System.Drawing.Point(5, 5);
            this.textBoxComputerSelections.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxComputerSelections.Multiline = true;
            this.textBoxComputerSelections.Name = "textBoxComputerSelections";
            this.textBoxComputerSelections.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxComputerSelections.Size = new System.Drawing.Size(563, 142);
            this.textBoxComputerSelections.TabIndex = 177;
            this.textBoxComputerSelections.WordWrap = false;
            this.textBoxComputerSelections.TextChanged += new System.EventHandler(this.textBoxComputerSelections_TextChanged);
            // 
            // comboBoxStatusComputer
            // 
            this.comboBoxStatusComputer.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.comboBoxStatusComputer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStatusComputer.FormattingEnabled = true;
            this.comboBoxStatusComputer.Items.AddRange(new object[] {
            "Active",
            "Blocked",
            "Internal",
            "Reseller",
            "Test",
            "Trial"});
            this.comboBoxStatusComputer.Location = new System.Drawing.Point(374, 7);
            this.comboBoxStatusComputer.Name = "comboBoxStatusComputer";
            this.comboBoxStatusComputer.Size = new System.Drawing.Size(100, 21);
            this.comboBoxStatusComputer.TabIndex = 312;
            this.comboBoxStatusComputer.SelectedIndexChanged += new System.EventHandler(this.comboBoxStatusComputer_SelectedIndexChanged);
            // 
            // comboBoxClient1
            // 
            this.comboBoxClient1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxClient1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxClient1.FormattingEnabled = true;
            this.comboBoxClient1.Items.AddRange(new object[] {
            "*"});
            this.comboBoxClient1.Location = new System.Drawing.Point(67, 6);
            this.comboBoxClient1.Name = "comboBoxClient1";
            this.comboBoxClient1.Size = new System.Drawing.Size(301, 21);
            this.comboBoxClient1.TabIndex = 307;
            this.comboBoxClient1.SelectedIndexChanged += new System.EventHandler(this.comboBoxClient1_SelectedIndexChanged);
            // 
            // buttonRestoreData
            // 
            this.buttonRestoreData.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.buttonRestoreData.Location = new System.Drawing.Point(480, 36);
            this.buttonRestoreData.Name = "buttonRestoreData";
            this.buttonRestoreData.Size = new System.Drawing.Size(97, 23);
            this.buttonRestoreData.TabIndex = 311;
            this.buttonRestoreData.Text = "Restore Data";
            this.buttonRestoreData.UseVisualStyleBackColor = true;
            this.buttonRestoreData.Click += new System.EventHandler(this.buttonRestoreData_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 10);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(55, 13);
            this.label48.TabIndex = 310;
            this.label48.Text = "Computer:";
            // 
            // buttonDeleteComputer
            // 
            this.buttonDeleteComputer.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.buttonDeleteComputer.Location = new System.Drawing.Point(480, 6);
            this.buttonDeleteComputer.Name = "buttonDeleteComputer";
            this.buttonDeleteComputer.Size = new System.Drawing.Size(97, 23);
            this.buttonDeleteComputer.TabIndex = 308;
            this.buttonDeleteComputer.Text = "Delete Computer";
            this.buttonDeleteComputer.UseVisualStyleBackColor = true;
            this.buttonDeleteComputer.Click += new System.EventHandler(this.buttonDeleteComputer_Click);
            // 
            // tabPageServer
            // 
            this.tabPageServer.Controls.Add(this.webBrowserServer);
            this.tabPageServer.Location = new System.Drawing.Point(4, 22);
            this.tabPageServer.Name = "tabPageServer";
            this.tabPageServer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageServer.Size = new System.Drawing.Size(592, 354);
            this.tabPageServer.TabIndex = 6;
            this.tabPageServer.Text = "Server";
            this.tabPageServer.UseVisualStyleBackColor = true;
            // 
            // webBrowserServer
            // 
            this.webBrowserServer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserServer.Location = new System.Drawing.Point(7, 7);
            this.webBrowserServer.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserServer.Name = "webBrowserServer";
            this.webBrowserServer.Size = new System.Drawing.Size(579, 341);
            this.webBrowserServer.TabIndex = 0;
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.buttonDocumentation);
            this.tabPageSettings.Controls.Add(this.buttonSave);
            this.tabPageSettings.Controls.Add(this.tabControlSettingsDetails);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Size = new System.Drawing.Size(612, 416);
            this.tabPageSettings.TabIndex = 7;
            this.tabPageSettings.Text = "Settings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // buttonDocumentation
            // 
            this.buttonDocumentation.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
            this.buttonDocumentation.Location = new System.Drawing.Point(8, 388);
            this.buttonDocumentation.Name = "buttonDocumentation";
            this.buttonDocumentation.Size = new System.Drawing.Size(91, 23);
            this.buttonDocumentation.TabIndex = 18;
            this.buttonDocumentation.Text = "Online Help";
            this.buttonDocumentation.UseVisualStyleBackColor = true;
            this.buttonDocumentation.Click += new System.EventHandler(this.buttonDocumentation_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.buttonSave.Location = new System.Drawing.Point(410, 388);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(197, 23);
            this.buttonSave.TabIndex = 17;
            this.buttonSave.Text = "Save Settings and Restart Service";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // tabControlSettingsDetails
            // 
            this.tabControlSettingsDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlSettingsDetails.Controls.Add(this.tabPageSettingsServer);
            this.tabControlSettingsDetails.Controls.Add(this.tabPageSettingsLocal);
            this.tabControlSettingsDetails.Controls.Add(this.tabPageSettingsEMail);
            this.tabControlSettingsDetails.Location = new System.Drawing.Point(4, 4);
            this.tabControlSettingsDetails.Name = "tabControlSettingsDetails";
            this.tabControlSettingsDetails.SelectedIndex = 0;
            this.tabControlSettingsDetails.Size = new System.Drawing.Size(608, 378);
            this.tabControlSettingsDetails.TabIndex = 0;
            // 
            // tabPageSettingsServer
            // 
            this.tabPageSettingsServer.Controls.Add(this.labelTip);
            this.tabPageSettingsServer.Controls.Add(this.label86);
            this.tabPageSettingsServer.Controls.Add(this.label20);
            this.tabPageSettingsServer.Controls.Add(this.label14);
            this.tabPageSettingsServer.Controls.Add(this.numericUpDownLocalPort);
            this.tabPageSettingsServer.Controls.Add(this.label57);
            this.tabPageSettingsServer.Controls.Add(this.label56);
            this.tabPageSettingsServer.Controls.Add(this.label54);
            this.tabPageSettingsServer.Controls.Add(this.label55);
            this.tabPageSettingsServer.Controls.Add(this.buttonServiceCredentials);
            this.tabPageSettingsServer.Controls.Add(this.textBoxServicePassword);
            this.tabPageSettingsServer.Controls.Add(this.textBoxServiceAccount);
            this.tabPageSettingsServer.Controls.Add(this.buttonServerTest);
            this.tabPageSettingsServer.Controls.Add(this.label49);
            this.tabPageSettingsServer.Controls.Add(this.numericUpDownServerPort);
            this.tabPageSettingsServer.Controls.Add(this.textBoxServerIP);
            this.tabPageSettingsServer.Controls.Add(this.label52);
            this.tabPageSettingsServer.Controls.Add(this.textBoxServerFQDN);
            this.tabPageSettingsServer.Controls.Add(this.label53);
            this.tabPageSettingsServer.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettingsServer.Name = "tabPageSettingsServer";
            this.tabPageSettingsServer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettingsServer.Size = new System.Drawing.Size(600, 352);
            this.tabPageSettingsServer.TabIndex = 0;
            this.tabPageSettingsServer.Text = "Server";
            this.tabPageSettingsServer.UseVisualStyleBackColor = true;
            this.tabPageSettingsServer.Click += new System.EventHandler(this.tabPageSettingsServer_Click);
            // 
            // labelTip
            // 
            this.labelTip.AutoSize = true;
            this.labelTip.Location = new System.Drawing.Point(29, 223);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new System.Drawing.Size(25, 13);
            this.labelTip.TabIndex = 410;
            this.labelTip.Text = "Tip:";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(275, 185);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(59, 13);
            this.label86.TabIndex = 409;
            this.label86.Text = "(for testing)";
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(275, 295);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(158, 13);
            this.label20.TabIndex = 408;
            this.label20.Text = "example: user -or- user@domain";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(124, 159);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(86, 13);
            this.label14.TabIndex = 318;
            this.label14.Text = "Server TCP port:";
            // 
            // numericUpDownLocalPort
            // 
            this.numericUpDownLocalPort.Location = new System.Drawing.Point(216, 157);
            this.numericUpDownLocalPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownLocalPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLocalPort.Name = "numericUpDownLocalPort";
            this.numericUpDownLocalPort.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownLocalPort.TabIndex = 402;
            this.numericUpDownLocalPort.Value = new decimal(new int[] {
            443,
            0,
            0,
            0});
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(12, 16);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(542, 52);
            this.label57.TabIndex = 317;
            this.label57.Text = resources.GetString("label57.Text");
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(12, 261);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(486, 13);
            this.label56.TabIndex = 316;
            this.label56.Text = "Windows account you wish the Windows Service to run as.  This account should be " +
    "an Administrator.";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(26, 323);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(53, 13);
            this.label54.TabIndex = 315;
            this.label54.Text = "Password";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(26, 295);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(47, 13);
            this.label55.TabIndex = 314;
            this.label55.Text = "Account";
            // 
            // buttonServiceCredentials
            // 
            this.buttonServiceCredentials.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.buttonServiceCredentials.Location = new System.Drawing.Point(472, 304);
            this.buttonServiceCredentials.Name = "buttonServiceCredentials";
            this.buttonServiceCredentials.Size = new System.Drawing.Size(114, 23);
            this.buttonServiceCredentials.TabIndex = 407;
            this.buttonServiceCredentials.Text = "Test Credentials";
            this.buttonServiceCredentials.UseVisualStyleBackColor = true;
            this.buttonServiceCredentials.Click += new System.EventHandler(this.ButtonServiceCredentials_Click);
            // 
            // textBoxServicePassword
            // 
            this.textBoxServicePassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxServicePassword.Location = new System.Drawing.Point(92, 320);
            this.textBoxServicePassword.MaxLength = 128;
            this.textBoxServicePassword.Name = "textBoxServicePassword";
            this.textBoxServicePassword.Size = new System.Drawing.Size(177, 20);
            this.textBoxServicePassword.TabIndex = 406;
            this.textBoxServicePassword.UseSystemPasswordChar = true;
            this.textBoxServicePassword.TextChanged += new System.EventHandler(this.textBoxServicePassword_TextChanged);
            // 
            // textBoxServiceAccount
            // 
            this.textBoxServiceAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxServiceAccount.Location = new System.Drawing.Point(92, 292);
            this.textBoxServiceAccount.Name = "textBoxServiceAccount";
            this.textBoxServiceAccount.Size = new System.Drawing.Size(177, 20);
            this.textBoxServiceAccount.TabIndex = 405;
            // 
            // buttonServerTest
            // 
            this.buttonServerTest.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.buttonServerTest.Location = new System.Drawing.Point(367, 180);
            this.buttonServerTest.Name = "buttonServerTest";
            this.buttonServerTest.Size = new System.Drawing.Size(219, 23);
            this.buttonServerTest.TabIndex = 404;
            this.buttonServerTest.Text = "Perform DNS, Firewall and Service Tests";
            this.buttonServerTest.UseVisualStyleBackColor = true;
            this.buttonServerTest.Click += new System.EventHandler(this.buttonServerTest_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(82, 185);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(128, 13);
            this.label49.TabIndex = 305;
            this.label49.Text = "Public (Firewall) TCP port:";
            // 
            // numericUpDownServerPort
            // 
            this.numericUpDownServerPort.Location = new System.Drawing.Point(216, 183);
            this.numericUpDownServerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownServerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownServerPort.Name = "numericUpDownServerPort";
            this.numericUpDownServerPort.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownServerPort.TabIndex = 403;
            this.numericUpDownServerPort.Value = new decimal(new int[] {
            443,
            0,
            0,
            0});
            this.numericUpDownServerPort.ValueChanged += new System.EventHandler(this.numericUpDownServerPort_ValueChanged);
            // 
            // textBoxServerIP
            // 
            this.textBoxServerIP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxServerIP.Location = new System.Drawing.Point(216, 126);
            this.textBoxServerIP.MaxLength = 128;
            this.textBoxServerIP.Name = "textBoxServerIP";
            this.textBoxServerIP.Size = new System.Drawing.Size(370, 20);
            this.textBoxServerIP.TabIndex = 401;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(158, 129);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(52, 13);
            this.label52.TabIndex = 304;
            this.label52.Text = "Public IP:";
            // 
            // textBoxServerFQDN
            // 
            this.textBoxServerFQDN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxServerFQDN.Location = new System.Drawing.Point(216, 87);
            this.textBoxServerFQDN.MaxLength = 128;
            this.textBoxServerFQDN.Name = "textBoxServerFQDN";
            this.textBoxServerFQDN.Size = new System.Drawing.Size(370, 20);
            this.textBoxServerFQDN.TabIndex = 400;
            this.textBoxServerFQDN.Leave += new System.EventHandler(this.textBoxServerFQDN_Leave);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(26, 90);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(184, 13);
            this.label53.TabIndex = 303;
            this.label53.Text = "FQDN (Fully Qualified Domain Name):";
            // 
            // tabPageSettingsLocal
            // 
            this.tabPageSettingsLocal.Controls.Add(this.comboBoxDefaultStatus);
            this.tabPageSettingsLocal.Controls.Add(this.label27);
            this.tabPageSettingsLocal.Controls.Add(this.label88);
            this.tabPageSettingsLocal.Controls.Add(this.buttonSaveCC);
            this.tabPageSettingsLocal.Controls.Add(this.textBoxCCBatchFile);
            this.tabPageSettingsLocal.Controls.Add(this.label89);
            this.tabPageSettingsLocal.Controls.Add(this.checkBoxAutoUpgrade);
            this.tabPageSettingsLocal.Controls.Add(this.numericUpDownBackup);
            this.tabPageSettingsLocal.Controls.Add(this.label68);
            this.tabPageSettingsLocal.Controls.Add(this.buttonSaveBackupFolder);
            this.tabPageSettingsLocal.Controls.Add(this.textBoxServiceBackupFolder);
            this.tabPageSettingsLocal.Controls.Add(this.label66);
            this.tabPageSettingsLocal.Controls.Add(this.label65);
            this.tabPageSettingsLocal.Controls.Add(this.label64);
            this.tabPageSettingsLocal.Controls.Add(this.label63);
            this.tabPageSettingsLocal.Controls.Add(this.label62);
            this.tabPageSettingsLocal.Controls.Add(this.buttonSaveCert);
            this.tabPageSettingsLocal.Controls.Add(this.textBoxServiceCert);
            this.tabPageSettingsLocal.Controls.Add(this.label61);
            this.tabPageSettingsLocal.Controls.Add(this.buttonSaveDB);
            this.tabPageSettingsLocal.Controls.Add(this.textBoxDBFile);
            this.tabPageSettingsLocal.Controls.Add(this.label60);
            this.tabPageSettingsLocal.Controls.Add(this.numericUpDownThreads);
            this.tabPageSettingsLocal.Controls.Add(this.buttonSaveService);
            this.tabPageSettingsLocal.Controls.Add(this.buttonSaveCSV);
            this.tabPageSettingsLocal.Controls.Add(this.textBoxServiceLog);
            this.tabPageSettingsLocal.Controls.Add(this.label22);
            this.tabPageSettingsLocal.Controls.Add(this.textBoxCSVFile);
            this.tabPageSettingsLocal.Controls.Add(this.label21);
            this.tabPageSettingsLocal.Controls.Add(this.textBoxBrandsWhiteList);
            this.tabPageSettingsLocal.Controls.Add(this.label18);
            this.tabPageSettingsLocal.Controls.Add(this.textBoxBrandsBlackList);
            this.tabPageSettingsLocal.Controls.Add(this.label17);
            this.tabPageSettingsLocal.Controls.Add(this.checkBoxPasswords);
            this.tabPageSettingsLocal.Controls.Add(this.checkBoxEvents);
            this.tabPageSettingsLocal.Controls.Add(this.buttonSaveSettings);
            this.tabPageSettingsLocal.Controls.Add(this.textBoxBatchFile);
            this.tabPageSettingsLocal.Controls.Add(this.label15);
            this.tabPageSettingsLocal.Controls.Add(this.buttonFTPRoot);
            this.tabPageSettingsLocal.Controls.Add(this.textBoxFTPRoot);
            this.tabPageSettingsLocal.Controls.Add(this.label23);
            this.tabPageSettingsLocal.Controls.Add(this.label67);
            this.tabPageSettingsLocal.Controls.Add(this.label69);
            this.tabPageSettingsLocal.Controls.Add(this.label51);
            this.tabPageSettingsLocal.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettingsLocal.Name = "tabPageSettingsLocal";
            this.tabPageSettingsLocal.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettingsLocal.Size = new System.Drawing.Size(600, 352);
            this.tabPageSettingsLocal.TabIndex = 1;
            this.tabPageSettingsLocal.Text = "Local";
            this.tabPageSettingsLocal.UseVisualStyleBackColor = true;
            this.tabPageSettingsLocal.Click += new System.EventHandler(this.tabPageSettingsLocal_Click);
            // 
            // comboBoxDefaultStatus
            // 
            this.comboBoxDefaultStatus.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.comboBoxDefaultStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDefaultStatus.FormattingEnabled = true;
            this.comboBoxDefaultStatus.Items.AddRange(new object[] {
            "Active",
            "Blocked",
            "Internal",
            "Reseller",
            "Test",
            "Trial"});
            this.comboBoxDefaultStatus.Location = new System.Drawing.Point(224, 273);
            this.comboBoxDefaultStatus.Name = "comboBoxDefaultStatus";
            this.comboBoxDefaultStatus.Size = new System.Drawing.Size(103, 21);
            this.comboBoxDefaultStatus.TabIndex = 427;
            this.comboBoxDefaultStatus.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 276);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(212, 13);
            this.label27.TabIndex = 426;
            this.label27.Text = "Default all newly registered clients to status:";
            this.label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.BackColor = System.Drawing.Color.Transparent;
            this.label88.ForeColor = System.Drawing.Color.Red;
            this.label88.Location = new System.Drawing.Point(7, 67);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(11, 13);
            this.label88.TabIndex = 422;
            this.label88.Text = "*";
            // 
            // buttonSaveCC
            // 
            this.buttonSaveCC.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.buttonSaveCC.Location = new System.Drawing.Point(431, 62);
            this.buttonSaveCC.Name = "buttonSaveCC";
            this.buttonSaveCC.Size = new System.Drawing.Size(29, 23);
            this.buttonSaveCC.TabIndex = 424;
            this.buttonSaveCC.Text = "...";
            this.buttonSaveCC.UseVisualStyleBackColor = true;
            this.buttonSaveCC.Click += new System.EventHandler(this.buttonSaveCC_Click);
            // 
            // textBoxCCBatchFile
            // 
            this.textBoxCCBatchFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCCBatchFile.Location = new System.Drawing.Point(132, 62);
            this.textBoxCCBatchFile.Name = "textBoxCCBatchFile";
            this.textBoxCCBatchFile.Size = new System.Drawing.Size(293, 20);
            this.textBoxCCBatchFile.TabIndex = 423;
            this.textBoxCCBatchFile.Leave += new System.EventHandler(this.textBoxCCBatchFile_Leave);
            this.textBoxCCBatchFile.Enter += new System.EventHandler(this.textBoxCCBatchFile_Enter);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(20, 67);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(102, 13);
            this.label89.TabIndex = 421;
            this.label89.Text = "Credit Card BAT file:";
            // 
            // checkBoxAutoUpgrade
            // 
            this.checkBoxAutoUpgrade.AutoSize = true;
            this.checkBoxAutoUpgrade.Location = new System.Drawing.Point(6, 219);
            this.checkBoxAutoUpgrade.Name = "checkBoxAutoUpgrade";
            this.checkBoxAutoUpgrade.Size = new System.Drawing.Size(578, 17);
            this.checkBoxAutoUpgrade.TabIndex = 420;
            this.checkBoxAutoUpgrade.Text = "Check for new software releases every day and automatically stage upgrade for eac" +
    "h client prior to their next backup.";
            this.checkBoxAutoUpgrade.UseVisualStyleBackColor = true;
            this.checkBoxAutoUpgrade.CheckedChanged += new System.EventHandler(this.checkBoxAutoUpgrade_CheckedChanged);
            // 
            // numericUpDownBackup
            // 
            this.numericUpDownBackup.Location = new System.Drawing.Point(163, 192);
            this.numericUpDownBackup.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.numericUpDownBackup.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownBackup.Name = "numericUpDownBackup";
            this.numericUpDownBackup.Size = new System.Drawing.Size(41, 20);
            this.numericUpDownBackup.TabIndex = 414;
            this.numericUpDownBackup.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(210, 194);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(77, 13);
            this.label68.TabIndex = 337;
            this.label68.Text = "hours to folder:";
            // 
            // buttonSaveBackupFolder
            // 
            this.buttonSaveBackupFolder.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.buttonSaveBackupFolder.Location = new System.Drawing.Point(566, 189);
            this.buttonSaveBackupFolder.Name = "buttonSaveBackupFolder";
            this.buttonSaveBackupFolder.Size = new System.Drawing.Size(29, 23);
            this.buttonSaveBackupFolder.TabIndex = 416;
            this.buttonSaveBackupFolder.Text = "...";
            this.buttonSaveBackupFolder.UseVisualStyleBackColor = true;
            this.buttonSaveBackupFolder.Click += new System.EventHandler(this.buttonSaveBackupFolder_Click);
            // 
            // textBoxServiceBackupFolder
            // 
            this.textBoxServiceBackupFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxServiceBackupFolder.Location = new System.Drawing.Point(293, 191);
            this.textBoxServiceBackupFolder.Name = "textBoxServiceBackupFolder";
            this.textBoxServiceBackupFolder.Size = new System.Drawing.Size(267, 20);
            this.textBoxServiceBackupFolder.TabIndex = 415;
            this.textBoxServiceBackupFolder.Leave += new System.EventHandler(this.buttonSaveBackupFolder_Leave);
            this.textBoxServiceBackupFolder.Enter += new System.EventHandler(this.buttonSaveBackupFolder_Enter);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.BackColor = System.Drawing.Color.Transparent;
            this.label66.ForeColor = System.Drawing.Color.Red;
            this.label66.Location = new System.Drawing.Point(7, 168);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(11, 13);
            this.label66.TabIndex = 333;
            this.label66.Text = "*";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.BackColor = System.Drawing.Color.Transparent;
            this.label65.ForeColor = System.Drawing.Color.Red;
            this.label65.Location = new System.Drawing.Point(7, 144);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(11, 13);
            this.label65.TabIndex = 332;
            this.label65.Text = "*";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.ForeColor = System.Drawing.Color.Red;
            this.label64.Location = new System.Drawing.Point(6, 118);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(11, 13);
            this.label64.TabIndex = 331;
            this.label64.Text = "*";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.ForeColor = System.Drawing.Color.Red;
            this.label63.Location = new System.Drawing.Point(7, 93);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(11, 13);
            this.label63.TabIndex = 330;
            this.label63.Text = "*";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.ForeColor = System.Drawing.Color.Red;
            this.label62.Location = new System.Drawing.Point(7, 42);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(11, 13);
            this.label62.TabIndex = 329;
            this.label62.Text = "*";
            // 
            // buttonSaveCert
            // 
            this.buttonSaveCert.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
        }
    }
}
