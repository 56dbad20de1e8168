namespace dorvero
{
    partial class Form1
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.buttonSaveCert.Location = new System.Drawing.Point(431, 163);
            this.buttonSaveCert.Name = "buttonSaveCert";
            this.buttonSaveCert.Size = new System.Drawing.Size(29, 23);
            this.buttonSaveCert.TabIndex = 413;
            this.buttonSaveCert.Text = "...";
            this.buttonSaveCert.UseVisualStyleBackColor = true;
            this.buttonSaveCert.Click += new System.EventHandler(this.buttonSaveCert_Click);
            //
            // textBoxServiceCert
            //
            this.textBoxServiceCert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxServiceCert.Location = new System.Drawing.Point(132, 165);
            this.textBoxServiceCert.Name = "textBoxServiceCert";
            this.textBoxServiceCert.Size = new System.Drawing.Size(293, 20);
            this.textBoxServiceCert.TabIndex = 412;
            this.textBoxServiceCert.Leave += new System.EventHandler(this.textBoxServiceCert_Leave);
            this.textBoxServiceCert.Enter += new System.EventHandler(this.textBoxServiceCert_Enter);
            //
            // label61
            //
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(20, 171);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(108, 13);
            this.label61.TabIndex = 328;
            this.label61.Text = "Certificate (.PEM) file:";
            //
            // buttonSaveDB
            //
            this.buttonSaveDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveDB.Location = new System.Drawing.Point(431, 34);
            this.buttonSaveDB.Name = "buttonSaveDB";
            this.buttonSaveDB.Size = new System.Drawing.Size(29, 23);
            this.buttonSaveDB.TabIndex = 413;
            this.buttonSaveDB.Text = "...";
            this.buttonSaveDB.UseVisualStyleBackColor = true;
            this.buttonSaveDB.Click += new System.EventHandler(this.buttonSaveDB_Click);
            //
            // textBoxDBFile
            //
            this.textBoxDBFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDBFile.Location = new System.Drawing.Point(132, 36);
            this.textBoxDBFile.Name = "textBoxDBFile";
            this.textBoxDBFile.Size = new System.Drawing.Size(293, 20);
            this.textBoxDBFile.TabIndex = 412;
            this.textBoxDBFile.Leave += new System.EventHandler(this.textBoxDBFile_Leave);
            this.textBoxDBFile.Enter += new System.EventHandler(this.textBoxDBFile_Enter);
            //
            // label60
            //
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(20, 42);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(84, 13);
            this.label60.TabIndex = 325;
            this.label60.Text = "Account DB file:";
            //
            // numericUpDownThreads
            //
            this.numericUpDownThreads.Location = new System.Drawing.Point(354, 244);
            this.numericUpDownThreads.Maximum = new decimal(new int[] {
            512,
            0,
            0,
            0});
            this.numericUpDownThreads.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownThreads.Name = "numericUpDownThreads";
            this.numericUpDownThreads.Size = new System.Drawing.Size(41, 20);
            this.numericUpDownThreads.TabIndex = 417;
            this.numericUpDownThreads.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            //
            // buttonSaveService
            //
            this.buttonSaveService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveService.Location = new System.Drawing.Point(431, 136);
            this.buttonSaveService.Name = "buttonSaveService";
            this.buttonSaveService.Size = new System.Drawing.Size(29, 23);
            this.buttonSaveService.TabIndex = 410;
            this.buttonSaveService.Text = "...";
            this.buttonSaveService.UseVisualStyleBackColor = true;
            this.buttonSaveService.Click += new System.EventHandler(this.buttonSaveService_Click);
            //
            // buttonSaveCSV
            //
            this.buttonSaveCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveCSV.Location = new System.Drawing.Point(431, 112);
            this.buttonSaveCSV.Name = "buttonSaveCSV";
            this.buttonSaveCSV.Size = new System.Drawing.Size(29, 23);
            this.buttonSaveCSV.TabIndex = 417;
            this.buttonSaveCSV.Text = "...";
            this.buttonSaveCSV.UseVisualStyleBackColor = true;
            this.buttonSaveCSV.Click += new System.EventHandler(this.buttonSaveCSV_Click);
            //
            // textBoxServiceLog
            //
            this.textBoxServiceLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxServiceLog.Location = new System.Drawing.Point(132, 138);
            this.textBoxServiceLog.Name = "textBoxServiceLog";
            this.textBoxServiceLog.Size = new System.Drawing.Size(293, 20);
            this.textBoxServiceLog.TabIndex = 419;
            this.textBoxServiceLog.Leave += new System.EventHandler(this.textBoxServiceLog_Leave);
            this.textBoxServiceLog.Enter += new System.EventHandler(this.textBoxServiceLog_Enter);
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(20, 144);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(87, 13);
            this.label22.TabIndex = 320;
            this.label22.Text = "Service LOG file:";
            //
            // textBoxCSVFile
            //
            this.textBoxCSVFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCSVFile.Location = new System.Drawing.Point(132, 114);
            this.textBoxCSVFile.Name = "textBoxCSVFile";
            this.textBoxCSVFile.Size = new System.Drawing.Size(293, 20);
            this.textBoxCSVFile.TabIndex = 416;
            this.textBoxCSVFile.Leave += new System.EventHandler(this.textBoxCSVFile_Leave);
            this.textBoxCSVFile.Enter += new System.EventHandler(this.textBoxCSVFile_Enter);
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(20, 118);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(106, 13);
            this.label21.TabIndex = 319;
            this.label21.Text = "Registration CSV file:";
            //
            // textBoxBrandsWhiteList
            //
            this.textBoxBrandsWhiteList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBrandsWhiteList.Location = new System.Drawing.Point(198, 328);
            this.textBoxBrandsWhiteList.Name = "textBoxBrandsWhiteList";
            this.textBoxBrandsWhiteList.Size = new System.Drawing.Size(393, 20);
            this.textBoxBrandsWhiteList.TabIndex = 419;
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 331);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(171, 13);
            this.label18.TabIndex = 308;
            this.label18.Text = "Only allow these brands to register:";
            //
            // textBoxBrandsBlackList
            //
            this.textBoxBrandsBlackList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBrandsBlackList.Location = new System.Drawing.Point(198, 302);
            this.textBoxBrandsBlackList.Name = "textBoxBrandsBlackList";
            this.textBoxBrandsBlackList.Size = new System.Drawing.Size(393, 20);
            this.textBoxBrandsBlackList.TabIndex = 418;
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 305);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(177, 13);
            this.label17.TabIndex = 305;
            this.label17.Text = "Prevent registration of these brands:";
            //
            // checkBoxPasswords
            //
            this.checkBoxPasswords.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxPasswords.AutoSize = true;
            this.checkBoxPasswords.Location = new System.Drawing.Point(467, 116);
            this.checkBoxPasswords.Name = "checkBoxPasswords";
            this.checkBoxPasswords.Size = new System.Drawing.Size(104, 17);
            this.checkBoxPasswords.TabIndex = 418;
            this.checkBoxPasswords.Text = "Write passwords";
            this.checkBoxPasswords.UseVisualStyleBackColor = true;
            //
            // checkBoxEvents
            //
            this.checkBoxEvents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxEvents.AutoSize = true;
            this.checkBoxEvents.Location = new System.Drawing.Point(467, 140);
            this.checkBoxEvents.Name = "checkBoxEvents";
            this.checkBoxEvents.Size = new System.Drawing.Size(121, 17);
            this.checkBoxEvents.TabIndex = 411;
            this.checkBoxEvents.Text = "Write to System Log";
            this.checkBoxEvents.UseVisualStyleBackColor = true;
            //
            // buttonSaveSettings
            //
            this.buttonSaveSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveSettings.Location = new System.Drawing.Point(431, 88);
            this.buttonSaveSettings.Name = "buttonSaveSettings";
            this.buttonSaveSettings.Size = new System.Drawing.Size(29, 23);
            this.buttonSaveSettings.TabIndex = 415;
            this.buttonSaveSettings.Text = "...";
            this.buttonSaveSettings.UseVisualStyleBackColor = true;
            this.buttonSaveSettings.Click += new System.EventHandler(this.buttonSaveSettings_Click);
            //
            // textBoxBatchFile
            //
            this.textBoxBatchFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBatchFile.Location = new System.Drawing.Point(132, 88);
            this.textBoxBatchFile.Name = "textBoxBatchFile";
            this.textBoxBatchFile.Size = new System.Drawing.Size(293, 20);
            this.textBoxBatchFile.TabIndex = 414;
            this.textBoxBatchFile.Leave += new System.EventHandler(this.textBoxBatchFile_Leave);
            this.textBoxBatchFile.Enter += new System.EventHandler(this.textBoxBatchFile_Enter);
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 93);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(106, 13);
            this.label15.TabIndex = 258;
            this.label15.Text = "Registration BAT file:";
            //
            // buttonFTPRoot
            //
            this.buttonFTPRoot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFTPRoot.Location = new System.Drawing.Point(561, 7);
            this.buttonFTPRoot.Name = "buttonFTPRoot";
            this.buttonFTPRoot.Size = new System.Drawing.Size(29, 23);
            this.buttonFTPRoot.TabIndex = 411;
            this.buttonFTPRoot.Text = "...";
            this.buttonFTPRoot.UseVisualStyleBackColor = true;
            this.buttonFTPRoot.Click += new System.EventHandler(this.buttonFTPRoot_Click);
            //
            // textBoxFTPRoot
            //
            this.textBoxFTPRoot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFTPRoot.Location = new System.Drawing.Point(132, 9);
            this.textBoxFTPRoot.Name = "textBoxFTPRoot";
            this.textBoxFTPRoot.Size = new System.Drawing.Size(428, 20);
            this.textBoxFTPRoot.TabIndex = 410;
            this.textBoxFTPRoot.Leave += new System.EventHandler(this.textBoxFTPRoot_Leave);
            this.textBoxFTPRoot.Enter += new System.EventHandler(this.textBoxFTPRoot_Enter);
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(7, 12);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(119, 13);
            this.label23.TabIndex = 255;
            this.label23.Text = "New accounts in folder:";
            //
            // label67
            //
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(25, 194);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(133, 13);
            this.label67.TabIndex = 336;
            this.label67.Text = "Backup above   files every";
            //
            // label69
            //
            this.label69.AutoSize = true;
            this.label69.BackColor = System.Drawing.Color.Transparent;
            this.label69.ForeColor = System.Drawing.Color.Red;
            this.label69.Location = new System.Drawing.Point(96, 189);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(11, 13);
            this.label69.TabIndex = 339;
            this.label69.Text = "*";
            //
            // label51
            //
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 246);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(342, 13);
            this.label51.TabIndex = 321;
            this.label51.Text = "Minimum number of worker threads to service backup/restore requests:";
            //
            // tabPageSettingsEMail
            //
            this.tabPageSettingsEMail.Controls.Add(this.label72);
            this.tabPageSettingsEMail.Controls.Add(this.label85);
            this.tabPageSettingsEMail.Controls.Add(this.numericUpDownAlertDays);
            this.tabPageSettingsEMail.Controls.Add(this.label84);
            this.tabPageSettingsEMail.Controls.Add(this.label81);
            this.tabPageSettingsEMail.Controls.Add(this.label83);
            this.tabPageSettingsEMail.Controls.Add(this.buttonSignatureFile);
            this.tabPageSettingsEMail.Controls.Add(this.textBoxSignatureFile);
            this.tabPageSettingsEMail.Controls.Add(this.label82);
            this.tabPageSettingsEMail.Controls.Add(this.label79);
            this.tabPageSettingsEMail.Controls.Add(this.textBoxEMailAlertsTo);
            this.tabPageSettingsEMail.Controls.Add(this.label71);
            this.tabPageSettingsEMail.Controls.Add(this.buttonTestEMail);
            this.tabPageSettingsEMail.Controls.Add(this.label73);
            this.tabPageSettingsEMail.Controls.Add(this.checkBoxTLSRequired);
            this.tabPageSettingsEMail.Controls.Add(this.checkBoxSSLRequired);
            this.tabPageSettingsEMail.Controls.Add(this.label74);
            this.tabPageSettingsEMail.Controls.Add(this.numericUpDownSMTPPort);
            this.tabPageSettingsEMail.Controls.Add(this.label75);
            this.tabPageSettingsEMail.Controls.Add(this.textBoxSMTPPassword);
            this.tabPageSettingsEMail.Controls.Add(this.label76);
            this.tabPageSettingsEMail.Controls.Add(this.textBoxSMTPAccount);
            this.tabPageSettingsEMail.Controls.Add(this.label77);
            this.tabPageSettingsEMail.Controls.Add(this.textBoxSMTPServer);
            this.tabPageSettingsEMail.Controls.Add(this.label78);
            this.tabPageSettingsEMail.Controls.Add(this.textBoxEMailCC);
            this.tabPageSettingsEMail.Controls.Add(this.label80);
            this.tabPageSettingsEMail.Controls.Add(this.textBoxEMailFrom);
            this.tabPageSettingsEMail.Controls.Add(this.checkBoxUseEMail);
            this.tabPageSettingsEMail.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettingsEMail.Name = "tabPageSettingsEMail";
            this.tabPageSettingsEMail.Size = new System.Drawing.Size(600, 352);
            this.tabPageSettingsEMail.TabIndex = 2;
            this.tabPageSettingsEMail.Text = "E-Mail";
            this.tabPageSettingsEMail.UseVisualStyleBackColor = true;
            this.tabPageSettingsEMail.Click += new System.EventHandler(this.tabPageSettingsEMail_Click);
            //
            // label72
            //
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(119, 82);
            this.label72.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(378, 26);
            this.label72.TabIndex = 424;
            this.label72.Text = "days before sending another no-connect/no-data alert to a client.  These alerts\r" +
                "\nare configured within client or here on Accounts tab using the Settings button.";
            //
            // label85
            //
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(36, 88);
            this.label85.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(29, 13);
            this.label85.TabIndex = 423;
            this.label85.Text = "Wait";
            //
            // numericUpDownAlertDays
            //
            this.numericUpDownAlertDays.Enabled = false;
            this.numericUpDownAlertDays.Location = new System.Drawing.Point(69, 86);
            this.numericUpDownAlertDays.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.numericUpDownAlertDays.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.numericUpDownAlertDays.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAlertDays.Name = "numericUpDownAlertDays";
            this.numericUpDownAlertDays.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownAlertDays.TabIndex = 425;
            this.numericUpDownAlertDays.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            //
            // label84
            //
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(25, 34);
            this.label84.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(39, 13);
            this.label84.TabIndex = 422;
            this.label84.Text = "Alerts";
            //
            // label81
            //
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(36, 330);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(532, 13);
            this.label81.TabIndex = 421;
            this.label81.Text = "Please note: If the white label backup client has a branded logo, it will automat" +
                "ically be attached to e-mails sent.";
            //
            // label83
            //
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.Location = new System.Drawing.Point(25, 280);
            this.label83.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(57, 13);
            this.label83.TabIndex = 420;
            this.label83.Text = "Branding";
            //
            // buttonSignatureFile
            //
            this.buttonSignatureFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSignatureFile.Enabled = false;
            this.buttonSignatureFile.Location = new System.Drawing.Point(564, 300);
            this.buttonSignatureFile.Name = "buttonSignatureFile";
            this.buttonSignatureFile.Size = new System.Drawing.Size(29, 23);
            this.buttonSignatureFile.TabIndex = 419;
            this.buttonSignatureFile.Text = "...";
            this.buttonSignatureFile.UseVisualStyleBackColor = true;
            this.buttonSignatureFile.Click += new System.EventHandler(this.buttonSignatureFile_Click);
            //
            // textBoxSignatureFile
            //
            this.textBoxSignatureFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSignatureFile.Enabled = false;
            this.textBoxSignatureFile.Location = new System.Drawing.Point(239, 302);
            this.textBoxSignatureFile.Name = "textBoxSignatureFile";
            this.textBoxSignatureFile.Size = new System.Drawing.Size(319, 20);
            this.textBoxSignatureFile.TabIndex = 418;
            //
            // label82
            //
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(36, 305);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(195, 13);
            this.label82.TabIndex = 417;
            this.label82.Text = "Signature (text file) to append to e-mails:";
            //
            // label79
            //
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(36, 57);
            this.label79.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(245, 13);
            this.label79.TabIndex = 335;
            this.label79.Text = "Send server error alerts to following e-mail address:";
            //
            // textBoxEMailAlertsTo
            //
            this.textBoxEMailAlertsTo.Enabled = false;
            this.textBoxEMailAlertsTo.Location = new System.Drawing.Point(285, 54);
            this.textBoxEMailAlertsTo.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxEMailAlertsTo.MaxLength = 2048;
            this.textBoxEMailAlertsTo.Name = "textBoxEMailAlertsTo";
            this.textBoxEMailAlertsTo.Size = new System.Drawing.Size(187, 20);
            this.textBoxEMailAlertsTo.TabIndex = 336;
            //
            // label71
            //
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(419, 146);
            this.label71.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(125, 13);
            this.label71.TabIndex = 324;
            this.label71.Text = " (typically 25, 465 or 587)";
            //
            // buttonTestEMail
            //
            this.buttonTestEMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTestEMail.Enabled = false;
            this.buttonTestEMail.Location = new System.Drawing.Point(500, 52);
            this.buttonTestEMail.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonTestEMail.Name = "buttonTestEMail";
            this.buttonTestEMail.Size = new System.Drawing.Size(93, 23);
            this.buttonTestEMail.TabIndex = 334;
            this.buttonTestEMail.Text = "Test Settings";
            this.buttonTestEMail.UseVisualStyleBackColor = true;
            this.buttonTestEMail.Click += new System.EventHandler(this.buttonTestEMail_Click);
            //
            // label73
            //
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new System.Drawing.Point(25, 120);
            this.label73.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(44, 13);
            this.label73.TabIndex = 322;
            this.label73.Text = "Server";
            //
            // checkBoxTLSRequired
            //
            this.checkBoxTLSRequired.AutoSize = true;
            this.checkBoxTLSRequired.Enabled = false;
            this.checkBoxTLSRequired.Location = new System.Drawing.Point(310, 192);
            this.checkBoxTLSRequired.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBoxTLSRequired.Name = "checkBoxTLSRequired";
            this.checkBoxTLSRequired.Size = new System.Drawing.Size(185, 17);
            this.checkBoxTLSRequired.TabIndex = 333;
            this.checkBoxTLSRequired.Text = "server requires TLS/START-TLS.";
            this.checkBoxTLSRequired.UseVisualStyleBackColor = true;
            //
            // checkBoxSSLRequired
            //
            this.checkBoxSSLRequired.AutoSize = true;
            this.checkBoxSSLRequired.Enabled = false;
            this.checkBoxSSLRequired.Location = new System.Drawing.Point(310, 171);
            this.checkBoxSSLRequired.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBoxSSLRequired.Name = "checkBoxSSLRequired";
            this.checkBoxSSLRequired.Size = new System.Drawing.Size(121, 17);
            this.checkBoxSSLRequired.TabIndex = 332;
            this.checkBoxSSLRequired.Text = "server requires SSL.";
            this.checkBoxSSLRequired.UseVisualStyleBackColor = true;
            //
            // label74
            //
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(307, 147);
            this.label74.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(58, 13);
            this.label74.TabIndex = 321;
            this.label74.Text = "SMTP port";
            //
            // numericUpDownSMTPPort
            //
            this.numericUpDownSMTPPort.Enabled = false;
            this.numericUpDownSMTPPort.Location = new System.Drawing.Point(369, 145);
            this.numericUpDownSMTPPort.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.numericUpDownSMTPPort.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
            this.numericUpDownSMTPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSMTPPort.Name = "numericUpDownSMTPPort";
            this.numericUpDownSMTPPort.Size = new System.Drawing.Size(46, 20);
            this.numericUpDownSMTPPort.TabIndex = 331;
            this.numericUpDownSMTPPort.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            //
            // label75
            //
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(36, 195);
            this.label75.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(89, 13);
            this.label75.TabIndex = 320;
            this.label75.Text = "SMTP Password:";
            //
            // textBoxSMTPPassword
            //
            this.textBoxSMTPPassword.Enabled = false;
            this.textBoxSMTPPassword.Location = new System.Drawing.Point(129, 192);
            this.textBoxSMTPPassword.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxSMTPPassword.MaxLength = 32;
            this.textBoxSMTPPassword.Name = "textBoxSMTPPassword";
            this.textBoxSMTPPassword.Size = new System.Drawing.Size(144, 20);
            this.textBoxSMTPPassword.TabIndex = 327;
            this.textBoxSMTPPassword.UseSystemPasswordChar = true;
            //
            // label76
            //
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(36, 171);
            this.label76.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(83, 13);
            this.label76.TabIndex = 319;
            this.label76.Text = "SMTP Account:";
            //
            // textBoxSMTPAccount
            //
            this.textBoxSMTPAccount.Enabled = false;
            this.textBoxSMTPAccount.Location = new System.Drawing.Point(129, 168);
            this.textBoxSMTPAccount.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxSMTPAccount.MaxLength = 2048;
            this.textBoxSMTPAccount.Name = "textBoxSMTPAccount";
            this.textBoxSMTPAccount.Size = new System.Drawing.Size(144, 20);
            this.textBoxSMTPAccount.TabIndex = 326;
            //
            // label77
            //
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(36, 146);
            this.label77.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(74, 13);
            this.label77.TabIndex = 318;
            this.label77.Text = "SMTP Server:";
            //
            // textBoxSMTPServer
            //
            this.textBoxSMTPServer.Enabled = false;
            this.textBoxSMTPServer.Location = new System.Drawing.Point(129, 144);
            this.textBoxSMTPServer.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxSMTPServer.MaxLength = 2048;
            this.textBoxSMTPServer.Name = "textBoxSMTPServer";
            this.textBoxSMTPServer.Size = new System.Drawing.Size(144, 20);
            this.textBoxSMTPServer.TabIndex = 325;
            //
            // label78
            //
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(52, 246);
            this.label78.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(64, 13);
            this.label78.TabIndex = 317;
            this.label78.Text = "CC address:";
            //
            // textBoxEMailCC
            //
            this.textBoxEMailCC.Enabled = false;
            this.textBoxEMailCC.Location = new System.Drawing.Point(129, 243);
            this.textBoxEMailCC.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxEMailCC.MaxLength = 2048;
            this.textBoxEMailCC.Name = "textBoxEMailCC";
            this.textBoxEMailCC.Size = new System.Drawing.Size(144, 20);
            this.textBoxEMailCC.TabIndex = 330;
            //
            // label80
            //
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(52, 221);
            this.label80.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(73, 13);
            this.label80.TabIndex = 315;
            this.label80.Text = "From address:";
            //
            // textBoxEMailFrom
            //
            this.textBoxEMailFrom.Enabled = false;
            this.textBoxEMailFrom.Location = new System.Drawing.Point(129, 218);
            this.textBoxEMailFrom.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxEMailFrom.MaxLength = 2048;
            this.textBoxEMailFrom.Name = "textBoxEMailFrom";
            this.textBoxEMailFrom.Size = new System.Drawing.Size(144, 20);
            this.textBoxEMailFrom.TabIndex = 328;
            //
            // checkBoxUseEMail
            //
            this.checkBoxUseEMail.AutoSize = true;
            this.checkBoxUseEMail.Location = new System.Drawing.Point(9, 9);
            this.checkBoxUseEMail.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBoxUseEMail.Name = "checkBoxUseEMail";
            this.checkBoxUseEMail.Size = new System.Drawing.Size(264, 17);
            this.checkBoxUseEMail.TabIndex = 301;
            this.checkBoxUseEMail.Text = "Use the following settings to send e-mails to clients";
            this.checkBoxUseEMail.UseVisualStyleBackColor = true;
            this.checkBoxUseEMail.CheckedChanged += new System.EventHandler(this.checkBoxUseEMail_CheckedChanged);
            //
            // tabPageAbout
            //
            this.tabPageAbout.Controls.Add(this.labelAboutOS);
            this.tabPageAbout.Controls.Add(this.label47);
            this.tabPageAbout.Controls.Add(this.labelVersion);
            this.tabPageAbout.Controls.Add(this.textBoxSoftwareAgreement);
            this.tabPageAbout.Location = new System.Drawing.Point(4, 22);
            this.tabPageAbout.Name = "tabPageAbout";
            this.tabPageAbout.Size = new System.Drawing.Size(612, 416);
            this.tabPageAbout.TabIndex = 6;
            this.tabPageAbout.Text = "About";
            this.tabPageAbout.UseVisualStyleBackColor = true;
            this.tabPageAbout.Click += new System.EventHandler(this.tabPageAbout_Click);
            //
            // labelAboutOS
            //
            this.labelAboutOS.AutoSize = true;
            this.labelAboutOS.Location = new System.Drawing.Point(156, 13);
            this.labelAboutOS.Name = "labelAboutOS";
            this.labelAboutOS.Size = new System.Drawing.Size(25, 13);
            this.labelAboutOS.TabIndex = 79;
            this.labelAboutOS.Text = "OS:";
            //
            // label47
            //
            this.label47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(328, 13);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(278, 13);
            this.label47.TabIndex = 78;
            this.label47.Text = "Copyright (c) 2009-2024, Zenrovio LLC.  All rights reserved.";
            //
            // labelVersion
            //
            this.labelVersion.AutoSize = true;
            this.labelVersion.Location = new System.Drawing.Point(7, 13);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelVersion.Size = new System.Drawing.Size(45, 13);
            this.labelVersion.TabIndex = 77;
            this.labelVersion.Text = "Version:";
            //
            // textBoxSoftwareAgreement
            //
            this.textBoxSoftwareAgreement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSoftwareAgreement.Location = new System.Drawing.Point(7, 43);
            this.textBoxSoftwareAgreement.Multiline = true;
            this.textBoxSoftwareAgreement.Name = "textBoxSoftwareAgreement";
            this.textBoxSoftwareAgreement.ReadOnly = true;
            this.textBoxSoftwareAgreement.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBoxSoftwareAgreement.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxSoftwareAgreement.Size = new System.Drawing.Size(602, 370);
            this.textBoxSoftwareAgreement.TabIndex = 1;
            this.textBoxSoftwareAgreement.Text = resources.GetString("textBoxSoftwareAgreement.Text");
            //
            // tabPageBrandClient
            //
            this.tabPageBrandClient.Controls.Add(this.linkLabel2);
            this.tabPageBrandClient.Controls.Add(this.checkBoxLaunchWhiteLabel);
            this.tabPageBrandClient.Controls.Add(this.label30);
            this.tabPageBrandClient.Controls.Add(this.buttonFinishInstall);
            this.tabPageBrandClient.Location = new System.Drawing.Point(4, 22);
            this.tabPageBrandClient.Name = "tabPageBrandClient";
            this.tabPageBrandClient.Size = new System.Drawing.Size(612, 416);
            this.tabPageBrandClient.TabIndex = 9;
            this.tabPageBrandClient.Text = "Brand Client";
            this.tabPageBrandClient.UseVisualStyleBackColor = true;
            this.tabPageBrandClient.Click += new System.EventHandler(this.tabPageBrandClient_Click);
            //
            // linkLabel2
            //
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(383, 115);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(188, 13);
            this.linkLabel2.TabIndex = 27;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "https://peltador.example/register";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            //
            // checkBoxLaunchWhiteLabel
            //
            this.checkBoxLaunchWhiteLabel.AutoSize = true;
            this.checkBoxLaunchWhiteLabel.Checked = true;
            this.checkBoxLaunchWhiteLabel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxLaunchWhiteLabel.Location = new System.Drawing.Point(32, 114);
            this.checkBoxLaunchWhiteLabel.Name = "checkBoxLaunchWhiteLabel";
            this.checkBoxLaunchWhiteLabel.Size = new System.Drawing.Size(345, 17);
            this.checkBoxLaunchWhiteLabel.TabIndex = 26;
            this.checkBoxLaunchWhiteLabel.Text = "Open a web browser to create account and build a backup client at";
            this.checkBoxLaunchWhiteLabel.UseVisualStyleBackColor = true;
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(16, 59);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(570, 26);
            this.label30.TabIndex = 25;
            this.label30.Text = resources.GetString("label30.Text");
            //
            // buttonFinishInstall
            //
            this.buttonFinishInstall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFinishInstall.Location = new System.Drawing.Point(529, 390);
            this.buttonFinishInstall.Name = "buttonFinishInstall";
            this.buttonFinishInstall.Size = new System.Drawing.Size(78, 23);
            this.buttonFinishInstall.TabIndex = 24;
            this.buttonFinishInstall.Text = "Next";
            this.buttonFinishInstall.UseVisualStyleBackColor = true;
            this.buttonFinishInstall.Click += new System.EventHandler(this.buttonFinishInstall_Click);
            //
            // folderBrowserDialog1
            //
            this.folderBrowserDialog1.Description = "Please specify location of root folder where new account will reside:";
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            //
            // columnHeader4
            //
            this.columnHeader4.Text = "Changed Files";
            this.columnHeader4.Width = 79;
            //
            // columnHeader2
            //
            this.columnHeader2.Text = "% Files Completed";
            this.columnHeader2.Width = 97;
            //
            // columnHeader3
            //
            this.columnHeader3.Text = "Changed Bytes";
            this.columnHeader3.Width = 85;
            //
            // columnHeader1
            //
            this.columnHeader1.Text = "% Bytes Completed";
            this.columnHeader1.Width = 103;
            //
            // columnHeader9
            //
            this.columnHeader9.Text = "Errors";
            this.columnHeader9.Width = 44;
            //
            // timerRefresh
            //
            this.timerRefresh.Interval = 300000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            //
            // folderBrowserDialogMove
            //
            this.folderBrowserDialogMove.Description = "Please specify location where you want data moved to";
            this.folderBrowserDialogMove.RootFolder = System.Environment.SpecialFolder.MyComputer;
            //
            // labelService
            //
            this.labelService.AutoSize = true;
            this.labelService.Location = new System.Drawing.Point(420, 3);
            this.labelService.Name = "labelService";
            this.labelService.Size = new System.Drawing.Size(46, 13);
            this.labelService.TabIndex = 227;
            this.labelService.Text = "Service:";
            //
            // timerServiceStatus
            //
            this.timerServiceStatus.Interval = 500;
            this.timerServiceStatus.Tick += new System.EventHandler(this.timerServiceStatus_Tick);
            //
            // folderBrowserDialog2
            //
            this.folderBrowserDialog2.Description = "Please specify location to place backups";
            this.folderBrowserDialog2.RootFolder = System.Environment.SpecialFolder.MyComputer;
            //
            // Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 442);
            this.Controls.Add(this.labelService);
            this.Controls.Add(this.tabControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "Form1";
            this.Text = "PeltaDor Server";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageRegister.ResumeLayout(false);
            this.tabPageRegister.PerformLayout();
            this.tabPageFQDN.ResumeLayout(false);
            this.tabPageFQDN.PerformLayout();
            this.tabPageInstall.ResumeLayout(false);
            this.tabPageInstall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRegistrationPort)).EndInit();
            this.tabPageVerify.ResumeLayout(false);
            this.tabPageVerify.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestPort)).EndInit();
            this.tabPageDashboard.ResumeLayout(false);
            this.tabPageDashboard.PerformLayout();
            this.tabControlDash.ResumeLayout(false);
            this.tabPageTransfers.ResumeLayout(false);
            this.tabPageTransfers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRedDays)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageStorage.ResumeLayout(false);
            this.tabPageStorage.PerformLayout();
            this.tabPageHistory.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.tabControlHistory.ResumeLayout(false);
            this.tabPageDetailsBackup.ResumeLayout(false);
            this.tabPageDetailsBandwidth.ResumeLayout(false);
            this.tabPageDetailsErrors.ResumeLayout(false);
            this.tabPageDetailsLog.ResumeLayout(false);
            this.tabPageDetailsRestore.ResumeLayout(false);
            this.tabPageDetailsSelections.ResumeLayout(false);
            this.tabPageDetailsShare.ResumeLayout(false);
            this.tabPageDetailsStorage.ResumeLayout(false);
            this.tabPageConnects.ResumeLayout(false);
            this.tabPageConnects.PerformLayout();
            this.tabPageAccounts2.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.tabControlAccountDetails.ResumeLayout(false);
            this.tabPageUser.ResumeLayout(false);
            this.tabPageUser.PerformLayout();
            this.tabPageAccountSettings.ResumeLayout(false);
            this.tabPageAccountSettings.PerformLayout();
            this.tabPageAccountSelections.ResumeLayout(false);
            this.tabPageAccountSelections.PerformLayout();
            this.tabPageServer.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.tabControlSettingsDetails.ResumeLayout(false);
            this.tabPageSettingsServer.ResumeLayout(false);
            this.tabPageSettingsServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLocalPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownServerPort)).EndInit();
            this.tabPageSettingsLocal.ResumeLayout(false);
            this.tabPageSettingsLocal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBackup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownThreads)).EndInit();
            this.tabPageSettingsEMail.ResumeLayout(false);
            this.tabPageSettingsEMail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlertDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSMTPPort)).EndInit();
            this.tabPageAbout.ResumeLayout(false);
            this.tabPageAbout.PerformLayout();
            this.tabPageBrandClient.ResumeLayout(false);
            this.tabPageBrandClient.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
