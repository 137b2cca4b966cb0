/*
 * A Windows Forms user control that shows a fixed snapshot of one partner device: presence, name,
 * message count, link states and identity fields. The constructor copies every value from the
 * PartnerDevice into labels once, so later changes to that object are not shown. An online or
 * offline icon is chosen from the Presence text. The access level only changes the firmware text:
 * FACTORY adds the sub-firmware.
 */
#region

using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using QuadaTo.Properties;
using CallaVio.Controls;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;

#endregion

namespace QuadaTo.Workspaces
{
    public class Workspace_Partner_Display : UserControl
    {
        #region GENERAL VARIABLES

        #region Delegates

        /// <summary>
        /// Same signature as SetTextBox, so the method can hand itself to Invoke and run again on
        /// the UI thread.
        /// </summary>
        private delegate void SetTextCallback(TextBox MyBox, string Text);

        #endregion

        private IContainer components;
        private RichTextBox rtextIDdata;
        private TabControl tabMain;
        private TabPage tabID;
        private Label label2;
        private Label label1;
        private Grouper groupPresence;
        private Label labelInnerID;
        private Label labelPresence;
        private Grouper groupID;
        private Label labelWY;
        private Label label10;
        private Label labelPN;
        private Label label8;
        private Label labelSN;
        private Label labelFW;
        private Label label5;
        private Label label6;
        private Label labelName;
        private Label label4;
        private PictureBox picOnline;
        private Label labelMsgCount;
        private Label label3;
        private Label labelRS485_Intercom_State;
        private Label label9;
        private Label labelSupervisorLink;
        private Label label11;
        private Label labelSupervisorSN;
        private Label label13;
        public ActiveBar MonitoringBar;
        private frmMain MainForm;

        private Thread RefreshCalibrationMeasures_Thread;
        private UnitSelection UnitSelection;

        /// <summary>
        /// Read only in the constructor; it is never polled again.
        /// </summary>
        private Workspace_GridTied.PartnerDevice MyPartnerData;

        #endregion

        #region Constructor

        public Workspace_Partner_Display(UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm,
                                         Workspace_GridTied.PartnerDevice PartnerData)
        {
            // Must run first, because the labels and picture box used below are created here.
            InitializeComponent();
            Dock = DockStyle.Fill;
            MainForm = MyMainForm;
            UnitSelection = SelectedUnit;
            MonitoringBar = MyMonitoringBar;
            // Resets the shared monitoring bar to 0 when this view is built.
            MonitoringBar.Perc = 0;

            MyPartnerData = PartnerData;

            // Exact, case-sensitive match: any other text, including empty or null, shows the
            // op_ko image.
            if (MyPartnerData.Presence == "ON-LINE")
            {
                picOnline.BackgroundImage = Resources.op_ok_43;
            }
            else
            {
                picOnline.BackgroundImage = Resources.op_ko_43;
            }

            labelName.Text = MyPartnerData.Name;
            labelPresence.Text = MyPartnerData.Presence;
            labelInnerID.Text = MyPartnerData.InnerID;

            labelMsgCount.Text = MyPartnerData.MsgCount.ToString();
            labelRS485_Intercom_State.Text = MyPartnerData.RS485_Intercom_State;

            labelSupervisorLink.Text = MyPartnerData.Supervisor_Link_State;

            labelFW.Text = MyPartnerData.FW;
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY)
            {
                // FW "1.2" with subFW "3" displays as "1.2 - (sub 3)".
                labelFW.Text += " - " + "(sub " + MyPartnerData.subFW + ")";
            }

            labelSN.Text = MyPartnerData.SN;
            labelPN.Text = MyPartnerData.PN;
            labelWY.Text = MyPartnerData.WY;

            labelSupervisorSN.Text = MyPartnerData.SupervisorSN;
            

            #region SET ACCESS LEVEL

            // No branch hides anything, so every access level sees all fields.
            switch (AccessLevel.UnitWorkspace_AccessLevel)
            {
                #region BASIC

                case AccessLevel.AccessLevel_Type.LITE:
                    ///NO HIDE OPERATION ARE NEEDED
                    break;

                #endregion

                #region ADVANCED

                case AccessLevel.AccessLevel_Type.INSTALLER:
                    ///NO HIDE OPERATION ARE NEEDED
                    break;

                #endregion

                #region FACTORY

                case AccessLevel.AccessLevel_Type.FACTORY:
                    ///NO HIDE OPERATION ARE NEEDED
                    break;

                #endregion

                #region SERVICE

                default:
                    ///NO HIDE OPERATION ARE NEEDED
                    break;

                    #endregion
            }

