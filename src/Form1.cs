/*
 * Declares the controls of a tabbed wizard and administration window for a Windows server service,
 * and builds the first part of its layout. InitializeComponent creates every control object up
 * front, suspends layout on each container and calls BeginInit on each NumericUpDown. It then
 * configures the main tab control and the Register Software, Internet, Install Service and opening
 * Verify Access pages, wiring their events to handlers elsewhere in the partial class. Finally it
 * calls InitializeComponentPart2, Part3 and Part4 in that order. The suspended layouts and open
 * BeginInit calls are never resumed or ended in this method itself.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace dorvero
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Container passed to the constructors of timerRefresh and timerServiceStatus, which adds
        /// both timers to it so they are owned and disposed together with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts eight pages, added in wizard order: Register, Internet, Install, Verify,
        /// Dashboard, Settings, About, then the brand client page. SelectedIndex 0 makes the
        /// Register page show first. Page switches go to tabControl1_SelectedIndexChanged. Anchored
        /// on all four sides, so it grows with the form.
        /// </summary>
        private TabControl tabControlMain;
        /// <summary>
        /// On tabControlMain, the order of Controls.Add sets a page's position, not its TabIndex.
        /// This page has TabIndex 0 yet appears third, after Register (TabIndex 1) and Internet
        /// (TabIndex 8).
        /// </summary>
        private TabPage tabPageInstall;
        private Label label20;
        private Label label19;
        /// <summary>
        /// Placed on the same row as numericUpDownRegistrationPort (y 217 against 220), so its
        /// Click handler works beside the port being entered.
        /// </summary>
        private Button buttonCheckPort;
        /// <summary>
        /// Anchored bottom-right, so it stays in the page corner as the window resizes; its Click
        /// goes to buttonInstallService_Click.
        /// </summary>
        private Button buttonInstallService;
        private Label label17;
        private TextBox textBoxBrandsBlackList;
        private Label label16;
        private TextBox textBoxTestFQDN;
        private Label label14;
        private NumericUpDown numericUpDownLocalPort;
        private Label label15;
        private TextBox textBoxBatchFile;
        private TextBox textBoxServiceLog;
        private Label label9;
        private TextBox textBoxCSVFile;
        private Button buttonSaveSettings;
        private Label label11;
        /// <summary>
        /// Limited to 1 through 65535 with a default of 443, the same range and default as
        /// numericUpDownRegistrationPort. ValueChanged is wired to
        /// numericUpDownTestPort_ValueChanged.
        /// </summary>
        private NumericUpDown numericUpDownTestPort;
        /// <summary>
        /// Read-only with MaxLength 128. The user cannot type here, so textBoxTestIP_TextChanged
        /// fires only when code assigns Text.
        /// </summary>
        private TextBox textBoxTestIP;
        private Label label13;
        private Button buttonTestEMail;
        /// <summary>
        /// Holds labelPortListen, label58, the test port, IP and FQDN fields and buttonText. Only
        /// some of these are given properties in this method; the rest are set after the
        /// InitializeComponentPart2 call.
        /// </summary>
        private TabPage tabPageVerify;
        private TabPage tabPageDashboard;
        private TabPage tabPageRegister;
        private TabPage tabPageTransfers;
        private TabPage tabPageStorage;
        /// <summary>
        /// Bottom-right anchor at (513, 390) with width 96 keeps it flush with the 612-wide page
        /// edge. Its Click goes to buttonRegister_Click.
        /// </summary>
        private Button buttonRegister;
        private Label label58;
        private Label label54;
        private Button buttonServerTest;
        private Label label49;
        private NumericUpDown numericUpDownServerPort;
        private TextBox textBoxServerIP;
        private Label label52;
        private TextBox textBoxServerFQDN;
        private Label label53;
        private Button buttonServiceCredentials;
        private TextBox textBoxServicePassword;
        private TextBox textBoxServiceAccount;
        private Label label55;
        private Button buttonText;
        private Button buttonRefresh;
        private Label label7;
        /// <summary>
        /// Both this box and its caption label8 have Visible set to false, and the box is
        /// read-only. Text therefore changes only from code, and each change still raises
        /// textBoxFQDN_TextChanged.
        /// </summary>
        private TextBox textBoxFQDN;
        private Label label8;
        private Label label21;
        private Label label23;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader9;
        private Label label12;
        /// <summary>
        /// Read-only, with the shortest limit on the Register page: MaxLength 31 against 128 for
        /// the server and OS boxes. Changes come from code and raise textBoxIP_TextChanged.
        /// </summary>
        private TextBox textBoxIP;
        /// <summary>
        /// Read-only, MaxLength 128. Assignments from code raise textBoxServer_TextChanged.
        /// </summary>
        private TextBox textBoxServer;
        private Label label10;
        private Button buttonDocumentation;
        /// <summary>
        /// Created with the components container. No Interval or Tick is assigned in this method.
        /// </summary>
        private Timer timerRefresh;
        private Label label34;
        private Button buttonSaveCert;
        private TextBox textBoxServiceCert;
        private Label label61;
        private Button buttonSaveDB;
        private TextBox textBoxDBFile;
        private Label label60;
        private NumericUpDown numericUpDownThreads;
        private CheckBox checkBoxAutoUpgrade;
        private Label label18;
        private TextBox textBoxBrandsWhiteList;
        private TabPage tabPageAccounts2;
        private ComboBox comboBoxClient;
        private Label label29;
        private ComboBox comboBoxInterval;
        private Label label37;
        private TextBox textBoxClientOrganization;
        private Label label35;
        private TextBox textBoxClientName;
        private Label label39;
        private TextBox textBoxClientEMail;
        private Label label38;
        private ComboBox comboBoxAccount2;
        private TextBox textBoxComputerSettings;
        private TextBox textBoxGroup;
        private Label label24;
        private Label label28;
        private CheckBox checkBoxLaunchWhiteLabel;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label labelVersion;
        /// <summary>
        /// Editable path box with both Enter and Leave handlers. The "..." button buttonInstallData
        /// sits on the same row, anchored top-right, as its browse companion.
        /// </summary>
        private TextBox installDataFolder;
        private Label label25;
        private Button buttonInstallData;
        private Label label27;
        private Label label22;
        private Button buttonSaveCSV;
        private Button buttonChangeFolder;
        private TextBox textBoxClientFolder;
        private FolderBrowserDialog folderBrowserDialog1;
        private TabPage tabPageBrandClient;
        private Label label26;
        private Button buttonDeleteAccount;
        private Button buttonDeleteAccountData;
        private Button buttonRestoreData;
        private TextBox textBoxServiceBackupFolder;
        private Label label66;
        private Label label65;
        private Label label64;
        private Label label63;
        private Label label62;
        private Button buttonSaveBackupFolder;
        private Button buttonDocumentation1;
        private Label label67;
        private Button buttonBrowserSave;
        private Button buttonBrowserPrint;
        private Label label68;
        private NumericUpDown numericUpDownBackup;
        private Label label59;
        private Button buttonDeleteComputer;
        private Label label47;
        /// <summary>
        /// One of four billing boxes (billFirst, billCompany, billPhone, billEmail), each limited
        /// to 64 characters with its own KeyPress handler. billCompany alone also handles
        /// TextChanged.
        /// </summary>
        private TextBox billEmail;
        private Label label91;
        private TextBox billPhone;
        private Label label92;
        private TextBox billCompany;
        private Label label95;
        /// <summary>
        /// The rows sit 26 pixels apart at y 96, 122, 148 and 174. The red asterisk labels
        /// label107, label6, label113 and label114 sit 3 pixels lower, at 99, 125, 151 and 177, so
        /// each asterisk lines up with one required field.
        /// </summary>
        private TextBox billFirst;
        private Label label97;
        private Button buttonSignatureFile;
        private TextBox textBoxSignatureFile;
        private Label label82;
        private Label label79;
        private TextBox textBoxEMailAlertsTo;
        private Label label71;
        private Label label73;
        private CheckBox checkBoxTLSRequired;
        private CheckBox checkBoxSSLRequired;
        private Label label74;
        private NumericUpDown numericUpDownSMTPPort;
        private Label label75;
        private TextBox textBoxSMTPPassword;
        private Label label76;
        private TextBox textBoxSMTPAccount;
        private Label label77;
        private TextBox textBoxSMTPServer;
        private Label label78;
        private TextBox textBoxEMailCC;
        private Label label80;
        private TextBox textBoxEMailFrom;
        private CheckBox checkBoxUseEMail;
        private ColumnHeader columnHeader36;
        private ColumnHeader columnHeader37;
        private ColumnHeader columnHeader38;
        private ColumnHeader columnHeader39;
        private ColumnHeader columnHeader40;
        private ColumnHeader columnHeader41;
        private ColumnHeader columnHeader42;
        private ColumnHeader columnHeader44;
        private ColumnHeader columnHeader45;
        private ColumnHeader columnHeader46;
        private ColumnHeader columnHeader47;
        private ColumnHeader columnHeader48;
        private ColumnHeader columnHeader49;
        private ColumnHeader columnHeader50;
        private ColumnHeader columnHeader51;
        private ColumnHeader columnHeader24;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader23;
        private CheckBox checkBoxShowDownload;
        private CheckBox checkBoxShowUpload;
        private Label labelRed1;
        private NumericUpDown numericUpDownRedDays;
        private Label labelRed2;
        private CheckBox checkBoxPasswords;
        private CheckBox checkBoxEvents;
        private Button buttonFinishInstall;
        private Button buttonSupportTicket;
        private Button buttonEmail;
        private ColumnHeader columnHeader25;
        private ColumnHeader columnHeader43;
        private SaveFileDialog saveFileDialogBAT;
        private ListView listViewOverview;
        private ColumnHeader columnHeader59;
        private ColumnHeader columnHeader78;
        private Label labelSummary;
        private Label label40;
        /// <summary>
        /// The only editable entry on the Internet page, with MaxLength 128. buttonTestFQDN sits on
        /// the same row (y 306 against 308), and buttonFQDN ("Next") is at the bottom-right.
        /// </summary>
        private TextBox textBoxInitialFQDN;
        private Label label6;
        private Label label114;
        private Label label113;
        private Label label107;
        private Button buttonTestFQDN;
        private Button buttonFQDN;
        private Label labelStaticIP;
        private TabPage tabPageAbout;
        /// <summary>
        /// Wired through MouseClick rather than LinkClicked, so only mouse clicks reach
        /// linkLabel1_MouseClick.
        /// </summary>
        private LinkLabel linkLabel1;
        private FolderBrowserDialog folderBrowserDialogMove;
        private TabPage tabPageSettings;
        private Label label51;
        private TabControl tabControlSettingsDetails;
        private TabPage tabPageSettingsServer;
        private TabPage tabPageSettingsEMail;
        private TabPage tabPageSettingsLocal;
        private Label label69;
        private TextBox textBoxFTPRoot;
        private Button buttonFTPRoot;
        private Label labelTip;
        private CheckBox checkBoxOEMStatus1;
        private CheckBox checkBoxActiveStatus1;
        private CheckBox checkBoxBlockedStatus1;
        private CheckBox checkBoxTestStatus1;
        private CheckBox checkBoxTrialStatus1;
        private CheckBox checkBoxInternalStatus1;
        private Label label86;
        private RadioButton radioButtonAllTransfers;
        private RadioButton radioButtonLatestTransfers;
        private Label labelSelectedDate;
        private TabControl tabControlHistory;
        private TabPage tabPageDetailsBackup;
        private ListView listViewHistoryBackup2;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader7;
        private TabPage tabPageDetailsShare;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;

        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader14;

        private ListView listViewHistoryRestore;
        private TabPage tabPageDetailsRestore;
        private ColumnHeader columnHeader31;
        private ColumnHeader columnHeader32;
        private ColumnHeader columnHeader33;
        private ColumnHeader columnHeader34;
        private ColumnHeader columnHeader35;
        private ListView listViewHistorySelections;
        private TabPage tabPageDetailsSelections;
        private ColumnHeader columnHeader26;
        private ColumnHeader columnHeader27;
        private ColumnHeader columnHeader28;
        private ColumnHeader columnHeader29;
        private ColumnHeader columnHeader30;
        private ListView listViewHistoryStorage;
        private TabPage tabPageDetailsStorage;
        private TabControl tabControlDash;
        private TabPage tabPageDetailsErrors;
        private ColumnHeader columnHeader57;
        private ColumnHeader columnHeader63;
        private ColumnHeader columnHeader64;
        private ListView listViewErrors;
        private TabPage tabPageConnects;
        private CheckBox checkBoxShowWarnings;
        private CheckBox checkBoxShowRejects;
        private ListView listViewConnections;
        private TabPage tabPageHistory;
        private SplitContainer splitContainer1;
        private ColumnHeader columnHeader56;
        private ColumnHeader columnHeader55;
        private ColumnHeader columnHeader54;
        private ColumnHeader columnHeader53;
        private ColumnHeader columnHeader52;
        private ListView listViewHistoryOperation;
        private ColumnHeader Date;
        private ColumnHeader Operation;
        private ColumnHeader Stage;
        private ColumnHeader Errors;
        private ColumnHeader ReturnCode;
        private TabPage tabPageServer;
        private WebBrowser webBrowserServer;
        private Label label72;
        private ColumnHeader columnHeader60;
        private ColumnHeader columnHeader61;
        private ColumnHeader columnHeader62;
        private ColumnHeader columnHeader65;
        private ColumnHeader columnHeader66;
        private ColumnHeader columnHeader67;
        private ColumnHeader columnHeader68;
        private ColumnHeader columnHeader69;
        private ColumnHeader columnHeader70;
        private ColumnHeader columnHeader71;
        private ColumnHeader columnHeader72;
        private ColumnHeader columnHeader73;
        private ColumnHeader columnHeader74;
        private ColumnHeader columnHeader75;
        private ColumnHeader columnHeader76;
        private ColumnHeader columnHeader77;
        private ColumnHeader columnHeader79;
        private ColumnHeader columnHeader80;
        private ColumnHeader columnHeader81;
        private ColumnHeader columnHeader82;
        private ColumnHeader columnHeader83;
        private ColumnHeader columnHeader84;
        private TabPage tabPageDetailsLog;
        private WebBrowser webBrowserLog;
        private RadioButton radioButtonGroup2;
        private RadioButton radioButtonBrand2;
        private CheckBox checkBoxInternalStatus;
        private CheckBox checkBoxTrialStatus;
        private CheckBox checkBoxTestStatus;
        private CheckBox checkBoxOEMStatus;
        private CheckBox checkBoxBlockedStatus;
        private CheckBox checkBoxActiveStatus;
        private GroupBox groupBox1;
        private RadioButton radioButtonGroup1;
        private RadioButton radioButtonBrand1;
        private ComboBox comboBoxBrand;
        private ComboBox comboBoxBrand1;
        private Label label85;
        private NumericUpDown numericUpDownAlertDays;
        private Label label84;
        private Label label83;
        private Label label81;
        private Label label90;
        private CheckBox checkBoxShowSuspicious;
        private ComboBox comboBoxDefaultStatus;
        private ComboBox comboBoxStatusAccount;
        private ComboBox comboBoxStatusComputer;
        private Label label87;
        private TextBox textBoxClientBillCode;
        private TextBox textBoxOS;
        private TabPage tabPageFQDN;
        private Label label33;
        private Label labelFQDNInfo;
        private Label label5;
        private Label label4;
        /// <summary>
        /// Min 1, Max 65535, Value 443. All three are set between BeginInit and the matching
        /// EndInit, so the range check on Value is deferred until initialization ends. ValueChanged
        /// goes to numericUpDownRegistrationPort_ValueChanged.
        /// </summary>
        private NumericUpDown numericUpDownRegistrationPort;
        private Label label3;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Anchored top-right at (492, 65), between the account and password rows (y 53 and 81), so
        /// it serves both fields. Its Click goes to buttonValidate_Click.
        /// </summary>
        private Button buttonValidate;
        /// <summary>
        /// UseSystemPasswordChar masks typed characters with the system password glyph. MaxLength
        /// is 128, while textBoxUser sets no MaxLength and keeps the TextBox default. Each box has
        /// its own KeyPress handler.
        /// </summary>
        private TextBox textBoxPassword;
        private TextBox textBoxUser;
        private Label labelPortListen;
        private Button buttonExport;
        private ColumnHeader IP;
        private ListView listViewStorage;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader85;
        private ColumnHeader ClientVersion;
        private TabPage tabPageDetailsBandwidth;
        private ListView listViewBandwidth;
        private ColumnHeader columnLput;
        private ColumnHeader columnLget;
        private ColumnHeader columnR1put;
        private ColumnHeader columnR1get;
        private ColumnHeader columnR2put;
        private ColumnHeader columnR2get;
        private ColumnHeader columnR3put;
        private ColumnHeader columnR3get;
        private ColumnHeader columnR4put;
        private ColumnHeader columnR4get;
        private ColumnHeader columnR5put;
        private ColumnHeader columnR5get;
        private ColumnHeader columnR6put;
        private ColumnHeader columnR6get;
        private ColumnHeader columnR7put;
        private ColumnHeader columnR7get;
        private ColumnHeader columnHeader58;
        private ListView listViewHistoryShare;
        private CheckBox checkBoxShowErrors;
        private SplitContainer splitContainer2;
        private Button buttonRecoverEncryptionKey;
        private Button buttonSaveAccountSettings;
        private TabControl tabControlAccountDetails;
        private TabPage tabPageUser;
        private TextBox textBoxClientBrand;
        private Label label45;
        private TextBox textBoxClientPhone;
        private Label label44;
        private TabPage tabPageAccountSettings;
        private TabPage tabPageAccountSelections;
        private TextBox textBoxComputerSelections;
        private ComboBox comboBoxClient1;
        private Label label48;
        private Button buttonSave;
        private Label label57;
        private Label label56;
        private Label label88;
        private Button buttonSaveCC;
        private TextBox textBoxCCBatchFile;
        private Label label89;
        private Button buttonSaveService;
        private Label labelAboutOS;
        private TextBox textBoxSoftwareAgreement;
        private LinkLabel linkLabel2;
        private Label labelService;
        /// <summary>
        /// Also created with the components container, like timerRefresh. No interval is configured
        /// in this method.
        /// </summary>
        private Timer timerServiceStatus;
        private FolderBrowserDialog folderBrowserDialog2;

        /// <summary>
        /// Keeps a fixed order: first construct every field, then call SuspendLayout on every
        /// container and BeginInit on every spinner, then set properties page by page, then call
        /// the three continuation methods. The resources object loads the long texts of label90,
        /// label33, labelFQDNInfo, label4, label32 and label58 from the Form1 resource file under
        /// keys such as "label90.Text"; a missing key would surface there. Each page is 612x416 at
        /// (4, 22) inside a 620x442 tab control, leaving 4 pixels on the left, right and bottom
        /// edges.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageRegister = new System.Windows.Forms.TabPage();
            this.label31 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.textBoxOS = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxServer = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxFQDN = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonRegister = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.billEmail = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.billPhone = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.billCompany = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.billFirst = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.tabPageFQDN = new System.Windows.Forms.TabPage();
            this.buttonTestFQDN = new System.Windows.Forms.Button();
            this.buttonFQDN = new System.Windows.Forms.Button();
            this.labelStaticIP = new System.Windows.Forms.Label();
            this.textBoxInitialFQDN = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label33 = new System.Windows.Forms.Label();
            this.labelFQDNInfo = new System.Windows.Forms.Label();
            this.tabPageInstall = new System.Windows.Forms.TabPage();
            this.label32 = new System.Windows.Forms.Label();
            this.buttonInstallData = new System.Windows.Forms.Button();
            this.installDataFolder = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.buttonCheckPort = new System.Windows.Forms.Button();
            this.buttonInstallService = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownRegistrationPort = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonValidate = new System.Windows.Forms.Button();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.tabPageVerify = new System.Windows.Forms.TabPage();
            this.labelPortListen = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownTestPort = new System.Windows.Forms.NumericUpDown();
            this.textBoxTestIP = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxTestFQDN = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.buttonText = new System.Windows.Forms.Button();
            this.tabPageDashboard = new System.Windows.Forms.TabPage();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.buttonExport = new System.Windows.Forms.Button();
            this.labelSummary = new System.Windows.Forms.Label();
            this.buttonDocumentation1 = new System.Windows.Forms.Button();
            this.tabControlDash = new System.Windows.Forms.TabControl();
            this.tabPageTransfers = new System.Windows.Forms.TabPage();
            this.checkBoxInternalStatus1 = new System.Windows.Forms.CheckBox();
            this.checkBoxTrialStatus1 = new System.Windows.Forms.CheckBox();
            this.checkBoxTestStatus1 = new System.Windows.Forms.CheckBox();
            this.checkBoxOEMStatus1 = new System.Windows.Forms.CheckBox();
            this.checkBoxBlockedStatus1 = new System.Windows.Forms.CheckBox();
            this.checkBoxActiveStatus1 = new System.Windows.Forms.CheckBox();
            this.checkBoxShowDownload = new System.Windows.Forms.CheckBox();
            this.checkBoxShowUpload = new System.Windows.Forms.CheckBox();
            this.labelRed2 = new System.Windows.Forms.Label();
            this.numericUpDownRedDays = new System.Windows.Forms.NumericUpDown();
            this.labelRed1 = new System.Windows.Forms.Label();
            this.radioButtonAllTransfers = new System.Windows.Forms.RadioButton();
            this.radioButtonLatestTransfers = new System.Windows.Forms.RadioButton();
            this.listViewOverview = new System.Windows.Forms.ListView();
            this.columnHeader36 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader44 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader45 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader37 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader47 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader38 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader40 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader39 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader41 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader43 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader78 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader42 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader83 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader84 = new System.Windows.Forms.ColumnHeader();
            this.IP = new System.Windows.Forms.ColumnHeader();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonGroup1 = new System.Windows.Forms.RadioButton();
            this.radioButtonBrand1 = new System.Windows.Forms.RadioButton();
            this.comboBoxBrand = new System.Windows.Forms.ComboBox();
            this.tabPageStorage = new System.Windows.Forms.TabPage();
            this.radioButtonGroup2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBrand2 = new System.Windows.Forms.RadioButton();
            this.checkBoxInternalStatus = new System.Windows.Forms.CheckBox();
            this.checkBoxTrialStatus = new System.Windows.Forms.CheckBox();
            this.checkBoxTestStatus = new System.Windows.Forms.CheckBox();
            this.checkBoxOEMStatus = new System.Windows.Forms.CheckBox();
            this.checkBoxBlockedStatus = new System.Windows.Forms.CheckBox();
            this.checkBoxActiveStatus = new System.Windows.Forms.CheckBox();
            this.comboBoxBrand1 = new System.Windows.Forms.ComboBox();
            this.listViewStorage = new System.Windows.Forms.ListView();
            this.columnHeader72 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader74 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader77 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader61 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader65 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader69 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader68 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader67 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader60 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader62 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader66 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader70 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader71 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader75 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader73 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader79 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader80 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader81 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader82 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader76 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader85 = new System.Windows.Forms.ColumnHeader();
            this.tabPageHistory = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBoxClient = new System.Windows.Forms.ComboBox();
            this.listViewHistoryOperation = new System.Windows.Forms.ListView();
            this.Date = new System.Windows.Forms.ColumnHeader();
            this.Operation = new System.Windows.Forms.ColumnHeader();
            this.Stage = new System.Windows.Forms.ColumnHeader();
            this.Errors = new System.Windows.Forms.ColumnHeader();
            this.ReturnCode = new System.Windows.Forms.ColumnHeader();
            this.ClientVersion = new System.Windows.Forms.ColumnHeader();
            this.labelSelectedDate = new System.Windows.Forms.Label();
            this.tabControlHistory = new System.Windows.Forms.TabControl();
            this.tabPageDetailsBackup = new System.Windows.Forms.TabPage();
            this.listViewHistoryBackup2 = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.tabPageDetailsBandwidth = new System.Windows.Forms.TabPage();
            this.listViewBandwidth = new System.Windows.Forms.ListView();
            this.columnLput = new System.Windows.Forms.ColumnHeader();
            this.columnLget = new System.Windows.Forms.ColumnHeader();
            this.columnR1put = new System.Windows.Forms.ColumnHeader();
            this.columnR1get = new System.Windows.Forms.ColumnHeader();
            this.columnR2put = new System.Windows.Forms.ColumnHeader();
            this.columnR2get = new System.Windows.Forms.ColumnHeader();
            this.columnR3put = new System.Windows.Forms.ColumnHeader();
            this.columnR3get = new System.Windows.Forms.ColumnHeader();
            this.columnR4put = new System.Windows.Forms.ColumnHeader();
            this.columnR4get = new System.Windows.Forms.ColumnHeader();
            this.columnR5put = new System.Windows.Forms.ColumnHeader();
            this.columnR5get = new System.Windows.Forms.ColumnHeader();
            this.columnR6put = new System.Windows.Forms.ColumnHeader();
            this.columnR6get = new System.Windows.Forms.ColumnHeader();
            this.columnR7put = new System.Windows.Forms.ColumnHeader();
            this.columnR7get = new System.Windows.Forms.ColumnHeader();
            this.tabPageDetailsErrors = new System.Windows.Forms.TabPage();
            this.listViewErrors = new System.Windows.Forms.ListView();
            this.columnHeader57 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader63 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader64 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader58 = new System.Windows.Forms.ColumnHeader();
            this.tabPageDetailsLog = new System.Windows.Forms.TabPage();
            this.buttonBrowserSave = new System.Windows.Forms.Button();
            this.buttonBrowserPrint = new System.Windows.Forms.Button();
            this.webBrowserLog = new System.Windows.Forms.WebBrowser();
            this.tabPageDetailsRestore = new System.Windows.Forms.TabPage();
            this.listViewHistoryRestore = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.tabPageDetailsSelections = new System.Windows.Forms.TabPage();
            this.listViewHistorySelections = new System.Windows.Forms.ListView();
            this.columnHeader52 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader53 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader54 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader55 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader56 = new System.Windows.Forms.ColumnHeader();
            this.tabPageDetailsShare = new System.Windows.Forms.TabPage();
            this.listViewHistoryShare = new System.Windows.Forms.ListView();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.tabPageDetailsStorage = new System.Windows.Forms.TabPage();
            this.listViewHistoryStorage = new System.Windows.Forms.ListView();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader33 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader34 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader35 = new System.Windows.Forms.ColumnHeader();
            this.tabPageConnects = new System.Windows.Forms.TabPage();
            this.checkBoxShowSuspicious = new System.Windows.Forms.CheckBox();
            this.checkBoxShowErrors = new System.Windows.Forms.CheckBox();
            this.checkBoxShowRejects = new System.Windows.Forms.CheckBox();
            this.checkBoxShowWarnings = new System.Windows.Forms.CheckBox();
            this.listViewConnections = new System.Windows.Forms.ListView();
            this.columnHeader46 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader48 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader49 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader50 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader51 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader59 = new System.Windows.Forms.ColumnHeader();
            this.label29 = new System.Windows.Forms.Label();
            this.comboBoxInterval = new System.Windows.Forms.ComboBox();
            this.tabPageAccounts2 = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.comboBoxStatusAccount = new System.Windows.Forms.ComboBox();
            this.buttonRecoverEncryptionKey = new System.Windows.Forms.Button();
            this.buttonDeleteAccount = new System.Windows.Forms.Button();
            this.buttonDeleteAccountData = new System.Windows.Forms.Button();
            this.buttonChangeFolder = new System.Windows.Forms.Button();
            this.textBoxClientFolder = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.comboBoxAccount2 = new System.Windows.Forms.ComboBox();
            this.textBoxGroup = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.buttonSaveAccountSettings = new System.Windows.Forms.Button();
            this.buttonSupportTicket = new System.Windows.Forms.Button();
            this.buttonEmail = new System.Windows.Forms.Button();
            this.tabControlAccountDetails = new System.Windows.Forms.TabControl();
            this.tabPageUser = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxClientBrand = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.textBoxClientBillCode = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxClientEMail = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBoxClientPhone = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBoxClientOrganization = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBoxClientName = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tabPageAccountSettings = new System.Windows.Forms.TabPage();
            this.textBoxComputerSettings = new System.Windows.Forms.TextBox();
            this.tabPageAccountSelections = new System.Windows.Forms.TabPage();
            this.textBoxComputerSelections = new System.Windows.Forms.TextBox();
            this.comboBoxStatusComputer = new System.Windows.Forms.ComboBox();
            this.comboBoxClient1 = new System.Windows.Forms.ComboBox();
            this.buttonRestoreData = new System.Windows.Forms.Button();
            this.label48 = new System.Windows.Forms.Label();
            this.buttonDeleteComputer = new System.Windows.Forms.Button();
            this.tabPageServer = new System.Windows.Forms.TabPage();
            this.webBrowserServer = new System.Windows.Forms.WebBrowser();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.buttonDocumentation = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.tabControlSettingsDetails = new System.Windows.Forms.TabControl();
            this.tabPageSettingsServer = new System.Windows.Forms.TabPage();
            this.labelTip = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDownLocalPort = new System.Windows.Forms.NumericUpDown();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.buttonServiceCredentials = new System.Windows.Forms.Button();
            this.textBoxServicePassword = new System.Windows.Forms.TextBox();
            this.textBoxServiceAccount = new System.Windows.Forms.TextBox();
            this.buttonServerTest = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.numericUpDownServerPort = new System.Windows.Forms.NumericUpDown();
            this.textBoxServerIP = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBoxServerFQDN = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.tabPageSettingsLocal = new System.Windows.Forms.TabPage();
            this.comboBoxDefaultStatus = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.buttonSaveCC = new System.Windows.Forms.Button();
            this.textBoxCCBatchFile = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.checkBoxAutoUpgrade = new System.Windows.Forms.CheckBox();
            this.numericUpDownBackup = new System.Windows.Forms.NumericUpDown();
            this.label68 = new System.Windows.Forms.Label();
            this.buttonSaveBackupFolder = new System.Windows.Forms.Button();
            this.textBoxServiceBackupFolder = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.buttonSaveCert = new System.Windows.Forms.Button();
            this.textBoxServiceCert = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.buttonSaveDB = new System.Windows.Forms.Button();
            this.textBoxDBFile = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.numericUpDownThreads = new System.Windows.Forms.NumericUpDown();
            this.buttonSaveService = new System.Windows.Forms.Button();
            this.buttonSaveCSV = new System.Windows.Forms.Button();
            this.textBoxServiceLog = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxCSVFile = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxBrandsWhiteList = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxBrandsBlackList = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.checkBoxPasswords = new System.Windows.Forms.CheckBox();
            this.checkBoxEvents = new System.Windows.Forms.CheckBox();
            this.buttonSaveSettings = new System.Windows.Forms.Button();
            this.textBoxBatchFile = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.buttonFTPRoot = new System.Windows.Forms.Button();
            this.textBoxFTPRoot = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.tabPageSettingsEMail = new System.Windows.Forms.TabPage();
            this.label72 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.numericUpDownAlertDays = new System.Windows.Forms.NumericUpDown();
            this.label84 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.buttonSignatureFile = new System.Windows.Forms.Button();
            this.textBoxSignatureFile = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.textBoxEMailAlertsTo = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.buttonTestEMail = new System.Windows.Forms.Button();
            this.label73 = new System.Windows.Forms.Label();
            this.checkBoxTLSRequired = new System.Windows.Forms.CheckBox();
            this.checkBoxSSLRequired = new System.Windows.Forms.CheckBox();
            this.label74 = new System.Windows.Forms.Label();
            this.numericUpDownSMTPPort = new System.Windows.Forms.NumericUpDown();
            this.label75 = new System.Windows.Forms.Label();
            this.textBoxSMTPPassword = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.textBoxSMTPAccount = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.textBoxSMTPServer = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.textBoxEMailCC = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.textBoxEMailFrom = new System.Windows.Forms.TextBox();
            this.checkBoxUseEMail = new System.Windows.Forms.CheckBox();
            this.tabPageAbout = new System.Windows.Forms.TabPage();
            this.labelAboutOS = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.labelVersion = new System.Windows.Forms.Label();
            this.textBoxSoftwareAgreement = new System.Windows.Forms.TextBox();
            this.tabPageBrandClient = new System.Windows.Forms.TabPage();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.checkBoxLaunchWhiteLabel = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.buttonFinishInstall = new System.Windows.Forms.Button();
            this.saveFileDialogBAT = new System.Windows.Forms.SaveFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialogMove = new System.Windows.Forms.FolderBrowserDialog();
            this.labelService = new System.Windows.Forms.Label();
            this.timerServiceStatus = new System.Windows.Forms.Timer(this.components);
            this.folderBrowserDialog2 = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControlMain.SuspendLayout();
            this.tabPageRegister.SuspendLayout();
            this.tabPageFQDN.SuspendLayout();
            this.tabPageInstall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRegistrationPort)).BeginInit();
            this.tabPageVerify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTestPort)).BeginInit();
            this.tabPageDashboard.SuspendLayout();
            this.tabControlDash.SuspendLayout();
            this.tabPageTransfers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRedDays)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabPageStorage.SuspendLayout();
            this.tabPageHistory.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControlHistory.SuspendLayout();
            this.tabPageDetailsBackup.SuspendLayout();
            this.tabPageDetailsBandwidth.SuspendLayout();
            this.tabPageDetailsErrors.SuspendLayout();
            this.tabPageDetailsLog.SuspendLayout();
            this.tabPageDetailsRestore.SuspendLayout();
            this.tabPageDetailsSelections.SuspendLayout();
            this.tabPageDetailsShare.SuspendLayout();
            this.tabPageDetailsStorage.SuspendLayout();
            this.tabPageConnects.SuspendLayout();
            this.tabPageAccounts2.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.tabControlAccountDetails.SuspendLayout();
            this.tabPageUser.SuspendLayout();
            this.tabPageAccountSettings.SuspendLayout();
            this.tabPageAccountSelections.SuspendLayout();
            this.tabPageServer.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.tabControlSettingsDetails.SuspendLayout();
            this.tabPageSettingsServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLocalPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownServerPort)).BeginInit();
            this.tabPageSettingsLocal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBackup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownThreads)).BeginInit();
            this.tabPageSettingsEMail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlertDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSMTPPort)).BeginInit();
            this.tabPageAbout.SuspendLayout();
            this.tabPageBrandClient.SuspendLayout();
            this.SuspendLayout();

            this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlMain.Controls.Add(this.tabPageRegister);
            this.tabControlMain.Controls.Add(this.tabPageFQDN);
            this.tabControlMain.Controls.Add(this.tabPageInstall);
            this.tabControlMain.Controls.Add(this.tabPageVerify);
            this.tabControlMain.Controls.Add(this.tabPageDashboard);
            this.tabControlMain.Controls.Add(this.tabPageSettings);
            this.tabControlMain.Controls.Add(this.tabPageAbout);
            this.tabControlMain.Controls.Add(this.tabPageBrandClient);
            this.tabControlMain.Location = new System.Drawing.Point(1, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(620, 442);
            this.tabControlMain.TabIndex = 226;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);

            this.tabPageRegister.Controls.Add(this.label31);
            this.tabPageRegister.Controls.Add(this.label59);
            this.tabPageRegister.Controls.Add(this.textBoxOS);
            this.tabPageRegister.Controls.Add(this.label9);
            this.tabPageRegister.Controls.Add(this.textBoxIP);
            this.tabPageRegister.Controls.Add(this.label12);
            this.tabPageRegister.Controls.Add(this.textBoxServer);
            this.tabPageRegister.Controls.Add(this.label10);
            this.tabPageRegister.Controls.Add(this.label7);
            this.tabPageRegister.Controls.Add(this.textBoxFQDN);
            this.tabPageRegister.Controls.Add(this.label8);
            this.tabPageRegister.Controls.Add(this.buttonRegister);
            this.tabPageRegister.Controls.Add(this.label6);
            this.tabPageRegister.Controls.Add(this.label114);
            this.tabPageRegister.Controls.Add(this.label113);
            this.tabPageRegister.Controls.Add(this.label107);
            this.tabPageRegister.Controls.Add(this.label90);
            this.tabPageRegister.Controls.Add(this.billEmail);
            this.tabPageRegister.Controls.Add(this.label91);
            this.tabPageRegister.Controls.Add(this.billPhone);
            this.tabPageRegister.Controls.Add(this.label92);
            this.tabPageRegister.Controls.Add(this.billCompany);
            this.tabPageRegister.Controls.Add(this.label95);
            this.tabPageRegister.Controls.Add(this.billFirst);
            this.tabPageRegister.Controls.Add(this.label97);
            this.tabPageRegister.Location = new System.Drawing.Point(4, 22);
            this.tabPageRegister.Name = "tabPageRegister";
            this.tabPageRegister.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRegister.Size = new System.Drawing.Size(612, 416);
            this.tabPageRegister.TabIndex = 1;
            this.tabPageRegister.Text = "Register Software";
            this.tabPageRegister.UseVisualStyleBackColor = true;

            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(8, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(341, 13);
            this.label31.TabIndex = 248;
            this.label31.Text = "Welcome to the PeltaDor Windows Server installation wizard!";

            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(42, 338);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(133, 13);
            this.label59.TabIndex = 247;
            this.label59.Text = "These values are required.";

            this.textBoxOS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOS.Location = new System.Drawing.Point(123, 240);
            this.textBoxOS.MaxLength = 128;
            this.textBoxOS.Name = "textBoxOS";
            this.textBoxOS.ReadOnly = true;
            this.textBoxOS.Size = new System.Drawing.Size(328, 20);
            this.textBoxOS.TabIndex = 29;

            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(24, 243);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(93, 13);
            this.label9.TabIndex = 246;
            this.label9.Text = "Operating System:";

            this.textBoxIP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxIP.Location = new System.Drawing.Point(123, 292);
            this.textBoxIP.MaxLength = 31;
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.ReadOnly = true;
            this.textBoxIP.Size = new System.Drawing.Size(328, 20);
            this.textBoxIP.TabIndex = 243;
            this.textBoxIP.TextChanged += new System.EventHandler(this.textBoxIP_TextChanged);

            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(24, 295);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 244;
            this.label12.Text = "Public IP:";

            this.textBoxServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxServer.Location = new System.Drawing.Point(123, 266);
            this.textBoxServer.MaxLength = 128;
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.ReadOnly = true;
            this.textBoxServer.Size = new System.Drawing.Size(328, 20);
            this.textBoxServer.TabIndex = 30;
            this.textBoxServer.TextChanged += new System.EventHandler(this.textBoxServer_TextChanged);

            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 269);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 241;
            this.label10.Text = "Server Name:";

            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(25, 338);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 13);
            this.label7.TabIndex = 239;
            this.label7.Text = "*";

            this.textBoxFQDN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFQDN.Location = new System.Drawing.Point(215, 200);
            this.textBoxFQDN.MaxLength = 128;
            this.textBoxFQDN.Name = "textBoxFQDN";
            this.textBoxFQDN.ReadOnly = true;
            this.textBoxFQDN.Size = new System.Drawing.Size(391, 20);
            this.textBoxFQDN.TabIndex = 28;
            this.textBoxFQDN.Visible = false;
            this.textBoxFQDN.TextChanged += new System.EventHandler(this.textBoxFQDN_TextChanged);

            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(25, 203);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(184, 13);
            this.label8.TabIndex = 238;
            this.label8.Text = "FQDN (Fully Qualified Domain Name):";
            this.label8.Visible = false;

            this.buttonRegister.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRegister.Location = new System.Drawing.Point(513, 390);
            this.buttonRegister.Name = "buttonRegister";
            this.buttonRegister.Size = new System.Drawing.Size(96, 23);
            this.buttonRegister.TabIndex = 32;
            this.buttonRegister.Text = "Register";
            this.buttonRegister.UseVisualStyleBackColor = true;
            this.buttonRegister.Click += new System.EventHandler(this.buttonRegister_Click);

            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(8, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 13);
            this.label6.TabIndex = 159;
            this.label6.Text = "*";

            this.label114.AutoSize = true;
            this.label114.BackColor = System.Drawing.Color.Transparent;
            this.label114.ForeColor = System.Drawing.Color.Red;
            this.label114.Location = new System.Drawing.Point(8, 177);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(11, 13);
            this.label114.TabIndex = 158;
            this.label114.Text = "*";

            this.label113.AutoSize = true;
            this.label113.BackColor = System.Drawing.Color.Transparent;
            this.label113.ForeColor = System.Drawing.Color.Red;
            this.label113.Location = new System.Drawing.Point(8, 151);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(11, 13);
            this.label113.TabIndex = 157;
            this.label113.Text = "*";

            this.label107.AutoSize = true;
            this.label107.BackColor = System.Drawing.Color.Transparent;
            this.label107.ForeColor = System.Drawing.Color.Red;
            this.label107.Location = new System.Drawing.Point(7, 99);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(11, 13);
            this.label107.TabIndex = 155;
            this.label107.Text = "*";

            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(7, 58);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(583, 26);
            this.label90.TabIndex = 147;
            this.label90.Text = resources.GetString("label90.Text");

            this.billEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.billEmail.Location = new System.Drawing.Point(124, 174);
            this.billEmail.MaxLength = 64;
            this.billEmail.Name = "billEmail";
            this.billEmail.Size = new System.Drawing.Size(482, 20);
            this.billEmail.TabIndex = 27;
            this.billEmail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.billEmail_KeyPress);

            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(25, 177);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(79, 13);
            this.label91.TabIndex = 146;
            this.label91.Text = "E-Mail address:";

            this.billPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.billPhone.Location = new System.Drawing.Point(124, 148);
            this.billPhone.MaxLength = 64;
            this.billPhone.Name = "billPhone";
            this.billPhone.Size = new System.Drawing.Size(482, 20);
            this.billPhone.TabIndex = 26;
            this.billPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.billPhone_KeyPress);

            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(25, 151);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(79, 13);
            this.label92.TabIndex = 145;
            this.label92.Text = "Phone number:";

            this.billCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.billCompany.Location = new System.Drawing.Point(124, 122);
            this.billCompany.MaxLength = 64;
            this.billCompany.Name = "billCompany";
            this.billCompany.Size = new System.Drawing.Size(482, 20);
            this.billCompany.TabIndex = 25;
            this.billCompany.TextChanged += new System.EventHandler(this.billCompany_TextChanged);
            this.billCompany.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.billCompany_KeyPress);

            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(25, 125);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(83, 13);
            this.label95.TabIndex = 141;
            this.label95.Text = "Company name:";

            this.billFirst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.billFirst.Location = new System.Drawing.Point(123, 96);
            this.billFirst.MaxLength = 64;
            this.billFirst.Name = "billFirst";
            this.billFirst.Size = new System.Drawing.Size(482, 20);
            this.billFirst.TabIndex = 24;
            this.billFirst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.billFirst_KeyPress);

            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(24, 99);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(63, 13);
            this.label97.TabIndex = 137;
            this.label97.Text = "Your Name:";

            this.tabPageFQDN.Controls.Add(this.buttonTestFQDN);
            this.tabPageFQDN.Controls.Add(this.buttonFQDN);
            this.tabPageFQDN.Controls.Add(this.labelStaticIP);
            this.tabPageFQDN.Controls.Add(this.textBoxInitialFQDN);
            this.tabPageFQDN.Controls.Add(this.label40);
            this.tabPageFQDN.Controls.Add(this.linkLabel1);
            this.tabPageFQDN.Controls.Add(this.label33);
            this.tabPageFQDN.Controls.Add(this.labelFQDNInfo);
            this.tabPageFQDN.Location = new System.Drawing.Point(4, 22);
            this.tabPageFQDN.Name = "tabPageFQDN";
            this.tabPageFQDN.Size = new System.Drawing.Size(612, 416);
            this.tabPageFQDN.TabIndex = 8;
            this.tabPageFQDN.Text = "Internet";
            this.tabPageFQDN.UseVisualStyleBackColor = true;

            this.buttonTestFQDN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonTestFQDN.Location = new System.Drawing.Point(483, 306);
            this.buttonTestFQDN.Name = "buttonTestFQDN";
            this.buttonTestFQDN.Size = new System.Drawing.Size(69, 23);
            this.buttonTestFQDN.TabIndex = 260;
            this.buttonTestFQDN.Text = "Test";
            this.buttonTestFQDN.UseVisualStyleBackColor = true;
            this.buttonTestFQDN.Click += new System.EventHandler(this.buttonTestFQDN_Click);

            this.buttonFQDN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFQDN.Location = new System.Drawing.Point(511, 390);
            this.buttonFQDN.Name = "buttonFQDN";
            this.buttonFQDN.Size = new System.Drawing.Size(96, 23);
            this.buttonFQDN.TabIndex = 259;
            this.buttonFQDN.Text = "Next";
            this.buttonFQDN.UseVisualStyleBackColor = true;
            this.buttonFQDN.Click += new System.EventHandler(this.buttonFQDN_Click);

            this.labelStaticIP.AutoSize = true;
            this.labelStaticIP.Location = new System.Drawing.Point(159, 335);
            this.labelStaticIP.Name = "labelStaticIP";
            this.labelStaticIP.Size = new System.Drawing.Size(260, 13);
            this.labelStaticIP.TabIndex = 258;
            this.labelStaticIP.Text = "(this server's external public IP address appears to be:";

            this.textBoxInitialFQDN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxInitialFQDN.Location = new System.Drawing.Point(159, 308);
            this.textBoxInitialFQDN.MaxLength = 128;
            this.textBoxInitialFQDN.Name = "textBoxInitialFQDN";
            this.textBoxInitialFQDN.Size = new System.Drawing.Size(318, 20);
            this.textBoxInitialFQDN.TabIndex = 255;

            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(19, 311);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(134, 13);
            this.label40.TabIndex = 257;
            this.label40.Text = "FQDN, DNS or IP address:";

            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(19, 258);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(45, 13);
            this.linkLabel1.TabIndex = 3;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "this link.";
            this.linkLabel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.linkLabel1_MouseClick);

            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(19, 180);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(545, 78);
            this.label33.TabIndex = 2;
            this.label33.Text = resources.GetString("label33.Text");

            this.labelFQDNInfo.AutoSize = true;
            this.labelFQDNInfo.Location = new System.Drawing.Point(19, 20);
            this.labelFQDNInfo.Name = "labelFQDNInfo";
            this.labelFQDNInfo.Size = new System.Drawing.Size(522, 143);
            this.labelFQDNInfo.TabIndex = 0;
            this.labelFQDNInfo.Text = resources.GetString("labelFQDNInfo.Text");

            this.tabPageInstall.Controls.Add(this.label32);
            this.tabPageInstall.Controls.Add(this.buttonInstallData);
            this.tabPageInstall.Controls.Add(this.installDataFolder);
            this.tabPageInstall.Controls.Add(this.label25);
            this.tabPageInstall.Controls.Add(this.label19);
            this.tabPageInstall.Controls.Add(this.buttonCheckPort);
            this.tabPageInstall.Controls.Add(this.buttonInstallService);
            this.tabPageInstall.Controls.Add(this.label5);
            this.tabPageInstall.Controls.Add(this.label4);
            this.tabPageInstall.Controls.Add(this.numericUpDownRegistrationPort);
            this.tabPageInstall.Controls.Add(this.label3);
            this.tabPageInstall.Controls.Add(this.label2);
            this.tabPageInstall.Controls.Add(this.label1);
            this.tabPageInstall.Controls.Add(this.buttonValidate);
            this.tabPageInstall.Controls.Add(this.textBoxPassword);
            this.tabPageInstall.Controls.Add(this.textBoxUser);
            this.tabPageInstall.Location = new System.Drawing.Point(4, 22);
            this.tabPageInstall.Name = "tabPageInstall";
            this.tabPageInstall.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInstall.Size = new System.Drawing.Size(612, 416);
            this.tabPageInstall.TabIndex = 0;
            this.tabPageInstall.Text = "Install Service";
            this.tabPageInstall.UseVisualStyleBackColor = true;
            this.tabPageInstall.Click += new System.EventHandler(this.tabPageInstall_Click);

            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(12, 285);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(461, 39);
            this.label32.TabIndex = 415;
            this.label32.Text = resources.GetString("label32.Text");

            this.buttonInstallData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInstallData.Location = new System.Drawing.Point(571, 335);
            this.buttonInstallData.Name = "buttonInstallData";
            this.buttonInstallData.Size = new System.Drawing.Size(29, 23);
            this.buttonInstallData.TabIndex = 414;
            this.buttonInstallData.Text = "...";
            this.buttonInstallData.UseVisualStyleBackColor = true;
            this.buttonInstallData.Click += new System.EventHandler(this.buttonInstallData_Click);

            this.installDataFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.installDataFolder.Location = new System.Drawing.Point(152, 337);
            this.installDataFolder.Name = "installDataFolder";
            this.installDataFolder.Size = new System.Drawing.Size(413, 20);
            this.installDataFolder.TabIndex = 413;
            this.installDataFolder.Leave += new System.EventHandler(this.installDataFolder_Leave);
            this.installDataFolder.Enter += new System.EventHandler(this.installDataFolder_Enter);

            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(37, 340);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(109, 13);
            this.label25.TabIndex = 412;
            this.label25.Text = "Account (data) folder:";

            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(285, 56);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(158, 13);
            this.label19.TabIndex = 235;
            this.label19.Text = "example: user -or- user@domain";

            this.buttonCheckPort.Location = new System.Drawing.Point(207, 217);
            this.buttonCheckPort.Name = "buttonCheckPort";
            this.buttonCheckPort.Size = new System.Drawing.Size(71, 23);
            this.buttonCheckPort.TabIndex = 5;
            this.buttonCheckPort.Text = "Check Port";
            this.buttonCheckPort.UseVisualStyleBackColor = true;
            this.buttonCheckPort.Click += new System.EventHandler(this.buttonCheckPort_Click);

            this.buttonInstallService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonInstallService.Location = new System.Drawing.Point(449, 390);
            this.buttonInstallService.Name = "buttonInstallService";
            this.buttonInstallService.Size = new System.Drawing.Size(160, 23);
            this.buttonInstallService.TabIndex = 6;
            this.buttonInstallService.Text = "Install and Start Service";
            this.buttonInstallService.UseVisualStyleBackColor = true;
            this.buttonInstallService.Click += new System.EventHandler(this.buttonInstallService_Click);

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(37, 222);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 13);
            this.label5.TabIndex = 234;
            this.label5.Text = "Server TCP port:";

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 136);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(524, 65);
            this.label4.TabIndex = 233;
            this.label4.Text = resources.GetString("label4.Text");

            this.numericUpDownRegistrationPort.Location = new System.Drawing.Point(129, 220);
            this.numericUpDownRegistrationPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownRegistrationPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownRegistrationPort.Name = "numericUpDownRegistrationPort";
            this.numericUpDownRegistrationPort.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownRegistrationPort.TabIndex = 4;
            this.numericUpDownRegistrationPort.Value = new decimal(new int[] { 443, 0, 0, 0 });
            this.numericUpDownRegistrationPort.ValueChanged += new System.EventHandler(this.numericUpDownRegistrationPort_ValueChanged);

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(471, 26);
            this.label3.TabIndex = 231;
            this.label3.Text = "Enter the Windows user account that should run the service.  This account MUST be a member of\r\nthe Domain Administrators or Administrators group.";

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(63, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 230;
            this.label2.Text = "Password";

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(63, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 229;
            this.label1.Text = "Account";

            this.buttonValidate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonValidate.Location = new System.Drawing.Point(492, 65);
            this.buttonValidate.Name = "buttonValidate";
            this.buttonValidate.Size = new System.Drawing.Size(114, 23);
            this.buttonValidate.TabIndex = 3;
            this.buttonValidate.Text = "Test Credentials";
            this.buttonValidate.UseVisualStyleBackColor = true;
            this.buttonValidate.Click += new System.EventHandler(this.buttonValidate_Click);

            this.textBoxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPassword.Location = new System.Drawing.Point(129, 81);
            this.textBoxPassword.MaxLength = 128;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(149, 20);
            this.textBoxPassword.TabIndex = 2;
            this.textBoxPassword.UseSystemPasswordChar = true;
            this.textBoxPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPassword_KeyPress);

            this.textBoxUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxUser.Location = new System.Drawing.Point(129, 53);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new System.Drawing.Size(149, 20);
            this.textBoxUser.TabIndex = 1;
            this.textBoxUser.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxUser_KeyPress);

            this.tabPageVerify.Controls.Add(this.labelPortListen);
            this.tabPageVerify.Controls.Add(this.label58);
            this.tabPageVerify.Controls.Add(this.label11);
            this.tabPageVerify.Controls.Add(this.numericUpDownTestPort);
            this.tabPageVerify.Controls.Add(this.textBoxTestIP);
            this.tabPageVerify.Controls.Add(this.label13);
            this.tabPageVerify.Controls.Add(this.textBoxTestFQDN);
            this.tabPageVerify.Controls.Add(this.label16);
            this.tabPageVerify.Controls.Add(this.buttonText);
            this.tabPageVerify.Location = new System.Drawing.Point(4, 22);
            this.tabPageVerify.Name = "tabPageVerify";
            this.tabPageVerify.Size = new System.Drawing.Size(612, 416);
            this.tabPageVerify.TabIndex = 2;
            this.tabPageVerify.Text = "Verify Access";
            this.tabPageVerify.UseVisualStyleBackColor = true;

            this.labelPortListen.AutoSize = true;
            this.labelPortListen.Location = new System.Drawing.Point(271, 205);
            this.labelPortListen.Name = "labelPortListen";
            this.labelPortListen.Size = new System.Drawing.Size(284, 13);
            this.labelPortListen.TabIndex = 319;
            this.labelPortListen.Text = "(you previously configured your server to listen on TCP port";

            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(7, 25);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(565, 78);
            this.label58.TabIndex = 318;
            this.label58.Text = resources.GetString("label58.Text");

            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(40, 205);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(165, 13);
            this.label11.TabIndex = 256;
            this.label11.Text = "Public (Firewall/Router) TCP port:";

            this.numericUpDownTestPort.Location = new System.Drawing.Point(211, 203);
            this.numericUpDownTestPort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownTestPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownTestPort.Name = "numericUpDownTestPort";
            this.numericUpDownTestPort.Size = new System.Drawing.Size(53, 20);
            this.numericUpDownTestPort.TabIndex = 22;
            this.numericUpDownTestPort.Value = new decimal(new int[] { 443, 0, 0, 0 });
            this.numericUpDownTestPort.ValueChanged += new System.EventHandler(this.numericUpDownTestPort_ValueChanged);

            this.textBoxTestIP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTestIP.Location = new System.Drawing.Point(211, 162);
            this.textBoxTestIP.MaxLength = 128;
            this.textBoxTestIP.Name = "textBoxTestIP";
            this.textBoxTestIP.ReadOnly = true;
            this.textBoxTestIP.Size = new System.Drawing.Size(393, 20);
            this.textBoxTestIP.TabIndex = 21;
            this.textBoxTestIP.TextChanged += new System.EventHandler(this.textBoxTestIP_TextChanged);

            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(153, 165);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 13);
            this.label13.TabIndex = 254;
            this.label13.Text = "Public IP:";

            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
