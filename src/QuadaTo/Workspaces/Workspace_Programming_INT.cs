using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Programs the firmware of one MCU of the unit with the old bootloader method (the MCU rows whose PROG_METHOD is "OLD"), the same steps as the new-method panel without its FAT tools.
    /// </summary>
    public partial class Workspace_Programming_INT : UserControl
    {
        #region ... Members ...

        public ToolStripProgressBar MainProgressBar;
        protected Byte MyAddr;

        protected DataRow MyAPU_Row;
        private DataRow MyMCU_Row;

        private TreeNode MyNode;

        TextBox textCmdLog;

        protected RadioButton radioUseAuroraConverter;

        // "MCU", or "DSP" in Workspace_Programming_Dsp_INT: the device named in the tree tooltip.
        protected string DeviceKind = "MCU";

        #endregion

        #region ... Controls ...

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupProgram;
        private System.Windows.Forms.Label labelFW_File;
        protected System.Windows.Forms.Label labelFW_FilePath;
        private System.Windows.Forms.Button butLoadFW_File;
        protected System.Windows.Forms.CheckBox checkJumpFwBackup;
        private System.Windows.Forms.Button butStartProgramming;
        private System.Windows.Forms.PictureBox picProgrammingResult;
        private System.Windows.Forms.Label labelProgrammingResult;
        private System.Windows.Forms.Label labelProgrammingAdvice;
        private System.Windows.Forms.OpenFileDialog openFileDialog_BEN;

        #endregion

        public Workspace_Programming_INT(ToolStripProgressBar MyBar, Byte DeviceAddr, DataRow APU_Row, DataRow MCU_Row, TextBox CmdLog, RadioButton UseAuroraConverter, TreeNode Node)
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;

            MainProgressBar = MyBar;
            textCmdLog = CmdLog;
            radioUseAuroraConverter = UseAuroraConverter;
            MyAddr = DeviceAddr;
            MyAPU_Row = APU_Row;
            MyMCU_Row = MCU_Row;

            MyNode = Node;

            groupProgram.Text = "Program " + MCU_Row["Function"];
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupProgram = new System.Windows.Forms.GroupBox();
            this.labelFW_File = new System.Windows.Forms.Label();
            this.labelFW_FilePath = new System.Windows.Forms.Label();
            this.butLoadFW_File = new System.Windows.Forms.Button();
            this.checkJumpFwBackup = new System.Windows.Forms.CheckBox();
            this.butStartProgramming = new System.Windows.Forms.Button();
            this.picProgrammingResult = new System.Windows.Forms.PictureBox();
            this.labelProgrammingResult = new System.Windows.Forms.Label();
            this.labelProgrammingAdvice = new System.Windows.Forms.Label();
            this.openFileDialog_BEN = new System.Windows.Forms.OpenFileDialog();
            this.groupProgram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProgrammingResult)).BeginInit();
            this.SuspendLayout();
            // 
            // groupProgram
            // 
            this.groupProgram.Controls.Add(this.labelFW_File);
            this.groupProgram.Controls.Add(this.labelFW_FilePath);
            this.groupProgram.Controls.Add(this.butLoadFW_File);
            this.groupProgram.Controls.Add(this.checkJumpFwBackup);
            this.groupProgram.Controls.Add(this.butStartProgramming);
            this.groupProgram.Controls.Add(this.picProgrammingResult);
            this.groupProgram.Controls.Add(this.labelProgrammingResult);
            this.groupProgram.Controls.Add(this.labelProgrammingAdvice);
            this.groupProgram.Location = new System.Drawing.Point(8, 8);
            this.groupProgram.Name = "groupProgram";
            this.groupProgram.Size = new System.Drawing.Size(600, 200);
            this.groupProgram.TabStop = false;
            this.groupProgram.Text = "Program";
            // 
            // labelFW_File
            // 
            this.labelFW_File.Location = new System.Drawing.Point(12, 28);
            this.labelFW_File.Name = "labelFW_File";
            this.labelFW_File.Size = new System.Drawing.Size(90, 20);
            this.labelFW_File.Text = "Firmware file";
            // 
            // labelFW_FilePath
            // 
            this.labelFW_FilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelFW_FilePath.Location = new System.Drawing.Point(104, 26);
            this.labelFW_FilePath.Name = "labelFW_FilePath";
            this.labelFW_FilePath.Size = new System.Drawing.Size(400, 22);
            this.labelFW_FilePath.Text = "...";
            // 
            // butLoadFW_File
            // 
            this.butLoadFW_File.Location = new System.Drawing.Point(510, 25);
            this.butLoadFW_File.Name = "butLoadFW_File";
            this.butLoadFW_File.Size = new System.Drawing.Size(80, 24);
            this.butLoadFW_File.Text = "Load";
            this.butLoadFW_File.UseVisualStyleBackColor = true;
            this.butLoadFW_File.Click += new System.EventHandler(this.butLoadFW_File_Click);
            // 
            // checkJumpFwBackup
            // 
            this.checkJumpFwBackup.Location = new System.Drawing.Point(104, 56);
            this.checkJumpFwBackup.Name = "checkJumpFwBackup";
            this.checkJumpFwBackup.Size = new System.Drawing.Size(220, 22);
            this.checkJumpFwBackup.Text = "Skip firmware backup";
            this.checkJumpFwBackup.UseVisualStyleBackColor = true;
            // 
            // butStartProgramming
            // 
            this.butStartProgramming.Enabled = false;
            this.butStartProgramming.Location = new System.Drawing.Point(104, 84);
            this.butStartProgramming.Name = "butStartProgramming";
            this.butStartProgramming.Size = new System.Drawing.Size(160, 28);
            this.butStartProgramming.Text = "START PROGRAMMING";
            this.butStartProgramming.UseVisualStyleBackColor = true;
            this.butStartProgramming.Click += new System.EventHandler(this.butStartProgramming_Click);
            // 
            // picProgrammingResult
            // 
            this.picProgrammingResult.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picProgrammingResult.Location = new System.Drawing.Point(12, 120);
            this.picProgrammingResult.Name = "picProgrammingResult";
            this.picProgrammingResult.Size = new System.Drawing.Size(48, 48);
            this.picProgrammingResult.TabStop = false;
            // 
            // labelProgrammingResult
            // 
            this.labelProgrammingResult.Location = new System.Drawing.Point(66, 122);
            this.labelProgrammingResult.Name = "labelProgrammingResult";
            this.labelProgrammingResult.Size = new System.Drawing.Size(520, 20);
            this.labelProgrammingResult.Text = "";
            // 
            // labelProgrammingAdvice
            // 
            this.labelProgrammingAdvice.Location = new System.Drawing.Point(66, 146);
            this.labelProgrammingAdvice.Name = "labelProgrammingAdvice";
            this.labelProgrammingAdvice.Size = new System.Drawing.Size(520, 40);
            this.labelProgrammingAdvice.Text = "";
            // 
            // openFileDialog_BEN
            // 
            this.openFileDialog_BEN.Filter = "Firmware files (*.ben;*.bin)|*.ben;*.bin|All files (*.*)|*.*";
            // 
            // Workspace_Programming_INT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupProgram);
            this.Name = "Workspace_Programming_INT";
            this.Size = new System.Drawing.Size(620, 220);
            this.groupProgram.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picProgrammingResult)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private void butLoadFW_File_Click(object sender, EventArgs e)
        {
            textCmdLog.Clear();

            openFileDialog_BEN.InitialDirectory = Environment.CurrentDirectory;
            if (openFileDialog_BEN.ShowDialog() != DialogResult.OK)
                return;

            labelFW_FilePath.Text = openFileDialog_BEN.FileName;
            textCmdLog.Text = textCmdLog.Text + "Opened file: " + openFileDialog_BEN.FileName + "\r\n\r\n";
            butStartProgramming.Enabled = true;
        }

        private void butStartProgramming_Click(object sender, EventArgs e)
        {
            AuroraBoot.FwUpdateResult RetVal;

            this.ParentForm.Enabled = false;
            RetVal = UpdateFW();

            this.ParentForm.Enabled = true;

            Workspace_Programming_Interface.TreeDevice MyDevice = (Workspace_Programming_Interface.TreeDevice)MyNode.Tag;
            if (RetVal.IsOk || RetVal.IsAborted)
            {
                picProgrammingResult.BackgroundImage = QuadaTo.Properties.Resources.op_ok_43;
                labelProgrammingResult.Text = "---> PROGRAMMING OK";
                labelProgrammingAdvice.Text = "Target device is correctly programmed.";
                if (RetVal.IsOk)
                {
                    MyDevice.State = Workspace_Programming_Interface.TreeDeviceState.OK;
                    MyNode.ImageIndex = 1;
                    MyNode.SelectedImageIndex = 1;
                    MyNode.ToolTipText = DeviceKind + " is ok!";
                }
            }
            else
            {
                picProgrammingResult.BackgroundImage = QuadaTo.Properties.Resources.op_ko_43;
                labelProgrammingResult.Text = "---> PROGRAMMING FAILED";
                labelProgrammingAdvice.Text = RetVal.ResultStr;

                MyDevice.State = Workspace_Programming_Interface.TreeDeviceState.NOT_PROGRAMMED;
                MyNode.ImageIndex = 2;
                MyNode.SelectedImageIndex = 2;
                MyNode.ToolTipText = DeviceKind + " is not programmed!";
            }
        }

        internal virtual AuroraBoot.FwUpdateResult UpdateFW()
        {
            return AuroraBoot.UpdateFW_MCU(labelFW_FilePath.Text, MyAddr, '-', "", (byte)MyMCU_Row["EXT_FLASH_ID"], radioUseAuroraConverter.Checked, true, checkJumpFwBackup.Checked, (string)MyMCU_Row["PROG_METHOD"], false);
        }
    }
}
