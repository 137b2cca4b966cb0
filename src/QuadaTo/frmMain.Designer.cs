using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using QuadaTo.Forms;
using QuadaTo.Properties;
using QuadaTo.UtilityClasses.LabelTranslation;
using QuadaTo.Workspaces;
using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using static RenviLin.Aurora.AuroraComm;
using RenviLin.FileIni;
using RenviLin.Registry;

namespace QuadaTo
{
	public partial class frmMain : Form
	{
		public class DataSharing
		{
			public ToolStripStatusLabel StatusLabel;

			public string SW_Date = "29 March 2019";

			public string SW_Developer = "RenviLin Italy S.p.A.";

			public string SW_Url = "www.vendor.example/solar";

			public string SW_HelpContact = "Mailto:frontend.support@vendor.example";

			public string COM_name = "";

			public int COM_baudrate = 19200;

			public string PowerCurveFilePath = "<NO FILE>";

			public string ParametersAdjustingFilePath = "";
		}

		private PictureBox[] FusePosArray = new PictureBox[10];

		private PictureBox[] FuseNegArray = new PictureBox[10];

		private const string SW_DATE = "29 March 2019";

		private const string SW_DEVELOPER = "RenviLin Italy S.p.A.";

		private const string SW_URL = "www.vendor.example/solar";

		private const string SW_HELP_CONTACT = "Mailto:frontend.support@vendor.example";

		private IContainer components;

		private TreeView treeAuroraView;

		private SplitContainer splitMainPanelSplit;

		private CheckBox checkDisplayAsStandAlone;

		private OpenFileDialog openFileDialog;

		private ToolStripStatusLabel labelCOM_Status;

		private ToolStripStatusLabel toolStripStatusLabel1;

		private ToolStripProgressBar MainProgressBar;

		private SaveFileDialog saveFileDialog;

		private OpenFileDialog openPARS_FileDialog;

		private TextBox[] StringCurrentArray = new TextBox[10];

		private ToolStripMenuItem toolCommunication;

		private ToolStripMenuItem toolCOM_Setting;

		private ToolStripSeparator toolStripSeparator1;

		private ToolStripMenuItem toolUnitScanSetting;

		private ToolStripSeparator toolStripSeparator2;

		private ToolStripMenuItem aurora232485ConverterSettingToolStripMenuItem;

		private ToolStripMenuItem toolApplication;

		private ToolStripMenuItem toolShowTreeMenuToolTips;

		private ToolStripMenuItem toolProgram;

		private ToolStripMenuItem toolProgramDevice;

		private ToolStripMenuItem toolProgramDsp;

		private ToolStripMenuItem toolProgramExtFlash;

		private ToolStripMenuItem toolConfiguration;

		private ToolStripMenuItem toolConfAuroraUnitList;

		private ToolStripMenuItem toolWindow;

		private ToolStripMenuItem toolRestoreDefaultWindow;

		private ToolStripMenuItem toolHelp;

		private ToolStripMenuItem toolAboutApp;

		private ToolStripMenuItem toolExit;

		private ActiveBar MonitoringBar;

		private ToolStripMenuItem assignRS485AddressesToolStripMenuItem;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripMenuItem toolStripMenuItem2;

		private ToolStripSeparator toolStripSeparator3;

		private ToolStripMenuItem toolStripMenuItem3;

		private ToolStripSeparator toolStripSeparator4;

		private ToolStripMenuItem toolStripMenuItem4;

		private ToolStripMenuItem toolStripMenuItem5;

		private ToolStripMenuItem toolStripMenuItem6;

		private ToolStripMenuItem toolStripMenuItem7;

		private ToolStripMenuItem toolStripMenuItem10;

		private ToolStripMenuItem toolStripMenuItem11;

		private ToolStripMenuItem toolStripMenuItem12;

		private ToolStripMenuItem toolStripMenuItem13;

		private ToolStripMenuItem toolStripMenuItem14;

		private ToolStripMenuItem toolStripMenuItem15;

		private ToolStripMenuItem toolStripMenuItem16;

		private ToolStripMenuItem toolStripMenuItem17;

		private ToolStripMenuItem assignRS485AddressesToolStripMenuItem1;

		private ToolStripMenuItem programInterfaceNEWToolStripMenuItem;

		private ToolStripStatusLabel labelCOM_Status1;

		private ToolStripStatusLabel labelMAX_Rs485_Addr;

		private ToolStripStatusLabel labelSPACE;

		private ToolStripStatusLabel labelSPACE_1;

		private System.Windows.Forms.Timer timerWorkspacePlacement;

		private ToolStripMenuItem toolComm;

		private ToolStripMenuItem toolComm_COM_Setting;

		private ToolStripSeparator toolStripSeparator5;

		private ToolStripMenuItem toolComm_UnitScan_Setting;

		private ToolStripSeparator toolStripSeparator6;

		private ToolStripMenuItem toolComm_AuroraConverter_Setting;

		private ToolStripMenuItem toolApp;

		private ToolStripMenuItem toolApp_ShowNodeToolTips;

		private ToolStripMenuItem toolProg;

		private ToolStripMenuItem toolProg_MCU_DSP;

		private ToolStripMenuItem toolProg_ExtFlash;

		private ToolStripMenuItem toolConf;

		private ToolStripMenuItem toolConf_AuroraUnitList;

		private ToolStripMenuItem toolConf_AssignAddr;

		private ToolStripMenuItem toolWind;

		private ToolStripMenuItem toolWind_DefSize;

		private ToolStripMenuItem toolAbout;

		private ToolStripMenuItem toolAbout_This;

		private ToolStripMenuItem toolEx;

		private StatusStrip statusMainStatusBar;

		private ToolStripStatusLabel toolStripStatusLabel2;

		private ToolStripStatusLabel statusCOM;

		private ToolStripStatusLabel toolStripStatusLabel4;

		private ToolStripStatusLabel statusMaxScanAddr;

		private ToolStripMenuItem toolApp_SetAccessLevel;

		private Button button1;

		private Panel panelWorkspace;

		private Panel panelLowerBanner;

		private ToolStripMenuItem powerLimitAndCosPhiSettingToolStripMenuItem;

		private Button butCreateWindBox;

		private Label label1;

		private TextBox textWindBoxAddress;

		private OpenFileDialog openFileDialog_XLS;

		private ToolStripMenuItem toolProg_PROD;

		private ToolStripMenuItem programLABORATORYToolStripMenuItem;

		private ToolStripMenuItem toolAbout_AuroraService;

		private ToolStripMenuItem programMANAGERToolStripMenuItem;

		private ToolStripMenuItem toolCreateTibFile;

		private MenuStrip menuMain;

		private ToolStripMenuItem toolComm1;

		private ToolStripMenuItem buttonCOM_settings;

		private ToolStripSeparator toolStripSeparator7;

		private ToolStripMenuItem unitScanSettingsToolStripMenuItem;

		private ToolStripSeparator toolStripSeparator8;

		private ToolStripMenuItem aurora232485ConverterSettingToolStripMenuItem1;

		private ToolStripMenuItem toolApp1;

		private ToolStripMenuItem itemTooltipsEnabledToolStripMenuItem;

		private ToolStripMenuItem toolProg1;

		private ToolStripMenuItem programInterfaceNEWToolStripMenuItem1;

		private ToolStripMenuItem toolProg_ExtFlash1;

		private ToolStripMenuItem toolProg_ExtFlash_DISPLAY;

		private ToolStripMenuItem programMANAGERToolStripMenuItem1;

		private ToolStripMenuItem toolCreateTibFile1;

		private ToolStripMenuItem toolConf1;

		private ToolStripMenuItem toolConf_AuroraUnitList1;

		private ToolStripMenuItem assignRS485AddressesToolStripMenuItem2;

		private ToolStripMenuItem toolWind1;

		private ToolStripMenuItem buttonDefaultSize;

		private ToolStripMenuItem toolAbout1;

		private ToolStripMenuItem buttonAbout;

		private ToolStripMenuItem buttonEXIT;

		private ToolStripMenuItem programLABORATORYToolStripMenuItem2;

		private ToolStripMenuItem auroraServiceToolStripMenuItem;

		private ToolStripMenuItem toolSetupAreaAccess;

		private ToolStripStatusLabel toolStripStatusLabel3;

		private ToolStripStatusLabel statusSetupAreaUser;

		private ToolStripSeparator toolStripSeparator9;

		private Button cmdRefreshPlant;

		private ToolStripMenuItem toolCreate_LangFlash;

		private ToolStripMenuItem toolApp_SetAccessLevel1;

		private ToolStripMenuItem startDiscoveryProcessToolStripMenuItem;

		private ToolStripMenuItem languageToolStripMenuItem;

		private ToolStripMenuItem defaultEnglishToolStripMenuItem;

		private ToolStripMenuItem japaneseToolStripMenuItem;

		private frmCommunication CommunicationForm;

		private int MainFormDefHeigth;

		private int MainFormDefWidth;

		private int MainSplitterDistance;

		public AuroraData.UnitSelection UnitSelection;

		public AuroraMonitor MyMonitor;

		private Parameters_GUI Pars_GUI;

		public DataSharing SharedData = new DataSharing();

