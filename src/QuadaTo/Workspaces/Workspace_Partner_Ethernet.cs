/*
 * A WinForms user control that shows one partner device's identity and link state, read-only. The
 * constructor builds the layout, docks the control to fill its parent and keeps the passed unit
 * selection, monitoring bar and main form. It then resets the bar's percentage to zero and copies
 * the partner record's fields into labels once. The presence text picks the online picture, and
 * the access level decides whether the sub-firmware is shown. SetTextBox moves a text update onto
 * the UI thread.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Threading;

using RenviLin;
using WSMBS;
using NationalInstruments;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;

namespace QuadaTo.Workspaces
{
	public class Workspace_Partner_Ethernet : UserControl
	{

        /// <summary>
        /// Matches SetTextBox's signature so the method can pass itself to Control.Invoke.
        /// </summary>
        private delegate void SetTextCallback(TextBox MyBox, string Text);

        #region --- Control ---

        /// <summary>
        /// Designer container; Dispose releases it only when disposing is true.
        /// </summary>
        private IContainer components;
        private RichTextBox rtextIDdata;
        private TabControl tabMain;
        private TabPage tabID;
        private Label label2;
        private Label label1;
        private CallaVio.Controls.Grouper groupPresence;
        private Label labelInnerID;
        private Label labelPresence;
        private CallaVio.Controls.Grouper groupID;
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

        #endregion

        #region --- Members ---
        private RenviLin.Aurora.AuroraData.UnitSelection UnitSelection;
        /// <summary>
        /// Public, and its Perc is set to 0 when the control is built.
        /// </summary>
        public RenviLin.Aurora.ActiveBar MonitoringBar;
        private frmMain MainForm;
        private System.Threading.Thread RefreshCalibrationMeasures_Thread;
        /// <summary>
        /// Source record whose fields fill the labels in the constructor.
        /// </summary>
        private Workspace_GridTied.PartnerDevice MyPartnerData;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Partner_Ethernet));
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
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            // 
            // tabID
            // 
            resources.ApplyResources(this.tabID, "tabID");
            this.tabID.Controls.Add(this.picOnline);
            this.tabID.Controls.Add(this.groupID);
            this.tabID.Controls.Add(this.groupPresence);
            this.tabID.Name = "tabID";
            this.tabID.UseVisualStyleBackColor = true;
            // 
            // picOnline
            // 
            resources.ApplyResources(this.picOnline, "picOnline");
            this.picOnline.BackgroundImage = global::QuadaTo.Properties.Resources.op_ko_43;
            this.picOnline.Name = "picOnline";
            this.picOnline.TabStop = false;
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
            // Workspace_Partner_Ethernet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Partner_Ethernet";
            this.tabMain.ResumeLayout(false);
            this.tabID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOnline)).EndInit();
            this.groupID.ResumeLayout(false);
            this.groupID.PerformLayout();
            this.groupPresence.ResumeLayout(false);
            this.groupPresence.PerformLayout();
            this.ResumeLayout(false);
		}


		public Workspace_Partner_Ethernet(RenviLin.Aurora.AuroraData.UnitSelection SelectedUnit, RenviLin.Aurora.ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied.PartnerDevice PartnerData)
		{
			// Must run first, because it creates the labels that the following lines write into.
			InitializeComponent();
			this.Dock = DockStyle.Fill;

			MainForm = MyMainForm;
			UnitSelection = SelectedUnit;
			MonitoringBar = MyMonitoringBar;
			MonitoringBar.Perc = 0;

            MyPartnerData = PartnerData;

            // Exact string comparison: any other presence text, including a different case, shows
            // op_ko_43, which is also the image the designer sets.
            if (MyPartnerData.Presence == "ON-LINE")
                this.picOnline.BackgroundImage = global::QuadaTo.Properties.Resources.op_ok_43;
            else
                this.picOnline.BackgroundImage = global::QuadaTo.Properties.Resources.op_ko_43;
            this.labelName.Text = MyPartnerData.Name;
            this.labelPresence.Text = MyPartnerData.Presence;
            this.labelInnerID.Text = MyPartnerData.InnerID;
            // MsgCount is the only field converted with ToString; the other fields are assigned
            // directly as strings.
            this.labelMsgCount.Text = MyPartnerData.MsgCount.ToString();
            this.labelRS485_Intercom_State.Text = MyPartnerData.RS485_Intercom_State;
            this.labelSupervisorLink.Text = MyPartnerData.Supervisor_Link_State;
            this.labelFW.Text = MyPartnerData.FW;

            // Only FACTORY access adds the suffix, so FW "1.2" with subFW "7" shows "1.2 - (sub
            // 7)".
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY )
                this.labelFW.Text += " - (sub " + MyPartnerData.subFW + ")"; 
            this.labelSN.Text = MyPartnerData.SN;
            this.labelPN.Text = MyPartnerData.PN;
            this.labelWY.Text = MyPartnerData.WY;
            this.labelSupervisorSN.Text = MyPartnerData.SupervisorSN;

			switch (AccessLevel.UnitWorkspace_AccessLevel)
			{
                case AccessLevel.AccessLevel_Type.LITE:
					break;
				case AccessLevel.AccessLevel_Type.INSTALLER:
					break;
                default:
					break;
                case AccessLevel.AccessLevel_Type.FACTORY:
					break;
			}
		}


        /// <summary>
        /// Sets a TextBox's text from any thread.
        /// </summary>
        private void SetTextBox(TextBox MyBox, string Text)
        {
            // Any exception, for example from Invoke, is swallowed, so a failed update leaves the
            // old text with no error raised.
            try
            {
                // Some other thread is accessing the control from the wrong thread. Have it invoke the method
                // from the control thread instead.
                if (MyBox.InvokeRequired)
                {
                    // Invoke blocks until the UI thread runs SetTextBox again, where
                    // InvokeRequired is false and the else branch sets the text.
                    SetTextCallback d = new SetTextCallback(SetTextBox);
                    this.Invoke(d, new object[] { MyBox, Text});
                }
                // This thread can safely access the control
                else
                {
                    MyBox.Text = Text;
                }
            } catch {}
        }

	}

}
