using System;
using System.Windows.Forms;
using System.Drawing;
using CallaVio.Controls;
using WSMBS;
using QuadaTo;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_ServiceBoard : UserControl
      {
          #region Component Designer generated code
          /// <summary>
          /// Required method for Designer support - do not modify 
          /// the contents of this method with the code editor.
          /// </summary>
          private void InitializeComponent()
          {
              this.components = new System.ComponentModel.Container();
              System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Partner_ServiceBoard));
              System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
              System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
              this.rtextIDdata = new System.Windows.Forms.RichTextBox();
              this.tabMain = new System.Windows.Forms.TabControl();
              this.tabID = new System.Windows.Forms.TabPage();
              this.groupID = new CallaVio.Controls.Grouper();
              this.labelSupervisorSN = new System.Windows.Forms.Label();
              this.label13 = new System.Windows.Forms.Label();
              this.labelWY = new System.Windows.Forms.Label();
              this.label10 = new System.Windows.Forms.Label();
              this.labelPN = new System.Windows.Forms.Label();
              this.label8 = new System.Windows.Forms.Label();
              this.labelSN = new System.Windows.Forms.Label();
              this.labelFW = new System.Windows.Forms.Label();
              this.label5 = new System.Windows.Forms.Label();
              this.label6 = new System.Windows.Forms.Label();
              this.groupPresence = new CallaVio.Controls.Grouper();
              this.labelSupervisorLink = new System.Windows.Forms.Label();
              this.label11 = new System.Windows.Forms.Label();
              this.labelRS485_Intercom_State = new System.Windows.Forms.Label();
              this.label9 = new System.Windows.Forms.Label();
              this.labelMsgCount = new System.Windows.Forms.Label();
              this.label3 = new System.Windows.Forms.Label();
              this.labelName = new System.Windows.Forms.Label();
              this.label4 = new System.Windows.Forms.Label();
              this.labelInnerID = new System.Windows.Forms.Label();
              this.labelPresence = new System.Windows.Forms.Label();
              this.label1 = new System.Windows.Forms.Label();
              this.label2 = new System.Windows.Forms.Label();
              this.picOnline = new System.Windows.Forms.PictureBox();
              this.tabStates = new System.Windows.Forms.TabPage();
              this.groupDIN_States = new CallaVio.Controls.Grouper();
              this.labelDIN_State_K4 = new System.Windows.Forms.Label();
              this.labelDIN_State_K3 = new System.Windows.Forms.Label();
              this.labelDIN_State_K2 = new System.Windows.Forms.Label();
              this.labelDIN_State_K1 = new System.Windows.Forms.Label();
              this.label84 = new System.Windows.Forms.Label();
              this.label83 = new System.Windows.Forms.Label();
              this.label82 = new System.Windows.Forms.Label();
              this.labelState_K1 = new System.Windows.Forms.Label();
              this.tabMeasures = new System.Windows.Forms.TabPage();
              this.gridMeasures = new System.Windows.Forms.DataGridView();
              this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.tabANA_Settings = new System.Windows.Forms.TabPage();
              this.groupAN1 = new CallaVio.Controls.Grouper();
              this.label12 = new System.Windows.Forms.Label();
              this.comboMODE_AN1 = new System.Windows.Forms.ComboBox();
              this.label20 = new System.Windows.Forms.Label();
              this.textMU_AN1_Read = new System.Windows.Forms.TextBox();
              this.textMU_AN1 = new System.Windows.Forms.TextBox();
              this.label56 = new System.Windows.Forms.Label();
              this.textOFFSET_AN1_Read = new System.Windows.Forms.TextBox();
              this.textOFFSET_AN1 = new System.Windows.Forms.TextBox();
              this.butAN1_Set = new System.Windows.Forms.Button();
              this.textGAIN_AN1_Read = new System.Windows.Forms.TextBox();
              this.label59 = new System.Windows.Forms.Label();
              this.textGAIN_AN1 = new System.Windows.Forms.TextBox();
              this.groupAN2 = new CallaVio.Controls.Grouper();
              this.label14 = new System.Windows.Forms.Label();
              this.label21 = new System.Windows.Forms.Label();
              this.comboMODE_AN2 = new System.Windows.Forms.ComboBox();
              this.textMU_AN2_Read = new System.Windows.Forms.TextBox();
              this.textMU_AN2 = new System.Windows.Forms.TextBox();
              this.label22 = new System.Windows.Forms.Label();
              this.textOFFSET_AN2_Read = new System.Windows.Forms.TextBox();
              this.textOFFSET_AN2 = new System.Windows.Forms.TextBox();
              this.butAN2_Set = new System.Windows.Forms.Button();
              this.textGAIN_AN2_Read = new System.Windows.Forms.TextBox();
              this.label23 = new System.Windows.Forms.Label();
              this.textGAIN_AN2 = new System.Windows.Forms.TextBox();
              this.groupPTC = new CallaVio.Controls.Grouper();
              this.label15 = new System.Windows.Forms.Label();
              this.comboMODE_PTC = new System.Windows.Forms.ComboBox();
              this.butPTC_Set = new System.Windows.Forms.Button();
              this.groupAN3 = new CallaVio.Controls.Grouper();
              this.label7 = new System.Windows.Forms.Label();
              this.comboMODE_AN3 = new System.Windows.Forms.ComboBox();
              this.label73 = new System.Windows.Forms.Label();
              this.textMU_AN3_Read = new System.Windows.Forms.TextBox();
              this.textMU_AN3 = new System.Windows.Forms.TextBox();
              this.label74 = new System.Windows.Forms.Label();
              this.textOFFSET_AN3_Read = new System.Windows.Forms.TextBox();
              this.textOFFSET_AN3 = new System.Windows.Forms.TextBox();
              this.butAN3_Set = new System.Windows.Forms.Button();
              this.textGAIN_AN3_Read = new System.Windows.Forms.TextBox();
              this.label75 = new System.Windows.Forms.Label();
              this.textGAIN_AN3 = new System.Windows.Forms.TextBox();
              this.groupAN4 = new CallaVio.Controls.Grouper();
              this.label76 = new System.Windows.Forms.Label();
              this.label77 = new System.Windows.Forms.Label();
              this.comboMODE_AN4 = new System.Windows.Forms.ComboBox();
              this.textMU_AN4_Read = new System.Windows.Forms.TextBox();
              this.textMU_AN4 = new System.Windows.Forms.TextBox();
              this.label78 = new System.Windows.Forms.Label();
              this.textOFFSET_AN4_Read = new System.Windows.Forms.TextBox();
              this.textOFFSET_AN4 = new System.Windows.Forms.TextBox();
              this.butAN4_Set = new System.Windows.Forms.Button();
              this.textGAIN_AN4_Read = new System.Windows.Forms.TextBox();
              this.label79 = new System.Windows.Forms.Label();
              this.textGAIN_AN4 = new System.Windows.Forms.TextBox();
              this.label80 = new System.Windows.Forms.Label();
              this.label81 = new System.Windows.Forms.Label();
              this.switchAN4_enable = new NationalInstruments.UI.WindowsForms.Switch();
              this.switchAN3_enable = new NationalInstruments.UI.WindowsForms.Switch();
              this.label31 = new System.Windows.Forms.Label();
              this.label30 = new System.Windows.Forms.Label();
              this.labelAN1 = new System.Windows.Forms.Label();
              this.switchPTC_enable = new NationalInstruments.UI.WindowsForms.Switch();
              this.switchAN2_enable = new NationalInstruments.UI.WindowsForms.Switch();
              this.switchAN1_enable = new NationalInstruments.UI.WindowsForms.Switch();
              this.tabAUX_RS485 = new System.Windows.Forms.TabPage();
              this.grouper9 = new CallaVio.Controls.Grouper();
              this.comboAUX_RS485_BaudRate = new System.Windows.Forms.ComboBox();
              this.comboAUX_RS485_Protocol = new System.Windows.Forms.ComboBox();
              this.label18 = new System.Windows.Forms.Label();
              this.butAUX_RS485_Set = new System.Windows.Forms.Button();
              this.label19 = new System.Windows.Forms.Label();
              this.tabPMU_Settings = new System.Windows.Forms.TabPage();
              this.groupPMU_Settings_Qregulation = new CallaVio.Controls.Grouper();
              this.textQ_Settings_Optional_Read = new System.Windows.Forms.TextBox();
              this.label51 = new System.Windows.Forms.Label();
              this.textQ_Settings_Optional = new System.Windows.Forms.TextBox();
              this.textQ_Settings_Smooth_Read = new System.Windows.Forms.TextBox();
              this.label52 = new System.Windows.Forms.Label();
              this.textQ_Settings_Smooth = new System.Windows.Forms.TextBox();
              this.textQ_Settings_Timeout_Read = new System.Windows.Forms.TextBox();
              this.label71 = new System.Windows.Forms.Label();
              this.textQ_Settings_Timeout = new System.Windows.Forms.TextBox();
              this.textQ_Settings_Mode_Read = new System.Windows.Forms.TextBox();
              this.label72 = new System.Windows.Forms.Label();
              this.textQ_Settings_Mode = new System.Windows.Forms.TextBox();
              this.butPMU_Q_Set = new System.Windows.Forms.Button();
              this.groupPMU_Settings_Pregulation = new CallaVio.Controls.Grouper();
              this.textP_Settings_Optional_Read = new System.Windows.Forms.TextBox();
              this.label35 = new System.Windows.Forms.Label();
              this.textP_Settings_Optional = new System.Windows.Forms.TextBox();
              this.textP_Settings_Smooth_Read = new System.Windows.Forms.TextBox();
              this.label33 = new System.Windows.Forms.Label();
              this.textP_Settings_Smooth = new System.Windows.Forms.TextBox();
              this.textP_Settings_Timeout_Read = new System.Windows.Forms.TextBox();
              this.label32 = new System.Windows.Forms.Label();
              this.textP_Settings_Timeout = new System.Windows.Forms.TextBox();
              this.textP_Settings_Mode_Read = new System.Windows.Forms.TextBox();
              this.label34 = new System.Windows.Forms.Label();
              this.textP_Settings_Mode = new System.Windows.Forms.TextBox();
              this.butPMU_P_Set = new System.Windows.Forms.Button();
              this.grouper10 = new CallaVio.Controls.Grouper();
              this.comboPMU_StringCentral = new System.Windows.Forms.ComboBox();
              this.comboPMU_Mode = new System.Windows.Forms.ComboBox();
              this.label16 = new System.Windows.Forms.Label();
              this.butPMU_GENERAL_Set = new System.Windows.Forms.Button();
              this.label17 = new System.Windows.Forms.Label();
              this.tabPars = new System.Windows.Forms.TabPage();
              this.pictureBox21 = new System.Windows.Forms.PictureBox();
              this.checkWriteMarked = new System.Windows.Forms.CheckBox();
              this.butWriteVARS = new System.Windows.Forms.Button();
              this.panelListVARSmenu = new System.Windows.Forms.Panel();
              this.label38 = new System.Windows.Forms.Label();
              this.butClearWRITE_Marked = new System.Windows.Forms.Button();
              this.butReadVARS = new System.Windows.Forms.Button();
              this.gridPars = new System.Windows.Forms.DataGridView();
              this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
              this.chDataIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.chDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
              this.timerMonitoring_Measures = new System.Windows.Forms.Timer(this.components);
              this.switch2 = new NationalInstruments.UI.WindowsForms.Switch();
              this.switch3 = new NationalInstruments.UI.WindowsForms.Switch();
              this.label36 = new System.Windows.Forms.Label();
              this.label37 = new System.Windows.Forms.Label();
              this.label39 = new System.Windows.Forms.Label();
              this.label40 = new System.Windows.Forms.Label();
              this.label41 = new System.Windows.Forms.Label();
              this.label42 = new System.Windows.Forms.Label();
              this.label43 = new System.Windows.Forms.Label();
              this.switch6 = new NationalInstruments.UI.WindowsForms.Switch();
              this.switch7 = new NationalInstruments.UI.WindowsForms.Switch();
              this.switch8 = new NationalInstruments.UI.WindowsForms.Switch();
              this.switch9 = new NationalInstruments.UI.WindowsForms.Switch();
              this.label50 = new System.Windows.Forms.Label();
              this.label53 = new System.Windows.Forms.Label();
              this.label54 = new System.Windows.Forms.Label();
              this.label55 = new System.Windows.Forms.Label();
              this.label57 = new System.Windows.Forms.Label();
              this.label58 = new System.Windows.Forms.Label();
              this.label60 = new System.Windows.Forms.Label();
              this.label61 = new System.Windows.Forms.Label();
              this.label62 = new System.Windows.Forms.Label();
              this.label63 = new System.Windows.Forms.Label();
              this.switch10 = new NationalInstruments.UI.WindowsForms.Switch();
              this.switch11 = new NationalInstruments.UI.WindowsForms.Switch();
              this.switch12 = new NationalInstruments.UI.WindowsForms.Switch();
              this.switch13 = new NationalInstruments.UI.WindowsForms.Switch();
              this.label70 = new System.Windows.Forms.Label();
              this.grouper1 = new CallaVio.Controls.Grouper();
              this.grouper2 = new CallaVio.Controls.Grouper();
              this.grouper3 = new CallaVio.Controls.Grouper();
              this.label24 = new System.Windows.Forms.Label();
              this.textBox1 = new System.Windows.Forms.TextBox();
              this.textBox2 = new System.Windows.Forms.TextBox();
              this.label25 = new System.Windows.Forms.Label();
              this.textBox3 = new System.Windows.Forms.TextBox();
              this.textBox4 = new System.Windows.Forms.TextBox();
              this.button1 = new System.Windows.Forms.Button();
              this.textBox5 = new System.Windows.Forms.TextBox();
              this.label26 = new System.Windows.Forms.Label();
              this.textBox6 = new System.Windows.Forms.TextBox();
              this.grouper4 = new CallaVio.Controls.Grouper();
              this.label27 = new System.Windows.Forms.Label();
              this.textBox7 = new System.Windows.Forms.TextBox();
              this.textBox8 = new System.Windows.Forms.TextBox();
              this.label28 = new System.Windows.Forms.Label();
              this.textBox9 = new System.Windows.Forms.TextBox();
              this.textBox10 = new System.Windows.Forms.TextBox();
              this.button2 = new System.Windows.Forms.Button();
              this.textBox11 = new System.Windows.Forms.TextBox();
              this.label29 = new System.Windows.Forms.Label();
              this.textBox12 = new System.Windows.Forms.TextBox();
              this.grouper5 = new CallaVio.Controls.Grouper();
              this.label44 = new System.Windows.Forms.Label();
              this.textBox13 = new System.Windows.Forms.TextBox();
              this.textBox14 = new System.Windows.Forms.TextBox();
              this.label45 = new System.Windows.Forms.Label();
              this.textBox15 = new System.Windows.Forms.TextBox();
              this.textBox16 = new System.Windows.Forms.TextBox();
              this.button3 = new System.Windows.Forms.Button();
              this.textBox17 = new System.Windows.Forms.TextBox();
              this.label46 = new System.Windows.Forms.Label();
              this.textBox18 = new System.Windows.Forms.TextBox();
              this.grouper6 = new CallaVio.Controls.Grouper();
              this.label47 = new System.Windows.Forms.Label();
              this.textBox19 = new System.Windows.Forms.TextBox();
              this.textBox20 = new System.Windows.Forms.TextBox();
              this.label48 = new System.Windows.Forms.Label();
              this.textBox21 = new System.Windows.Forms.TextBox();
              this.textBox22 = new System.Windows.Forms.TextBox();
              this.button4 = new System.Windows.Forms.Button();
              this.textBox23 = new System.Windows.Forms.TextBox();
              this.label49 = new System.Windows.Forms.Label();
              this.textBox24 = new System.Windows.Forms.TextBox();
              this.grouper7 = new CallaVio.Controls.Grouper();
              this.label64 = new System.Windows.Forms.Label();
              this.textBox25 = new System.Windows.Forms.TextBox();
              this.textBox26 = new System.Windows.Forms.TextBox();
              this.label65 = new System.Windows.Forms.Label();
              this.textBox27 = new System.Windows.Forms.TextBox();
              this.textBox28 = new System.Windows.Forms.TextBox();
              this.button5 = new System.Windows.Forms.Button();
              this.textBox29 = new System.Windows.Forms.TextBox();
              this.label66 = new System.Windows.Forms.Label();
              this.textBox30 = new System.Windows.Forms.TextBox();
              this.grouper8 = new CallaVio.Controls.Grouper();
              this.label67 = new System.Windows.Forms.Label();
              this.textBox31 = new System.Windows.Forms.TextBox();
              this.textBox32 = new System.Windows.Forms.TextBox();
              this.label68 = new System.Windows.Forms.Label();
              this.textBox33 = new System.Windows.Forms.TextBox();
              this.textBox34 = new System.Windows.Forms.TextBox();
              this.button6 = new System.Windows.Forms.Button();
              this.textBox35 = new System.Windows.Forms.TextBox();
              this.label69 = new System.Windows.Forms.Label();
              this.textBox36 = new System.Windows.Forms.TextBox();
              this.timerMonitoring_States = new System.Windows.Forms.Timer(this.components);
              this.tabMain.SuspendLayout();
              this.tabID.SuspendLayout();
              this.groupID.SuspendLayout();
              this.groupPresence.SuspendLayout();
              ((System.ComponentModel.ISupportInitialize)(this.picOnline)).BeginInit();
              this.tabStates.SuspendLayout();
              this.groupDIN_States.SuspendLayout();
              this.tabMeasures.SuspendLayout();
              ((System.ComponentModel.ISupportInitialize)(this.gridMeasures)).BeginInit();
              this.tabANA_Settings.SuspendLayout();
              this.groupAN1.SuspendLayout();
              this.groupAN2.SuspendLayout();
              this.groupPTC.SuspendLayout();
              this.groupAN3.SuspendLayout();
              this.groupAN4.SuspendLayout();
              ((System.ComponentModel.ISupportInitialize)(this.switchAN4_enable)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.switchAN3_enable)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.switchPTC_enable)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.switchAN2_enable)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.switchAN1_enable)).BeginInit();
              this.tabAUX_RS485.SuspendLayout();
              this.grouper9.SuspendLayout();
              this.tabPMU_Settings.SuspendLayout();
              this.groupPMU_Settings_Qregulation.SuspendLayout();
              this.groupPMU_Settings_Pregulation.SuspendLayout();
              this.grouper10.SuspendLayout();
              this.tabPars.SuspendLayout();
              ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
              this.panelListVARSmenu.SuspendLayout();
              ((System.ComponentModel.ISupportInitialize)(this.gridPars)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch2)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch3)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch6)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch7)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch8)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch9)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch10)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch11)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch12)).BeginInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch13)).BeginInit();
              this.grouper3.SuspendLayout();
              this.grouper4.SuspendLayout();
              this.grouper5.SuspendLayout();
              this.grouper6.SuspendLayout();
              this.grouper7.SuspendLayout();
              this.grouper8.SuspendLayout();
              this.SuspendLayout();
              // 
              // rtextIDdata
              // 
              resources.ApplyResources(this.rtextIDdata, "rtextIDdata");
              this.rtextIDdata.BackColor = System.Drawing.Color.Gainsboro;
              this.rtextIDdata.BorderStyle = System.Windows.Forms.BorderStyle.None;
              this.rtextIDdata.Name = "rtextIDdata";
              this.rtextIDdata.ReadOnly = true;
              // 
              // tabMain
              // 
              resources.ApplyResources(this.tabMain, "tabMain");
              this.tabMain.Controls.Add(this.tabID);
              this.tabMain.Controls.Add(this.tabStates);
              this.tabMain.Controls.Add(this.tabMeasures);
              this.tabMain.Controls.Add(this.tabANA_Settings);
              this.tabMain.Controls.Add(this.tabAUX_RS485);
              this.tabMain.Controls.Add(this.tabPMU_Settings);
              this.tabMain.Controls.Add(this.tabPars);
              this.tabMain.Name = "tabMain";
              this.tabMain.SelectedIndex = 0;
              this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
              // 
              // tabID
              // 
              resources.ApplyResources(this.tabID, "tabID");
              this.tabID.Controls.Add(this.groupID);
              this.tabID.Controls.Add(this.groupPresence);
              this.tabID.Controls.Add(this.picOnline);
              this.tabID.Name = "tabID";
              this.tabID.UseVisualStyleBackColor = true;
              // 
              // groupID
              // 
              resources.ApplyResources(this.groupID, "groupID");
              this.groupID.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.groupID.BackgroundGradientColor = System.Drawing.Color.White;
              this.groupID.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
              this.groupID.BorderColor = System.Drawing.Color.Black;
              this.groupID.BorderThickness = 1F;
              this.groupID.Controls.Add(this.labelSupervisorSN);
              this.groupID.Controls.Add(this.label13);
              this.groupID.Controls.Add(this.labelWY);
              this.groupID.Controls.Add(this.label10);
              this.groupID.Controls.Add(this.labelPN);
              this.groupID.Controls.Add(this.label8);
              this.groupID.Controls.Add(this.labelSN);
              this.groupID.Controls.Add(this.labelFW);
              this.groupID.Controls.Add(this.label5);
              this.groupID.Controls.Add(this.label6);
              this.groupID.CustomGroupBoxColor = System.Drawing.Color.White;
              this.groupID.GroupImage = null;
              this.groupID.GroupTitle = "ID FIELDS";
              this.groupID.Name = "groupID";
              this.groupID.PaintGroupBox = false;
              this.groupID.RoundCorners = 10;
              this.groupID.ShadowColor = System.Drawing.Color.DarkGray;
              this.groupID.ShadowControl = false;
              this.groupID.ShadowThickness = 3;
              // 
              // labelSupervisorSN
              // 
              resources.ApplyResources(this.labelSupervisorSN, "labelSupervisorSN");
              this.labelSupervisorSN.Name = "labelSupervisorSN";
              // 
              // label13
              // 
              resources.ApplyResources(this.label13, "label13");
              this.label13.Name = "label13";
              // 
              // labelWY
              // 
              resources.ApplyResources(this.labelWY, "labelWY");
              this.labelWY.Name = "labelWY";
              // 
              // label10
              // 
              resources.ApplyResources(this.label10, "label10");
              this.label10.Name = "label10";
              // 
              // labelPN
              // 
              resources.ApplyResources(this.labelPN, "labelPN");
              this.labelPN.Name = "labelPN";
              // 
              // label8
              // 
              resources.ApplyResources(this.label8, "label8");
              this.label8.Name = "label8";
              // 
              // labelSN
              // 
              resources.ApplyResources(this.labelSN, "labelSN");
              this.labelSN.Name = "labelSN";
              // 
              // labelFW
              // 
              resources.ApplyResources(this.labelFW, "labelFW");
              this.labelFW.Name = "labelFW";
              // 
              // label5
              // 
              resources.ApplyResources(this.label5, "label5");
              this.label5.Name = "label5";
              // 
              // label6
              // 
              resources.ApplyResources(this.label6, "label6");
              this.label6.Name = "label6";
              // 
              // groupPresence
              // 
              resources.ApplyResources(this.groupPresence, "groupPresence");
              this.groupPresence.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.groupPresence.BackgroundGradientColor = System.Drawing.Color.White;
              this.groupPresence.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
              this.groupPresence.BorderColor = System.Drawing.Color.Black;
              this.groupPresence.BorderThickness = 1F;
              this.groupPresence.Controls.Add(this.labelSupervisorLink);
              this.groupPresence.Controls.Add(this.label11);
              this.groupPresence.Controls.Add(this.labelRS485_Intercom_State);
              this.groupPresence.Controls.Add(this.label9);
              this.groupPresence.Controls.Add(this.labelMsgCount);
              this.groupPresence.Controls.Add(this.label3);
              this.groupPresence.Controls.Add(this.labelName);
              this.groupPresence.Controls.Add(this.label4);
              this.groupPresence.Controls.Add(this.labelInnerID);
              this.groupPresence.Controls.Add(this.labelPresence);
              this.groupPresence.Controls.Add(this.label1);
              this.groupPresence.Controls.Add(this.label2);
              this.groupPresence.CustomGroupBoxColor = System.Drawing.Color.White;
              this.groupPresence.GroupImage = null;
              this.groupPresence.GroupTitle = "PRESENCE";
              this.groupPresence.Name = "groupPresence";
              this.groupPresence.PaintGroupBox = false;
              this.groupPresence.RoundCorners = 10;
              this.groupPresence.ShadowColor = System.Drawing.Color.DarkGray;
              this.groupPresence.ShadowControl = false;
              this.groupPresence.ShadowThickness = 3;
              // 
              // labelSupervisorLink
              // 
              resources.ApplyResources(this.labelSupervisorLink, "labelSupervisorLink");
              this.labelSupervisorLink.Name = "labelSupervisorLink";
              // 
              // label11
              // 
              resources.ApplyResources(this.label11, "label11");
              this.label11.Name = "label11";
              // 
              // labelRS485_Intercom_State
              // 
              resources.ApplyResources(this.labelRS485_Intercom_State, "labelRS485_Intercom_State");
              this.labelRS485_Intercom_State.Name = "labelRS485_Intercom_State";
              // 
              // label9
              // 
              resources.ApplyResources(this.label9, "label9");
              this.label9.Name = "label9";
              // 
              // labelMsgCount
              // 
              resources.ApplyResources(this.labelMsgCount, "labelMsgCount");
              this.labelMsgCount.Name = "labelMsgCount";
              // 
              // label3
              // 
              resources.ApplyResources(this.label3, "label3");
              this.label3.Name = "label3";
              // 
              // labelName
              // 
              resources.ApplyResources(this.labelName, "labelName");
              this.labelName.Name = "labelName";
              // 
              // label4
              // 
              resources.ApplyResources(this.label4, "label4");
              this.label4.Name = "label4";
              // 
              // labelInnerID
              // 
              resources.ApplyResources(this.labelInnerID, "labelInnerID");
              this.labelInnerID.Name = "labelInnerID";
              // 
              // labelPresence
              // 
              resources.ApplyResources(this.labelPresence, "labelPresence");
              this.labelPresence.Name = "labelPresence";
              // 
              // label1
              // 
              resources.ApplyResources(this.label1, "label1");
              this.label1.Name = "label1";
              // 
              // label2
              // 
              resources.ApplyResources(this.label2, "label2");
              this.label2.Name = "label2";
              // 
              // picOnline
              // 
              this.picOnline.BackgroundImage = global::QuadaTo.Properties.Resources.op_ko_43;
              resources.ApplyResources(this.picOnline, "picOnline");
              this.picOnline.Name = "picOnline";
              this.picOnline.TabStop = false;
              // 
              // tabStates
              // 
              resources.ApplyResources(this.tabStates, "tabStates");
              this.tabStates.Controls.Add(this.groupDIN_States);
              this.tabStates.Name = "tabStates";
              this.tabStates.UseVisualStyleBackColor = true;
              // 
              // groupDIN_States
              // 
              resources.ApplyResources(this.groupDIN_States, "groupDIN_States");
              this.groupDIN_States.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.groupDIN_States.BackgroundGradientColor = System.Drawing.Color.White;
              this.groupDIN_States.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
              this.groupDIN_States.BorderColor = System.Drawing.Color.Black;
              this.groupDIN_States.BorderThickness = 1F;
              this.groupDIN_States.Controls.Add(this.labelDIN_State_K4);
              this.groupDIN_States.Controls.Add(this.labelDIN_State_K3);
              this.groupDIN_States.Controls.Add(this.labelDIN_State_K2);
              this.groupDIN_States.Controls.Add(this.labelDIN_State_K1);
              this.groupDIN_States.Controls.Add(this.label84);
              this.groupDIN_States.Controls.Add(this.label83);
              this.groupDIN_States.Controls.Add(this.label82);
              this.groupDIN_States.Controls.Add(this.labelState_K1);
              this.groupDIN_States.CustomGroupBoxColor = System.Drawing.Color.White;
              this.groupDIN_States.GroupImage = null;
              this.groupDIN_States.GroupTitle = "Digital Inputs";
              this.groupDIN_States.Name = "groupDIN_States";
              this.groupDIN_States.PaintGroupBox = false;
              this.groupDIN_States.RoundCorners = 10;
              this.groupDIN_States.ShadowColor = System.Drawing.Color.DarkGray;
              this.groupDIN_States.ShadowControl = false;
              this.groupDIN_States.ShadowThickness = 3;
              // 
              // labelDIN_State_K4
              // 
              resources.ApplyResources(this.labelDIN_State_K4, "labelDIN_State_K4");
              this.labelDIN_State_K4.Name = "labelDIN_State_K4";
              // 
              // labelDIN_State_K3
              // 
              resources.ApplyResources(this.labelDIN_State_K3, "labelDIN_State_K3");
              this.labelDIN_State_K3.Name = "labelDIN_State_K3";
              // 
              // labelDIN_State_K2
              // 
              resources.ApplyResources(this.labelDIN_State_K2, "labelDIN_State_K2");
              this.labelDIN_State_K2.Name = "labelDIN_State_K2";
              // 
              // labelDIN_State_K1
              // 
              resources.ApplyResources(this.labelDIN_State_K1, "labelDIN_State_K1");
              this.labelDIN_State_K1.Name = "labelDIN_State_K1";
              // 
              // label84
              // 
              resources.ApplyResources(this.label84, "label84");
              this.label84.Name = "label84";
              // 
              // label83
              // 
              resources.ApplyResources(this.label83, "label83");
              this.label83.Name = "label83";
              // 
              // label82
              // 
              resources.ApplyResources(this.label82, "label82");
              this.label82.Name = "label82";
              // 
              // labelState_K1
              // 
              resources.ApplyResources(this.labelState_K1, "labelState_K1");
              this.labelState_K1.Name = "labelState_K1";
              // 
              // tabMeasures
              // 
              resources.ApplyResources(this.tabMeasures, "tabMeasures");
              this.tabMeasures.Controls.Add(this.gridMeasures);
              this.tabMeasures.Name = "tabMeasures";
              this.tabMeasures.UseVisualStyleBackColor = true;
              // 
              // gridMeasures
              // 
              this.gridMeasures.AllowUserToAddRows = false;
              this.gridMeasures.AllowUserToDeleteRows = false;
              this.gridMeasures.AllowUserToResizeColumns = false;
              this.gridMeasures.AllowUserToResizeRows = false;
              resources.ApplyResources(this.gridMeasures, "gridMeasures");
              this.gridMeasures.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
              this.gridMeasures.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
              this.gridMeasures.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column4,
            this.Column3});
              this.gridMeasures.GridColor = System.Drawing.SystemColors.ControlText;
              this.gridMeasures.MultiSelect = false;
              this.gridMeasures.Name = "gridMeasures";
              this.gridMeasures.RowHeadersVisible = false;
              this.gridMeasures.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
              dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
              dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
              dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
              dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
              this.gridMeasures.RowsDefaultCellStyle = dataGridViewCellStyle4;
              this.gridMeasures.RowTemplate.Height = 21;
              // 
              // Column1
              // 
              this.Column1.FillWeight = 114.1351F;
              resources.ApplyResources(this.Column1, "Column1");
              this.Column1.Name = "Column1";
              this.Column1.ReadOnly = true;
              this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
              this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
              // 
              // Column4
              // 
              this.Column4.FillWeight = 65.56039F;
              resources.ApplyResources(this.Column4, "Column4");
              this.Column4.Name = "Column4";
              this.Column4.ReadOnly = true;
              // 
              // Column3
              // 
              this.Column3.FillWeight = 88.45117F;
              resources.ApplyResources(this.Column3, "Column3");
              this.Column3.Name = "Column3";
              this.Column3.ReadOnly = true;
              this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
              this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
              // 
              // tabANA_Settings
              // 
              resources.ApplyResources(this.tabANA_Settings, "tabANA_Settings");
              this.tabANA_Settings.Controls.Add(this.groupAN1);
              this.tabANA_Settings.Controls.Add(this.groupAN2);
              this.tabANA_Settings.Controls.Add(this.groupPTC);
              this.tabANA_Settings.Controls.Add(this.groupAN3);
              this.tabANA_Settings.Controls.Add(this.groupAN4);
              this.tabANA_Settings.Controls.Add(this.label80);
              this.tabANA_Settings.Controls.Add(this.label81);
              this.tabANA_Settings.Controls.Add(this.switchAN4_enable);
              this.tabANA_Settings.Controls.Add(this.switchAN3_enable);
              this.tabANA_Settings.Controls.Add(this.label31);
              this.tabANA_Settings.Controls.Add(this.label30);
              this.tabANA_Settings.Controls.Add(this.labelAN1);
              this.tabANA_Settings.Controls.Add(this.switchPTC_enable);
              this.tabANA_Settings.Controls.Add(this.switchAN2_enable);
              this.tabANA_Settings.Controls.Add(this.switchAN1_enable);
              this.tabANA_Settings.Name = "tabANA_Settings";
              this.tabANA_Settings.UseVisualStyleBackColor = true;
              // 
              // groupAN1
              // 
              resources.ApplyResources(this.groupAN1, "groupAN1");
              this.groupAN1.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.groupAN1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.groupAN1.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.groupAN1.BorderColor = System.Drawing.Color.Black;
              this.groupAN1.BorderThickness = 1F;
              this.groupAN1.Controls.Add(this.label12);
              this.groupAN1.Controls.Add(this.comboMODE_AN1);
              this.groupAN1.Controls.Add(this.label20);
              this.groupAN1.Controls.Add(this.textMU_AN1_Read);
              this.groupAN1.Controls.Add(this.textMU_AN1);
              this.groupAN1.Controls.Add(this.label56);
              this.groupAN1.Controls.Add(this.textOFFSET_AN1_Read);
              this.groupAN1.Controls.Add(this.textOFFSET_AN1);
              this.groupAN1.Controls.Add(this.butAN1_Set);
              this.groupAN1.Controls.Add(this.textGAIN_AN1_Read);
              this.groupAN1.Controls.Add(this.label59);
              this.groupAN1.Controls.Add(this.textGAIN_AN1);
              this.groupAN1.CustomGroupBoxColor = System.Drawing.Color.White;
              this.groupAN1.GroupImage = null;
              this.groupAN1.GroupTitle = "";
              this.groupAN1.Name = "groupAN1";
              this.groupAN1.PaintGroupBox = false;
              this.groupAN1.RoundCorners = 10;
              this.groupAN1.ShadowColor = System.Drawing.Color.DarkGray;
              this.groupAN1.ShadowControl = false;
              this.groupAN1.ShadowThickness = 3;
              // 
              // label12
              // 
              resources.ApplyResources(this.label12, "label12");
              this.label12.Name = "label12";
              // 
              // comboMODE_AN1
              // 
              this.comboMODE_AN1.FormattingEnabled = true;
              this.comboMODE_AN1.Items.AddRange(new object[] {
            resources.GetString("comboMODE_AN1.Items"),
            resources.GetString("comboMODE_AN1.Items1")});
              resources.ApplyResources(this.comboMODE_AN1, "comboMODE_AN1");
              this.comboMODE_AN1.Name = "comboMODE_AN1";
              // 
              // label20
              // 
              resources.ApplyResources(this.label20, "label20");
              this.label20.Name = "label20";
              // 
              // textMU_AN1_Read
              // 
              resources.ApplyResources(this.textMU_AN1_Read, "textMU_AN1_Read");
              this.textMU_AN1_Read.Name = "textMU_AN1_Read";
              this.textMU_AN1_Read.ReadOnly = true;
              this.textMU_AN1_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
              // 
              // textMU_AN1
              // 
              resources.ApplyResources(this.textMU_AN1, "textMU_AN1");
              this.textMU_AN1.Name = "textMU_AN1";
              // 
              // label56
              // 
              resources.ApplyResources(this.label56, "label56");
              this.label56.Name = "label56";
              // 
              // textOFFSET_AN1_Read
              // 
              resources.ApplyResources(this.textOFFSET_AN1_Read, "textOFFSET_AN1_Read");
              this.textOFFSET_AN1_Read.Name = "textOFFSET_AN1_Read";
              this.textOFFSET_AN1_Read.ReadOnly = true;
              this.textOFFSET_AN1_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
              // 
              // textOFFSET_AN1
              // 
              resources.ApplyResources(this.textOFFSET_AN1, "textOFFSET_AN1");
              this.textOFFSET_AN1.Name = "textOFFSET_AN1";
              this.textOFFSET_AN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
              this.textOFFSET_AN1.Leave += new System.EventHandler(this.textFloat3_Leave);
              // 
              // butAN1_Set
              // 
              resources.ApplyResources(this.butAN1_Set, "butAN1_Set");
              this.butAN1_Set.Cursor = System.Windows.Forms.Cursors.Hand;
              this.butAN1_Set.Name = "butAN1_Set";
              this.butAN1_Set.UseVisualStyleBackColor = true;
              this.butAN1_Set.Click += new System.EventHandler(this.butAN1_Set_Click);
              // 
              // textGAIN_AN1_Read
              // 
              resources.ApplyResources(this.textGAIN_AN1_Read, "textGAIN_AN1_Read");
              this.textGAIN_AN1_Read.Name = "textGAIN_AN1_Read";
              this.textGAIN_AN1_Read.ReadOnly = true;
              this.textGAIN_AN1_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
              // 
              // label59
              // 
              resources.ApplyResources(this.label59, "label59");
              this.label59.Name = "label59";
              // 
              // textGAIN_AN1
              // 
              resources.ApplyResources(this.textGAIN_AN1, "textGAIN_AN1");
              this.textGAIN_AN1.Name = "textGAIN_AN1";
              this.textGAIN_AN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
              this.textGAIN_AN1.Leave += new System.EventHandler(this.textFloat3_Leave);
              // 
              // groupAN2
              // 
              resources.ApplyResources(this.groupAN2, "groupAN2");
              this.groupAN2.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.groupAN2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.groupAN2.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.groupAN2.BorderColor = System.Drawing.Color.Black;
              this.groupAN2.BorderThickness = 1F;
              this.groupAN2.Controls.Add(this.label14);
              this.groupAN2.Controls.Add(this.label21);
              this.groupAN2.Controls.Add(this.comboMODE_AN2);
              this.groupAN2.Controls.Add(this.textMU_AN2_Read);
              this.groupAN2.Controls.Add(this.textMU_AN2);
              this.groupAN2.Controls.Add(this.label22);
              this.groupAN2.Controls.Add(this.textOFFSET_AN2_Read);
              this.groupAN2.Controls.Add(this.textOFFSET_AN2);
              this.groupAN2.Controls.Add(this.butAN2_Set);
              this.groupAN2.Controls.Add(this.textGAIN_AN2_Read);
              this.groupAN2.Controls.Add(this.label23);
              this.groupAN2.Controls.Add(this.textGAIN_AN2);
              this.groupAN2.CustomGroupBoxColor = System.Drawing.Color.White;
              this.groupAN2.GroupImage = null;
              this.groupAN2.GroupTitle = "";
              this.groupAN2.Name = "groupAN2";
              this.groupAN2.PaintGroupBox = false;
              this.groupAN2.RoundCorners = 10;
              this.groupAN2.ShadowColor = System.Drawing.Color.DarkGray;
              this.groupAN2.ShadowControl = false;
              this.groupAN2.ShadowThickness = 3;
              // 
              // label14
              // 
              resources.ApplyResources(this.label14, "label14");
              this.label14.Name = "label14";
              // 
              // label21
              // 
              resources.ApplyResources(this.label21, "label21");
              this.label21.Name = "label21";
              // 
              // comboMODE_AN2
              // 
              this.comboMODE_AN2.FormattingEnabled = true;
              this.comboMODE_AN2.Items.AddRange(new object[] {
            resources.GetString("comboMODE_AN2.Items"),
            resources.GetString("comboMODE_AN2.Items1")});
              resources.ApplyResources(this.comboMODE_AN2, "comboMODE_AN2");
              this.comboMODE_AN2.Name = "comboMODE_AN2";
              // 
              // textMU_AN2_Read
              // 
              resources.ApplyResources(this.textMU_AN2_Read, "textMU_AN2_Read");
              this.textMU_AN2_Read.Name = "textMU_AN2_Read";
              this.textMU_AN2_Read.ReadOnly = true;
              this.textMU_AN2_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
              // 
              // textMU_AN2
              // 
              resources.ApplyResources(this.textMU_AN2, "textMU_AN2");
              this.textMU_AN2.Name = "textMU_AN2";
              // 
              // label22
              // 
              resources.ApplyResources(this.label22, "label22");
              this.label22.Name = "label22";
              // 
              // textOFFSET_AN2_Read
              // 
              resources.ApplyResources(this.textOFFSET_AN2_Read, "textOFFSET_AN2_Read");
              this.textOFFSET_AN2_Read.Name = "textOFFSET_AN2_Read";
              this.textOFFSET_AN2_Read.ReadOnly = true;
              this.textOFFSET_AN2_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
              // 
              // textOFFSET_AN2
              // 
              resources.ApplyResources(this.textOFFSET_AN2, "textOFFSET_AN2");
              this.textOFFSET_AN2.Name = "textOFFSET_AN2";
              this.textOFFSET_AN2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
              this.textOFFSET_AN2.Leave += new System.EventHandler(this.textFloat3_Leave);
              // 
              // butAN2_Set
              // 
              resources.ApplyResources(this.butAN2_Set, "butAN2_Set");
              this.butAN2_Set.Cursor = System.Windows.Forms.Cursors.Hand;
              this.butAN2_Set.Name = "butAN2_Set";
              this.butAN2_Set.UseVisualStyleBackColor = true;
              this.butAN2_Set.Click += new System.EventHandler(this.butAN2_Set_Click);
              // 
              // textGAIN_AN2_Read
              // 
              resources.ApplyResources(this.textGAIN_AN2_Read, "textGAIN_AN2_Read");
              this.textGAIN_AN2_Read.Name = "textGAIN_AN2_Read";
              this.textGAIN_AN2_Read.ReadOnly = true;
              this.textGAIN_AN2_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
              // 
              // label23
              // 
              resources.ApplyResources(this.label23, "label23");
              this.label23.Name = "label23";
              // 
              // textGAIN_AN2
              // 
              resources.ApplyResources(this.textGAIN_AN2, "textGAIN_AN2");
              this.textGAIN_AN2.Name = "textGAIN_AN2";
              this.textGAIN_AN2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
              this.textGAIN_AN2.Leave += new System.EventHandler(this.textFloat3_Leave);
              // 
              // groupPTC
              // 
              resources.ApplyResources(this.groupPTC, "groupPTC");
              this.groupPTC.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.groupPTC.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.groupPTC.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.groupPTC.BorderColor = System.Drawing.Color.Black;
              this.groupPTC.BorderThickness = 1F;
              this.groupPTC.Controls.Add(this.label15);
              this.groupPTC.Controls.Add(this.comboMODE_PTC);
              this.groupPTC.Controls.Add(this.butPTC_Set);
              this.groupPTC.CustomGroupBoxColor = System.Drawing.Color.White;
              this.groupPTC.GroupImage = null;
              this.groupPTC.GroupTitle = "";
              this.groupPTC.Name = "groupPTC";
              this.groupPTC.PaintGroupBox = false;
              this.groupPTC.RoundCorners = 10;
              this.groupPTC.ShadowColor = System.Drawing.Color.DarkGray;
              this.groupPTC.ShadowControl = false;
              this.groupPTC.ShadowThickness = 3;
              // 
              // label15
              // 
              resources.ApplyResources(this.label15, "label15");
              this.label15.Name = "label15";
              // 
              // comboMODE_PTC
              // 
              this.comboMODE_PTC.FormattingEnabled = true;
              this.comboMODE_PTC.Items.AddRange(new object[] {
            resources.GetString("comboMODE_PTC.Items"),
            resources.GetString("comboMODE_PTC.Items1")});
              resources.ApplyResources(this.comboMODE_PTC, "comboMODE_PTC");
              this.comboMODE_PTC.Name = "comboMODE_PTC";
              // 
              // butPTC_Set
              // 
              resources.ApplyResources(this.butPTC_Set, "butPTC_Set");
              this.butPTC_Set.Cursor = System.Windows.Forms.Cursors.Hand;
              this.butPTC_Set.Name = "butPTC_Set";
              this.butPTC_Set.UseVisualStyleBackColor = true;
              this.butPTC_Set.Click += new System.EventHandler(this.butPTC_Set_Click);
              // 
              // groupAN3
              // 
              resources.ApplyResources(this.groupAN3, "groupAN3");
              this.groupAN3.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.groupAN3.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.groupAN3.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.groupAN3.BorderColor = System.Drawing.Color.Black;
              this.groupAN3.BorderThickness = 1F;
              this.groupAN3.Controls.Add(this.label7);
              this.groupAN3.Controls.Add(this.comboMODE_AN3);
              this.groupAN3.Controls.Add(this.label73);
              this.groupAN3.Controls.Add(this.textMU_AN3_Read);
              this.groupAN3.Controls.Add(this.textMU_AN3);
              this.groupAN3.Controls.Add(this.label74);
              this.groupAN3.Controls.Add(this.textOFFSET_AN3_Read);
              this.groupAN3.Controls.Add(this.textOFFSET_AN3);
              this.groupAN3.Controls.Add(this.butAN3_Set);
              this.groupAN3.Controls.Add(this.textGAIN_AN3_Read);
              this.groupAN3.Controls.Add(this.label75);
              this.groupAN3.Controls.Add(this.textGAIN_AN3);
              this.groupAN3.CustomGroupBoxColor = System.Drawing.Color.White;
              this.groupAN3.GroupImage = null;
              this.groupAN3.GroupTitle = "";
              this.groupAN3.Name = "groupAN3";
              this.groupAN3.PaintGroupBox = false;
              this.groupAN3.RoundCorners = 10;
              this.groupAN3.ShadowColor = System.Drawing.Color.DarkGray;
              this.groupAN3.ShadowControl = false;
              this.groupAN3.ShadowThickness = 3;
              // 
              // label7
              // 
              resources.ApplyResources(this.label7, "label7");
              this.label7.Name = "label7";
              // 
              // comboMODE_AN3
              // 
              this.comboMODE_AN3.FormattingEnabled = true;
              this.comboMODE_AN3.Items.AddRange(new object[] {
            resources.GetString("comboMODE_AN3.Items"),
            resources.GetString("comboMODE_AN3.Items1")});
              resources.ApplyResources(this.comboMODE_AN3, "comboMODE_AN3");
              this.comboMODE_AN3.Name = "comboMODE_AN3";
              // 
              // label73
              // 
              resources.ApplyResources(this.label73, "label73");
              this.label73.Name = "label73";
              // 
              // textMU_AN3_Read
              // 
              resources.ApplyResources(this.textMU_AN3_Read, "textMU_AN3_Read");
              this.textMU_AN3_Read.Name = "textMU_AN3_Read";
              this.textMU_AN3_Read.ReadOnly = true;
              this.textMU_AN3_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
              // 
              // textMU_AN3
              // 
              resources.ApplyResources(this.textMU_AN3, "textMU_AN3");
              this.textMU_AN3.Name = "textMU_AN3";
              // 
              // label74
              // 
              resources.ApplyResources(this.label74, "label74");
              this.label74.Name = "label74";
              // 
              // textOFFSET_AN3_Read
              // 
              resources.ApplyResources(this.textOFFSET_AN3_Read, "textOFFSET_AN3_Read");
              this.textOFFSET_AN3_Read.Name = "textOFFSET_AN3_Read";
              this.textOFFSET_AN3_Read.ReadOnly = true;
              this.textOFFSET_AN3_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
              // 
              // textOFFSET_AN3
              // 
              resources.ApplyResources(this.textOFFSET_AN3, "textOFFSET_AN3");
              this.textOFFSET_AN3.Name = "textOFFSET_AN3";
              // 
              // butAN3_Set
              // 
              resources.ApplyResources(this.butAN3_Set, "butAN3_Set");
              this.butAN3_Set.Cursor = System.Windows.Forms.Cursors.Hand;
              this.butAN3_Set.Name = "butAN3_Set";
              this.butAN3_Set.UseVisualStyleBackColor = true;
              this.butAN3_Set.Click += new System.EventHandler(this.butAN3_Set_Click);
              // 
              // textGAIN_AN3_Read
              // 
              resources.ApplyResources(this.textGAIN_AN3_Read, "textGAIN_AN3_Read");
              this.textGAIN_AN3_Read.Name = "textGAIN_AN3_Read";
              this.textGAIN_AN3_Read.ReadOnly = true;
              this.textGAIN_AN3_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
              // 
              // label75
              // 
              resources.ApplyResources(this.label75, "label75");
              this.label75.Name = "label75";
              // 
              // textGAIN_AN3
              // 
              resources.ApplyResources(this.textGAIN_AN3, "textGAIN_AN3");
              this.textGAIN_AN3.Name = "textGAIN_AN3";
              // 
              // groupAN4
              // 
              resources.ApplyResources(this.groupAN4, "groupAN4");
              this.groupAN4.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.groupAN4.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.groupAN4.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.groupAN4.BorderColor = System.Drawing.Color.Black;
              this.groupAN4.BorderThickness = 1F;
              this.groupAN4.Controls.Add(this.label76);
              this.groupAN4.Controls.Add(this.label77);
              this.groupAN4.Controls.Add(this.comboMODE_AN4);
              this.groupAN4.Controls.Add(this.textMU_AN4_Read);
              this.groupAN4.Controls.Add(this.textMU_AN4);
              this.groupAN4.Controls.Add(this.label78);
              this.groupAN4.Controls.Add(this.textOFFSET_AN4_Read);
              this.groupAN4.Controls.Add(this.textOFFSET_AN4);
              this.groupAN4.Controls.Add(this.butAN4_Set);
              this.groupAN4.Controls.Add(this.textGAIN_AN4_Read);
              this.groupAN4.Controls.Add(this.label79);
              this.groupAN4.Controls.Add(this.textGAIN_AN4);
              this.groupAN4.CustomGroupBoxColor = System.Drawing.Color.White;
              this.groupAN4.GroupImage = null;
              this.groupAN4.GroupTitle = "";
              this.groupAN4.Name = "groupAN4";
              this.groupAN4.PaintGroupBox = false;
              this.groupAN4.RoundCorners = 10;
              this.groupAN4.ShadowColor = System.Drawing.Color.DarkGray;
              this.groupAN4.ShadowControl = false;
              this.groupAN4.ShadowThickness = 3;
              // 
              // label76
              // 
              resources.ApplyResources(this.label76, "label76");
              this.label76.Name = "label76";
              // 
              // label77
              // 
              resources.ApplyResources(this.label77, "label77");
              this.label77.Name = "label77";
              // 
              // comboMODE_AN4
              // 
              this.comboMODE_AN4.FormattingEnabled = true;
              this.comboMODE_AN4.Items.AddRange(new object[] {
            resources.GetString("comboMODE_AN4.Items"),
            resources.GetString("comboMODE_AN4.Items1")});
              resources.ApplyResources(this.comboMODE_AN4, "comboMODE_AN4");
              this.comboMODE_AN4.Name = "comboMODE_AN4";
              // 
              // textMU_AN4_Read
              // 
              resources.ApplyResources(this.textMU_AN4_Read, "textMU_AN4_Read");
              this.textMU_AN4_Read.Name = "textMU_AN4_Read";
              this.textMU_AN4_Read.ReadOnly = true;
              this.textMU_AN4_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
              // 
              // textMU_AN4
              // 
              resources.ApplyResources(this.textMU_AN4, "textMU_AN4");
              this.textMU_AN4.Name = "textMU_AN4";
              // 
              // label78
              // 
              resources.ApplyResources(this.label78, "label78");
              this.label78.Name = "label78";
              // 
              // textOFFSET_AN4_Read
              // 
              resources.ApplyResources(this.textOFFSET_AN4_Read, "textOFFSET_AN4_Read");
              this.textOFFSET_AN4_Read.Name = "textOFFSET_AN4_Read";
              this.textOFFSET_AN4_Read.ReadOnly = true;
              this.textOFFSET_AN4_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
              // 
              // textOFFSET_AN4
              // 
              resources.ApplyResources(this.textOFFSET_AN4, "textOFFSET_AN4");
              this.textOFFSET_AN4.Name = "textOFFSET_AN4";
              // 
              // butAN4_Set
              // 
              resources.ApplyResources(this.butAN4_Set, "butAN4_Set");
              this.butAN4_Set.Cursor = System.Windows.Forms.Cursors.Hand;
              this.butAN4_Set.Name = "butAN4_Set";
              this.butAN4_Set.UseVisualStyleBackColor = true;
              this.butAN4_Set.Click += new System.EventHandler(this.butAN4_Set_Click);
              // 
              // textGAIN_AN4_Read
              // 
              resources.ApplyResources(this.textGAIN_AN4_Read, "textGAIN_AN4_Read");
              this.textGAIN_AN4_Read.Name = "textGAIN_AN4_Read";
              this.textGAIN_AN4_Read.ReadOnly = true;
              this.textGAIN_AN4_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
              // 
              // label79
              // 
              resources.ApplyResources(this.label79, "label79");
              this.label79.Name = "label79";
              // 
              // textGAIN_AN4
              // 
              resources.ApplyResources(this.textGAIN_AN4, "textGAIN_AN4");
              this.textGAIN_AN4.Name = "textGAIN_AN4";
              // 
              // label80
              // 
              this.label80.BackColor = System.Drawing.Color.Gainsboro;
              this.label80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              resources.ApplyResources(this.label80, "label80");
              this.label80.Name = "label80";
              // 
              // label81
              // 
              this.label81.BackColor = System.Drawing.Color.Gainsboro;
              this.label81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              resources.ApplyResources(this.label81, "label81");
              this.label81.Name = "label81";
              // 
              // switchAN4_enable
              // 
              resources.ApplyResources(this.switchAN4_enable, "switchAN4_enable");
              this.switchAN4_enable.Border = NationalInstruments.UI.Border.Etched;
              this.switchAN4_enable.CaptionBackColor = System.Drawing.Color.Transparent;
              this.switchAN4_enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.switchAN4_enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
              this.switchAN4_enable.Name = "switchAN4_enable";
              this.switchAN4_enable.OffColor = System.Drawing.Color.Gainsboro;
              this.switchAN4_enable.OnColor = System.Drawing.Color.Gold;
              this.switchAN4_enable.Click += new System.EventHandler(this.switchAN4_enable_Click);
              // 
              // switchAN3_enable
              // 
              resources.ApplyResources(this.switchAN3_enable, "switchAN3_enable");
              this.switchAN3_enable.Border = NationalInstruments.UI.Border.Etched;
              this.switchAN3_enable.CaptionBackColor = System.Drawing.Color.Transparent;
              this.switchAN3_enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.switchAN3_enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
              this.switchAN3_enable.Name = "switchAN3_enable";
              this.switchAN3_enable.OffColor = System.Drawing.Color.Gainsboro;
              this.switchAN3_enable.OnColor = System.Drawing.Color.Gold;
              this.switchAN3_enable.Click += new System.EventHandler(this.switchAN3_enable_Click);
              // 
              // label31
              // 
              this.label31.BackColor = System.Drawing.Color.Gainsboro;
              this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              resources.ApplyResources(this.label31, "label31");
              this.label31.Name = "label31";
              // 
              // label30
              // 
              this.label30.BackColor = System.Drawing.Color.Gainsboro;
              this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              resources.ApplyResources(this.label30, "label30");
              this.label30.Name = "label30";
              // 
              // labelAN1
              // 
              this.labelAN1.BackColor = System.Drawing.Color.Gainsboro;
              this.labelAN1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              resources.ApplyResources(this.labelAN1, "labelAN1");
              this.labelAN1.Name = "labelAN1";
              // 
              // switchPTC_enable
              // 
              resources.ApplyResources(this.switchPTC_enable, "switchPTC_enable");
              this.switchPTC_enable.Border = NationalInstruments.UI.Border.Etched;
              this.switchPTC_enable.CaptionBackColor = System.Drawing.Color.Transparent;
              this.switchPTC_enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.switchPTC_enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
              this.switchPTC_enable.Name = "switchPTC_enable";
              this.switchPTC_enable.OffColor = System.Drawing.Color.Gainsboro;
              this.switchPTC_enable.OnColor = System.Drawing.Color.Gold;
              this.switchPTC_enable.Click += new System.EventHandler(this.switchPT100_enable_Click);
              // 
              // switchAN2_enable
              // 
              resources.ApplyResources(this.switchAN2_enable, "switchAN2_enable");
              this.switchAN2_enable.Border = NationalInstruments.UI.Border.Etched;
              this.switchAN2_enable.CaptionBackColor = System.Drawing.Color.Transparent;
              this.switchAN2_enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.switchAN2_enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
              this.switchAN2_enable.Name = "switchAN2_enable";
              this.switchAN2_enable.OffColor = System.Drawing.Color.Gainsboro;
              this.switchAN2_enable.OnColor = System.Drawing.Color.Gold;
              this.switchAN2_enable.Click += new System.EventHandler(this.switchAN2_enable_Click);
              // 
              // switchAN1_enable
              // 
              resources.ApplyResources(this.switchAN1_enable, "switchAN1_enable");
              this.switchAN1_enable.Border = NationalInstruments.UI.Border.Etched;
              this.switchAN1_enable.CaptionBackColor = System.Drawing.Color.Transparent;
              this.switchAN1_enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.switchAN1_enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
              this.switchAN1_enable.Name = "switchAN1_enable";
              this.switchAN1_enable.OffColor = System.Drawing.Color.Gainsboro;
              this.switchAN1_enable.OnColor = System.Drawing.Color.Gold;
              this.switchAN1_enable.Click += new System.EventHandler(this.switchAN1_enable_Click);
              // 
              // tabAUX_RS485
              // 
              resources.ApplyResources(this.tabAUX_RS485, "tabAUX_RS485");
              this.tabAUX_RS485.Controls.Add(this.grouper9);
              this.tabAUX_RS485.Name = "tabAUX_RS485";
              this.tabAUX_RS485.UseVisualStyleBackColor = true;
              // 
              // grouper9
              // 
              resources.ApplyResources(this.grouper9, "grouper9");
              this.grouper9.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.grouper9.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.grouper9.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.grouper9.BorderColor = System.Drawing.Color.Black;
              this.grouper9.BorderThickness = 1F;
              this.grouper9.Controls.Add(this.comboAUX_RS485_BaudRate);
              this.grouper9.Controls.Add(this.comboAUX_RS485_Protocol);
              this.grouper9.Controls.Add(this.label18);
              this.grouper9.Controls.Add(this.butAUX_RS485_Set);
              this.grouper9.Controls.Add(this.label19);
              this.grouper9.CustomGroupBoxColor = System.Drawing.Color.White;
              this.grouper9.GroupImage = null;
              this.grouper9.GroupTitle = "Settings";
              this.grouper9.Name = "grouper9";
              this.grouper9.PaintGroupBox = false;
              this.grouper9.RoundCorners = 10;
              this.grouper9.ShadowColor = System.Drawing.Color.DarkGray;
              this.grouper9.ShadowControl = false;
              this.grouper9.ShadowThickness = 3;
              // 
              // comboAUX_RS485_BaudRate
              // 
              this.comboAUX_RS485_BaudRate.FormattingEnabled = true;
              this.comboAUX_RS485_BaudRate.Items.AddRange(new object[] {
            resources.GetString("comboAUX_RS485_BaudRate.Items"),
            resources.GetString("comboAUX_RS485_BaudRate.Items1"),
            resources.GetString("comboAUX_RS485_BaudRate.Items2"),
            resources.GetString("comboAUX_RS485_BaudRate.Items3"),
            resources.GetString("comboAUX_RS485_BaudRate.Items4"),
            resources.GetString("comboAUX_RS485_BaudRate.Items5"),
            resources.GetString("comboAUX_RS485_BaudRate.Items6")});
              resources.ApplyResources(this.comboAUX_RS485_BaudRate, "comboAUX_RS485_BaudRate");
              this.comboAUX_RS485_BaudRate.Name = "comboAUX_RS485_BaudRate";
              // 
              // comboAUX_RS485_Protocol
              // 
              this.comboAUX_RS485_Protocol.FormattingEnabled = true;
              this.comboAUX_RS485_Protocol.Items.AddRange(new object[] {
            resources.GetString("comboAUX_RS485_Protocol.Items"),
            resources.GetString("comboAUX_RS485_Protocol.Items1")});
              resources.ApplyResources(this.comboAUX_RS485_Protocol, "comboAUX_RS485_Protocol");
              this.comboAUX_RS485_Protocol.Name = "comboAUX_RS485_Protocol";
              this.comboAUX_RS485_Protocol.SelectedIndexChanged += new System.EventHandler(this.comboAUX_RS485_Protocol_SelectedIndexChanged);
              // 
              // label18
              // 
              resources.ApplyResources(this.label18, "label18");
              this.label18.Name = "label18";
              // 
              // butAUX_RS485_Set
              // 
              resources.ApplyResources(this.butAUX_RS485_Set, "butAUX_RS485_Set");
              this.butAUX_RS485_Set.Cursor = System.Windows.Forms.Cursors.Hand;
              this.butAUX_RS485_Set.Name = "butAUX_RS485_Set";
              this.butAUX_RS485_Set.UseVisualStyleBackColor = true;
              this.butAUX_RS485_Set.Click += new System.EventHandler(this.butAUX_RS485_Set_Click);
              // 
              // label19
              // 
              resources.ApplyResources(this.label19, "label19");
              this.label19.Name = "label19";
              // 
              // tabPMU_Settings
              // 
              resources.ApplyResources(this.tabPMU_Settings, "tabPMU_Settings");
              this.tabPMU_Settings.Controls.Add(this.groupPMU_Settings_Qregulation);
              this.tabPMU_Settings.Controls.Add(this.groupPMU_Settings_Pregulation);
              this.tabPMU_Settings.Controls.Add(this.grouper10);
              this.tabPMU_Settings.Name = "tabPMU_Settings";
              this.tabPMU_Settings.UseVisualStyleBackColor = true;
              // 
              // groupPMU_Settings_Qregulation
              // 
              resources.ApplyResources(this.groupPMU_Settings_Qregulation, "groupPMU_Settings_Qregulation");
              this.groupPMU_Settings_Qregulation.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.groupPMU_Settings_Qregulation.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.groupPMU_Settings_Qregulation.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.groupPMU_Settings_Qregulation.BorderColor = System.Drawing.Color.Black;
              this.groupPMU_Settings_Qregulation.BorderThickness = 1F;
              this.groupPMU_Settings_Qregulation.Controls.Add(this.textQ_Settings_Optional_Read);
              this.groupPMU_Settings_Qregulation.Controls.Add(this.label51);
              this.groupPMU_Settings_Qregulation.Controls.Add(this.textQ_Settings_Optional);
              this.groupPMU_Settings_Qregulation.Controls.Add(this.textQ_Settings_Smooth_Read);
              this.groupPMU_Settings_Qregulation.Controls.Add(this.label52);
              this.groupPMU_Settings_Qregulation.Controls.Add(this.textQ_Settings_Smooth);
              this.groupPMU_Settings_Qregulation.Controls.Add(this.textQ_Settings_Timeout_Read);
              this.groupPMU_Settings_Qregulation.Controls.Add(this.label71);
              this.groupPMU_Settings_Qregulation.Controls.Add(this.textQ_Settings_Timeout);
              this.groupPMU_Settings_Qregulation.Controls.Add(this.textQ_Settings_Mode_Read);
              this.groupPMU_Settings_Qregulation.Controls.Add(this.label72);
              this.groupPMU_Settings_Qregulation.Controls.Add(this.textQ_Settings_Mode);
              this.groupPMU_Settings_Qregulation.Controls.Add(this.butPMU_Q_Set);
              this.groupPMU_Settings_Qregulation.CustomGroupBoxColor = System.Drawing.Color.White;
              this.groupPMU_Settings_Qregulation.GroupImage = null;
              this.groupPMU_Settings_Qregulation.GroupTitle = "Q regulation custom settings";
              this.groupPMU_Settings_Qregulation.Name = "groupPMU_Settings_Qregulation";
              this.groupPMU_Settings_Qregulation.PaintGroupBox = false;
              this.groupPMU_Settings_Qregulation.RoundCorners = 10;
              this.groupPMU_Settings_Qregulation.ShadowColor = System.Drawing.Color.DarkGray;
              this.groupPMU_Settings_Qregulation.ShadowControl = false;
              this.groupPMU_Settings_Qregulation.ShadowThickness = 3;
              // 
              // textQ_Settings_Optional_Read
              // 
              resources.ApplyResources(this.textQ_Settings_Optional_Read, "textQ_Settings_Optional_Read");
              this.textQ_Settings_Optional_Read.Name = "textQ_Settings_Optional_Read";
              this.textQ_Settings_Optional_Read.ReadOnly = true;
              // 
              // label51
              // 
              resources.ApplyResources(this.label51, "label51");
              this.label51.Name = "label51";
              // 
              // textQ_Settings_Optional
              // 
              resources.ApplyResources(this.textQ_Settings_Optional, "textQ_Settings_Optional");
              this.textQ_Settings_Optional.Name = "textQ_Settings_Optional";
              this.textQ_Settings_Optional.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
              this.textQ_Settings_Optional.Leave += new System.EventHandler(this.textByte_Leave);
              // 
              // textQ_Settings_Smooth_Read
              // 
              resources.ApplyResources(this.textQ_Settings_Smooth_Read, "textQ_Settings_Smooth_Read");
              this.textQ_Settings_Smooth_Read.Name = "textQ_Settings_Smooth_Read";
              this.textQ_Settings_Smooth_Read.ReadOnly = true;
              // 
              // label52
              // 
              resources.ApplyResources(this.label52, "label52");
              this.label52.Name = "label52";
              // 
              // textQ_Settings_Smooth
              // 
              resources.ApplyResources(this.textQ_Settings_Smooth, "textQ_Settings_Smooth");
              this.textQ_Settings_Smooth.Name = "textQ_Settings_Smooth";
              this.textQ_Settings_Smooth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
              this.textQ_Settings_Smooth.Leave += new System.EventHandler(this.textByte_Leave);
              // 
              // textQ_Settings_Timeout_Read
              // 
              resources.ApplyResources(this.textQ_Settings_Timeout_Read, "textQ_Settings_Timeout_Read");
              this.textQ_Settings_Timeout_Read.Name = "textQ_Settings_Timeout_Read";
              this.textQ_Settings_Timeout_Read.ReadOnly = true;
              // 
              // label71
              // 
              resources.ApplyResources(this.label71, "label71");
              this.label71.Name = "label71";
              // 
              // textQ_Settings_Timeout
              // 
              resources.ApplyResources(this.textQ_Settings_Timeout, "textQ_Settings_Timeout");
              this.textQ_Settings_Timeout.Name = "textQ_Settings_Timeout";
              this.textQ_Settings_Timeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
              this.textQ_Settings_Timeout.Leave += new System.EventHandler(this.textByte_Leave);
              // 
              // textQ_Settings_Mode_Read
              // 
              resources.ApplyResources(this.textQ_Settings_Mode_Read, "textQ_Settings_Mode_Read");
              this.textQ_Settings_Mode_Read.Name = "textQ_Settings_Mode_Read";
              this.textQ_Settings_Mode_Read.ReadOnly = true;
              // 
              // label72
              // 
              resources.ApplyResources(this.label72, "label72");
              this.label72.Name = "label72";
              // 
              // textQ_Settings_Mode
              // 
              resources.ApplyResources(this.textQ_Settings_Mode, "textQ_Settings_Mode");
              this.textQ_Settings_Mode.Name = "textQ_Settings_Mode";
              this.textQ_Settings_Mode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
              this.textQ_Settings_Mode.Leave += new System.EventHandler(this.textByte_Leave);
              // 
              // butPMU_Q_Set
              // 
              resources.ApplyResources(this.butPMU_Q_Set, "butPMU_Q_Set");
              this.butPMU_Q_Set.Cursor = System.Windows.Forms.Cursors.Hand;
              this.butPMU_Q_Set.Name = "butPMU_Q_Set";
              this.butPMU_Q_Set.UseVisualStyleBackColor = true;
              this.butPMU_Q_Set.Click += new System.EventHandler(this.butPMU_Q_Set_Click);
              // 
              // groupPMU_Settings_Pregulation
              // 
              resources.ApplyResources(this.groupPMU_Settings_Pregulation, "groupPMU_Settings_Pregulation");
              this.groupPMU_Settings_Pregulation.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.groupPMU_Settings_Pregulation.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.groupPMU_Settings_Pregulation.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.groupPMU_Settings_Pregulation.BorderColor = System.Drawing.Color.Black;
              this.groupPMU_Settings_Pregulation.BorderThickness = 1F;
              this.groupPMU_Settings_Pregulation.Controls.Add(this.textP_Settings_Optional_Read);
              this.groupPMU_Settings_Pregulation.Controls.Add(this.label35);
              this.groupPMU_Settings_Pregulation.Controls.Add(this.textP_Settings_Optional);
              this.groupPMU_Settings_Pregulation.Controls.Add(this.textP_Settings_Smooth_Read);
              this.groupPMU_Settings_Pregulation.Controls.Add(this.label33);
              this.groupPMU_Settings_Pregulation.Controls.Add(this.textP_Settings_Smooth);
              this.groupPMU_Settings_Pregulation.Controls.Add(this.textP_Settings_Timeout_Read);
              this.groupPMU_Settings_Pregulation.Controls.Add(this.label32);
              this.groupPMU_Settings_Pregulation.Controls.Add(this.textP_Settings_Timeout);
              this.groupPMU_Settings_Pregulation.Controls.Add(this.textP_Settings_Mode_Read);
              this.groupPMU_Settings_Pregulation.Controls.Add(this.label34);
              this.groupPMU_Settings_Pregulation.Controls.Add(this.textP_Settings_Mode);
              this.groupPMU_Settings_Pregulation.Controls.Add(this.butPMU_P_Set);
              this.groupPMU_Settings_Pregulation.CustomGroupBoxColor = System.Drawing.Color.White;
              this.groupPMU_Settings_Pregulation.GroupImage = null;
              this.groupPMU_Settings_Pregulation.GroupTitle = "P regulation custom settings";
              this.groupPMU_Settings_Pregulation.Name = "groupPMU_Settings_Pregulation";
              this.groupPMU_Settings_Pregulation.PaintGroupBox = false;
              this.groupPMU_Settings_Pregulation.RoundCorners = 10;
              this.groupPMU_Settings_Pregulation.ShadowColor = System.Drawing.Color.DarkGray;
              this.groupPMU_Settings_Pregulation.ShadowControl = false;
              this.groupPMU_Settings_Pregulation.ShadowThickness = 3;
              // 
              // textP_Settings_Optional_Read
              // 
              resources.ApplyResources(this.textP_Settings_Optional_Read, "textP_Settings_Optional_Read");
              this.textP_Settings_Optional_Read.Name = "textP_Settings_Optional_Read";
              this.textP_Settings_Optional_Read.ReadOnly = true;
              // 
              // label35
              // 
              resources.ApplyResources(this.label35, "label35");
              this.label35.Name = "label35";
              // 
              // textP_Settings_Optional
              // 
              resources.ApplyResources(this.textP_Settings_Optional, "textP_Settings_Optional");
              this.textP_Settings_Optional.Name = "textP_Settings_Optional";
              this.textP_Settings_Optional.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
              this.textP_Settings_Optional.Leave += new System.EventHandler(this.textByte_Leave);
              // 
              // textP_Settings_Smooth_Read
              // 
              resources.ApplyResources(this.textP_Settings_Smooth_Read, "textP_Settings_Smooth_Read");
              this.textP_Settings_Smooth_Read.Name = "textP_Settings_Smooth_Read";
              this.textP_Settings_Smooth_Read.ReadOnly = true;
              // 
              // label33
              // 
              resources.ApplyResources(this.label33, "label33");
              this.label33.Name = "label33";
              // 
              // textP_Settings_Smooth
              // 
              resources.ApplyResources(this.textP_Settings_Smooth, "textP_Settings_Smooth");
              this.textP_Settings_Smooth.Name = "textP_Settings_Smooth";
              this.textP_Settings_Smooth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
              this.textP_Settings_Smooth.Leave += new System.EventHandler(this.textByte_Leave);
              // 
              // textP_Settings_Timeout_Read
              // 
              resources.ApplyResources(this.textP_Settings_Timeout_Read, "textP_Settings_Timeout_Read");
              this.textP_Settings_Timeout_Read.Name = "textP_Settings_Timeout_Read";
              this.textP_Settings_Timeout_Read.ReadOnly = true;
              // 
              // label32
              // 
              resources.ApplyResources(this.label32, "label32");
              this.label32.Name = "label32";
              // 
              // textP_Settings_Timeout
              // 
              resources.ApplyResources(this.textP_Settings_Timeout, "textP_Settings_Timeout");
              this.textP_Settings_Timeout.Name = "textP_Settings_Timeout";
              this.textP_Settings_Timeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
              this.textP_Settings_Timeout.Leave += new System.EventHandler(this.textByte_Leave);
              // 
              // textP_Settings_Mode_Read
              // 
              resources.ApplyResources(this.textP_Settings_Mode_Read, "textP_Settings_Mode_Read");
              this.textP_Settings_Mode_Read.Name = "textP_Settings_Mode_Read";
              this.textP_Settings_Mode_Read.ReadOnly = true;
              // 
              // label34
              // 
              resources.ApplyResources(this.label34, "label34");
              this.label34.Name = "label34";
              // 
              // textP_Settings_Mode
              // 
              resources.ApplyResources(this.textP_Settings_Mode, "textP_Settings_Mode");
              this.textP_Settings_Mode.Name = "textP_Settings_Mode";
              this.textP_Settings_Mode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
              this.textP_Settings_Mode.Leave += new System.EventHandler(this.textByte_Leave);
              // 
              // butPMU_P_Set
              // 
              resources.ApplyResources(this.butPMU_P_Set, "butPMU_P_Set");
              this.butPMU_P_Set.Cursor = System.Windows.Forms.Cursors.Hand;
              this.butPMU_P_Set.Name = "butPMU_P_Set";
              this.butPMU_P_Set.UseVisualStyleBackColor = true;
              this.butPMU_P_Set.Click += new System.EventHandler(this.butPMU_P_Set_Click);
              // 
              // grouper10
              // 
              resources.ApplyResources(this.grouper10, "grouper10");
              this.grouper10.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.grouper10.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.grouper10.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.grouper10.BorderColor = System.Drawing.Color.Black;
              this.grouper10.BorderThickness = 1F;
              this.grouper10.Controls.Add(this.comboPMU_StringCentral);
              this.grouper10.Controls.Add(this.comboPMU_Mode);
              this.grouper10.Controls.Add(this.label16);
              this.grouper10.Controls.Add(this.butPMU_GENERAL_Set);
              this.grouper10.Controls.Add(this.label17);
              this.grouper10.CustomGroupBoxColor = System.Drawing.Color.White;
              this.grouper10.GroupImage = null;
              this.grouper10.GroupTitle = "General";
              this.grouper10.Name = "grouper10";
              this.grouper10.PaintGroupBox = false;
              this.grouper10.RoundCorners = 10;
              this.grouper10.ShadowColor = System.Drawing.Color.DarkGray;
              this.grouper10.ShadowControl = false;
              this.grouper10.ShadowThickness = 3;
              // 
              // comboPMU_StringCentral
              // 
              this.comboPMU_StringCentral.FormattingEnabled = true;
              this.comboPMU_StringCentral.Items.AddRange(new object[] {
            resources.GetString("comboPMU_StringCentral.Items"),
            resources.GetString("comboPMU_StringCentral.Items1")});
              resources.ApplyResources(this.comboPMU_StringCentral, "comboPMU_StringCentral");
              this.comboPMU_StringCentral.Name = "comboPMU_StringCentral";
              // 
              // comboPMU_Mode
              // 
              this.comboPMU_Mode.FormattingEnabled = true;
              this.comboPMU_Mode.Items.AddRange(new object[] {
            resources.GetString("comboPMU_Mode.Items"),
            resources.GetString("comboPMU_Mode.Items1"),
            resources.GetString("comboPMU_Mode.Items2"),
            resources.GetString("comboPMU_Mode.Items3"),
            resources.GetString("comboPMU_Mode.Items4"),
            resources.GetString("comboPMU_Mode.Items5"),
            resources.GetString("comboPMU_Mode.Items6"),
            resources.GetString("comboPMU_Mode.Items7"),
            resources.GetString("comboPMU_Mode.Items8"),
            resources.GetString("comboPMU_Mode.Items9"),
            resources.GetString("comboPMU_Mode.Items10"),
            resources.GetString("comboPMU_Mode.Items11"),
            resources.GetString("comboPMU_Mode.Items12"),
            resources.GetString("comboPMU_Mode.Items13"),
            resources.GetString("comboPMU_Mode.Items14")});
              resources.ApplyResources(this.comboPMU_Mode, "comboPMU_Mode");
              this.comboPMU_Mode.Name = "comboPMU_Mode";
              // 
              // label16
              // 
              resources.ApplyResources(this.label16, "label16");
              this.label16.Name = "label16";
              // 
              // butPMU_GENERAL_Set
              // 
              resources.ApplyResources(this.butPMU_GENERAL_Set, "butPMU_GENERAL_Set");
              this.butPMU_GENERAL_Set.Cursor = System.Windows.Forms.Cursors.Hand;
              this.butPMU_GENERAL_Set.Name = "butPMU_GENERAL_Set";
              this.butPMU_GENERAL_Set.UseVisualStyleBackColor = true;
              this.butPMU_GENERAL_Set.Click += new System.EventHandler(this.butPMU_GENERAL_Set_Click);
              // 
              // label17
              // 
              resources.ApplyResources(this.label17, "label17");
              this.label17.Name = "label17";
              // 
              // tabPars
              // 
              resources.ApplyResources(this.tabPars, "tabPars");
              this.tabPars.Controls.Add(this.pictureBox21);
              this.tabPars.Controls.Add(this.checkWriteMarked);
              this.tabPars.Controls.Add(this.butWriteVARS);
              this.tabPars.Controls.Add(this.panelListVARSmenu);
              this.tabPars.Controls.Add(this.butReadVARS);
              this.tabPars.Controls.Add(this.gridPars);
              this.tabPars.Name = "tabPars";
              this.tabPars.UseVisualStyleBackColor = true;
              // 
              // pictureBox21
              // 
              this.pictureBox21.BackColor = System.Drawing.Color.Red;
              this.pictureBox21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              resources.ApplyResources(this.pictureBox21, "pictureBox21");
              this.pictureBox21.Name = "pictureBox21";
              this.pictureBox21.TabStop = false;
              // 
              // checkWriteMarked
              // 
              resources.ApplyResources(this.checkWriteMarked, "checkWriteMarked");
              this.checkWriteMarked.Checked = true;
              this.checkWriteMarked.CheckState = System.Windows.Forms.CheckState.Checked;
              this.checkWriteMarked.Name = "checkWriteMarked";
              this.checkWriteMarked.UseVisualStyleBackColor = true;
              this.checkWriteMarked.CheckedChanged += new System.EventHandler(this.checkWriteMarked_CheckedChanged);
              // 
              // butWriteVARS
              // 
              resources.ApplyResources(this.butWriteVARS, "butWriteVARS");
              this.butWriteVARS.Cursor = System.Windows.Forms.Cursors.Hand;
              this.butWriteVARS.Name = "butWriteVARS";
              this.butWriteVARS.UseVisualStyleBackColor = true;
              this.butWriteVARS.Click += new System.EventHandler(this.butWriteVARS_Click);
              // 
              // panelListVARSmenu
              // 
              resources.ApplyResources(this.panelListVARSmenu, "panelListVARSmenu");
              this.panelListVARSmenu.BackColor = System.Drawing.SystemColors.ButtonFace;
              this.panelListVARSmenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              this.panelListVARSmenu.Controls.Add(this.label38);
              this.panelListVARSmenu.Controls.Add(this.butClearWRITE_Marked);
              this.panelListVARSmenu.Name = "panelListVARSmenu";
              // 
              // label38
              // 
              resources.ApplyResources(this.label38, "label38");
              this.label38.Name = "label38";
              // 
              // butClearWRITE_Marked
              // 
              this.butClearWRITE_Marked.BackgroundImage = global::QuadaTo.Properties.Resources.cancel;
              this.butClearWRITE_Marked.Cursor = System.Windows.Forms.Cursors.Hand;
              resources.ApplyResources(this.butClearWRITE_Marked, "butClearWRITE_Marked");
              this.butClearWRITE_Marked.Name = "butClearWRITE_Marked";
              this.butClearWRITE_Marked.UseVisualStyleBackColor = true;
              this.butClearWRITE_Marked.Click += new System.EventHandler(this.butClearWRITE_Marked_Click);
              // 
              // butReadVARS
              // 
              resources.ApplyResources(this.butReadVARS, "butReadVARS");
              this.butReadVARS.Cursor = System.Windows.Forms.Cursors.Hand;
              this.butReadVARS.Name = "butReadVARS";
              this.butReadVARS.UseVisualStyleBackColor = true;
              this.butReadVARS.Click += new System.EventHandler(this.butReadVARS_Click);
              // 
              // gridPars
              // 
              this.gridPars.AllowUserToAddRows = false;
              this.gridPars.AllowUserToDeleteRows = false;
              this.gridPars.AllowUserToResizeColumns = false;
              this.gridPars.AllowUserToResizeRows = false;
              resources.ApplyResources(this.gridPars, "gridPars");
              this.gridPars.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
              this.gridPars.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
              this.gridPars.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.Column2,
            this.chDataIndex,
            this.chDataType});
              this.gridPars.GridColor = System.Drawing.SystemColors.ControlText;
              this.gridPars.MultiSelect = false;
              this.gridPars.Name = "gridPars";
              this.gridPars.RowHeadersVisible = false;
              this.gridPars.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
              dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
              dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
              dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
              dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
              this.gridPars.RowsDefaultCellStyle = dataGridViewCellStyle3;
              this.gridPars.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPars_CellContentClick);
              this.gridPars.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPars_CellContentClick);
              this.gridPars.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPars_CellEndEdit);
              // 
              // dataGridViewTextBoxColumn1
              // 
              this.dataGridViewTextBoxColumn1.FillWeight = 138.2374F;
              resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
              this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
              this.dataGridViewTextBoxColumn1.ReadOnly = true;
              this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
              this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
              // 
              // dataGridViewTextBoxColumn3
              // 
              this.dataGridViewTextBoxColumn3.FillWeight = 122.7375F;
              resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
              this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
              this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
              this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
              // 
              // Column2
              // 
              this.Column2.FalseValue = "false";
              this.Column2.FillWeight = 41.61143F;
              resources.ApplyResources(this.Column2, "Column2");
              this.Column2.Name = "Column2";
              this.Column2.TrueValue = "read";
              // 
              // chDataIndex
              // 
              resources.ApplyResources(this.chDataIndex, "chDataIndex");
              this.chDataIndex.Name = "chDataIndex";
              this.chDataIndex.ReadOnly = true;
              // 
              // chDataType
              // 
              resources.ApplyResources(this.chDataType, "chDataType");
              this.chDataType.Name = "chDataType";
              this.chDataType.ReadOnly = true;
              // 
              // timerMonitoring_Measures
              // 
              this.timerMonitoring_Measures.Interval = 3000;
              this.timerMonitoring_Measures.Tick += new System.EventHandler(this.timerMonitoring_Tick);
              // 
              // switch2
              // 
              resources.ApplyResources(this.switch2, "switch2");
              this.switch2.Border = NationalInstruments.UI.Border.Etched;
              this.switch2.CaptionBackColor = System.Drawing.Color.Transparent;
              this.switch2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.switch2.CaptionForeColor = System.Drawing.SystemColors.ControlText;
              this.switch2.Name = "switch2";
              this.switch2.OffColor = System.Drawing.Color.Gold;
              this.switch2.OnColor = System.Drawing.Color.Gold;
              // 
              // switch3
              // 
              resources.ApplyResources(this.switch3, "switch3");
              this.switch3.Border = NationalInstruments.UI.Border.Etched;
              this.switch3.CaptionBackColor = System.Drawing.Color.Transparent;
              this.switch3.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.switch3.CaptionForeColor = System.Drawing.SystemColors.ControlText;
              this.switch3.Name = "switch3";
              this.switch3.OffColor = System.Drawing.Color.Gold;
              this.switch3.OnColor = System.Drawing.Color.Gold;
              // 
              // label36
              // 
              resources.ApplyResources(this.label36, "label36");
              this.label36.Name = "label36";
              // 
              // label37
              // 
              resources.ApplyResources(this.label37, "label37");
              this.label37.Name = "label37";
              // 
              // label39
              // 
              resources.ApplyResources(this.label39, "label39");
              this.label39.Name = "label39";
              // 
              // label40
              // 
              this.label40.BackColor = System.Drawing.Color.Gainsboro;
              this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              resources.ApplyResources(this.label40, "label40");
              this.label40.Name = "label40";
              // 
              // label41
              // 
              this.label41.BackColor = System.Drawing.Color.Gainsboro;
              this.label41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              resources.ApplyResources(this.label41, "label41");
              this.label41.Name = "label41";
              // 
              // label42
              // 
              this.label42.BackColor = System.Drawing.Color.Gainsboro;
              this.label42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              resources.ApplyResources(this.label42, "label42");
              this.label42.Name = "label42";
              // 
              // label43
              // 
              this.label43.BackColor = System.Drawing.Color.Gainsboro;
              this.label43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              resources.ApplyResources(this.label43, "label43");
              this.label43.Name = "label43";
              // 
              // switch6
              // 
              resources.ApplyResources(this.switch6, "switch6");
              this.switch6.Border = NationalInstruments.UI.Border.Etched;
              this.switch6.CaptionBackColor = System.Drawing.Color.Transparent;
              this.switch6.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.switch6.CaptionForeColor = System.Drawing.SystemColors.ControlText;
              this.switch6.Name = "switch6";
              this.switch6.OffColor = System.Drawing.Color.Gold;
              this.switch6.OnColor = System.Drawing.Color.Gold;
              // 
              // switch7
              // 
              resources.ApplyResources(this.switch7, "switch7");
              this.switch7.Border = NationalInstruments.UI.Border.Etched;
              this.switch7.CaptionBackColor = System.Drawing.Color.Transparent;
              this.switch7.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.switch7.CaptionForeColor = System.Drawing.SystemColors.ControlText;
              this.switch7.Name = "switch7";
              this.switch7.OffColor = System.Drawing.Color.Gold;
              this.switch7.OnColor = System.Drawing.Color.Gold;
              // 
              // switch8
              // 
              resources.ApplyResources(this.switch8, "switch8");
              this.switch8.Border = NationalInstruments.UI.Border.Etched;
              this.switch8.CaptionBackColor = System.Drawing.Color.Transparent;
              this.switch8.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.switch8.CaptionForeColor = System.Drawing.SystemColors.ControlText;
              this.switch8.Name = "switch8";
              this.switch8.OffColor = System.Drawing.Color.Gold;
              this.switch8.OnColor = System.Drawing.Color.Gold;
              // 
              // switch9
              // 
              resources.ApplyResources(this.switch9, "switch9");
              this.switch9.Border = NationalInstruments.UI.Border.Etched;
              this.switch9.CaptionBackColor = System.Drawing.Color.Transparent;
              this.switch9.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.switch9.CaptionForeColor = System.Drawing.SystemColors.ControlText;
              this.switch9.Name = "switch9";
              this.switch9.OffColor = System.Drawing.Color.Gold;
              this.switch9.OnColor = System.Drawing.Color.Gold;
              // 
              // label50
              // 
              resources.ApplyResources(this.label50, "label50");
              this.label50.Name = "label50";
              // 
              // label53
              // 
              resources.ApplyResources(this.label53, "label53");
              this.label53.Name = "label53";
              // 
              // label54
              // 
              resources.ApplyResources(this.label54, "label54");
              this.label54.Name = "label54";
              // 
              // label55
              // 
              resources.ApplyResources(this.label55, "label55");
              this.label55.Name = "label55";
              // 
              // label57
              // 
              resources.ApplyResources(this.label57, "label57");
              this.label57.Name = "label57";
              // 
              // label58
              // 
              resources.ApplyResources(this.label58, "label58");
              this.label58.Name = "label58";
              // 
              // label60
              // 
              this.label60.BackColor = System.Drawing.Color.Gainsboro;
              this.label60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              resources.ApplyResources(this.label60, "label60");
              this.label60.Name = "label60";
              // 
              // label61
              // 
              this.label61.BackColor = System.Drawing.Color.Gainsboro;
              this.label61.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              resources.ApplyResources(this.label61, "label61");
              this.label61.Name = "label61";
              // 
              // label62
              // 
              this.label62.BackColor = System.Drawing.Color.Gainsboro;
              this.label62.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              resources.ApplyResources(this.label62, "label62");
              this.label62.Name = "label62";
              // 
              // label63
              // 
              this.label63.BackColor = System.Drawing.Color.Gainsboro;
              this.label63.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
              resources.ApplyResources(this.label63, "label63");
              this.label63.Name = "label63";
              // 
              // switch10
              // 
              resources.ApplyResources(this.switch10, "switch10");
              this.switch10.Border = NationalInstruments.UI.Border.Etched;
              this.switch10.CaptionBackColor = System.Drawing.Color.Transparent;
              this.switch10.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.switch10.CaptionForeColor = System.Drawing.SystemColors.ControlText;
              this.switch10.Name = "switch10";
              this.switch10.OffColor = System.Drawing.Color.Gold;
              this.switch10.OnColor = System.Drawing.Color.Gold;
              // 
              // switch11
              // 
              resources.ApplyResources(this.switch11, "switch11");
              this.switch11.Border = NationalInstruments.UI.Border.Etched;
              this.switch11.CaptionBackColor = System.Drawing.Color.Transparent;
              this.switch11.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.switch11.CaptionForeColor = System.Drawing.SystemColors.ControlText;
              this.switch11.Name = "switch11";
              this.switch11.OffColor = System.Drawing.Color.Gold;
              this.switch11.OnColor = System.Drawing.Color.Gold;
              // 
              // switch12
              // 
              resources.ApplyResources(this.switch12, "switch12");
              this.switch12.Border = NationalInstruments.UI.Border.Etched;
              this.switch12.CaptionBackColor = System.Drawing.Color.Transparent;
              this.switch12.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.switch12.CaptionForeColor = System.Drawing.SystemColors.ControlText;
              this.switch12.Name = "switch12";
              this.switch12.OffColor = System.Drawing.Color.Gold;
              this.switch12.OnColor = System.Drawing.Color.Gold;
              // 
              // switch13
              // 
              resources.ApplyResources(this.switch13, "switch13");
              this.switch13.Border = NationalInstruments.UI.Border.Etched;
              this.switch13.CaptionBackColor = System.Drawing.Color.Transparent;
              this.switch13.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
              this.switch13.CaptionForeColor = System.Drawing.SystemColors.ControlText;
              this.switch13.Name = "switch13";
              this.switch13.OffColor = System.Drawing.Color.Gold;
              this.switch13.OnColor = System.Drawing.Color.Gold;
              // 
              // label70
              // 
              resources.ApplyResources(this.label70, "label70");
              this.label70.Name = "label70";
              // 
              // grouper1
              // 
              resources.ApplyResources(this.grouper1, "grouper1");
              this.grouper1.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.grouper1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.grouper1.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.grouper1.BorderColor = System.Drawing.Color.Black;
              this.grouper1.BorderThickness = 1F;
              this.grouper1.CustomGroupBoxColor = System.Drawing.Color.White;
              this.grouper1.GroupImage = null;
              this.grouper1.GroupTitle = "PT1000";
              this.grouper1.Name = "grouper1";
              this.grouper1.PaintGroupBox = false;
              this.grouper1.RoundCorners = 10;
              this.grouper1.ShadowColor = System.Drawing.Color.DarkGray;
              this.grouper1.ShadowControl = false;
              this.grouper1.ShadowThickness = 3;
              // 
              // grouper2
              // 
              resources.ApplyResources(this.grouper2, "grouper2");
              this.grouper2.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.grouper2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.grouper2.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.grouper2.BorderColor = System.Drawing.Color.Black;
              this.grouper2.BorderThickness = 1F;
              this.grouper2.CustomGroupBoxColor = System.Drawing.Color.White;
              this.grouper2.GroupImage = null;
              this.grouper2.GroupTitle = "PT100";
              this.grouper2.Name = "grouper2";
              this.grouper2.PaintGroupBox = false;
              this.grouper2.RoundCorners = 10;
              this.grouper2.ShadowColor = System.Drawing.Color.DarkGray;
              this.grouper2.ShadowControl = false;
              this.grouper2.ShadowThickness = 3;
              // 
              // grouper3
              // 
              resources.ApplyResources(this.grouper3, "grouper3");
              this.grouper3.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.grouper3.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.grouper3.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.grouper3.BorderColor = System.Drawing.Color.Black;
              this.grouper3.BorderThickness = 1F;
              this.grouper3.Controls.Add(this.label24);
              this.grouper3.Controls.Add(this.textBox1);
              this.grouper3.Controls.Add(this.textBox2);
              this.grouper3.Controls.Add(this.label25);
              this.grouper3.Controls.Add(this.textBox3);
              this.grouper3.Controls.Add(this.textBox4);
              this.grouper3.Controls.Add(this.button1);
              this.grouper3.Controls.Add(this.textBox5);
              this.grouper3.Controls.Add(this.label26);
              this.grouper3.Controls.Add(this.textBox6);
              this.grouper3.CustomGroupBoxColor = System.Drawing.Color.White;
              this.grouper3.GroupImage = null;
              this.grouper3.GroupTitle = "AN2";
              this.grouper3.Name = "grouper3";
              this.grouper3.PaintGroupBox = false;
              this.grouper3.RoundCorners = 10;
              this.grouper3.ShadowColor = System.Drawing.Color.DarkGray;
              this.grouper3.ShadowControl = false;
              this.grouper3.ShadowThickness = 3;
              // 
              // label24
              // 
              resources.ApplyResources(this.label24, "label24");
              this.label24.Name = "label24";
              // 
              // textBox1
              // 
              resources.ApplyResources(this.textBox1, "textBox1");
              this.textBox1.Name = "textBox1";
              this.textBox1.ReadOnly = true;
              // 
              // textBox2
              // 
              resources.ApplyResources(this.textBox2, "textBox2");
              this.textBox2.Name = "textBox2";
              // 
              // label25
              // 
              resources.ApplyResources(this.label25, "label25");
              this.label25.Name = "label25";
              // 
              // textBox3
              // 
              resources.ApplyResources(this.textBox3, "textBox3");
              this.textBox3.Name = "textBox3";
              this.textBox3.ReadOnly = true;
              // 
              // textBox4
              // 
              resources.ApplyResources(this.textBox4, "textBox4");
              this.textBox4.Name = "textBox4";
              // 
              // button1
              // 
              resources.ApplyResources(this.button1, "button1");
              this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
              this.button1.Name = "button1";
              this.button1.UseVisualStyleBackColor = true;
              // 
              // textBox5
              // 
              resources.ApplyResources(this.textBox5, "textBox5");
              this.textBox5.Name = "textBox5";
              this.textBox5.ReadOnly = true;
              // 
              // label26
              // 
              resources.ApplyResources(this.label26, "label26");
              this.label26.Name = "label26";
              // 
              // textBox6
              // 
              resources.ApplyResources(this.textBox6, "textBox6");
              this.textBox6.Name = "textBox6";
              // 
              // grouper4
              // 
              resources.ApplyResources(this.grouper4, "grouper4");
              this.grouper4.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.grouper4.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.grouper4.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.grouper4.BorderColor = System.Drawing.Color.Black;
              this.grouper4.BorderThickness = 1F;
              this.grouper4.Controls.Add(this.label27);
              this.grouper4.Controls.Add(this.textBox7);
              this.grouper4.Controls.Add(this.textBox8);
              this.grouper4.Controls.Add(this.label28);
              this.grouper4.Controls.Add(this.textBox9);
              this.grouper4.Controls.Add(this.textBox10);
              this.grouper4.Controls.Add(this.button2);
              this.grouper4.Controls.Add(this.textBox11);
              this.grouper4.Controls.Add(this.label29);
              this.grouper4.Controls.Add(this.textBox12);
              this.grouper4.CustomGroupBoxColor = System.Drawing.Color.White;
              this.grouper4.GroupImage = null;
              this.grouper4.GroupTitle = "AN1";
              this.grouper4.Name = "grouper4";
              this.grouper4.PaintGroupBox = false;
              this.grouper4.RoundCorners = 10;
              this.grouper4.ShadowColor = System.Drawing.Color.DarkGray;
              this.grouper4.ShadowControl = false;
              this.grouper4.ShadowThickness = 3;
              // 
              // label27
              // 
              resources.ApplyResources(this.label27, "label27");
              this.label27.Name = "label27";
              // 
              // textBox7
              // 
              resources.ApplyResources(this.textBox7, "textBox7");
              this.textBox7.Name = "textBox7";
              this.textBox7.ReadOnly = true;
              // 
              // textBox8
              // 
              resources.ApplyResources(this.textBox8, "textBox8");
              this.textBox8.Name = "textBox8";
              // 
              // label28
              // 
              resources.ApplyResources(this.label28, "label28");
              this.label28.Name = "label28";
              // 
              // textBox9
              // 
              resources.ApplyResources(this.textBox9, "textBox9");
              this.textBox9.Name = "textBox9";
              this.textBox9.ReadOnly = true;
              // 
              // textBox10
              // 
              resources.ApplyResources(this.textBox10, "textBox10");
              this.textBox10.Name = "textBox10";
              // 
              // button2
              // 
              resources.ApplyResources(this.button2, "button2");
              this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
              this.button2.Name = "button2";
              this.button2.UseVisualStyleBackColor = true;
              // 
              // textBox11
              // 
              resources.ApplyResources(this.textBox11, "textBox11");
              this.textBox11.Name = "textBox11";
              this.textBox11.ReadOnly = true;
              // 
              // label29
              // 
              resources.ApplyResources(this.label29, "label29");
              this.label29.Name = "label29";
              // 
              // textBox12
              // 
              resources.ApplyResources(this.textBox12, "textBox12");
              this.textBox12.Name = "textBox12";
              // 
              // grouper5
              // 
              resources.ApplyResources(this.grouper5, "grouper5");
              this.grouper5.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.grouper5.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.grouper5.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.grouper5.BorderColor = System.Drawing.Color.Black;
              this.grouper5.BorderThickness = 1F;
              this.grouper5.Controls.Add(this.label44);
              this.grouper5.Controls.Add(this.textBox13);
              this.grouper5.Controls.Add(this.textBox14);
              this.grouper5.Controls.Add(this.label45);
              this.grouper5.Controls.Add(this.textBox15);
              this.grouper5.Controls.Add(this.textBox16);
              this.grouper5.Controls.Add(this.button3);
              this.grouper5.Controls.Add(this.textBox17);
              this.grouper5.Controls.Add(this.label46);
              this.grouper5.Controls.Add(this.textBox18);
              this.grouper5.CustomGroupBoxColor = System.Drawing.Color.White;
              this.grouper5.GroupImage = null;
              this.grouper5.GroupTitle = "AN2";
              this.grouper5.Name = "grouper5";
              this.grouper5.PaintGroupBox = false;
              this.grouper5.RoundCorners = 10;
              this.grouper5.ShadowColor = System.Drawing.Color.DarkGray;
              this.grouper5.ShadowControl = false;
              this.grouper5.ShadowThickness = 3;
              // 
              // label44
              // 
              resources.ApplyResources(this.label44, "label44");
              this.label44.Name = "label44";
              // 
              // textBox13
              // 
              resources.ApplyResources(this.textBox13, "textBox13");
              this.textBox13.Name = "textBox13";
              this.textBox13.ReadOnly = true;
              // 
              // textBox14
              // 
              resources.ApplyResources(this.textBox14, "textBox14");
              this.textBox14.Name = "textBox14";
              // 
              // label45
              // 
              resources.ApplyResources(this.label45, "label45");
              this.label45.Name = "label45";
              // 
              // textBox15
              // 
              resources.ApplyResources(this.textBox15, "textBox15");
              this.textBox15.Name = "textBox15";
              this.textBox15.ReadOnly = true;
              // 
              // textBox16
              // 
              resources.ApplyResources(this.textBox16, "textBox16");
              this.textBox16.Name = "textBox16";
              // 
              // button3
              // 
              resources.ApplyResources(this.button3, "button3");
              this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
              this.button3.Name = "button3";
              this.button3.UseVisualStyleBackColor = true;
              // 
              // textBox17
              // 
              resources.ApplyResources(this.textBox17, "textBox17");
              this.textBox17.Name = "textBox17";
              this.textBox17.ReadOnly = true;
              // 
              // label46
              // 
              resources.ApplyResources(this.label46, "label46");
              this.label46.Name = "label46";
              // 
              // textBox18
              // 
              resources.ApplyResources(this.textBox18, "textBox18");
              this.textBox18.Name = "textBox18";
              // 
              // grouper6
              // 
              resources.ApplyResources(this.grouper6, "grouper6");
              this.grouper6.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.grouper6.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.grouper6.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.grouper6.BorderColor = System.Drawing.Color.Black;
              this.grouper6.BorderThickness = 1F;
              this.grouper6.Controls.Add(this.label47);
              this.grouper6.Controls.Add(this.textBox19);
              this.grouper6.Controls.Add(this.textBox20);
              this.grouper6.Controls.Add(this.label48);
              this.grouper6.Controls.Add(this.textBox21);
              this.grouper6.Controls.Add(this.textBox22);
              this.grouper6.Controls.Add(this.button4);
              this.grouper6.Controls.Add(this.textBox23);
              this.grouper6.Controls.Add(this.label49);
              this.grouper6.Controls.Add(this.textBox24);
              this.grouper6.CustomGroupBoxColor = System.Drawing.Color.White;
              this.grouper6.GroupImage = null;
              this.grouper6.GroupTitle = "AN1";
              this.grouper6.Name = "grouper6";
              this.grouper6.PaintGroupBox = false;
              this.grouper6.RoundCorners = 10;
              this.grouper6.ShadowColor = System.Drawing.Color.DarkGray;
              this.grouper6.ShadowControl = false;
              this.grouper6.ShadowThickness = 3;
              // 
              // label47
              // 
              resources.ApplyResources(this.label47, "label47");
              this.label47.Name = "label47";
              // 
              // textBox19
              // 
              resources.ApplyResources(this.textBox19, "textBox19");
              this.textBox19.Name = "textBox19";
              this.textBox19.ReadOnly = true;
              // 
              // textBox20
              // 
              resources.ApplyResources(this.textBox20, "textBox20");
              this.textBox20.Name = "textBox20";
              // 
              // label48
              // 
              resources.ApplyResources(this.label48, "label48");
              this.label48.Name = "label48";
              // 
              // textBox21
              // 
              resources.ApplyResources(this.textBox21, "textBox21");
              this.textBox21.Name = "textBox21";
              this.textBox21.ReadOnly = true;
              // 
              // textBox22
              // 
              resources.ApplyResources(this.textBox22, "textBox22");
              this.textBox22.Name = "textBox22";
              // 
              // button4
              // 
              resources.ApplyResources(this.button4, "button4");
              this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
              this.button4.Name = "button4";
              this.button4.UseVisualStyleBackColor = true;
              // 
              // textBox23
              // 
              resources.ApplyResources(this.textBox23, "textBox23");
              this.textBox23.Name = "textBox23";
              this.textBox23.ReadOnly = true;
              // 
              // label49
              // 
              resources.ApplyResources(this.label49, "label49");
              this.label49.Name = "label49";
              // 
              // textBox24
              // 
              resources.ApplyResources(this.textBox24, "textBox24");
              this.textBox24.Name = "textBox24";
              // 
              // grouper7
              // 
              resources.ApplyResources(this.grouper7, "grouper7");
              this.grouper7.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.grouper7.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.grouper7.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.grouper7.BorderColor = System.Drawing.Color.Black;
              this.grouper7.BorderThickness = 1F;
              this.grouper7.Controls.Add(this.label64);
              this.grouper7.Controls.Add(this.textBox25);
              this.grouper7.Controls.Add(this.textBox26);
              this.grouper7.Controls.Add(this.label65);
              this.grouper7.Controls.Add(this.textBox27);
              this.grouper7.Controls.Add(this.textBox28);
              this.grouper7.Controls.Add(this.button5);
              this.grouper7.Controls.Add(this.textBox29);
              this.grouper7.Controls.Add(this.label66);
              this.grouper7.Controls.Add(this.textBox30);
              this.grouper7.CustomGroupBoxColor = System.Drawing.Color.White;
              this.grouper7.GroupImage = null;
              this.grouper7.GroupTitle = "AN2";
              this.grouper7.Name = "grouper7";
              this.grouper7.PaintGroupBox = false;
              this.grouper7.RoundCorners = 10;
              this.grouper7.ShadowColor = System.Drawing.Color.DarkGray;
              this.grouper7.ShadowControl = false;
              this.grouper7.ShadowThickness = 3;
              // 
              // label64
              // 
              resources.ApplyResources(this.label64, "label64");
              this.label64.Name = "label64";
              // 
              // textBox25
              // 
              resources.ApplyResources(this.textBox25, "textBox25");
              this.textBox25.Name = "textBox25";
              this.textBox25.ReadOnly = true;
              // 
              // textBox26
              // 
              resources.ApplyResources(this.textBox26, "textBox26");
              this.textBox26.Name = "textBox26";
              // 
              // label65
              // 
              resources.ApplyResources(this.label65, "label65");
              this.label65.Name = "label65";
              // 
              // textBox27
              // 
              resources.ApplyResources(this.textBox27, "textBox27");
              this.textBox27.Name = "textBox27";
              this.textBox27.ReadOnly = true;
              // 
              // textBox28
              // 
              resources.ApplyResources(this.textBox28, "textBox28");
              this.textBox28.Name = "textBox28";
              // 
              // button5
              // 
              resources.ApplyResources(this.button5, "button5");
              this.button5.Cursor = System.Windows.Forms.Cursors.Hand;
              this.button5.Name = "button5";
              this.button5.UseVisualStyleBackColor = true;
              // 
              // textBox29
              // 
              resources.ApplyResources(this.textBox29, "textBox29");
              this.textBox29.Name = "textBox29";
              this.textBox29.ReadOnly = true;
              // 
              // label66
              // 
              resources.ApplyResources(this.label66, "label66");
              this.label66.Name = "label66";
              // 
              // textBox30
              // 
              resources.ApplyResources(this.textBox30, "textBox30");
              this.textBox30.Name = "textBox30";
              // 
              // grouper8
              // 
              resources.ApplyResources(this.grouper8, "grouper8");
              this.grouper8.BackgroundColor = System.Drawing.Color.Gainsboro;
              this.grouper8.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
              this.grouper8.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
              this.grouper8.BorderColor = System.Drawing.Color.Black;
              this.grouper8.BorderThickness = 1F;
              this.grouper8.Controls.Add(this.label67);
              this.grouper8.Controls.Add(this.textBox31);
              this.grouper8.Controls.Add(this.textBox32);
              this.grouper8.Controls.Add(this.label68);
              this.grouper8.Controls.Add(this.textBox33);
              this.grouper8.Controls.Add(this.textBox34);
              this.grouper8.Controls.Add(this.button6);
              this.grouper8.Controls.Add(this.textBox35);
              this.grouper8.Controls.Add(this.label69);
              this.grouper8.Controls.Add(this.textBox36);
              this.grouper8.CustomGroupBoxColor = System.Drawing.Color.White;
              this.grouper8.GroupImage = null;
              this.grouper8.GroupTitle = "AN1";
              this.grouper8.Name = "grouper8";
              this.grouper8.PaintGroupBox = false;
              this.grouper8.RoundCorners = 10;
              this.grouper8.ShadowColor = System.Drawing.Color.DarkGray;
              this.grouper8.ShadowControl = false;
              this.grouper8.ShadowThickness = 3;
              // 
              // label67
              // 
              resources.ApplyResources(this.label67, "label67");
              this.label67.Name = "label67";
              // 
              // textBox31
              // 
              resources.ApplyResources(this.textBox31, "textBox31");
              this.textBox31.Name = "textBox31";
              this.textBox31.ReadOnly = true;
              // 
              // textBox32
              // 
              resources.ApplyResources(this.textBox32, "textBox32");
              this.textBox32.Name = "textBox32";
              // 
              // label68
              // 
              resources.ApplyResources(this.label68, "label68");
              this.label68.Name = "label68";
              // 
              // textBox33
              // 
              resources.ApplyResources(this.textBox33, "textBox33");
              this.textBox33.Name = "textBox33";
              this.textBox33.ReadOnly = true;
              // 
              // textBox34
              // 
              resources.ApplyResources(this.textBox34, "textBox34");
              this.textBox34.Name = "textBox34";
              // 
              // button6
              // 
              resources.ApplyResources(this.button6, "button6");
              this.button6.Cursor = System.Windows.Forms.Cursors.Hand;
              this.button6.Name = "button6";
              this.button6.UseVisualStyleBackColor = true;
              // 
              // textBox35
              // 
              resources.ApplyResources(this.textBox35, "textBox35");
              this.textBox35.Name = "textBox35";
              this.textBox35.ReadOnly = true;
              // 
              // label69
              // 
              resources.ApplyResources(this.label69, "label69");
              this.label69.Name = "label69";
              // 
              // textBox36
              // 
              resources.ApplyResources(this.textBox36, "textBox36");
              this.textBox36.Name = "textBox36";
              // 
              // timerMonitoring_States
              // 
              this.timerMonitoring_States.Interval = 3000;
              this.timerMonitoring_States.Tick += new System.EventHandler(this.timerMonitoring_States_Tick);
              // 
              // Workspace_Partner_ServiceBoard
              // 
              resources.ApplyResources(this, "$this");
              this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
              this.Controls.Add(this.tabMain);
              this.DoubleBuffered = true;
              this.Name = "Workspace_Partner_ServiceBoard";
              this.Leave += new System.EventHandler(this.Workspace_Partner_CommBoard_Leave);
              this.ParentChanged += new System.EventHandler(this.Workspace_Partner_CommBoard_ParentChanged);
              this.tabMain.ResumeLayout(false);
              this.tabID.ResumeLayout(false);
              this.groupID.ResumeLayout(false);
              this.groupID.PerformLayout();
              this.groupPresence.ResumeLayout(false);
              this.groupPresence.PerformLayout();
              ((System.ComponentModel.ISupportInitialize)(this.picOnline)).EndInit();
              this.tabStates.ResumeLayout(false);
              this.groupDIN_States.ResumeLayout(false);
              this.groupDIN_States.PerformLayout();
              this.tabMeasures.ResumeLayout(false);
              ((System.ComponentModel.ISupportInitialize)(this.gridMeasures)).EndInit();
              this.tabANA_Settings.ResumeLayout(false);
              this.groupAN1.ResumeLayout(false);
              this.groupAN1.PerformLayout();
              this.groupAN2.ResumeLayout(false);
              this.groupAN2.PerformLayout();
              this.groupPTC.ResumeLayout(false);
              this.groupPTC.PerformLayout();
              this.groupAN3.ResumeLayout(false);
              this.groupAN3.PerformLayout();
              this.groupAN4.ResumeLayout(false);
              this.groupAN4.PerformLayout();
              ((System.ComponentModel.ISupportInitialize)(this.switchAN4_enable)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.switchAN3_enable)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.switchPTC_enable)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.switchAN2_enable)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.switchAN1_enable)).EndInit();
              this.tabAUX_RS485.ResumeLayout(false);
              this.grouper9.ResumeLayout(false);
              this.grouper9.PerformLayout();
              this.tabPMU_Settings.ResumeLayout(false);
              this.groupPMU_Settings_Qregulation.ResumeLayout(false);
              this.groupPMU_Settings_Qregulation.PerformLayout();
              this.groupPMU_Settings_Pregulation.ResumeLayout(false);
              this.groupPMU_Settings_Pregulation.PerformLayout();
              this.grouper10.ResumeLayout(false);
              this.grouper10.PerformLayout();
              this.tabPars.ResumeLayout(false);
              this.tabPars.PerformLayout();
              ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
              this.panelListVARSmenu.ResumeLayout(false);
              this.panelListVARSmenu.PerformLayout();
              ((System.ComponentModel.ISupportInitialize)(this.gridPars)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch2)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch3)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch6)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch7)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch8)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch9)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch10)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch11)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch12)).EndInit();
              ((System.ComponentModel.ISupportInitialize)(this.switch13)).EndInit();
              this.grouper3.ResumeLayout(false);
              this.grouper3.PerformLayout();
              this.grouper4.ResumeLayout(false);
              this.grouper4.PerformLayout();
              this.grouper5.ResumeLayout(false);
              this.grouper5.PerformLayout();
              this.grouper6.ResumeLayout(false);
              this.grouper6.PerformLayout();
              this.grouper7.ResumeLayout(false);
              this.grouper7.PerformLayout();
              this.grouper8.ResumeLayout(false);
              this.grouper8.PerformLayout();
              this.ResumeLayout(false);

          }
          #endregion

          private frmMain MainForm;
          private RenviLin.Aurora.AuroraData.UnitSelection UnitSelection;
          private RenviLin.Aurora.ActiveBar MonitoringBar;
          private Workspace_GridTied.PartnerDevice MyPartnerData;
          private uint HW_CONF_bits;
          private uint CommBoard_DIN_Mask;
          private System.Windows.Forms.DataGridView gridPars;
          private CallaVio.Controls.Grouper groupPMU_Settings_Pregulation;
          private CallaVio.Controls.Grouper groupPMU_Settings_Qregulation;
          private System.Windows.Forms.TabControl tabMain;
          private System.Windows.Forms.TabPage tabPars;
          private System.Windows.Forms.ComboBox comboPMU_Mode;
          private System.Windows.Forms.PictureBox picOnline;
          private System.Windows.Forms.TabPage tabANA_Settings;
          private System.Windows.Forms.TabPage tabAUX_RS485;
          private System.Windows.Forms.TabPage tabPMU_Settings;
          private System.Windows.Forms.Timer timerMonitoring_Measures;
          private System.Windows.Forms.Timer timerMonitoring_States;
          private System.Windows.Forms.TabPage tabStates;
          private System.Windows.Forms.Label labelName;
          private System.Windows.Forms.TabPage tabMeasures;
          private System.Windows.Forms.Label labelPresence;
          private System.Windows.Forms.Label labelInnerID;
          private System.Threading.Thread RefreshMonitoring_Thread;
          private System.Windows.Forms.Label labelMsgCount;
          private System.Windows.Forms.DataGridView gridMeasures;
          private System.Windows.Forms.Label labelRS485_Intercom_State;
          private System.Windows.Forms.Label labelSupervisorLink;
          private System.Windows.Forms.Label labelFW;
          private System.Windows.Forms.Label labelDIN_State_K1;
          private System.Windows.Forms.Label labelDIN_State_K2;
          private System.Windows.Forms.Label labelDIN_State_K3;
          private System.Windows.Forms.Label labelDIN_State_K4;
          private System.Windows.Forms.Label labelSN;
          private System.Windows.Forms.Label labelPN;
          private System.Windows.Forms.CheckBox checkWriteMarked;
          private System.Windows.Forms.Label labelWY;
          private System.Windows.Forms.Label labelSupervisorSN;
          private System.Windows.Forms.ComboBox comboMODE_AN1;
          private System.Windows.Forms.TextBox textOFFSET_AN1_Read;
          private System.Windows.Forms.TextBox textMU_AN1_Read;
          private NationalInstruments.UI.WindowsForms.Switch switchAN1_enable;
          private CallaVio.Controls.Grouper groupAN1;
          private System.Windows.Forms.ComboBox comboMODE_AN2;
          private System.Windows.Forms.TextBox textGAIN_AN2_Read;
          private System.Windows.Forms.TextBox textOFFSET_AN2_Read;
          private System.Windows.Forms.TextBox textMU_AN2_Read;
          private NationalInstruments.UI.WindowsForms.Switch switchAN2_enable;
          private CallaVio.Controls.Grouper groupAN2;
          private NationalInstruments.UI.WindowsForms.Switch switchPTC_enable;
          private CallaVio.Controls.Grouper groupPTC;
          private System.Windows.Forms.ComboBox comboMODE_AN3;
          private System.Windows.Forms.TextBox textGAIN_AN3_Read;
          private System.Windows.Forms.TextBox textOFFSET_AN3_Read;
          private System.Windows.Forms.TextBox textMU_AN3_Read;
          private NationalInstruments.UI.WindowsForms.Switch switchAN3_enable;
          private CallaVio.Controls.Grouper groupAN3;
          private System.Windows.Forms.ComboBox comboMODE_AN4;
          private System.Windows.Forms.TextBox textGAIN_AN4_Read;
          private System.Windows.Forms.TextBox textOFFSET_AN4_Read;
          private System.Windows.Forms.TextBox textMU_AN4_Read;
          private NationalInstruments.UI.WindowsForms.Switch switchAN4_enable;
          private CallaVio.Controls.Grouper groupAN4;
          private System.Windows.Forms.ComboBox comboAUX_RS485_BaudRate;
          private System.Windows.Forms.ComboBox comboAUX_RS485_Protocol;
          private System.Windows.Forms.ComboBox comboPMU_StringCentral;
          private System.Windows.Forms.TextBox textP_Settings_Mode_Read;
          private System.Windows.Forms.TextBox textP_Settings_Timeout_Read;
          private System.Windows.Forms.TextBox textP_Settings_Smooth_Read;
          private System.Windows.Forms.TextBox textP_Settings_Optional_Read;
          private System.Windows.Forms.TextBox textQ_Settings_Mode_Read;
          private System.Windows.Forms.TextBox textQ_Settings_Timeout_Read;
          private System.Windows.Forms.TextBox textQ_Settings_Smooth_Read;
          private System.Windows.Forms.TextBox textQ_Settings_Optional_Read;
          private System.Windows.Forms.ComboBox comboMODE_PTC;
          private System.Windows.Forms.TextBox textGAIN_AN1_Read;
          private System.Windows.Forms.TextBox textGAIN_AN1;
          private System.Windows.Forms.TextBox textOFFSET_AN1;
          private System.Windows.Forms.TextBox textMU_AN1;
          private System.Windows.Forms.TextBox textGAIN_AN2;
          private System.Windows.Forms.TextBox textOFFSET_AN2;
          private System.Windows.Forms.TextBox textMU_AN2;
          private System.Windows.Forms.TextBox textGAIN_AN3;
          private System.Windows.Forms.TextBox textOFFSET_AN3;
          private System.Windows.Forms.TextBox textMU_AN3;
          private System.Windows.Forms.TextBox textGAIN_AN4;
          private System.Windows.Forms.TextBox textOFFSET_AN4;
          private System.Windows.Forms.TextBox textMU_AN4;
          private System.Windows.Forms.TextBox textP_Settings_Optional;
          private System.Windows.Forms.TextBox textP_Settings_Smooth;
          private System.Windows.Forms.TextBox textP_Settings_Timeout;
          private System.Windows.Forms.TextBox textP_Settings_Mode;
          private System.Windows.Forms.TextBox textQ_Settings_Optional;
          private System.Windows.Forms.TextBox textQ_Settings_Smooth;
          private System.Windows.Forms.TextBox textQ_Settings_Timeout;
          private System.Windows.Forms.TextBox textQ_Settings_Mode;
          private System.Windows.Forms.Label label15;
          private System.Windows.Forms.Label label73;
          private System.Windows.Forms.Label label74;
          private System.Windows.Forms.Button butPTC_Set;
          private System.Windows.Forms.Button butAN3_Set;
          private System.Windows.Forms.Label label7;
          private System.Windows.Forms.Label label75;
          private System.Windows.Forms.Label label76;
          private System.Windows.Forms.Label label77;
          private System.Windows.Forms.Label label78;
          private System.Windows.Forms.Button butAN4_Set;
          private System.Windows.Forms.Label label79;
          private System.Windows.Forms.Label label80;
          private System.Windows.Forms.Label label81;
          private System.Windows.Forms.Label label31;
          private System.Windows.Forms.Label label30;
          private System.Windows.Forms.Label labelAN1;
          private CallaVio.Controls.Grouper grouper9;
          private System.Windows.Forms.Label label18;
          private System.Windows.Forms.Button butAUX_RS485_Set;
          private System.Windows.Forms.Label label19;
          private CallaVio.Controls.Grouper grouper10;
          private System.Windows.Forms.Label label51;
          private System.Windows.Forms.Label label52;
          private System.Windows.Forms.Label label71;
          private System.Windows.Forms.Label label72;
          private System.Windows.Forms.Button butPMU_Q_Set;
          private System.Windows.Forms.Label label35;
          private System.Windows.Forms.Label label33;
          private System.Windows.Forms.Label label32;
          private System.Windows.Forms.Label label34;
          private System.Windows.Forms.Button butPMU_P_Set;
          private System.Windows.Forms.Label label16;
          private System.Windows.Forms.Button butPMU_GENERAL_Set;
          private System.Windows.Forms.Label label17;
          private System.Windows.Forms.PictureBox pictureBox21;
          private System.Windows.Forms.Button butWriteVARS;
          private System.Windows.Forms.Panel panelListVARSmenu;
          private System.Windows.Forms.Button butReadVARS;
          private System.Windows.Forms.Label label38;
          private System.Windows.Forms.Button butClearWRITE_Marked;
          private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
          private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
          private System.Windows.Forms.DataGridViewCheckBoxColumn Column2;
          private System.Windows.Forms.DataGridViewTextBoxColumn chDataIndex;
          private System.Windows.Forms.DataGridViewTextBoxColumn chDataType;
          private NationalInstruments.UI.WindowsForms.Switch switch2;
          private NationalInstruments.UI.WindowsForms.Switch switch3;
          private System.Windows.Forms.Label label36;
          private System.Windows.Forms.Label label37;
          private System.Windows.Forms.Label label39;
          private System.Windows.Forms.Label label40;
          private System.Windows.Forms.Label label41;
          private System.Windows.Forms.Label label42;
          private System.Windows.Forms.Label label43;
          private NationalInstruments.UI.WindowsForms.Switch switch6;
          private NationalInstruments.UI.WindowsForms.Switch switch7;
          private NationalInstruments.UI.WindowsForms.Switch switch8;
          private NationalInstruments.UI.WindowsForms.Switch switch9;
          private System.Windows.Forms.Label label50;
          private System.Windows.Forms.Label label53;
          private System.Windows.Forms.Label label54;
          private System.Windows.Forms.Label label55;
          private System.Windows.Forms.Label label57;
          private System.Windows.Forms.Label label58;
          private System.Windows.Forms.Label label60;
          private System.Windows.Forms.Label label61;
          private System.Windows.Forms.Label label62;
          private System.Windows.Forms.Label label63;
          private NationalInstruments.UI.WindowsForms.Switch switch10;
          private System.ComponentModel.IContainer components;
          private NationalInstruments.UI.WindowsForms.Switch switch11;
          private NationalInstruments.UI.WindowsForms.Switch switch12;
          private NationalInstruments.UI.WindowsForms.Switch switch13;
          private System.Windows.Forms.Label label70;
          private CallaVio.Controls.Grouper grouper1;
          private CallaVio.Controls.Grouper grouper2;
          private CallaVio.Controls.Grouper grouper3;
          private System.Windows.Forms.Label label24;
          private System.Windows.Forms.TextBox textBox1;
          private System.Windows.Forms.TextBox textBox2;
          private System.Windows.Forms.Label label25;
          private System.Windows.Forms.TextBox textBox3;
          private System.Windows.Forms.TextBox textBox4;
          private System.Windows.Forms.Button button1;
          private System.Windows.Forms.TextBox textBox5;
          private System.Windows.Forms.Label label26;
          private System.Windows.Forms.TextBox textBox6;
          private CallaVio.Controls.Grouper grouper4;
          private System.Windows.Forms.Label label27;
          private System.Windows.Forms.TextBox textBox7;
          private System.Windows.Forms.TextBox textBox8;
          private System.Windows.Forms.Label label28;
          private System.Windows.Forms.TextBox textBox9;
          private System.Windows.Forms.TextBox textBox10;
          private System.Windows.Forms.Button button2;
          private System.Windows.Forms.TextBox textBox11;
          private System.Windows.Forms.Label label29;
          private System.Windows.Forms.TextBox textBox12;
          private CallaVio.Controls.Grouper grouper5;
          private System.Windows.Forms.Label label44;
          private System.Windows.Forms.TextBox textBox13;
          private System.Windows.Forms.TextBox textBox14;
          private System.Windows.Forms.Label label45;
          private System.Windows.Forms.TextBox textBox15;
          private System.Windows.Forms.TextBox textBox16;
          private System.Windows.Forms.Button button3;
          private System.Windows.Forms.TextBox textBox17;
          private System.Windows.Forms.Label label46;
          private System.Windows.Forms.TextBox textBox18;
          private CallaVio.Controls.Grouper grouper6;
          private System.Windows.Forms.Label label47;
          private System.Windows.Forms.TextBox textBox19;
          private System.Windows.Forms.TextBox textBox20;
          private System.Windows.Forms.Label label48;
          private System.Windows.Forms.TextBox textBox21;
          private System.Windows.Forms.TextBox textBox22;
          private System.Windows.Forms.Button button4;
          private System.Windows.Forms.TextBox textBox23;
          private System.Windows.Forms.Label label49;
          private System.Windows.Forms.TextBox textBox24;
          private CallaVio.Controls.Grouper grouper7;
          private System.Windows.Forms.Label label64;
          private System.Windows.Forms.TextBox textBox25;
          private System.Windows.Forms.TextBox textBox26;
          private System.Windows.Forms.Label label65;
          private System.Windows.Forms.TextBox textBox27;
          private System.Windows.Forms.TextBox textBox28;
          private System.Windows.Forms.Button button5;
          private System.Windows.Forms.TextBox textBox29;
          private System.Windows.Forms.Label label66;
          private System.Windows.Forms.TextBox textBox30;
          private CallaVio.Controls.Grouper grouper8;
          private System.Windows.Forms.Label label67;
          private System.Windows.Forms.TextBox textBox31;
          private System.Windows.Forms.TextBox textBox32;
          private System.Windows.Forms.Label label68;
          private System.Windows.Forms.TextBox textBox33;
          private System.Windows.Forms.TextBox textBox34;
          private System.Windows.Forms.Button button6;
          private System.Windows.Forms.TextBox textBox35;
          private System.Windows.Forms.Label label69;
          private System.Windows.Forms.TextBox textBox36;
          private System.Windows.Forms.TabPage tabID;
          private CallaVio.Controls.Grouper groupID;
          private CallaVio.Controls.Grouper groupPresence;
          private CallaVio.Controls.Grouper groupDIN_States;
          private System.Windows.Forms.RichTextBox rtextIDdata;
          private System.Windows.Forms.Label label13;
          private System.Windows.Forms.Label label10;
          private System.Windows.Forms.Label label8;
          private System.Windows.Forms.Label label5;
          private System.Windows.Forms.Label label6;
          private System.Windows.Forms.Label label11;
          private System.Windows.Forms.Label label9;
          private System.Windows.Forms.Label label3;
          private System.Windows.Forms.Label label4;
          private System.Windows.Forms.Label label1;
          private System.Windows.Forms.Label label2;
          private System.Windows.Forms.Label label84;
          private System.Windows.Forms.Label label83;
          private System.Windows.Forms.Label label82;
          private System.Windows.Forms.Label labelState_K1;
          private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
          private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
          private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
          private System.Windows.Forms.Label label12;
          private System.Windows.Forms.Label label20;
          private System.Windows.Forms.Label label56;
          private System.Windows.Forms.Button butAN1_Set;
          private System.Windows.Forms.Label label59;
          private System.Windows.Forms.Label label14;
          private System.Windows.Forms.Label label21;
          private System.Windows.Forms.Label label22;
          private System.Windows.Forms.Button butAN2_Set;
          private System.Windows.Forms.Label label23;
      }
}