            #endregion
        }

        #endregion

        #region Methods

        /// <summary>
        /// Off the UI thread, it calls itself again through this control's Invoke, which waits
        /// until the call finishes; that second call takes the direct branch. Any exception is
        /// swallowed, so a failed update leaves the old text in place without an error.
        /// </summary>
        private void SetTextBox(TextBox MyBox, string Text)
        {
            try
            {
                if (MyBox.InvokeRequired)
                {
                    var d = new SetTextCallback(SetTextBox);
                    Invoke(d, new object[] {MyBox, Text});
                }
                else
                {
                    MyBox.Text = Text;
                }
            }
            catch {}
        }

        #endregion

        #region TOOLBOX DESIGNER BEHAVIOUR

        #region DISPOSE

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when it was created; the base call disposes the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region COMPONENT DESIGNER

        /// <summary>
        /// Sizes, positions and captions come from the resource file through ApplyResources.
        /// picOnline starts with op_ko here until the constructor sets the real state.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Partner_Display));
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabID = new System.Windows.Forms.TabPage();
            this.picOnline = new System.Windows.Forms.PictureBox();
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
            this.tabMain.SuspendLayout();
            this.tabID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOnline)).BeginInit();
            this.groupID.SuspendLayout();
            this.groupPresence.SuspendLayout();
            this.SuspendLayout();
            this.rtextIDdata.BackColor = System.Drawing.Color.Gainsboro;
            this.rtextIDdata.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.rtextIDdata, "rtextIDdata");
            this.rtextIDdata.Name = "rtextIDdata";
            this.rtextIDdata.ReadOnly = true;
            this.tabMain.Controls.Add(this.tabID);
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabID.Controls.Add(this.picOnline);
            this.tabID.Controls.Add(this.groupID);
            this.tabID.Controls.Add(this.groupPresence);
            resources.ApplyResources(this.tabID, "tabID");
            this.tabID.Name = "tabID";
            this.tabID.UseVisualStyleBackColor = true;
            this.picOnline.BackgroundImage = global::QuadaTo.Properties.Resources.op_ko_43;
            resources.ApplyResources(this.picOnline, "picOnline");
            this.picOnline.Name = "picOnline";
            this.picOnline.TabStop = false;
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
            resources.ApplyResources(this.groupID, "groupID");
            this.groupID.Name = "groupID";
            this.groupID.PaintGroupBox = false;
            this.groupID.RoundCorners = 10;
            this.groupID.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupID.ShadowControl = false;
            this.groupID.ShadowThickness = 3;
            resources.ApplyResources(this.labelSupervisorSN, "labelSupervisorSN");
            this.labelSupervisorSN.Name = "labelSupervisorSN";
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            resources.ApplyResources(this.labelWY, "labelWY");
            this.labelWY.Name = "labelWY";
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            resources.ApplyResources(this.labelPN, "labelPN");
            this.labelPN.Name = "labelPN";
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            resources.ApplyResources(this.labelSN, "labelSN");
            this.labelSN.Name = "labelSN";
            resources.ApplyResources(this.labelFW, "labelFW");
            this.labelFW.Name = "labelFW";
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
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
            resources.ApplyResources(this.groupPresence, "groupPresence");
            this.groupPresence.Name = "groupPresence";
            this.groupPresence.PaintGroupBox = false;
            this.groupPresence.RoundCorners = 10;
            this.groupPresence.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupPresence.ShadowControl = false;
            this.groupPresence.ShadowThickness = 3;
            resources.ApplyResources(this.labelSupervisorLink, "labelSupervisorLink");
            this.labelSupervisorLink.Name = "labelSupervisorLink";
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            resources.ApplyResources(this.labelRS485_Intercom_State, "labelRS485_Intercom_State");
            this.labelRS485_Intercom_State.Name = "labelRS485_Intercom_State";
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            resources.ApplyResources(this.labelMsgCount, "labelMsgCount");
            this.labelMsgCount.Name = "labelMsgCount";
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            resources.ApplyResources(this.labelInnerID, "labelInnerID");
            this.labelInnerID.Name = "labelInnerID";
            resources.ApplyResources(this.labelPresence, "labelPresence");
            this.labelPresence.Name = "labelPresence";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Partner_Display";
            this.tabMain.ResumeLayout(false);
            this.tabID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOnline)).EndInit();
            this.groupID.ResumeLayout(false);
            this.groupID.PerformLayout();
            this.groupPresence.ResumeLayout(false);
            this.groupPresence.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