		[DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
		private static extern bool AnimateWindow(IntPtr hwnd, uint dwTime, uint dwFlags);

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuadaTo.frmMain));
			this.splitMainPanelSplit = new System.Windows.Forms.SplitContainer();
			this.cmdRefreshPlant = new System.Windows.Forms.Button();
			this.treeAuroraView = new System.Windows.Forms.TreeView();
			this.label1 = new System.Windows.Forms.Label();
			this.textWindBoxAddress = new System.Windows.Forms.TextBox();
			this.butCreateWindBox = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.panelWorkspace = new System.Windows.Forms.Panel();
			this.checkDisplayAsStandAlone = new System.Windows.Forms.CheckBox();
			this.panelLowerBanner = new System.Windows.Forms.Panel();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.labelSPACE = new System.Windows.Forms.ToolStripStatusLabel();
			this.labelCOM_Status1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.labelSPACE_1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.labelMAX_Rs485_Addr = new System.Windows.Forms.ToolStripStatusLabel();
			this.labelCOM_Status = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.MainProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.openPARS_FileDialog = new System.Windows.Forms.OpenFileDialog();
			this.timerWorkspacePlacement = new System.Windows.Forms.Timer(this.components);
			this.statusMainStatusBar = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusCOM = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusMaxScanAddr = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusSetupAreaUser = new System.Windows.Forms.ToolStripStatusLabel();
			this.openFileDialog_XLS = new System.Windows.Forms.OpenFileDialog();
			this.menuMain = new System.Windows.Forms.MenuStrip();
			this.toolComm1 = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonCOM_settings = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.unitScanSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.aurora232485ConverterSettingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolApp1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolApp_SetAccessLevel1 = new System.Windows.Forms.ToolStripMenuItem();
			this.itemTooltipsEnabledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.defaultEnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.japaneseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolProg1 = new System.Windows.Forms.ToolStripMenuItem();
			this.programInterfaceNEWToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolProg_ExtFlash1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolProg_ExtFlash_DISPLAY = new System.Windows.Forms.ToolStripMenuItem();
			this.programMANAGERToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.programLABORATORYToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.toolCreateTibFile1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolCreate_LangFlash = new System.Windows.Forms.ToolStripMenuItem();
			this.toolConf1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolConf_AuroraUnitList1 = new System.Windows.Forms.ToolStripMenuItem();
			this.assignRS485AddressesToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.startDiscoveryProcessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolSetupAreaAccess = new System.Windows.Forms.ToolStripMenuItem();
			this.toolWind1 = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonDefaultSize = new System.Windows.Forms.ToolStripMenuItem();
			this.toolAbout1 = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.auroraServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonEXIT = new System.Windows.Forms.ToolStripMenuItem();
			this.toolComm = new System.Windows.Forms.ToolStripMenuItem();
			this.toolComm_COM_Setting = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolComm_UnitScan_Setting = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolComm_AuroraConverter_Setting = new System.Windows.Forms.ToolStripMenuItem();
			this.toolApp = new System.Windows.Forms.ToolStripMenuItem();
			this.toolApp_SetAccessLevel = new System.Windows.Forms.ToolStripMenuItem();
			this.toolApp_ShowNodeToolTips = new System.Windows.Forms.ToolStripMenuItem();
			this.toolProg = new System.Windows.Forms.ToolStripMenuItem();
			this.toolProg_MCU_DSP = new System.Windows.Forms.ToolStripMenuItem();
			this.toolProg_ExtFlash = new System.Windows.Forms.ToolStripMenuItem();
			this.toolProg_PROD = new System.Windows.Forms.ToolStripMenuItem();
			this.programLABORATORYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.programMANAGERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolCreateTibFile = new System.Windows.Forms.ToolStripMenuItem();
			this.toolConf = new System.Windows.Forms.ToolStripMenuItem();
			this.toolConf_AuroraUnitList = new System.Windows.Forms.ToolStripMenuItem();
			this.toolConf_AssignAddr = new System.Windows.Forms.ToolStripMenuItem();
			this.powerLimitAndCosPhiSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolWind = new System.Windows.Forms.ToolStripMenuItem();
			this.toolWind_DefSize = new System.Windows.Forms.ToolStripMenuItem();
			this.toolAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.toolAbout_AuroraService = new System.Windows.Forms.ToolStripMenuItem();
			this.toolAbout_This = new System.Windows.Forms.ToolStripMenuItem();
			this.toolEx = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.programInterfaceNEWToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
			this.assignRS485AddressesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolCommunication = new System.Windows.Forms.ToolStripMenuItem();
			this.toolCOM_Setting = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolUnitScanSetting = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.aurora232485ConverterSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolApplication = new System.Windows.Forms.ToolStripMenuItem();
			this.toolShowTreeMenuToolTips = new System.Windows.Forms.ToolStripMenuItem();
			this.toolProgram = new System.Windows.Forms.ToolStripMenuItem();
			this.toolProgramDevice = new System.Windows.Forms.ToolStripMenuItem();
			this.toolProgramDsp = new System.Windows.Forms.ToolStripMenuItem();
			this.toolProgramExtFlash = new System.Windows.Forms.ToolStripMenuItem();
			this.toolConfiguration = new System.Windows.Forms.ToolStripMenuItem();
			this.assignRS485AddressesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolConfAuroraUnitList = new System.Windows.Forms.ToolStripMenuItem();
			this.toolWindow = new System.Windows.Forms.ToolStripMenuItem();
			this.toolRestoreDefaultWindow = new System.Windows.Forms.ToolStripMenuItem();
			this.toolHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.toolAboutApp = new System.Windows.Forms.ToolStripMenuItem();
			this.toolExit = new System.Windows.Forms.ToolStripMenuItem();
			this.MonitoringBar = new RenviLin.Aurora.ActiveBar();
			((System.ComponentModel.ISupportInitialize)this.splitMainPanelSplit).BeginInit();
			this.splitMainPanelSplit.Panel1.SuspendLayout();
			this.splitMainPanelSplit.Panel2.SuspendLayout();
			this.splitMainPanelSplit.SuspendLayout();
			this.statusMainStatusBar.SuspendLayout();
			this.menuMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitMainPanelSplit
			// 
			resources.ApplyResources(this.splitMainPanelSplit, "splitMainPanelSplit");
			this.splitMainPanelSplit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splitMainPanelSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitMainPanelSplit.Name = "splitMainPanelSplit";
			// 
			// splitMainPanelSplit.Panel1
			// 
			this.splitMainPanelSplit.Panel1.Controls.Add(this.cmdRefreshPlant);
			this.splitMainPanelSplit.Panel1.Controls.Add(this.treeAuroraView);
			// 
			// splitMainPanelSplit.Panel2
			// 
			this.splitMainPanelSplit.Panel2.Controls.Add(this.MonitoringBar);
			this.splitMainPanelSplit.Panel2.Controls.Add(this.label1);
			this.splitMainPanelSplit.Panel2.Controls.Add(this.textWindBoxAddress);
			this.splitMainPanelSplit.Panel2.Controls.Add(this.butCreateWindBox);
			this.splitMainPanelSplit.Panel2.Controls.Add(this.button1);
			this.splitMainPanelSplit.Panel2.Controls.Add(this.panelWorkspace);
			this.splitMainPanelSplit.Panel2.Controls.Add(this.checkDisplayAsStandAlone);
			this.splitMainPanelSplit.Panel2.Controls.Add(this.panelLowerBanner);
			// 
			// cmdRefreshPlant
			// 
			this.cmdRefreshPlant.BackColor = System.Drawing.Color.CornflowerBlue;
			resources.ApplyResources(this.cmdRefreshPlant, "cmdRefreshPlant");
			this.cmdRefreshPlant.ForeColor = System.Drawing.Color.White;
			this.cmdRefreshPlant.Name = "cmdRefreshPlant";
			this.cmdRefreshPlant.UseVisualStyleBackColor = false;
			this.cmdRefreshPlant.Click += new System.EventHandler(this.cmdRefreshPlant_Click);
			// 
			// treeAuroraView
			// 
			resources.ApplyResources(this.treeAuroraView, "treeAuroraView");
			this.treeAuroraView.BackColor = System.Drawing.SystemColors.Window;
			this.treeAuroraView.HideSelection = false;
			this.treeAuroraView.ItemHeight = 38;
			this.treeAuroraView.Name = "treeAuroraView";
			this.treeAuroraView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeAuroraView_ItemDrag);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// textWindBoxAddress
			// 
			resources.ApplyResources(this.textWindBoxAddress, "textWindBoxAddress");
			this.textWindBoxAddress.Name = "textWindBoxAddress";
			this.textWindBoxAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textWindBoxAddress_KeyPress);
			this.textWindBoxAddress.Leave += new System.EventHandler(this.textWindBoxAddress_Leave);
			// 
			// butCreateWindBox
			// 
			resources.ApplyResources(this.butCreateWindBox, "butCreateWindBox");
			this.butCreateWindBox.Name = "butCreateWindBox";
			this.butCreateWindBox.UseVisualStyleBackColor = true;
			this.butCreateWindBox.Click += new System.EventHandler(this.butCreateWindBox_Click);
			// 
			// button1
			// 
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// panelWorkspace
			// 
			resources.ApplyResources(this.panelWorkspace, "panelWorkspace");
			this.panelWorkspace.Name = "panelWorkspace";
			// 
			// checkDisplayAsStandAlone
			// 
			resources.ApplyResources(this.checkDisplayAsStandAlone, "checkDisplayAsStandAlone");
			this.checkDisplayAsStandAlone.Name = "checkDisplayAsStandAlone";
			this.checkDisplayAsStandAlone.UseVisualStyleBackColor = true;
			// 
			// panelLowerBanner
			// 
			resources.ApplyResources(this.panelLowerBanner, "panelLowerBanner");
			this.panelLowerBanner.BackColor = System.Drawing.SystemColors.Control;
			this.panelLowerBanner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelLowerBanner.Name = "panelLowerBanner";
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = "aur";
			resources.ApplyResources(this.openFileDialog, "openFileDialog");
			// 
			// labelSPACE
			// 
			this.labelSPACE.Name = "labelSPACE";
			resources.ApplyResources(this.labelSPACE, "labelSPACE");
			// 
			// labelCOM_Status1
			// 
			this.labelCOM_Status1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.labelCOM_Status1.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.labelCOM_Status1.Name = "labelCOM_Status1";
			resources.ApplyResources(this.labelCOM_Status1, "labelCOM_Status1");
			// 
			// labelSPACE_1
			// 
			this.labelSPACE_1.Name = "labelSPACE_1";
			resources.ApplyResources(this.labelSPACE_1, "labelSPACE_1");
			// 
			// labelMAX_Rs485_Addr
			// 
			this.labelMAX_Rs485_Addr.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.labelMAX_Rs485_Addr.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.labelMAX_Rs485_Addr.Name = "labelMAX_Rs485_Addr";
			resources.ApplyResources(this.labelMAX_Rs485_Addr, "labelMAX_Rs485_Addr");
			// 
			// labelCOM_Status
			// 
			this.labelCOM_Status.Name = "labelCOM_Status";
			resources.ApplyResources(this.labelCOM_Status, "labelCOM_Status");
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
			this.toolStripStatusLabel1.Spring = true;
			// 
			// MainProgressBar
			// 
			this.MainProgressBar.Name = "MainProgressBar";
			resources.ApplyResources(this.MainProgressBar, "MainProgressBar");
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "aur";
			resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
			// 
			// openPARS_FileDialog
			// 
			this.openPARS_FileDialog.DefaultExt = "ini";
			resources.ApplyResources(this.openPARS_FileDialog, "openPARS_FileDialog");
			// 
			// timerWorkspacePlacement
			// 
			this.timerWorkspacePlacement.Interval = 500;
			// 
			// statusMainStatusBar
			// 
			this.statusMainStatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.statusCOM,
            this.toolStripStatusLabel4,
            this.statusMaxScanAddr,
            this.toolStripStatusLabel3,
            this.statusSetupAreaUser,
            this.toolStripStatusLabel1,
            this.MainProgressBar});
			resources.ApplyResources(this.statusMainStatusBar, "statusMainStatusBar");
			this.statusMainStatusBar.Name = "statusMainStatusBar";
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
			// 
			// statusCOM
			// 
			this.statusCOM.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusCOM.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.statusCOM.Name = "statusCOM";
			resources.ApplyResources(this.statusCOM, "statusCOM");
			// 
			// toolStripStatusLabel4
			// 
			this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
			resources.ApplyResources(this.toolStripStatusLabel4, "toolStripStatusLabel4");
			// 
			// statusMaxScanAddr
			// 
			this.statusMaxScanAddr.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusMaxScanAddr.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.statusMaxScanAddr.Name = "statusMaxScanAddr";
			resources.ApplyResources(this.statusMaxScanAddr, "statusMaxScanAddr");
			// 
			// toolStripStatusLabel3
			// 
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
			// 
			// statusSetupAreaUser
			// 
			this.statusSetupAreaUser.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.statusSetupAreaUser.BorderStyle = System.Windows.Forms.Border3DStyle.Etched;
			this.statusSetupAreaUser.Name = "statusSetupAreaUser";
			resources.ApplyResources(this.statusSetupAreaUser, "statusSetupAreaUser");
			// 
			// openFileDialog_XLS
			// 
			this.openFileDialog_XLS.DefaultExt = "xls";
			resources.ApplyResources(this.openFileDialog_XLS, "openFileDialog_XLS");
			// 
			// menuMain
			// 
			this.menuMain.BackColor = System.Drawing.Color.White;
			this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolComm1,
            this.toolApp1,
            this.toolProg1,
            this.toolConf1,
            this.toolWind1,
            this.toolAbout1,
            this.buttonEXIT});
			this.menuMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			resources.ApplyResources(this.menuMain, "menuMain");
			this.menuMain.Name = "menuMain";
			this.menuMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			// 
			// toolComm1
			// 
			this.toolComm1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonCOM_settings,
            this.toolStripSeparator7,
            this.unitScanSettingsToolStripMenuItem,
            this.toolStripSeparator8,
            this.aurora232485ConverterSettingToolStripMenuItem1});
			this.toolComm1.Image = global::QuadaTo.Properties.Resources.COM_settings;
			this.toolComm1.Name = "toolComm1";
			resources.ApplyResources(this.toolComm1, "toolComm1");
			// 
			// buttonCOM_settings
			// 
			this.buttonCOM_settings.Name = "buttonCOM_settings";
			resources.ApplyResources(this.buttonCOM_settings, "buttonCOM_settings");
			this.buttonCOM_settings.Click += new System.EventHandler(this.buttonCOM_settings_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
			// 
			// unitScanSettingsToolStripMenuItem
			// 
			this.unitScanSettingsToolStripMenuItem.Name = "unitScanSettingsToolStripMenuItem";
			resources.ApplyResources(this.unitScanSettingsToolStripMenuItem, "unitScanSettingsToolStripMenuItem");
			this.unitScanSettingsToolStripMenuItem.Click += new System.EventHandler(this.unitScanSettingsToolStripMenuItem_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
			// 
			// aurora232485ConverterSettingToolStripMenuItem1
			// 
			this.aurora232485ConverterSettingToolStripMenuItem1.Name = "aurora232485ConverterSettingToolStripMenuItem1";
			resources.ApplyResources(this.aurora232485ConverterSettingToolStripMenuItem1, "aurora232485ConverterSettingToolStripMenuItem1");
			this.aurora232485ConverterSettingToolStripMenuItem1.Click += new System.EventHandler(this.aurora232485ConverterSettingToolStripMenuItem_Click);
			// 
			// toolApp1
			// 
			this.toolApp1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolApp_SetAccessLevel1,
            this.itemTooltipsEnabledToolStripMenuItem,
            this.languageToolStripMenuItem});
			this.toolApp1.Image = global::QuadaTo.Properties.Resources.AppSettings;
			this.toolApp1.Name = "toolApp1";
			resources.ApplyResources(this.toolApp1, "toolApp1");
			// 
			// toolApp_SetAccessLevel1
			// 
			this.toolApp_SetAccessLevel1.Name = "toolApp_SetAccessLevel1";
			resources.ApplyResources(this.toolApp_SetAccessLevel1, "toolApp_SetAccessLevel1");
			this.toolApp_SetAccessLevel1.Click += new System.EventHandler(this.toolApp_SetAccessLevel_Click);
			// 
			// itemTooltipsEnabledToolStripMenuItem
			// 
			this.itemTooltipsEnabledToolStripMenuItem.CheckOnClick = true;
			this.itemTooltipsEnabledToolStripMenuItem.Name = "itemTooltipsEnabledToolStripMenuItem";
			resources.ApplyResources(this.itemTooltipsEnabledToolStripMenuItem, "itemTooltipsEnabledToolStripMenuItem");
			this.itemTooltipsEnabledToolStripMenuItem.Click += new System.EventHandler(this.itemTooltipsEnabledToolStripMenuItem_Click);
			// 
			// languageToolStripMenuItem
			// 
			this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultEnglishToolStripMenuItem,
            this.japaneseToolStripMenuItem});
			this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
			resources.ApplyResources(this.languageToolStripMenuItem, "languageToolStripMenuItem");
			// 
			// defaultEnglishToolStripMenuItem
			// 
			this.defaultEnglishToolStripMenuItem.Name = "defaultEnglishToolStripMenuItem";
			resources.ApplyResources(this.defaultEnglishToolStripMenuItem, "defaultEnglishToolStripMenuItem");
			this.defaultEnglishToolStripMenuItem.Click += new System.EventHandler(this.defaultEnglishToolStripMenuItem_Click);
			// 
			// japaneseToolStripMenuItem
			// 
			this.japaneseToolStripMenuItem.Name = "japaneseToolStripMenuItem";
			resources.ApplyResources(this.japaneseToolStripMenuItem, "japaneseToolStripMenuItem");
			this.japaneseToolStripMenuItem.Click += new System.EventHandler(this.japaneseToolStripMenuItem_Click);
			// 
			// toolProg1
			// 
			this.toolProg1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programInterfaceNEWToolStripMenuItem1,
            this.toolProg_ExtFlash1,
            this.toolProg_ExtFlash_DISPLAY,
            this.programMANAGERToolStripMenuItem1,
            this.programLABORATORYToolStripMenuItem2,
            this.toolStripSeparator9,
            this.toolCreateTibFile1,
            this.toolCreate_LangFlash});
			this.toolProg1.Image = global::QuadaTo.Properties.Resources.sun_0_degrees;
			this.toolProg1.Name = "toolProg1";
			resources.ApplyResources(this.toolProg1, "toolProg1");
			// 
			// programInterfaceNEWToolStripMenuItem1
			// 
			this.programInterfaceNEWToolStripMenuItem1.Name = "programInterfaceNEWToolStripMenuItem1";
			resources.ApplyResources(this.programInterfaceNEWToolStripMenuItem1, "programInterfaceNEWToolStripMenuItem1");
			this.programInterfaceNEWToolStripMenuItem1.Click += new System.EventHandler(this.programInterfaceNEWToolStripMenuItem_Click);
			// 
			// toolProg_ExtFlash1
			// 
			this.toolProg_ExtFlash1.Name = "toolProg_ExtFlash1";
			resources.ApplyResources(this.toolProg_ExtFlash1, "toolProg_ExtFlash1");
			this.toolProg_ExtFlash1.Click += new System.EventHandler(this.toolProgramExtFlash_Click);
			// 
			// toolProg_ExtFlash_DISPLAY
			// 
			this.toolProg_ExtFlash_DISPLAY.Name = "toolProg_ExtFlash_DISPLAY";
			resources.ApplyResources(this.toolProg_ExtFlash_DISPLAY, "toolProg_ExtFlash_DISPLAY");
			this.toolProg_ExtFlash_DISPLAY.Click += new System.EventHandler(this.toolProg_ExtFlash_DISPLAY_Click);
			// 
			// programMANAGERToolStripMenuItem1
			// 
			this.programMANAGERToolStripMenuItem1.Name = "programMANAGERToolStripMenuItem1";
			resources.ApplyResources(this.programMANAGERToolStripMenuItem1, "programMANAGERToolStripMenuItem1");
			this.programMANAGERToolStripMenuItem1.Click += new System.EventHandler(this.programMANAGERToolStripMenuItem_Click);
			// 
			// programLABORATORYToolStripMenuItem2
			// 
			this.programLABORATORYToolStripMenuItem2.Name = "programLABORATORYToolStripMenuItem2";
			resources.ApplyResources(this.programLABORATORYToolStripMenuItem2, "programLABORATORYToolStripMenuItem2");
			this.programLABORATORYToolStripMenuItem2.Click += new System.EventHandler(this.programLABORATORYToolStripMenuItem_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
			// 
			// toolCreateTibFile1
			// 
			this.toolCreateTibFile1.Name = "toolCreateTibFile1";
			resources.ApplyResources(this.toolCreateTibFile1, "toolCreateTibFile1");
			this.toolCreateTibFile1.Click += new System.EventHandler(this.toolCreateTibFile_Click);
			// 
			// toolCreate_LangFlash
			// 
			this.toolCreate_LangFlash.Name = "toolCreate_LangFlash";
			resources.ApplyResources(this.toolCreate_LangFlash, "toolCreate_LangFlash");
			this.toolCreate_LangFlash.Click += new System.EventHandler(this.toolCreate_LangFlash_Click);
			// 
			// toolConf1
			// 
			this.toolConf1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolConf_AuroraUnitList1,
            this.assignRS485AddressesToolStripMenuItem2,
            this.startDiscoveryProcessToolStripMenuItem,
            this.toolSetupAreaAccess});
			this.toolConf1.Image = global::QuadaTo.Properties.Resources.configuration;
			this.toolConf1.Name = "toolConf1";
			resources.ApplyResources(this.toolConf1, "toolConf1");
			// 
			// toolConf_AuroraUnitList1
			// 
			this.toolConf_AuroraUnitList1.Name = "toolConf_AuroraUnitList1";
			resources.ApplyResources(this.toolConf_AuroraUnitList1, "toolConf_AuroraUnitList1");
			this.toolConf_AuroraUnitList1.Click += new System.EventHandler(this.toolConfAuroraUnitList_Click);
			// 
			// assignRS485AddressesToolStripMenuItem2
			// 
			this.assignRS485AddressesToolStripMenuItem2.Name = "assignRS485AddressesToolStripMenuItem2";
			resources.ApplyResources(this.assignRS485AddressesToolStripMenuItem2, "assignRS485AddressesToolStripMenuItem2");
			this.assignRS485AddressesToolStripMenuItem2.Click += new System.EventHandler(this.assignRS485AddressesToolStripMenuItem_Click);
			// 
			// startDiscoveryProcessToolStripMenuItem
			// 
			this.startDiscoveryProcessToolStripMenuItem.Name = "startDiscoveryProcessToolStripMenuItem";
			resources.ApplyResources(this.startDiscoveryProcessToolStripMenuItem, "startDiscoveryProcessToolStripMenuItem");
			this.startDiscoveryProcessToolStripMenuItem.Click += new System.EventHandler(this.startDiscoveryProcessToolStripMenuItem_Click);
			// 
			// toolSetupAreaAccess
			// 
			this.toolSetupAreaAccess.Image = global::QuadaTo.Properties.Resources.grid_object;
			this.toolSetupAreaAccess.Name = "toolSetupAreaAccess";
			resources.ApplyResources(this.toolSetupAreaAccess, "toolSetupAreaAccess");
			this.toolSetupAreaAccess.Click += new System.EventHandler(this.toolSetupAreaAccess_Click);
			// 
			// toolWind1
			// 
			this.toolWind1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonDefaultSize});
			this.toolWind1.Image = global::QuadaTo.Properties.Resources.defsize;
			this.toolWind1.Name = "toolWind1";
			resources.ApplyResources(this.toolWind1, "toolWind1");
			// 
			// buttonDefaultSize
			// 
			this.buttonDefaultSize.Name = "buttonDefaultSize";
			resources.ApplyResources(this.buttonDefaultSize, "buttonDefaultSize");
			this.buttonDefaultSize.Click += new System.EventHandler(this.buttonDefaultSize_Click);
			// 
			// toolAbout1
			// 
			this.toolAbout1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonAbout,
            this.auroraServiceToolStripMenuItem});
			this.toolAbout1.Image = global::QuadaTo.Properties.Resources.about;
			this.toolAbout1.Name = "toolAbout1";
			resources.ApplyResources(this.toolAbout1, "toolAbout1");
			// 
			// buttonAbout
			// 
			this.buttonAbout.Name = "buttonAbout";
			resources.ApplyResources(this.buttonAbout, "buttonAbout");
			this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
			// 
			// auroraServiceToolStripMenuItem
			// 
			this.auroraServiceToolStripMenuItem.Name = "auroraServiceToolStripMenuItem";
			resources.ApplyResources(this.auroraServiceToolStripMenuItem, "auroraServiceToolStripMenuItem");
			this.auroraServiceToolStripMenuItem.Click += new System.EventHandler(this.auroraServiceToolStripMenuItem_Click);
			// 
			// buttonEXIT
			// 
			this.buttonEXIT.Image = global::QuadaTo.Properties.Resources.exit;
			this.buttonEXIT.Name = "buttonEXIT";
			resources.ApplyResources(this.buttonEXIT, "buttonEXIT");
			this.buttonEXIT.Click += new System.EventHandler(this.buttonEXIT_Click);
			// 
			// toolComm
			// 
			this.toolComm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolComm_COM_Setting,
            this.toolStripSeparator5,
            this.toolComm_UnitScan_Setting,
            this.toolStripSeparator6,
            this.toolComm_AuroraConverter_Setting});
			this.toolComm.Image = global::QuadaTo.Properties.Resources.COM_settings;
			this.toolComm.Name = "toolComm";
			resources.ApplyResources(this.toolComm, "toolComm");
			// 
			// toolComm_COM_Setting
			// 
			this.toolComm_COM_Setting.Name = "toolComm_COM_Setting";
			resources.ApplyResources(this.toolComm_COM_Setting, "toolComm_COM_Setting");
			this.toolComm_COM_Setting.Click += new System.EventHandler(this.buttonCOM_settings_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
			// 
			// toolComm_UnitScan_Setting
			// 
			this.toolComm_UnitScan_Setting.Name = "toolComm_UnitScan_Setting";
			resources.ApplyResources(this.toolComm_UnitScan_Setting, "toolComm_UnitScan_Setting");
			this.toolComm_UnitScan_Setting.Click += new System.EventHandler(this.unitScanSettingsToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
			// 
			// toolComm_AuroraConverter_Setting
			// 
			this.toolComm_AuroraConverter_Setting.Name = "toolComm_AuroraConverter_Setting";
			resources.ApplyResources(this.toolComm_AuroraConverter_Setting, "toolComm_AuroraConverter_Setting");
			this.toolComm_AuroraConverter_Setting.Click += new System.EventHandler(this.aurora232485ConverterSettingToolStripMenuItem_Click);
			// 
			// toolApp
			// 
			this.toolApp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolApp_SetAccessLevel,
            this.toolApp_ShowNodeToolTips});
			this.toolApp.Image = global::QuadaTo.Properties.Resources.AppSettings;
			this.toolApp.Name = "toolApp";
			resources.ApplyResources(this.toolApp, "toolApp");
			// 
			// toolApp_SetAccessLevel
			// 
			this.toolApp_SetAccessLevel.Name = "toolApp_SetAccessLevel";
			resources.ApplyResources(this.toolApp_SetAccessLevel, "toolApp_SetAccessLevel");
			this.toolApp_SetAccessLevel.Click += new System.EventHandler(this.toolApp_SetAccessLevel_Click);
			// 
			// toolApp_ShowNodeToolTips
			// 
			this.toolApp_ShowNodeToolTips.CheckOnClick = true;
			this.toolApp_ShowNodeToolTips.Name = "toolApp_ShowNodeToolTips";
			resources.ApplyResources(this.toolApp_ShowNodeToolTips, "toolApp_ShowNodeToolTips");
			this.toolApp_ShowNodeToolTips.Click += new System.EventHandler(this.itemTooltipsEnabledToolStripMenuItem_Click);
			// 
			// toolProg
			// 
			this.toolProg.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolProg_MCU_DSP,
            this.toolProg_ExtFlash,
            this.toolProg_PROD,
            this.programLABORATORYToolStripMenuItem,
            this.programMANAGERToolStripMenuItem,
            this.toolCreateTibFile});
			this.toolProg.Image = global::QuadaTo.Properties.Resources.sun_0_degrees;
			this.toolProg.Name = "toolProg";
			resources.ApplyResources(this.toolProg, "toolProg");
			// 
			// toolProg_MCU_DSP
			// 
			this.toolProg_MCU_DSP.Name = "toolProg_MCU_DSP";
			resources.ApplyResources(this.toolProg_MCU_DSP, "toolProg_MCU_DSP");
			this.toolProg_MCU_DSP.Click += new System.EventHandler(this.programInterfaceNEWToolStripMenuItem_Click);
			// 
			// toolProg_ExtFlash
			// 
			this.toolProg_ExtFlash.Name = "toolProg_ExtFlash";
			resources.ApplyResources(this.toolProg_ExtFlash, "toolProg_ExtFlash");
			this.toolProg_ExtFlash.Click += new System.EventHandler(this.toolProgramExtFlash_Click);
			// 
			// toolProg_PROD
			// 
			this.toolProg_PROD.Name = "toolProg_PROD";
			resources.ApplyResources(this.toolProg_PROD, "toolProg_PROD");
			this.toolProg_PROD.Click += new System.EventHandler(this.toolProg_PROD_Click);
			// 
			// programLABORATORYToolStripMenuItem
			// 
			this.programLABORATORYToolStripMenuItem.Name = "programLABORATORYToolStripMenuItem";
			resources.ApplyResources(this.programLABORATORYToolStripMenuItem, "programLABORATORYToolStripMenuItem");
			this.programLABORATORYToolStripMenuItem.Click += new System.EventHandler(this.programLABORATORYToolStripMenuItem_Click);
			// 
			// programMANAGERToolStripMenuItem
			// 
			this.programMANAGERToolStripMenuItem.Name = "programMANAGERToolStripMenuItem";
			resources.ApplyResources(this.programMANAGERToolStripMenuItem, "programMANAGERToolStripMenuItem");
			this.programMANAGERToolStripMenuItem.Click += new System.EventHandler(this.programMANAGERToolStripMenuItem_Click);
			// 
			// toolCreateTibFile
			// 
			this.toolCreateTibFile.Name = "toolCreateTibFile";
			resources.ApplyResources(this.toolCreateTibFile, "toolCreateTibFile");
			this.toolCreateTibFile.Click += new System.EventHandler(this.toolCreateTibFile_Click);
			// 
			// toolConf
			// 
			this.toolConf.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolConf_AuroraUnitList,
            this.toolConf_AssignAddr,
            this.powerLimitAndCosPhiSettingToolStripMenuItem});
			this.toolConf.Image = global::QuadaTo.Properties.Resources.configuration;
			this.toolConf.Name = "toolConf";
			resources.ApplyResources(this.toolConf, "toolConf");
			// 
			// toolConf_AuroraUnitList
			// 
			this.toolConf_AuroraUnitList.Name = "toolConf_AuroraUnitList";
			resources.ApplyResources(this.toolConf_AuroraUnitList, "toolConf_AuroraUnitList");
			this.toolConf_AuroraUnitList.Click += new System.EventHandler(this.toolConfAuroraUnitList_Click);
			// 
			// toolConf_AssignAddr
			// 
			this.toolConf_AssignAddr.Name = "toolConf_AssignAddr";
			resources.ApplyResources(this.toolConf_AssignAddr, "toolConf_AssignAddr");
			this.toolConf_AssignAddr.Click += new System.EventHandler(this.assignRS485AddressesToolStripMenuItem_Click);
			// 
			// powerLimitAndCosPhiSettingToolStripMenuItem
			// 
			this.powerLimitAndCosPhiSettingToolStripMenuItem.Name = "powerLimitAndCosPhiSettingToolStripMenuItem";
			resources.ApplyResources(this.powerLimitAndCosPhiSettingToolStripMenuItem, "powerLimitAndCosPhiSettingToolStripMenuItem");
			this.powerLimitAndCosPhiSettingToolStripMenuItem.Click += new System.EventHandler(this.powerLimitAndCosPhiSettingToolStripMenuItem_Click);
			// 
			// toolWind
			// 
			this.toolWind.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolWind_DefSize});
			this.toolWind.Image = global::QuadaTo.Properties.Resources.defsize;
			this.toolWind.Name = "toolWind";
			resources.ApplyResources(this.toolWind, "toolWind");
			// 
			// toolWind_DefSize
			// 
			this.toolWind_DefSize.Name = "toolWind_DefSize";
			resources.ApplyResources(this.toolWind_DefSize, "toolWind_DefSize");
			this.toolWind_DefSize.Click += new System.EventHandler(this.buttonDefaultSize_Click);
			// 
			// toolAbout
			// 
			this.toolAbout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAbout_AuroraService,
            this.toolAbout_This});
			this.toolAbout.Image = global::QuadaTo.Properties.Resources.about;
			this.toolAbout.Name = "toolAbout";
			resources.ApplyResources(this.toolAbout, "toolAbout");
			// 
			// toolAbout_AuroraService
			// 
			this.toolAbout_AuroraService.Name = "toolAbout_AuroraService";
			resources.ApplyResources(this.toolAbout_AuroraService, "toolAbout_AuroraService");
			this.toolAbout_AuroraService.Click += new System.EventHandler(this.toolAbout_AuroraService_Click);
			// 
			// toolAbout_This
			// 
			this.toolAbout_This.Name = "toolAbout_This";
			resources.ApplyResources(this.toolAbout_This, "toolAbout_This");
			this.toolAbout_This.Click += new System.EventHandler(this.buttonAbout_Click);
			// 
			// toolEx
			// 
			this.toolEx.Image = global::QuadaTo.Properties.Resources.exit;
			this.toolEx.Name = "toolEx";
			resources.ApplyResources(this.toolEx, "toolEx");
			this.toolEx.Click += new System.EventHandler(this.buttonEXIT_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripSeparator3,
            this.toolStripMenuItem3,
            this.toolStripSeparator4,
            this.toolStripMenuItem4});
			this.toolStripMenuItem1.Image = global::QuadaTo.Properties.Resources.COM_settings;
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
			this.toolStripMenuItem2.Click += new System.EventHandler(this.buttonCOM_settings_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
			this.toolStripMenuItem3.Click += new System.EventHandler(this.unitScanSettingsToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
			this.toolStripMenuItem4.Click += new System.EventHandler(this.aurora232485ConverterSettingToolStripMenuItem_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem6});
			this.toolStripMenuItem5.Image = global::QuadaTo.Properties.Resources.AppSettings;
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.CheckOnClick = true;
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
			this.toolStripMenuItem6.Click += new System.EventHandler(this.itemTooltipsEnabledToolStripMenuItem_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.programInterfaceNEWToolStripMenuItem,
            this.toolStripMenuItem10});
			this.toolStripMenuItem7.Image = global::QuadaTo.Properties.Resources.sun_0_degrees;
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
			// 
			// programInterfaceNEWToolStripMenuItem
			// 
			this.programInterfaceNEWToolStripMenuItem.Name = "programInterfaceNEWToolStripMenuItem";
			resources.ApplyResources(this.programInterfaceNEWToolStripMenuItem, "programInterfaceNEWToolStripMenuItem");
			this.programInterfaceNEWToolStripMenuItem.Click += new System.EventHandler(this.programInterfaceNEWToolStripMenuItem_Click);
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			resources.ApplyResources(this.toolStripMenuItem10, "toolStripMenuItem10");
			this.toolStripMenuItem10.Click += new System.EventHandler(this.toolProgramExtFlash_Click);
			// 
			// toolStripMenuItem11
			// 
			this.toolStripMenuItem11.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem12,
            this.assignRS485AddressesToolStripMenuItem1});
			this.toolStripMenuItem11.Image = global::QuadaTo.Properties.Resources.configuration;
			this.toolStripMenuItem11.Name = "toolStripMenuItem11";
			resources.ApplyResources(this.toolStripMenuItem11, "toolStripMenuItem11");
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			resources.ApplyResources(this.toolStripMenuItem12, "toolStripMenuItem12");
			this.toolStripMenuItem12.Click += new System.EventHandler(this.toolConfAuroraUnitList_Click);
			// 
			// assignRS485AddressesToolStripMenuItem1
			// 
			this.assignRS485AddressesToolStripMenuItem1.Name = "assignRS485AddressesToolStripMenuItem1";
			resources.ApplyResources(this.assignRS485AddressesToolStripMenuItem1, "assignRS485AddressesToolStripMenuItem1");
			this.assignRS485AddressesToolStripMenuItem1.Click += new System.EventHandler(this.assignRS485AddressesToolStripMenuItem_Click);
			// 
			// toolStripMenuItem13
			// 
			this.toolStripMenuItem13.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem14});
			this.toolStripMenuItem13.Image = global::QuadaTo.Properties.Resources.defsize;
			this.toolStripMenuItem13.Name = "toolStripMenuItem13";
			resources.ApplyResources(this.toolStripMenuItem13, "toolStripMenuItem13");
			// 
			// toolStripMenuItem14
			// 
			this.toolStripMenuItem14.Name = "toolStripMenuItem14";
			resources.ApplyResources(this.toolStripMenuItem14, "toolStripMenuItem14");
			this.toolStripMenuItem14.Click += new System.EventHandler(this.buttonDefaultSize_Click);
			// 
			// toolStripMenuItem15
			// 
			this.toolStripMenuItem15.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem16});
			this.toolStripMenuItem15.Image = global::QuadaTo.Properties.Resources.about;
			this.toolStripMenuItem15.Name = "toolStripMenuItem15";
			resources.ApplyResources(this.toolStripMenuItem15, "toolStripMenuItem15");
			// 
			// toolStripMenuItem16
			// 
			this.toolStripMenuItem16.Name = "toolStripMenuItem16";
			resources.ApplyResources(this.toolStripMenuItem16, "toolStripMenuItem16");
			this.toolStripMenuItem16.Click += new System.EventHandler(this.buttonAbout_Click);
			// 
			// toolStripMenuItem17
			// 
			this.toolStripMenuItem17.Image = global::QuadaTo.Properties.Resources.exit;
			this.toolStripMenuItem17.Name = "toolStripMenuItem17";
			resources.ApplyResources(this.toolStripMenuItem17, "toolStripMenuItem17");
			this.toolStripMenuItem17.Click += new System.EventHandler(this.buttonEXIT_Click);
			// 
			// toolCommunication
			// 
			this.toolCommunication.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolCOM_Setting,
            this.toolStripSeparator1,
            this.toolUnitScanSetting,
            this.toolStripSeparator2,
            this.aurora232485ConverterSettingToolStripMenuItem});
			this.toolCommunication.Image = global::QuadaTo.Properties.Resources.COM_settings;
			this.toolCommunication.Name = "toolCommunication";
			resources.ApplyResources(this.toolCommunication, "toolCommunication");
			// 
			// toolCOM_Setting
			// 
			this.toolCOM_Setting.Name = "toolCOM_Setting";
			resources.ApplyResources(this.toolCOM_Setting, "toolCOM_Setting");
			this.toolCOM_Setting.Click += new System.EventHandler(this.buttonCOM_settings_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// toolUnitScanSetting
			// 
			this.toolUnitScanSetting.Name = "toolUnitScanSetting";
			resources.ApplyResources(this.toolUnitScanSetting, "toolUnitScanSetting");
			this.toolUnitScanSetting.Click += new System.EventHandler(this.unitScanSettingsToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// aurora232485ConverterSettingToolStripMenuItem
			// 
			this.aurora232485ConverterSettingToolStripMenuItem.Name = "aurora232485ConverterSettingToolStripMenuItem";
			resources.ApplyResources(this.aurora232485ConverterSettingToolStripMenuItem, "aurora232485ConverterSettingToolStripMenuItem");
			this.aurora232485ConverterSettingToolStripMenuItem.Click += new System.EventHandler(this.aurora232485ConverterSettingToolStripMenuItem_Click);
			// 
			// toolApplication
			// 
			this.toolApplication.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolShowTreeMenuToolTips});
			this.toolApplication.Image = global::QuadaTo.Properties.Resources.AppSettings;
			this.toolApplication.Name = "toolApplication";
			resources.ApplyResources(this.toolApplication, "toolApplication");
			// 
			// toolShowTreeMenuToolTips
			// 
			this.toolShowTreeMenuToolTips.CheckOnClick = true;
			this.toolShowTreeMenuToolTips.Name = "toolShowTreeMenuToolTips";
			resources.ApplyResources(this.toolShowTreeMenuToolTips, "toolShowTreeMenuToolTips");
			this.toolShowTreeMenuToolTips.Click += new System.EventHandler(this.itemTooltipsEnabledToolStripMenuItem_Click);
			// 
			// toolProgram
			// 
			this.toolProgram.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolProgramDevice,
            this.toolProgramDsp,
            this.toolProgramExtFlash});
			this.toolProgram.Image = global::QuadaTo.Properties.Resources.sun_0_degrees;
			this.toolProgram.Name = "toolProgram";
			resources.ApplyResources(this.toolProgram, "toolProgram");
			// 
			// toolProgramDevice
			// 
			this.toolProgramDevice.Name = "toolProgramDevice";
			resources.ApplyResources(this.toolProgramDevice, "toolProgramDevice");
			// 
			// toolProgramDsp
			// 
			this.toolProgramDsp.Name = "toolProgramDsp";
			resources.ApplyResources(this.toolProgramDsp, "toolProgramDsp");
			// 
			// toolProgramExtFlash
			// 
			this.toolProgramExtFlash.Name = "toolProgramExtFlash";
			resources.ApplyResources(this.toolProgramExtFlash, "toolProgramExtFlash");
			this.toolProgramExtFlash.Click += new System.EventHandler(this.toolProgramExtFlash_Click);
			// 
			// toolConfiguration
			// 
			this.toolConfiguration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.assignRS485AddressesToolStripMenuItem,
            this.toolConfAuroraUnitList});
			this.toolConfiguration.Image = global::QuadaTo.Properties.Resources.configuration;
			this.toolConfiguration.Name = "toolConfiguration";
			resources.ApplyResources(this.toolConfiguration, "toolConfiguration");
			// 
			// assignRS485AddressesToolStripMenuItem
			// 
			this.assignRS485AddressesToolStripMenuItem.Name = "assignRS485AddressesToolStripMenuItem";
			resources.ApplyResources(this.assignRS485AddressesToolStripMenuItem, "assignRS485AddressesToolStripMenuItem");
			this.assignRS485AddressesToolStripMenuItem.Click += new System.EventHandler(this.assignRS485AddressesToolStripMenuItem_Click);
			// 
			// toolConfAuroraUnitList
			// 
			this.toolConfAuroraUnitList.Name = "toolConfAuroraUnitList";
			resources.ApplyResources(this.toolConfAuroraUnitList, "toolConfAuroraUnitList");
			this.toolConfAuroraUnitList.Click += new System.EventHandler(this.toolConfAuroraUnitList_Click);
			// 
			// toolWindow
			// 
			this.toolWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolRestoreDefaultWindow});
			this.toolWindow.Image = global::QuadaTo.Properties.Resources.defsize;
			this.toolWindow.Name = "toolWindow";
			resources.ApplyResources(this.toolWindow, "toolWindow");
			// 
			// toolRestoreDefaultWindow
			// 
			this.toolRestoreDefaultWindow.Name = "toolRestoreDefaultWindow";
			resources.ApplyResources(this.toolRestoreDefaultWindow, "toolRestoreDefaultWindow");
			this.toolRestoreDefaultWindow.Click += new System.EventHandler(this.buttonDefaultSize_Click);
			// 
			// toolHelp
			// 
			this.toolHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolAboutApp});
			this.toolHelp.Image = global::QuadaTo.Properties.Resources.about;
			this.toolHelp.Name = "toolHelp";
			resources.ApplyResources(this.toolHelp, "toolHelp");
			// 
			// toolAboutApp
			// 
			this.toolAboutApp.Name = "toolAboutApp";
			resources.ApplyResources(this.toolAboutApp, "toolAboutApp");
			this.toolAboutApp.Click += new System.EventHandler(this.buttonAbout_Click);
			// 
			// toolExit
			// 
			this.toolExit.Image = global::QuadaTo.Properties.Resources.exit;
			this.toolExit.Name = "toolExit";
			resources.ApplyResources(this.toolExit, "toolExit");
			this.toolExit.Click += new System.EventHandler(this.buttonEXIT_Click);
			// 
			// MonitoringBar
			// 
			this.MonitoringBar.Activated = false;
			resources.ApplyResources(this.MonitoringBar, "MonitoringBar");
			this.MonitoringBar.BackColor = System.Drawing.Color.White;
			this.MonitoringBar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.MonitoringBar.Color = System.Drawing.Color.DodgerBlue;
			this.MonitoringBar.Max = 1000;
			this.MonitoringBar.Min = 0;
			this.MonitoringBar.Name = "MonitoringBar";
			this.MonitoringBar.Perc = 5;
			this.MonitoringBar.Speed = 20;
			this.MonitoringBar.Value = 50;
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.menuMain);
			this.Controls.Add(this.statusMainStatusBar);
			this.Controls.Add(this.splitMainPanelSplit);
			this.DoubleBuffered = true;
			this.Name = "frmMain";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.splitMainPanelSplit.Panel1.ResumeLayout(false);
			this.splitMainPanelSplit.Panel2.ResumeLayout(false);
			this.splitMainPanelSplit.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitMainPanelSplit)).EndInit();
			this.splitMainPanelSplit.ResumeLayout(false);
			this.statusMainStatusBar.ResumeLayout(false);
			this.statusMainStatusBar.PerformLayout();
			this.menuMain.ResumeLayout(false);
			this.menuMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private float fRound(float fVal, byte ucLowerDecimalIndex)
		{
			float fDmp;
			float fDiv = 1f / (float)Math.Pow(10.0, ucLowerDecimalIndex);
			float dRand = fDiv * 0.5f;
			fDmp = (fVal + dRand) % fDiv;
			fDmp = fVal + dRand - fDmp;
			return fDmp;
		}

		public int Sum(int N1, int N2)
		{
			Console.Write("STRONZO!");
			return N1 + N2;
		}

		public frmMain()
		{
			TranslateLabel.InitializeResourceManager();
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(TranslateLabel.language);
			InitializeComponent();
			TXRX.Stop_Watch = Stopwatch.StartNew();
			AccessLevel.ParsAreaUnblock_Check();
			bool HaveAdminPrivileges = false;
			try
			{
				DirectoryInfo oDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
				DirectorySecurity oDirSec = oDir.GetAccessControl();
				AuthorizationRuleCollection oAcl = oDirSec.GetAccessRules(true, true, typeof(NTAccount));
				foreach (FileSystemAccessRule oAr in oAcl)
				{
					if (oAr.IdentityReference.ToString() == "BUILTIN\\Users" && (oAr.FileSystemRights & FileSystemRights.Modify) == FileSystemRights.Modify && oAr.AccessControlType == AccessControlType.Allow)
					{
						HaveAdminPrivileges = true;
					}
				}
				if (!HaveAdminPrivileges)
				{
					FileSystemAccessRule oModifyRule = new FileSystemAccessRule("BUILTIN\\Users", FileSystemRights.Modify, AccessControlType.Allow);
					oDirSec.AddAccessRule(oModifyRule);
					Directory.SetAccessControl(AppDomain.CurrentDomain.BaseDirectory, oDirSec);
				}
			}
			catch (Exception)
			{
				MessageBox.Show(TranslateLabel.GetStringFromName("RunThisSoftwareAsAdmin"), TranslateLabel.GetStringFromName("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			if (!AccessLevel.IsParsAreaUnblocked || AccessLevel.ParsAreaAccess_PSW == "POWER1")
			{
				if (AccessLevel.ParsAreaAccess_PSW == "RESET!")
				{
					statusSetupAreaUser.Text = "Setup user : (reset after SW update)";
				}
				else
				{
					statusSetupAreaUser.Text = "Setup user : (not set)";
				}
			}
			else
			{
				string name = AccessLevel.ParsAreaAccess_Name;
				name = name.Substring(0, 1).ToUpper() + name.Substring(1);
				string surname = AccessLevel.ParsAreaAccess_Surname;
				surname = surname.Substring(0, 1).ToUpper() + surname.Substring(1);
				statusSetupAreaUser.Text = "Setup user : " + name + " " + surname + " - " + AccessLevel.ParsAreaAccess_Email;
			}
			AuroraUnitList.CurrentUnitListFilePath = Registry.Read("Settings", "UNIT_LIST.FilePath", Application.StartupPath + "\\CONF_files\\Aurora_UnitList.aul");
			AuroraData.UnitSelected += AuroraData_UnitSelected;
			MyMonitor = new AuroraMonitor(TranslateLabel.GetStringFromName("AuroraPlant"), treeAuroraView, checkDisplayAsStandAlone, statusCOM, this);
			MainFormDefHeigth = Height;
			MainFormDefWidth = Width;
			MainSplitterDistance = splitMainPanelSplit.SplitterDistance;
			SharedData.StatusLabel = statusCOM;
			SharedData.StatusLabel.Text = TranslateLabel.GetStringFromName("COMNotConfigured");
			string maxRS485AddressIsX = TranslateLabel.GetStringFromName("MaxRS485AddressIsX");
			statusMaxScanAddr.Text = string.Format(maxRS485AddressIsX, ((byte)64).ToString());
			SetMainFormAccessLevel(AccessLevel.MainForm_AccessLevel);
			AccessLevel.MainForm_AccessLevel_Changed += AccessLevel_MainForm_AccessLevel_Changed;
		}

		private void AccessLevel_MainForm_AccessLevel_Changed(object sender, EventArgs e)
		{
			SetMainFormAccessLevel(AccessLevel.MainForm_AccessLevel);
		}

		private void SetMainFormAccessLevel(AccessLevel.AccessLevel_Type Level)
		{
			AccessLevel.MainForm_AccessLevel = Level;
			switch (AccessLevel.MainForm_AccessLevel)
			{
			default:
				return;
			case AccessLevel.AccessLevel_Type.guru:
				toolProg1.Visible = true;
				programInterfaceNEWToolStripMenuItem1.Visible = true;
				toolProg_ExtFlash1.Visible = true;
				toolCreate_LangFlash.Visible = true;
				toolApp_SetAccessLevel1.Visible = false;
				programLABORATORYToolStripMenuItem2.Visible = false;
				programMANAGERToolStripMenuItem1.Text = TranslateLabel.GetStringFromName("ProgramManager");
				toolCreateTibFile1.Visible = true;
				toolConf1.Visible = true;
				toolConf_AuroraUnitList1.Visible = true;
				powerLimitAndCosPhiSettingToolStripMenuItem.Visible = true;
				Text = TranslateLabel.GetStringFromName("QuadaToFactoryVersion");
				break;
			case AccessLevel.AccessLevel_Type.admin:
				toolProg1.Visible = true;
				programInterfaceNEWToolStripMenuItem1.Visible = false;
				toolProg_ExtFlash1.Visible = false;
				toolProg_ExtFlash_DISPLAY.Visible = false;
				toolCreate_LangFlash.Visible = false;
				programLABORATORYToolStripMenuItem2.Visible = false;
				programMANAGERToolStripMenuItem1.Text = TranslateLabel.GetStringFromName("DeviceUpdate");
				toolCreateTibFile1.Visible = false;
				toolConf1.Visible = true;
				toolConf_AuroraUnitList1.Visible = false;
				powerLimitAndCosPhiSettingToolStripMenuItem.Visible = false;
				toolApp_SetAccessLevel1.Visible = false;
				toolConf_AuroraUnitList1.Visible = false;
				assignRS485AddressesToolStripMenuItem2.Visible = false;
				break;
			case AccessLevel.AccessLevel_Type.pars:
				toolApp1.Visible = false;
				toolApp_SetAccessLevel1.Visible = false;
				programInterfaceNEWToolStripMenuItem1.Visible = false;
				toolProg_ExtFlash1.Visible = false;
				toolProg_ExtFlash_DISPLAY.Visible = false;
				toolCreate_LangFlash.Visible = false;
				toolCreateTibFile1.Visible = false;
				programLABORATORYToolStripMenuItem2.Visible = false;
				programMANAGERToolStripMenuItem1.Text = TranslateLabel.GetStringFromName("DeviceUpdate");
				toolConf_AuroraUnitList1.Visible = false;
				toolApp_SetAccessLevel1.Visible = false;
				toolConf_AuroraUnitList1.Visible = false;
				assignRS485AddressesToolStripMenuItem2.Visible = (AccessLevel.IsParsAreaUnblocked ? true : false);
				Text = TranslateLabel.GetStringFromName("QuadaToLiteVersion");
				break;
			case AccessLevel.AccessLevel_Type.hmi:
				toolProg1.Visible = false;
				toolConf1.Visible = false;
				break;
			}
		}

		private void LoadDefaultSettings()
		{
			try
			{
				SharedData.COM_baudrate = int.Parse(Registry.Read("Settings", "COM.BaudRate", 19200.ToString()));
				SharedData.COM_name = Registry.Read("Settings", "COM.PortName", "COM1");
				if (PortConf.ConfigureAuroraPort(SharedData.COM_name, SharedData.COM_baudrate, 300))
				{
					string workingOnXAtXbps = TranslateLabel.GetStringFromName("WorkingOnXAtXbps");
					SharedData.StatusLabel.Text = string.Format(workingOnXAtXbps, SharedData.COM_name, SharedData.COM_baudrate.ToString());
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			try
			{
				AuroraLog.MaxScanAddress = int.Parse(Registry.Read("Settings", "RS485_SCAN.MaxAddress", ((byte)64).ToString()));
				string maxRS485AddressIsX = TranslateLabel.GetStringFromName("MaxRS485AddressIsX");
				statusMaxScanAddr.Text = string.Format(maxRS485AddressIsX, AuroraLog.MaxScanAddress.ToString());
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			try
			{
				SharedData.PowerCurveFilePath = Registry.Read("Settings", "POWER_CURVE.FilePath", Application.StartupPath + "\\CONF_files\\AuroraCentral_PowerCurve.xls");
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			try
			{
				AuroraUnitList.CurrentUnitListFilePath = Registry.Read("Settings", "UNIT_LIST.FilePath", Application.StartupPath + "\\CONF_files\\Aurora_UnitList.aul");
				if (!AuroraUnitList.IsLoadUnitListFromAulOk(AuroraUnitList.CurrentUnitListFilePath))
				{
					MessageBox.Show(TranslateLabel.GetStringFromName("CannotLoadAuroraUnitListFile"), TranslateLabel.GetStringFromName("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					AuroraVars.Aurora_ExtFlashDevice_LoadTable();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			try
			{
				string error;
				if (!FileIniClass.FileIni_Load(out error))
				{
					MessageBox.Show(TranslateLabel.GetStringFromName("CannotLoadAuroraFileINI") + "\r\n" + error, TranslateLabel.GetStringFromName("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		public void AuroraData_UnitSelected(object sender, EventArgs e)
		{
			UnitSelection = (AuroraData.UnitSelection)sender;
			if (checked(panelWorkspace.Controls.Count > 0))
			{
				panelWorkspace.Controls[0].Dispose();
				panelWorkspace.Controls.Clear();
			}
			switch (UnitSelection.UnitType)
			{
			default:
				return;
			case AuroraData.UnitTypes.PLANT:
				panelWorkspace.Controls.Add(new Workspace_Plant(UnitSelection, MyMonitor, MainProgressBar, MonitoringBar));
				break;
			case AuroraData.UnitTypes.INVERTER:
				panelWorkspace.Controls.Add(new Workspace_GridTied(UnitSelection, MyMonitor, MainProgressBar, MonitoringBar, this, treeAuroraView));
				break;
			case AuroraData.UnitTypes.RACK:
				panelWorkspace.Controls.Add(new Workspace_CentralRack(UnitSelection, MyMonitor, MainProgressBar, MonitoringBar));
				break;
			case AuroraData.UnitTypes.STRINGCOMB:
				panelWorkspace.Controls.Add(new Workspace_StringComb(UnitSelection, MyMonitor, MainProgressBar, MonitoringBar));
				break;
			case AuroraData.UnitTypes.WINDBOX:
				panelWorkspace.Controls.Add(new Workspace_WindBox(UnitSelection, MyMonitor, MainProgressBar, MonitoringBar));
				break;
			}
		}

		// a module node dragged from the tree-menu drops on the rack workspace's "selected unit" boxes
		private void treeAuroraView_ItemDrag(object sender, ItemDragEventArgs e)
		{
			treeAuroraView.DoDragDrop(e.Item, DragDropEffects.Copy);
		}

		public void cmdRefreshPlant_Click(object sender, EventArgs e)
		{
			panelWorkspace.Hide();
			MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, TranslateLabel.GetStringFromName("AuroraPlant"));
			treeAuroraView.ShowNodeToolTips = itemTooltipsEnabledToolStripMenuItem.Checked;
			panelWorkspace.Show();
		}

		private void buttonCOM_settings_Click(object sender, EventArgs e)
		{
			TopMost = false;
			CommunicationForm = new frmCommunication(SharedData);
			if (!CommunicationForm.IsDisposed)
			{
				AnimateWindow(CommunicationForm.Handle, 250u, uint.Parse("10", NumberStyles.HexNumber));
				CommunicationForm.ShowDialog();
				if (panelWorkspace.Controls.Count > 0 && panelWorkspace.Controls[0].GetType() == typeof(Workspace_GridTied))
				{
					panelWorkspace.Hide();
					MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, TranslateLabel.GetStringFromName("AuroraPlant"));
					treeAuroraView.ShowNodeToolTips = itemTooltipsEnabledToolStripMenuItem.Checked;
					panelWorkspace.Show();
				}
			}
		}

		private void buttonEXIT_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			PortConf.StopCommunication();
			MyMonitor.AuroraDataLogger.FreezeMonitoringTimers();
			try
			{
				if (AuroraExcel.ExcelApp != null)
				{
					AuroraExcel.ExcelApp.Quit();
				}
			}
			catch (Exception)
			{
			}
			try
			{
				AuroraWebApp.ClearTempFwDirectory();
			}
			catch (Exception)
			{
			}
			try
			{
				DirectoryInfo di = new DirectoryInfo(Application.StartupPath + "\\TEMP");
				DirectoryInfo[] directories = di.GetDirectories();
				foreach (DirectoryInfo directoryInfo in directories)
				{
					directoryInfo.Delete(true);
				}
			}
			catch (Exception)
			{
			}
			AnimateWindow(Handle, 750u, uint.Parse("90000", NumberStyles.HexNumber));
		}

		private void buttonDefaultSize_Click(object sender, EventArgs e)
		{
			Height = MainFormDefHeigth;
			Width = MainFormDefWidth;
			splitMainPanelSplit.SplitterDistance = MainSplitterDistance;
			if (WindowState == FormWindowState.Maximized)
			{
				WindowState = FormWindowState.Normal;
			}
		}

		private void buttonAbout_Click(object sender, EventArgs e)
		{
			TopMost = false;
			frmCalendar Calendar = new frmCalendar(SharedData);
			AnimateWindow(Calendar.Handle, 250u, uint.Parse("10", NumberStyles.HexNumber));
			Calendar.ShowDialog();
		}

		private void frmMain_Load(object sender, EventArgs e)
		{
			frmSplashScreen.CloseForm();
			do
			{
			}
			while (frmSplashScreen.ms_oThread != null);
			splitMainPanelSplit.Visible = true;
			Focus();
			BringToFront();
			Activate();
			Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
			LoadDefaultSettings();
			MonitoringBar.Perc = 0;
			treeAuroraView.ShowNodeToolTips = itemTooltipsEnabledToolStripMenuItem.Checked;
		}

		private void buttonSaveConf_Click(object sender, EventArgs e)
		{
			DialogResult result = saveFileDialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				string filename = saveFileDialog.FileName;
				AuroraData.rackTable.WriteXml(filename);
			}
		}

		private void buttonOpenConf_Click(object sender, EventArgs e)
		{
			openFileDialog.ShowDialog();
		}

		private void cmdTEST_Click(object sender, EventArgs e)
		{
		}

		private void itemTooltipsEnabledToolStripMenuItem_Click(object sender, EventArgs e)
		{
			treeAuroraView.ShowNodeToolTips = itemTooltipsEnabledToolStripMenuItem.Checked;
		}

		private void unitScanSettingsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			TopMost = false;
			frmUnitScanSettings Scan_Settings = new frmUnitScanSettings(statusMaxScanAddr);
			AnimateWindow(Scan_Settings.Handle, 250u, uint.Parse("10", NumberStyles.HexNumber));
			Scan_Settings.ShowDialog();
		}

		private void aurora232485ConverterSettingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			TopMost = false;
			frmAurora_232_485 Aurora_ConvSet = new frmAurora_232_485();
			AnimateWindow(Aurora_ConvSet.Handle, 250u, uint.Parse("10", NumberStyles.HexNumber));
			Aurora_ConvSet.ShowDialog();
		}

		private void toolProgramExtFlash_Click(object sender, EventArgs e)
		{
			treeAuroraView.SelectedNode = null;
			checked
			{
				if (AuroraData.rackTable.Rows.Count > 0 || AuroraData.windboxTable.Rows.Count > 0)
				{
					AuroraData.AuroraPlantReset(false);
				}
				if (panelWorkspace.Controls.Count > 0)
				{
					panelWorkspace.Controls[0].Dispose();
					panelWorkspace.Controls.Clear();
				}
				panelWorkspace.Controls.Add(new Workspace_Programming_Ext_Flash(MainProgressBar));
			}
		}

		private void toolConfAuroraUnitList_Click(object sender, EventArgs e)
		{
			treeAuroraView.SelectedNode = null;
			AuroraData.PrvNode = null;
			checked
			{
				if (panelWorkspace.Controls.Count > 0)
				{
					panelWorkspace.Controls[0].Dispose();
					panelWorkspace.Controls.Clear();
				}
				panelWorkspace.Controls.Add(new Workspace_AuroraUnitList());
			}
		}

		private void assignRS485AddressesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			treeAuroraView.SelectedNode = null;
			checked
			{
				if (AuroraData.rackTable.Rows.Count > 0 || AuroraData.windboxTable.Rows.Count > 0)
				{
					AuroraData.AuroraPlantReset(false);
				}
				if (panelWorkspace.Controls.Count > 0)
				{
					panelWorkspace.Controls[0].Dispose();
					panelWorkspace.Controls.Clear();
				}
				panelWorkspace.Controls.Add(new Workspace_AssignAddr());
			}
		}

		private void programInterfaceNEWToolStripMenuItem_Click(object sender, EventArgs e)
		{
			treeAuroraView.SelectedNode = null;
			checked
			{
				if (AuroraData.rackTable.Rows.Count > 0 || AuroraData.windboxTable.Rows.Count > 0)
				{
					AuroraData.AuroraPlantReset(false);
				}
				if (panelWorkspace.Controls.Count > 0)
				{
					panelWorkspace.Controls[0].Dispose();
					panelWorkspace.Controls.Clear();
				}
				panelWorkspace.Controls.Add(new Workspace_Programming_Interface(MainProgressBar));
			}
		}

		public Point GetPositionInForm(Control ctrl)
		{
			Point tmpPos = ctrl.Location;
			checked
			{
				for (Control tmpCtrl = ctrl.Parent; !(tmpCtrl is Form); tmpCtrl = tmpCtrl.Parent)
				{
					Point tmpCtrlPoint = tmpCtrl.Location;
					tmpPos.Offset(tmpCtrlPoint.X, tmpCtrl.Location.Y);
				}
				return tmpPos;
			}
		}

		private void toolApp_SetAccessLevel_Click(object sender, EventArgs e)
		{
			treeAuroraView.SelectedNode = null;
			AuroraData.PrvNode = null;
			checked
			{
				if (panelWorkspace.Controls.Count > 0)
				{
					panelWorkspace.Controls[0].Dispose();
					panelWorkspace.Controls.Clear();
				}
				panelWorkspace.Controls.Add(new Workspace_AccessLevel());
			}
		}

		private void powerLimitAndCosPhiSettingToolStripMenuItem_Click(object sender, EventArgs e)
		{
			treeAuroraView.SelectedNode = null;
			checked
			{
				if (AuroraData.rackTable.Rows.Count > 0 || AuroraData.windboxTable.Rows.Count > 0)
				{
					AuroraData.AuroraPlantReset(false);
				}
				if (panelWorkspace.Controls.Count > 0)
				{
					panelWorkspace.Controls[0].Dispose();
					panelWorkspace.Controls.Clear();
				}
				panelWorkspace.Controls.Add(new Workspace_PowLimCosPhi());
			}
		}

		private void butCreateWindBox_Click(object sender, EventArgs e)
		{
			byte Addr = Convert.ToByte(textWindBoxAddress.Text);
			treeAuroraView.SelectedNode = null;
			checked
			{
				if (AuroraData.windboxTable.Rows.Count > 0)
				{
					AuroraData.AuroraPlantReset(false);
				}
				DataRow newRow = AuroraData.windboxTable.NewRow();
				newRow["Address"] = Addr;
				newRow["SN"] = "000001";
				newRow["PN"] = "-3L62-";
				newRow["WY"] = "0010";
				newRow["FW"] = "A000";
				newRow["subFW"] = "A001";
				newRow["Pic"] = Resources.wind_box_big;
				newRow["CommState"] = AuroraData.UnitCommStates.COMM_OK;
				newRow["UnitData"] = new AuroraData.AuroraWindBoxData();
				AuroraData.windboxTable.Rows.Add(newRow);
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			byte Addr = Convert.ToByte(textWindBoxAddress.Text);
			treeAuroraView.SelectedNode = null;
			foreach (DataRow row in AuroraData.windboxTable.Select("Address = " + Addr))
			{
				row.Delete();
			}
		}

		private void textWindBoxAddress_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				try
				{
					Convert.ToByte(textWindBoxAddress.Text);
				}
				catch (Exception)
				{
					textWindBoxAddress.Text = "0";
				}
			}
		}

		private void textWindBoxAddress_Leave(object sender, EventArgs e)
		{
			try
			{
				Convert.ToByte(textWindBoxAddress.Text);
			}
			catch (Exception)
			{
				textWindBoxAddress.Text = "0";
			}
		}

		private void toolProg_PROD_Click(object sender, EventArgs e)
		{
			treeAuroraView.SelectedNode = null;
			checked
			{
				if (AuroraData.rackTable.Rows.Count > 0 || AuroraData.windboxTable.Rows.Count > 0)
				{
					AuroraData.AuroraPlantReset(false);
				}
				if (panelWorkspace.Controls.Count > 0)
				{
					panelWorkspace.Controls[0].Dispose();
					panelWorkspace.Controls.Clear();
				}
				panelWorkspace.Controls.Add(new Workspace_Programming_Interface_LAB());
			}
		}

		private void programLABORATORYToolStripMenuItem_Click(object sender, EventArgs e)
		{
			treeAuroraView.SelectedNode = null;
			checked
			{
				if (AuroraData.rackTable.Rows.Count > 0 || AuroraData.windboxTable.Rows.Count > 0)
				{
					AuroraData.AuroraPlantReset(false);
				}
				if (panelWorkspace.Controls.Count > 0)
				{
					panelWorkspace.Controls[0].Dispose();
					panelWorkspace.Controls.Clear();
				}
				panelWorkspace.Controls.Add(new Workspace_Programming_Interface_LAB());
			}
		}

		private void toolAbout_AuroraService_Click(object sender, EventArgs e)
		{
			TopMost = false;
			frmAuroraService AuroraService = new frmAuroraService(SharedData);
			AnimateWindow(AuroraService.Handle, 250u, uint.Parse("10", NumberStyles.HexNumber));
			AuroraService.ShowDialog();
		}

		private void programMANAGERToolStripMenuItem_Click(object sender, EventArgs e)
		{
			treeAuroraView.SelectedNode = null;
			checked
			{
				if (AuroraData.rackTable.Rows.Count > 0 || AuroraData.windboxTable.Rows.Count > 0)
				{
					AuroraData.AuroraPlantReset(false);
				}
				if (panelWorkspace.Controls.Count > 0)
				{
					panelWorkspace.Controls[0].Dispose();
					panelWorkspace.Controls.Clear();
				}
				panelWorkspace.Controls.Add(new Workspace_Programming_Manager(this));
			}
		}

		public static void registerDLL(string dllPath)
		{
			try
			{
				string arguments = "/s \"" + (dllPath ?? string.Empty).Replace("\"", string.Empty) + "\"";
				Process regsvr32 = new Process();
				regsvr32.StartInfo.FileName = "regsvr32.exe";
				regsvr32.StartInfo.Arguments = arguments;
				regsvr32.StartInfo.UseShellExecute = false;
				regsvr32.StartInfo.CreateNoWindow = true;
				regsvr32.StartInfo.RedirectStandardOutput = true;
				regsvr32.Start();
				regsvr32.WaitForExit();
				regsvr32.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void toolCreateTibFile_Click(object sender, EventArgs e)
		{
			treeAuroraView.SelectedNode = null;
			checked
			{
				if (AuroraData.rackTable.Rows.Count > 0 || AuroraData.windboxTable.Rows.Count > 0)
				{
					AuroraData.AuroraPlantReset(false);
				}
				if (panelWorkspace.Controls.Count > 0)
				{
					panelWorkspace.Controls[0].Dispose();
					panelWorkspace.Controls.Clear();
				}
				panelWorkspace.Controls.Add(new Workspace_CreateTibFile());
			}
		}

		private void auroraServiceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			TopMost = false;
			frmAuroraService AuroraService = new frmAuroraService(SharedData);
			AnimateWindow(AuroraService.Handle, 250u, uint.Parse("10", NumberStyles.HexNumber));
			AuroraService.ShowDialog();
		}

		private void toolSetupAreaAccess_Click(object sender, EventArgs e)
		{
			treeAuroraView.SelectedNode = null;
			checked
			{
				if (AuroraData.rackTable.Rows.Count > 0 || AuroraData.windboxTable.Rows.Count > 0)
				{
					AuroraData.AuroraPlantReset(false);
				}
				if (panelWorkspace.Controls.Count > 0)
				{
					panelWorkspace.Controls[0].Dispose();
					panelWorkspace.Controls.Clear();
				}
				panelWorkspace.Controls.Add(new Workspace_ParsAccess(statusSetupAreaUser));
			}
		}

		private void toolProg_ExtFlash_DISPLAY_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(TranslateLabel.GetStringFromName("ThisFeatureIsForDebugOnly") + "\r\n\r\n" + TranslateLabel.GetStringFromName("DoYouReallyWishToEnter"), TranslateLabel.GetStringFromName("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.No)
			{
				treeAuroraView.SelectedNode = null;
				checked
				{
					if (AuroraData.rackTable.Rows.Count > 0 || AuroraData.windboxTable.Rows.Count > 0)
					{
						AuroraData.AuroraPlantReset(false);
					}
					if (panelWorkspace.Controls.Count > 0)
					{
						panelWorkspace.Controls[0].Dispose();
						panelWorkspace.Controls.Clear();
					}
					panelWorkspace.Controls.Add(new Workspace_Programming_Ext_Flash_DISPLAY(MainProgressBar));
				}
			}
		}

		private void butGetAll_Click(object sender, EventArgs e)
		{
			Pars_GUI.DEBUG_Get_All();
		}

		private void butSetAll_Click(object sender, EventArgs e)
		{
			Pars_GUI.DEBUG_Set_All();
		}

		private void butGenError_Click(object sender, EventArgs e)
		{
		}

		private void toolCreate_LangFlash_Click(object sender, EventArgs e)
		{
			treeAuroraView.SelectedNode = null;
			checked
			{
				if (AuroraData.rackTable.Rows.Count > 0 || AuroraData.windboxTable.Rows.Count > 0)
				{
					AuroraData.AuroraPlantReset(false);
				}
				if (panelWorkspace.Controls.Count > 0)
				{
					panelWorkspace.Controls[0].Dispose();
					panelWorkspace.Controls.Clear();
				}
				panelWorkspace.Controls.Add(new Workspace_Creation_Lang_Flash(MainProgressBar));
			}
		}

		private void startDiscoveryProcessToolStripMenuItem_Click(object sender, EventArgs e)
		{
			treeAuroraView.SelectedNode = null;
			checked
			{
				if (AuroraData.rackTable.Rows.Count > 0 || AuroraData.windboxTable.Rows.Count > 0)
				{
					AuroraData.AuroraPlantReset(false);
				}
				if (panelWorkspace.Controls.Count > 0)
				{
					panelWorkspace.Controls[0].Dispose();
					panelWorkspace.Controls.Clear();
				}
				Workspace_RS485RecoveryUI TmpWrk = new Workspace_RS485RecoveryUI(SharedData);
				panelWorkspace.Controls.Add(TmpWrk);
				TmpWrk.Dock = DockStyle.Fill;
			}
		}

		private void defaultEnglishToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (new frmChangeLanguage().ShowDialog() == DialogResult.Yes)
			{
				TranslateLabel.language = "en-US";
				Settings.Default.Langue = "en-US";
				Settings.Default.Save();
				Application.Restart();
			}
		}

		private void japaneseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (new frmChangeLanguage().ShowDialog() == DialogResult.Yes)
			{
				TranslateLabel.language = "ja-JP";
				Settings.Default.Langue = "ja-JP";
				Settings.Default.Save();
				Application.Restart();
			}
		}
	}
}
