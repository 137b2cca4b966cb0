/*
 * Lets a user pick firmware files for seven target boards, keep those choices and the RS485
 * settings in the Registry under PROG_SETTINGS keys, and run the updates one after another on a
 * device over RS485. The grid gridProgProgress is the shared state for the whole control. Each row
 * index stands for one fixed target, and columns hold the file path, a state image, the result
 * text and a skip flag. Files come either from per-row file dialogs, where paths are saved and
 * reloaded for the FACTORY access level, or from a password-protected ZIP unpacked into a hidden
 * TEMP folder, where the first letter of each file name picks the row. Starting reads the device
 * model, then walks the rows from the top, or from the first failed row, calling AuroraBoot
 * routines and writing each result back into its row; the TEMP subfolders are deleted whenever the
 * control's parent changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using CallaVio.Controls;
using System.IO;
using RenviLin.Aurora;
using ICSharpCode.SharpZipLib.Zip;
using RenviLin.Registry;
using QuadaTo.Properties;

#pragma warning disable 642, 162

#pragma warning disable 168, 219, 169, 414

namespace QuadaTo.Workspaces
{
    public class Workspace_Programming_Interface_LAB : UserControl
    {

        /// <summary>
        /// Extraction folder for ZIP loading, always TEMP\temp under the application startup path;
        /// LoadFromZip deletes and recreates it on every call, so files from an earlier archive
        /// never mix with the current one.
        /// </summary>
        DirectoryInfo TempDir;
        /// <summary>
        /// The ZIP archive last passed to LoadFromZip; its Exists check decides whether extraction
        /// is attempted at all.
        /// </summary>
        FileInfo ProgConf_File;
        /// <summary>
        /// Set only after UnZip reports success, so butLoadZip_Click reads files from it only when
        /// the extraction has completed.
        /// </summary>
        DirectoryInfo ZipTempDirectory;

            
        #region Windows Form Designer generated code


        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true, so the control's own window
            // resources are released on both the Dispose and finalizer paths.
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Shown by butLoadZip_Click; its FileName is the archive path handed to LoadFromZip.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog_ZIP;
            
        [System.Runtime.InteropServices.DllImport("user32.dll")]  
        private static extern bool AnimateWindow(IntPtr hwnd, uint dwTime, uint dwFlags);
        
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabProg;
        /// <summary>
        /// Central state of the control: seven fixed rows, one per target, whose cells are read and
        /// written by index in every method below.
        /// </summary>
        private System.Windows.Forms.DataGridView gridProgProgress;
        private System.Windows.Forms.Button butStartProg;
        private System.Windows.Forms.PictureBox picProgResult;
        private Grouper groupComm_Settings;
        private System.Windows.Forms.GroupBox groupRS485_Address;
        /// <summary>
        /// MaxLength 3 lets the user type up to "999", but every reader converts the text with
        /// Convert.ToByte, so values above 255 fail the conversion and fall back to "1".
        /// </summary>
        private System.Windows.Forms.TextBox textRS485_Addr;
        /// <summary>
        /// This group is hidden in the designer, so the user cannot switch converter type from the
        /// UI.
        /// </summary>
        private System.Windows.Forms.GroupBox groupRS485_Converter_Settings;
        /// <summary>
        /// Its Checked state is passed to every AuroraBoot update call as the converter flag;
        /// nothing in this control sets it, and LoadCommSettings forces the other radio on.
        /// </summary>
        private System.Windows.Forms.RadioButton radioUseAuroraConverter;
        private System.Windows.Forms.RadioButton radioUseOtherConverter;
        /// <summary>
        /// Used only for row 1, whose target takes an XML file rather than a BEN file.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog_XML;
        /// <summary>
        /// Used for every row except row 1 when the user clicks the select-file button.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog_BEN;
        /// <summary>
        /// The AddRange order makes the column indices 0 target, 1 select button, 2 path, 3 state
        /// image, 4 result text and 5 skip. All code addresses cells by these numbers, so
        /// reordering the columns breaks every method here.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_TARGET;
        private System.Windows.Forms.DataGridViewButtonColumn CH_SelectFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_Path;
        private System.Windows.Forms.DataGridViewImageColumn CH_STATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_ProgResult;
        /// <summary>
        /// TrueValue "1" and FalseValue "0" are the objects that skip cells receive, and they are
        /// later compared by reference against the Value of each cell.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn CH_SKIP;
        private Grouper groupProgramSettings;
        /// <summary>
        /// Checked by default; when set, the run returns right after the first row whose update
        /// result is not IsOk, leaving later rows untouched.
        /// </summary>
        private System.Windows.Forms.CheckBox checkStopOnProgFail;
        /// <summary>
        /// Checked by default; when set, a new run begins at the first row whose result text
        /// contains "ERROR" instead of at row 0.
        /// </summary>
        private System.Windows.Forms.CheckBox checkRestartFromLastFailed;
        /// <summary>
        /// Persisted at once by checkJumpFwBackup_CheckedChanged and passed to the MCU update calls
        /// for rows 0, 4, 5 and 6.
        /// </summary>
        private System.Windows.Forms.CheckBox checkJumpFwBackup;
        private System.Windows.Forms.Button butLoadZip;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.openFileDialog_ZIP = new System.Windows.Forms.OpenFileDialog();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabProg = new System.Windows.Forms.TabPage();
            this.butLoadZip = new System.Windows.Forms.Button();
            this.groupProgramSettings = new Grouper();
            this.checkJumpFwBackup = new System.Windows.Forms.CheckBox();
            this.checkRestartFromLastFailed = new System.Windows.Forms.CheckBox();
            this.checkStopOnProgFail = new System.Windows.Forms.CheckBox();
            this.groupComm_Settings = new Grouper();
            this.groupRS485_Address = new System.Windows.Forms.GroupBox();
            this.textRS485_Addr = new System.Windows.Forms.TextBox();
            this.groupRS485_Converter_Settings = new System.Windows.Forms.GroupBox();
            this.radioUseAuroraConverter = new System.Windows.Forms.RadioButton();
            this.radioUseOtherConverter = new System.Windows.Forms.RadioButton();
            this.picProgResult = new System.Windows.Forms.PictureBox();
            this.butStartProg = new System.Windows.Forms.Button();
            this.gridProgProgress = new System.Windows.Forms.DataGridView();
            this.CH_TARGET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_SelectFile = new System.Windows.Forms.DataGridViewButtonColumn();
            this.CH_Path = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_STATE = new System.Windows.Forms.DataGridViewImageColumn();
            this.CH_ProgResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_SKIP = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.openFileDialog_XML = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_BEN = new System.Windows.Forms.OpenFileDialog();
            this.tabMain.SuspendLayout();
            this.tabProg.SuspendLayout();
            this.groupProgramSettings.SuspendLayout();
            this.groupComm_Settings.SuspendLayout();
            this.groupRS485_Address.SuspendLayout();
            this.groupRS485_Converter_Settings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.picProgResult).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridProgProgress).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog_ZIP
            // 
            this.openFileDialog_ZIP.DefaultExt = "xml";
            this.openFileDialog_ZIP.Filter = "ZIP files (*.zip)|*.zip";
            this.openFileDialog_ZIP.Title = "Load program configuration .zip file";
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabProg);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(729, 463);
            this.tabMain.TabIndex = 29;
            // 
            // tabProg
            // 
            this.tabProg.Controls.Add(this.butLoadZip);
            this.tabProg.Controls.Add(this.groupProgramSettings);
            this.tabProg.Controls.Add(this.groupComm_Settings);
            this.tabProg.Controls.Add(this.picProgResult);
            this.tabProg.Controls.Add(this.butStartProg);
            this.tabProg.Controls.Add(this.gridProgProgress);
            this.tabProg.Location = new System.Drawing.Point(4, 22);
            this.tabProg.Name = "tabProg";
            this.tabProg.Padding = new System.Windows.Forms.Padding(3);
            this.tabProg.Size = new System.Drawing.Size(721, 437);
            this.tabProg.TabIndex = 0;
            this.tabProg.Text = "Program";
            this.tabProg.UseVisualStyleBackColor = true;
            // 
            // butLoadZip
            // 
            this.butLoadZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butLoadZip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butLoadZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butLoadZip.Location = new System.Drawing.Point(523, 133);
            this.butLoadZip.Name = "butLoadZip";
            this.butLoadZip.Size = new System.Drawing.Size(192, 69);
            this.butLoadZip.TabIndex = 77;
            this.butLoadZip.Text = "LOAD FROM ZIP";
            this.butLoadZip.UseVisualStyleBackColor = true;
            this.butLoadZip.Click += new System.EventHandler(this.butLoadZip_Click);
            // 
            // groupProgramSettings
            // 
            this.groupProgramSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupProgramSettings.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupProgramSettings.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupProgramSettings.BackgroundGradientMode = Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupProgramSettings.BorderColor = System.Drawing.Color.Black;
            this.groupProgramSettings.BorderThickness = 1;
            this.groupProgramSettings.Controls.Add(this.checkJumpFwBackup);
            this.groupProgramSettings.Controls.Add(this.checkRestartFromLastFailed);
            this.groupProgramSettings.Controls.Add(this.checkStopOnProgFail);
            this.groupProgramSettings.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupProgramSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupProgramSettings.GroupImage = null;
            this.groupProgramSettings.GroupTitle = "Program settings";
            this.groupProgramSettings.Location = new System.Drawing.Point(350, 6);
            this.groupProgramSettings.Name = "groupProgramSettings";
            this.groupProgramSettings.Padding = new System.Windows.Forms.Padding(20);
            this.groupProgramSettings.PaintGroupBox = false;
            this.groupProgramSettings.RoundCorners = 10;
            this.groupProgramSettings.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupProgramSettings.ShadowControl = false;
            this.groupProgramSettings.ShadowThickness = 3;
            this.groupProgramSettings.Size = new System.Drawing.Size(365, 121);
            this.groupProgramSettings.TabIndex = 76;
            // 
            // checkJumpFwBackup
            // 
            this.checkJumpFwBackup.AutoSize = true;
            this.checkJumpFwBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkJumpFwBackup.Location = new System.Drawing.Point(23, 81);
            this.checkJumpFwBackup.Name = "checkJumpFwBackup";
            this.checkJumpFwBackup.Size = new System.Drawing.Size(137, 17);
            this.checkJumpFwBackup.TabIndex = 2;
            this.checkJumpFwBackup.Text = "Jump backup operation";
            this.checkJumpFwBackup.UseVisualStyleBackColor = true;
            this.checkJumpFwBackup.CheckedChanged += new System.EventHandler(this.checkJumpFwBackup_CheckedChanged);
            // 
            // checkRestartFromLastFailed
            // 
            this.checkRestartFromLastFailed.AutoSize = true;
            this.checkRestartFromLastFailed.Checked = true;
            this.checkRestartFromLastFailed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkRestartFromLastFailed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkRestartFromLastFailed.Location = new System.Drawing.Point(23, 58);
            this.checkRestartFromLastFailed.Name = "checkRestartFromLastFailed";
            this.checkRestartFromLastFailed.Size = new System.Drawing.Size(195, 17);
            this.checkRestartFromLastFailed.TabIndex = 1;
            this.checkRestartFromLastFailed.Text = "Restart from the last failed operation";
            this.checkRestartFromLastFailed.UseVisualStyleBackColor = true;
            // 
            // checkStopOnProgFail
            // 
            this.checkStopOnProgFail.AutoSize = true;
            this.checkStopOnProgFail.Checked = true;
            this.checkStopOnProgFail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkStopOnProgFail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkStopOnProgFail.Location = new System.Drawing.Point(23, 35);
            this.checkStopOnProgFail.Name = "checkStopOnProgFail";
            this.checkStopOnProgFail.Size = new System.Drawing.Size(157, 17);
            this.checkStopOnProgFail.TabIndex = 0;
            this.checkStopOnProgFail.Text = "Stop on the first program fail";
            this.checkStopOnProgFail.UseVisualStyleBackColor = true;
            // 
            // groupComm_Settings
            // 
            this.groupComm_Settings.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupComm_Settings.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupComm_Settings.BackgroundGradientMode = Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupComm_Settings.BorderColor = System.Drawing.Color.Black;
            this.groupComm_Settings.BorderThickness = 1;
            this.groupComm_Settings.Controls.Add(this.groupRS485_Address);
            this.groupComm_Settings.Controls.Add(this.groupRS485_Converter_Settings);
            this.groupComm_Settings.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupComm_Settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupComm_Settings.GroupImage = null;
            this.groupComm_Settings.GroupTitle = "Communication settings";
            this.groupComm_Settings.Location = new System.Drawing.Point(9, 6);
            this.groupComm_Settings.Name = "groupComm_Settings";
            this.groupComm_Settings.Padding = new System.Windows.Forms.Padding(20);
            this.groupComm_Settings.PaintGroupBox = false;
            this.groupComm_Settings.RoundCorners = 10;
            this.groupComm_Settings.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupComm_Settings.ShadowControl = false;
            this.groupComm_Settings.ShadowThickness = 3;
            this.groupComm_Settings.Size = new System.Drawing.Size(335, 121);
            this.groupComm_Settings.TabIndex = 75;
            // 
            // groupRS485_Address
            // 
            this.groupRS485_Address.Controls.Add(this.textRS485_Addr);
            this.groupRS485_Address.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupRS485_Address.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupRS485_Address.Location = new System.Drawing.Point(15, 35);
            this.groupRS485_Address.Name = "groupRS485_Address";
            this.groupRS485_Address.Size = new System.Drawing.Size(149, 72);
            this.groupRS485_Address.TabIndex = 56;
            this.groupRS485_Address.TabStop = false;
            this.groupRS485_Address.Text = "  RS485 address  ";
            // 
            // textRS485_Addr
            // 
            this.textRS485_Addr.Location = new System.Drawing.Point(11, 32);
            this.textRS485_Addr.MaxLength = 3;
            this.textRS485_Addr.Name = "textRS485_Addr";
            this.textRS485_Addr.Size = new System.Drawing.Size(126, 20);
            this.textRS485_Addr.TabIndex = 54;
            this.textRS485_Addr.Text = "1";
            this.textRS485_Addr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textRS485_Addr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textRS485_Addr_KeyPress);
            this.textRS485_Addr.Leave += new System.EventHandler(this.textRS485_Addr_Leave);
            // 
            // groupRS485_Converter_Settings
            // 
            this.groupRS485_Converter_Settings.Controls.Add(this.radioUseAuroraConverter);
            this.groupRS485_Converter_Settings.Controls.Add(this.radioUseOtherConverter);
            this.groupRS485_Converter_Settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupRS485_Converter_Settings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupRS485_Converter_Settings.Location = new System.Drawing.Point(15, 35);
            this.groupRS485_Converter_Settings.Name = "groupRS485_Converter_Settings";
            this.groupRS485_Converter_Settings.Size = new System.Drawing.Size(149, 72);
            this.groupRS485_Converter_Settings.TabIndex = 55;
            this.groupRS485_Converter_Settings.TabStop = false;
            this.groupRS485_Converter_Settings.Text = "  RS485 converter  ";
            this.groupRS485_Converter_Settings.Visible = false;
            // 
            // radioUseAuroraConverter
            // 
            this.radioUseAuroraConverter.AutoSize = true;
            this.radioUseAuroraConverter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioUseAuroraConverter.Location = new System.Drawing.Point(17, 26);
            this.radioUseAuroraConverter.Name = "radioUseAuroraConverter";
            this.radioUseAuroraConverter.Size = new System.Drawing.Size(98, 17);
            this.radioUseAuroraConverter.TabIndex = 52;
            this.radioUseAuroraConverter.Text = "Aurora 232-485";
            this.radioUseAuroraConverter.UseVisualStyleBackColor = true;
            // 
            // radioUseOtherConverter
            // 
            this.radioUseOtherConverter.AutoSize = true;
            this.radioUseOtherConverter.Checked = true;
            this.radioUseOtherConverter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioUseOtherConverter.Location = new System.Drawing.Point(17, 49);
            this.radioUseOtherConverter.Name = "radioUseOtherConverter";
            this.radioUseOtherConverter.Size = new System.Drawing.Size(103, 17);
            this.radioUseOtherConverter.TabIndex = 53;
            this.radioUseOtherConverter.TabStop = true;
            this.radioUseOtherConverter.Text = "Not-configurable";
            this.radioUseOtherConverter.UseVisualStyleBackColor = true;
            // 
            // picProgResult
            // 
            this.picProgResult.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picProgResult.Location = new System.Drawing.Point(207, 133);
            this.picProgResult.Name = "picProgResult";
            this.picProgResult.Size = new System.Drawing.Size(69, 69);
            this.picProgResult.TabIndex = 74;
            this.picProgResult.TabStop = false;
            // 
            // butStartProg
            // 
            this.butStartProg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butStartProg.Enabled = false;
            this.butStartProg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butStartProg.Location = new System.Drawing.Point(6, 133);
            this.butStartProg.Name = "butStartProg";
            this.butStartProg.Size = new System.Drawing.Size(192, 69);
            this.butStartProg.TabIndex = 73;
            this.butStartProg.Text = "START PROGRAMMING";
            this.butStartProg.UseVisualStyleBackColor = true;
            this.butStartProg.Click += new System.EventHandler(this.butStartProg_Click);
            // 
            // gridProgProgress
            // 
            this.gridProgProgress.AllowUserToAddRows = false;
            this.gridProgProgress.AllowUserToDeleteRows = false;
            this.gridProgProgress.AllowUserToResizeColumns = false;
            this.gridProgProgress.AllowUserToResizeRows = false;
            this.gridProgProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridProgProgress.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridProgProgress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridProgProgress.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridProgProgress.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CH_TARGET,
            this.CH_SelectFile,
            this.CH_Path,
            this.CH_STATE,
            this.CH_ProgResult,
            this.CH_SKIP});
            DataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            DataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            DataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            DataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            DataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridProgProgress.DefaultCellStyle = DataGridViewCellStyle1;
            this.gridProgProgress.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridProgProgress.Location = new System.Drawing.Point(6, 208);
            this.gridProgProgress.MultiSelect = false;
            this.gridProgProgress.Name = "gridProgProgress";
            this.gridProgProgress.RowHeadersVisible = false;
            this.gridProgProgress.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            DataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            DataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            DataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.gridProgProgress.RowsDefaultCellStyle = DataGridViewCellStyle2;
            this.gridProgProgress.RowTemplate.Height = 36;
            this.gridProgProgress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridProgProgress.Size = new System.Drawing.Size(709, 223);
            this.gridProgProgress.TabIndex = 72;
            this.gridProgProgress.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridProgProgress_CellContentClick);
            this.gridProgProgress.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridProgProgress_CellContentClick);
            // 
            // CH_TARGET
            // 
            this.CH_TARGET.FillWeight = 76.35886F;
            this.CH_TARGET.HeaderText = "Target device";
            this.CH_TARGET.Name = "CH_TARGET";
            this.CH_TARGET.ReadOnly = true;
            // 
            // CH_SelectFile
            // 
            this.CH_SelectFile.FillWeight = 59.28588F;
            this.CH_SelectFile.HeaderText = "Select File";
            this.CH_SelectFile.Name = "CH_SelectFile";
            // 
            // CH_Path
            // 
            this.CH_Path.FillWeight = 213.0841F;
            this.CH_Path.HeaderText = "File Path";
            this.CH_Path.Name = "CH_Path";
            this.CH_Path.ReadOnly = true;
            // 
            // CH_STATE
            // 
            this.CH_STATE.FillWeight = 59.54117F;
            this.CH_STATE.HeaderText = "Prog. state";
            this.CH_STATE.Name = "CH_STATE";
            this.CH_STATE.ReadOnly = true;
            // 
            // CH_ProgResult
            // 
            this.CH_ProgResult.FillWeight = 145.621F;
            this.CH_ProgResult.HeaderText = "Prog. result";
            this.CH_ProgResult.Name = "CH_ProgResult";
            // 
            // CH_SKIP
            // 
            this.CH_SKIP.FalseValue = "0";
            this.CH_SKIP.FillWeight = 30.07499F;
            this.CH_SKIP.HeaderText = "Skip";
            this.CH_SKIP.Name = "CH_SKIP";
            this.CH_SKIP.TrueValue = "1";
            // 
            // openFileDialog_XML
            // 
            this.openFileDialog_XML.DefaultExt = "xml";
            this.openFileDialog_XML.Filter = "XML files (*.xml)|*.xml";
            this.openFileDialog_XML.Title = "Load XML file";
            // 
            // openFileDialog_BEN
            // 
            this.openFileDialog_BEN.DefaultExt = "ben";
            this.openFileDialog_BEN.Filter = "Binary encrypted files (*.ben)|*.ben";
            this.openFileDialog_BEN.Title = "Load BEN file";
            // 
            // Workspace_Programming_Interface_LAB
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Programming_Interface_LAB";
            this.Size = new System.Drawing.Size(729, 463);
            this.Load += new System.EventHandler(this.Workspace_Programming_Interface_PROD_Load);
            this.ParentChanged += new System.EventHandler(this.Workspace_Programming_Interface_LAB_ParentChanged);
            this.tabMain.ResumeLayout(false);
            this.tabProg.ResumeLayout(false);
            this.groupProgramSettings.ResumeLayout(false);
            this.groupProgramSettings.PerformLayout();
            this.groupComm_Settings.ResumeLayout(false);
            this.groupRS485_Address.ResumeLayout(false);
            this.groupRS485_Address.PerformLayout();
            this.groupRS485_Converter_Settings.ResumeLayout(false);
            this.groupRS485_Converter_Settings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.picProgResult).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridProgProgress).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        List<Device_File> Device_FileList = new List<Device_File>();

        public class Device_File
        {
            public char ID;
            public FileInfo File;
            public DataRow Row;

            public Device_File()
            {
                
            }
        }

        /// <summary>
        /// Builds the fixed seven-row grid and then adapts the layout to the current access level.
        /// Rows 0 to 3 start Idle with a pause icon. Rows 4 to 6 start showing "Skipped" with an ok
        /// icon, but their skip cells are left without a value, so that text is only for display
        /// until LoadSkipOperationSettings or a click assigns the cell's TrueValue.
        /// </summary>
        public Workspace_Programming_Interface_LAB()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            //Add any initialization after the InitializeComponent() call.
            this.Dock = DockStyle.Fill;

            // The row index to target mapping fixed here is 0 supervisor, 1 external flash, 2
            // booster, 3 inverter, 4 display, 5 communication, 6 fuse control. The same indices
            // are hard-coded in the Load and Save methods, in the ZIP letter switch and in the
            // start switch.
            gridProgProgress.Rows.Add(7);
            gridProgProgress.Rows[0].Cells[0].Value = "Supervisor FW";
            DataGridViewButtonCell ButCell = (DataGridViewButtonCell)gridProgProgress.Rows[0].Cells[1];
            ButCell.Value = "...";
            gridProgProgress.Rows[0].Cells[2].Value = "NONE";
            DataGridViewImageCell ImgCell = (DataGridViewImageCell)gridProgProgress.Rows[0].Cells[3];
            ImgCell.Value = Resources.monitoring_pause;
            gridProgProgress.Rows[0].Cells[4].Value = "Idle";
            DataGridViewCheckBoxCell ChkCell = (DataGridViewCheckBoxCell)gridProgProgress.Rows[0].Cells[5];

            gridProgProgress.Rows[1].Cells[0].Value = "External Flash";
            ButCell = (DataGridViewButtonCell)gridProgProgress.Rows[1].Cells[1];
            ButCell.Value = "...";
            gridProgProgress.Rows[1].Cells[2].Value = "NONE";
            ImgCell = (DataGridViewImageCell)gridProgProgress.Rows[1].Cells[3];
            ImgCell.Value = Resources.monitoring_pause;
            gridProgProgress.Rows[1].Cells[4].Value = "Idle";
            ChkCell = (DataGridViewCheckBoxCell)gridProgProgress.Rows[1].Cells[5];

            gridProgProgress.Rows[2].Cells[0].Value = "Booster FW";
            ButCell = (DataGridViewButtonCell)gridProgProgress.Rows[2].Cells[1];
            ButCell.Value = "...";
            gridProgProgress.Rows[2].Cells[2].Value = "NONE";
            ImgCell = (DataGridViewImageCell)gridProgProgress.Rows[2].Cells[3];
            ImgCell.Value = Resources.monitoring_pause;
            gridProgProgress.Rows[2].Cells[4].Value = "Idle";
            ChkCell = (DataGridViewCheckBoxCell)gridProgProgress.Rows[2].Cells[5];

            gridProgProgress.Rows[3].Cells[0].Value = "Inverter FW";
            ButCell = (DataGridViewButtonCell)gridProgProgress.Rows[3].Cells[1];
            ButCell.Value = "...";
            gridProgProgress.Rows[3].Cells[2].Value = "NONE";
            ImgCell = (DataGridViewImageCell)gridProgProgress.Rows[3].Cells[3];
            ImgCell.Value = Resources.monitoring_pause;
            gridProgProgress.Rows[3].Cells[4].Value = "Idle";
            ChkCell = (DataGridViewCheckBoxCell)gridProgProgress.Rows[3].Cells[5];

            gridProgProgress.Rows[4].Cells[0].Value = "Display board FW";
            ButCell = (DataGridViewButtonCell)gridProgProgress.Rows[4].Cells[1];
            ButCell.Value = "...";
            gridProgProgress.Rows[4].Cells[2].Value = "NONE";
            ImgCell = (DataGridViewImageCell)gridProgProgress.Rows[4].Cells[3];
            ImgCell.Value = Resources.op_ok;
            gridProgProgress.Rows[4].Cells[4].Value = "Skipped";
            ChkCell = (DataGridViewCheckBoxCell)gridProgProgress.Rows[4].Cells[5];

            gridProgProgress.Rows[5].Cells[0].Value = "Communication board FW";
            ButCell = (DataGridViewButtonCell)gridProgProgress.Rows[5].Cells[1];
            ButCell.Value = "...";
            gridProgProgress.Rows[5].Cells[2].Value = "NONE";
            ImgCell = (DataGridViewImageCell)gridProgProgress.Rows[5].Cells[3];
            ImgCell.Value = Resources.op_ok;
            gridProgProgress.Rows[5].Cells[4].Value = "Skipped";
            ChkCell = (DataGridViewCheckBoxCell)gridProgProgress.Rows[5].Cells[5];

            gridProgProgress.Rows[6].Cells[0].Value = "Fuse-control board FW";
            ButCell = (DataGridViewButtonCell)gridProgProgress.Rows[6].Cells[1];
            ButCell.Value = "...";
            gridProgProgress.Rows[6].Cells[2].Value = "NONE";
            ImgCell = (DataGridViewImageCell)gridProgProgress.Rows[6].Cells[3];
            ImgCell.Value = Resources.op_ok;
            gridProgProgress.Rows[6].Cells[4].Value = "Skipped";
            ChkCell = (DataGridViewCheckBoxCell)gridProgProgress.Rows[6].Cells[5];

            // FACTORY keeps the full grid with file selection. Every other level, including LITE,
            // INSTALLER and any unlisted value, hides the select and path columns and all rows and
            // relabels the start button. Rows then reappear only when butLoadZip_Click finds a
            // matching file in an archive.
            switch (AccessLevel.UnitWorkspace_AccessLevel)
            {
                case AccessLevel.AccessLevel_Type.LITE:
                    gridProgProgress.ShowCellToolTips = false;
                    gridProgProgress.Columns[1].Visible = false;
                    gridProgProgress.Columns[2].Visible = false;
                    for (Int32 i = 0; i < gridProgProgress.Rows.Count; i++) { gridProgProgress.Rows[i].Visible = false; }
                    butStartProg.Text = "START UPDATE";
                    break;
                case AccessLevel.AccessLevel_Type.FACTORY:
                    break;
                case AccessLevel.AccessLevel_Type.INSTALLER:
                    gridProgProgress.ShowCellToolTips = false;
                    gridProgProgress.Columns[1].Visible = false;
                    gridProgProgress.Columns[2].Visible = false;
                    for (Int32 i = 0; i < gridProgProgress.Rows.Count; i++) { gridProgProgress.Rows[i].Visible = false; }
                    butStartProg.Text = "START UPDATE";
                    break;
                default:
                    gridProgProgress.ShowCellToolTips = false;
                    gridProgProgress.Columns[1].Visible = false;
                    gridProgProgress.Columns[2].Visible = false;
                    for (Int32 i = 0; i < gridProgProgress.Rows.Count; i++) { gridProgProgress.Rows[i].Visible = false; }
                    butStartProg.Text = "START UPDATE";
                    break;
            }


        }

        /// <summary>
        /// Only the Enter key triggers validation; other keys pass through to the text box
        /// unchanged. The text is normalized into 1..255 and saved. Examples: "0" becomes "1"
        /// through the clamp, "300" overflows a Byte and the catch sets "1", and "" or "ab" raise a
        /// format error and also give "1".
        /// </summary>
        private void textRS485_Addr_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    Byte temp8 = Convert.ToByte(textRS485_Addr.Text);
                    if (temp8 < 1)  temp8 = 1;
                    textRS485_Addr.Text = temp8.ToString();
                }
                catch
                {
                    textRS485_Addr.Text = "1";
                }
                // Saved only after the text has been normalized, so the Registry never receives an
                // out-of-range address from this path.
                SaveCommSettings();
            }
        }

        /// <summary>
        /// Applies the same normalization as the Enter key whenever focus leaves the box. This way
        /// a value typed without pressing Enter is still clamped and stored before the start button
        /// reads it.
        /// </summary>
        private void textRS485_Addr_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                Byte temp8 = Convert.ToByte(textRS485_Addr.Text);
                if (temp8 < 1) temp8 = 1;
                textRS485_Addr.Text = temp8.ToString();
            }
            catch
            {
                textRS485_Addr.Text = "1";
            }
            SaveCommSettings();
        }

        /// <summary>
        /// Only the exact string "FALSE" unchecks the box; any other stored value, such as "false"
        /// or "yes", checks it. Setting Checked to true raises checkJumpFwBackup_CheckedChanged,
        /// which writes "TRUE" back, so a stored "yes" is rewritten as "TRUE" on load.
        /// </summary>
        private void LoadMiscellaneousSettings()
        {
            string temp = Registry.Read("PROG_SETTINGS.Miscellaneous", "JumpFwBackup", "FALSE");
            if (temp == "FALSE")
            {
                checkJumpFwBackup.Checked = false;
            }
            else
            {
                checkJumpFwBackup.Checked = true;
            }
        }

        /// <summary>
        /// Called on every Load, whatever the access level. The radio selection is forced to the
        /// non-configurable converter whatever the Registry holds.
        /// </summary>
        private void LoadCommSettings()
        {
            string temp = Registry.Read("PROG_SETTINGS.Communication", "Converter", "NOT_CONF");
            radioUseOtherConverter.Checked = true;
            // The stored address goes through the same 1..255 clamp as typed input. A stored "0"
            // shows as "1" and an unparsable value shows as "1"; the Registry itself is not
            // rewritten here.
            temp = Registry.Read("PROG_SETTINGS.Communication", "Address", "1");
            try
            {
                Byte temp8 = Convert.ToByte(temp);
                if (temp8 < 1) temp8 = 1;
                textRS485_Addr.Text = temp8.ToString();
            }
            catch
            {
                textRS485_Addr.Text = "1";
            }
        }

        /// <summary>
        /// Restores the seven skip flags from Skip_0 to Skip_6. Any value other than the exact
        /// string "FALSE" marks the row skipped, with the ok icon and the text "Skipped". The
        /// cell's own TrueValue or FalseValue object is assigned, so the later reference
        /// comparisons in SaveSkipOperationSettings and butStartProg_Click match. Called only for
        /// the FACTORY level, from the Load handler.
        /// </summary>
        private void LoadSkipOperationSettings()
        {
            string temp = Registry.Read("PROG_SETTINGS.SkipOperations", "Skip_0", "FALSE");
            DataGridViewCheckBoxCell SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[0].Cells[5];
            DataGridViewImageCell ProgStatus = (DataGridViewImageCell)gridProgProgress.Rows[0].Cells[3];
            DataGridViewTextBoxCell Description = (DataGridViewTextBoxCell)gridProgProgress.Rows[0].Cells[4];
            if (temp == "FALSE")
            {
                SkipOperation.Value = SkipOperation.FalseValue;
                ProgStatus.Value = Resources.monitoring_pause;
                Description.Value = "Idle";
            }
            else
            {
                SkipOperation.Value = SkipOperation.TrueValue;
                ProgStatus.Value = Resources.op_ok;
                Description.Value = "Skipped";
            }

            temp = Registry.Read("PROG_SETTINGS.SkipOperations", "Skip_1", "FALSE");
            SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[1].Cells[5];
            ProgStatus = (DataGridViewImageCell)gridProgProgress.Rows[1].Cells[3];
            Description = (DataGridViewTextBoxCell)gridProgProgress.Rows[1].Cells[4];
            if (temp == "FALSE")
            {
                SkipOperation.Value = SkipOperation.FalseValue;
                ProgStatus.Value = Resources.monitoring_pause;
                Description.Value = "Idle";
            }
            else
            {
                SkipOperation.Value = SkipOperation.TrueValue;
                ProgStatus.Value = Resources.op_ok;
                Description.Value = "Skipped";
            }

            temp = Registry.Read("PROG_SETTINGS.SkipOperations", "Skip_2", "FALSE");
            SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[2].Cells[5];
            ProgStatus = (DataGridViewImageCell)gridProgProgress.Rows[2].Cells[3];
            Description = (DataGridViewTextBoxCell)gridProgProgress.Rows[2].Cells[4];
            if (temp == "FALSE")
            {
                SkipOperation.Value = SkipOperation.FalseValue;
                ProgStatus.Value = Resources.monitoring_pause;
                Description.Value = "Idle";
            }
            else
            {
                SkipOperation.Value = SkipOperation.TrueValue;
                ProgStatus.Value = Resources.op_ok;
                Description.Value = "Skipped";
            }

            temp = Registry.Read("PROG_SETTINGS.SkipOperations", "Skip_3", "FALSE");
            SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[3].Cells[5];
            ProgStatus = (DataGridViewImageCell)gridProgProgress.Rows[3].Cells[3];
            Description = (DataGridViewTextBoxCell)gridProgProgress.Rows[3].Cells[4];
            if (temp == "FALSE")
            {
                SkipOperation.Value = SkipOperation.FalseValue;
                ProgStatus.Value = Resources.monitoring_pause;
                Description.Value = "Idle";
            }
            else
            {
                SkipOperation.Value = SkipOperation.TrueValue;
                ProgStatus.Value = Resources.op_ok;
                Description.Value = "Skipped";
            }

            temp = Registry.Read("PROG_SETTINGS.SkipOperations", "Skip_4", "FALSE");
            SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[4].Cells[5];
            ProgStatus = (DataGridViewImageCell)gridProgProgress.Rows[4].Cells[3];
            Description = (DataGridViewTextBoxCell)gridProgProgress.Rows[4].Cells[4];
            if (temp == "FALSE")
            {
                SkipOperation.Value = SkipOperation.FalseValue;
                ProgStatus.Value = Resources.monitoring_pause;
                Description.Value = "Idle";
            }
            else
            {
                SkipOperation.Value = SkipOperation.TrueValue;
                ProgStatus.Value = Resources.op_ok;
                Description.Value = "Skipped";
            }

            temp = Registry.Read("PROG_SETTINGS.SkipOperations", "Skip_5", "FALSE");
            SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[5].Cells[5];
            ProgStatus = (DataGridViewImageCell)gridProgProgress.Rows[5].Cells[3];
            Description = (DataGridViewTextBoxCell)gridProgProgress.Rows[5].Cells[4];
            if (temp == "FALSE")
            {
                SkipOperation.Value = SkipOperation.FalseValue;
                ProgStatus.Value = Resources.monitoring_pause;
                Description.Value = "Idle";
            }
            else
            {
                SkipOperation.Value = SkipOperation.TrueValue;
                ProgStatus.Value = Resources.op_ok;
                Description.Value = "Skipped";
            }

            temp = Registry.Read("PROG_SETTINGS.SkipOperations", "Skip_6", "FALSE");
            SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[6].Cells[5];
            ProgStatus = (DataGridViewImageCell)gridProgProgress.Rows[6].Cells[3];
            Description = (DataGridViewTextBoxCell)gridProgProgress.Rows[6].Cells[4];
            if (temp == "FALSE")
            {
                SkipOperation.Value = SkipOperation.FalseValue;
                ProgStatus.Value = Resources.monitoring_pause;
                Description.Value = "Idle";
            }
            else
            {
                SkipOperation.Value = SkipOperation.TrueValue;
                ProgStatus.Value = Resources.op_ok;
                Description.Value = "Skipped";
            }
        }

        /// <summary>
        /// Restores the seven file paths from File_0 to File_6, defaulting to "NONE". A stored path
        /// whose file no longer exists on disk is also shown as "NONE", so the grid never points at
        /// a missing file right after load.
        /// </summary>
        private void LoadFilePaths()
        {
            string temp = Registry.Read("PROG_SETTINGS.ProgFiles", "File_0", "NONE");
            FileInfo TestFile = new FileInfo(temp);
            if (!TestFile.Exists) temp = "NONE";
            gridProgProgress.Rows[0].Cells[2].Value = temp;

            temp = Registry.Read("PROG_SETTINGS.ProgFiles", "File_1", "NONE");
            TestFile = new FileInfo(temp);
            if (!TestFile.Exists) temp = "NONE";
            gridProgProgress.Rows[1].Cells[2].Value = temp;

            temp = Registry.Read("PROG_SETTINGS.ProgFiles", "File_2", "NONE");
            TestFile = new FileInfo(temp);
            if (!TestFile.Exists) temp = "NONE";
            gridProgProgress.Rows[2].Cells[2].Value = temp;

            temp = Registry.Read("PROG_SETTINGS.ProgFiles", "File_3", "NONE");
            TestFile = new FileInfo(temp);
            if (!TestFile.Exists) temp = "NONE";
            gridProgProgress.Rows[3].Cells[2].Value = temp;
                
            temp = Registry.Read("PROG_SETTINGS.ProgFiles", "File_4", "NONE");
            TestFile = new FileInfo(temp);
            if (!TestFile.Exists) temp = "NONE";
            gridProgProgress.Rows[4].Cells[2].Value = temp;
            
            temp = Registry.Read("PROG_SETTINGS.ProgFiles", "File_5", "NONE");
            TestFile = new FileInfo(temp);
            if (!TestFile.Exists) temp = "NONE";
            gridProgProgress.Rows[5].Cells[2].Value = temp;

            temp = Registry.Read("PROG_SETTINGS.ProgFiles", "File_6", "NONE");
            TestFile = new FileInfo(temp);
            if (!TestFile.Exists) temp = "NONE";
            gridProgProgress.Rows[6].Cells[2].Value = temp;
        }

        /// <summary>
        /// Returns true as soon as any one row's path names an existing file, and false only when
        /// none does. For example, if only row 2 holds a real file, the result is true and the
        /// start button is enabled even though the other six rows show "NONE".
        /// </summary>
        private bool CheckFilePaths()
        {
            for (Int32 j = 0; j < gridProgProgress.Rows.Count; j++)
            {
                FileInfo TestFile = new FileInfo((string)gridProgProgress.Rows[j].Cells[2].Value);
                if (TestFile.Exists)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Writes the converter type and the address. The address is clamped with the same rule as
        /// the text box, so an unparsable text stores "1" rather than throwing.
        /// </summary>
        private void SaveCommSettings()
        {
            if (radioUseOtherConverter.Checked == true)
            {
                Registry.Write("PROG_SETTINGS.Communication", "Converter", "NOT_CONF");
            }
            else
            {
                Registry.Write("PROG_SETTINGS.Communication", "Converter", "AURORA_232_485");
            }
            try
            {
                Byte temp8 = Convert.ToByte(textRS485_Addr.Text);
                if (temp8 < 1) temp8 = 1;
                Registry.Write("PROG_SETTINGS.Communication", "Address", temp8.ToString());
            }
            catch
            {
                Registry.Write("PROG_SETTINGS.Communication", "Address", "1");
            }
        }

        /// <summary>
        /// Stores all seven path cells, including "NONE" placeholders. LoadFilePaths later turns
        /// any stored path that no longer exists back into "NONE".
        /// </summary>
        private void SaveFilePaths()
        {
            Registry.Write("PROG_SETTINGS.ProgFiles", "File_0", (string)gridProgProgress.Rows[0].Cells[2].Value);
            Registry.Write("PROG_SETTINGS.ProgFiles", "File_1", (string)gridProgProgress.Rows[1].Cells[2].Value);
            Registry.Write("PROG_SETTINGS.ProgFiles", "File_2", (string)gridProgProgress.Rows[2].Cells[2].Value);
            Registry.Write("PROG_SETTINGS.ProgFiles", "File_3", (string)gridProgProgress.Rows[3].Cells[2].Value);
            Registry.Write("PROG_SETTINGS.ProgFiles", "File_4", (string)gridProgProgress.Rows[4].Cells[2].Value);
            Registry.Write("PROG_SETTINGS.ProgFiles", "File_5", (string)gridProgProgress.Rows[5].Cells[2].Value);
            Registry.Write("PROG_SETTINGS.ProgFiles", "File_6", (string)gridProgProgress.Rows[6].Cells[2].Value);
        }

        /// <summary>
        /// Writes "TRUE" only when a skip cell holds its own TrueValue object. FalseValue, a null
        /// Value or any other object stores "FALSE", so rows 4 to 6 that were never clicked are
        /// saved as not skipped.
        /// </summary>
        private void SaveSkipOperationSettings()
        {
            DataGridViewCheckBoxCell SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[0].Cells[5];
            if (SkipOperation.Value == SkipOperation.TrueValue)
            {
                Registry.Write("PROG_SETTINGS.SkipOperations", "Skip_0", "TRUE");
            }
            else
            {
                Registry.Write("PROG_SETTINGS.SkipOperations", "Skip_0", "FALSE");
            }

            SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[1].Cells[5];
            if (SkipOperation.Value == SkipOperation.TrueValue)
            {
                Registry.Write("PROG_SETTINGS.SkipOperations", "Skip_1", "TRUE");
            }
            else
            {
                Registry.Write("PROG_SETTINGS.SkipOperations", "Skip_1", "FALSE");
            }

            SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[2].Cells[5];
            if (SkipOperation.Value == SkipOperation.TrueValue)
            {
                Registry.Write("PROG_SETTINGS.SkipOperations", "Skip_2", "TRUE");
            }
            else
            {
                Registry.Write("PROG_SETTINGS.SkipOperations", "Skip_2", "FALSE");
            }

            SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[3].Cells[5];
            if (SkipOperation.Value == SkipOperation.TrueValue)
            {
                Registry.Write("PROG_SETTINGS.SkipOperations", "Skip_3", "TRUE");
            }
            else
            {
                Registry.Write("PROG_SETTINGS.SkipOperations", "Skip_3", "FALSE");
            }

            SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[4].Cells[5];
            if (SkipOperation.Value == SkipOperation.TrueValue)
            {
                Registry.Write("PROG_SETTINGS.SkipOperations", "Skip_4", "TRUE");
            }
            else
            {
                Registry.Write("PROG_SETTINGS.SkipOperations", "Skip_4", "FALSE");
            }
            
            SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[5].Cells[5];
            if (SkipOperation.Value == SkipOperation.TrueValue)
            {
                Registry.Write("PROG_SETTINGS.SkipOperations", "Skip_5", "TRUE");
            }
            else
            {
                Registry.Write("PROG_SETTINGS.SkipOperations", "Skip_5", "FALSE");
            }

            SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[6].Cells[5];
            if (SkipOperation.Value == SkipOperation.TrueValue)
            {
                Registry.Write("PROG_SETTINGS.SkipOperations", "Skip_6", "TRUE");
            }
            else
            {
                Registry.Write("PROG_SETTINGS.SkipOperations", "Skip_6", "FALSE");
            }
        }

        /// <summary>
        /// Communication and jump-backup settings load for every access level. Stored file paths,
        /// skip flags and the start button state are restored only for FACTORY, so other levels
        /// keep the start button disabled from the designer until a ZIP load enables it.
        /// </summary>
        private void Workspace_Programming_Interface_PROD_Load(System.Object sender, System.EventArgs e)
        {
            LoadCommSettings();
            LoadMiscellaneousSettings();
            switch (AccessLevel.UnitWorkspace_AccessLevel)
            {
                case AccessLevel.AccessLevel_Type.FACTORY:
                    LoadFilePaths();
                    LoadSkipOperationSettings();
                    butStartProg.Enabled = CheckFilePaths();
                    break;
            }

        }
       
        private void radioUseOtherConverter_CheckedChanged(object sender, EventArgs e)
        {
            SaveCommSettings();
        }
        /// <summary>
        /// Returns true only when the archive exists and UnZip finishes without error. A missing
        /// file, a false result from UnZip or any exception gives false, and the caller then shows
        /// an error box. The extraction folder is emptied first by deleting and recreating it, then
        /// marked hidden; a 10240-byte buffer (1024 * 10) is used for copying.
        /// </summary>
        private bool LoadFromZip(string Path, string ZipPsw)
        {
            ProgConf_File = new FileInfo(Path);
            if (ProgConf_File.Exists)
            {
                TempDir = new DirectoryInfo(Application.StartupPath + "\\TEMP\\temp");
                if (!TempDir.Exists)
                {
                    TempDir.Create();
                }
                else
                {
                    TempDir.Delete(true);
                    TempDir.Create();
                }
                TempDir.Attributes = FileAttributes.Hidden;
                try
                {
                    if (!UnZip(ProgConf_File.FullName, TempDir.FullName, 1024 * 10, ZipPsw))
                    {
                        return false;
                    }
                    else
                    {
                        // Published only on success, so a failed extraction leaves
                        // ZipTempDirectory pointing at the previous successful folder object or
                        // still null.
                        ZipTempDirectory = TempDir;
                    }
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads the archive entry by entry with SharpZipLib's ZipInputStream and writes each file
        /// entry under DstDirectory. Returns false and shows the exception message if any entry
        /// fails; files already written before the failure stay in the folder. The password is
        /// applied to the stream before every read.
        /// </summary>
        public bool UnZip(string SrcZipFile, string DstDirectory, int BufferSize, string ZipPsw)
        {
            FileStream fileStreamOut = null;
            // The root is made absolute and ends with a separator, so the prefix test below cannot
            // match a sibling folder. For example, "C:\App\TEMP\temp" becomes "C:\App\TEMP\temp\",
            // which "C:\App\TEMP\temp2\x" does not start with.
            string DstRoot = Path.GetFullPath(DstDirectory);
            if (!DstRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                DstRoot += Path.DirectorySeparatorChar;
            }
            FileStream ZipFileIn = new FileStream(SrcZipFile, FileMode.Open, FileAccess.Read);
            ZipInputStream ZipInStream = new ZipInputStream((Stream)ZipFileIn);
            ZipEntry entry;
            do
            {
                entry = ZipInStream.GetNextEntry();
                if (entry != null)
                {
                    try
                    {
                        // The entry name is joined with a backslash and FileInfo resolves any ".."
                        // parts. An entry "..\x.ben" under "C:\App\TEMP\temp" resolves to
                        // "C:\App\TEMP\x.ben", which fails the prefix test and is skipped without
                        // any message.
                        FileInfo FileToCreate = new FileInfo(DstDirectory + "\\" + entry.Name);
                        if (!FileToCreate.FullName.StartsWith(DstRoot, StringComparison.OrdinalIgnoreCase))
                        {
                            // Inside a do-while, continue jumps to the while (entry != null) test,
                            // so the loop moves on to the next entry rather than leaving it.
                            continue;
                        }
                        // Directory entries only create their folder and carry no data to copy.
                        if (entry.IsDirectory)
                        {
                            Directory.CreateDirectory(FileToCreate.FullName);
                            continue;
                        }
                        DirectoryInfo DirToCreate = FileToCreate.Directory;

                        // Nested entries such as "sub\file.ben" need their parent folder created
                        // before the output stream can open.
                        if (!DirToCreate.Exists)
                        {
                            DirToCreate.Create();
                        }
                        fileStreamOut = new FileStream(FileToCreate.FullName, FileMode.Create, FileAccess.Write);
                        Int32 size = 0;
                        Byte[] buffer = new Byte[BufferSize];
                        do
                        {
                            // Read returns 0 at the end of the current entry. The final
                            // zero-length Write is harmless, and the loop then ends for this
                            // entry.
                            ZipInStream.Password = ZipPsw; size = ZipInStream.Read(buffer, 0, buffer.Length);
                            fileStreamOut.Write(buffer, 0, size);
                        }
                        while (size > 0);
                        // Each output file is closed before the next entry is read, so a finished
                        // file is complete on disk even if a later entry fails.
                        fileStreamOut.Close();
                    }
                    catch (Exception ex)
                    {
                        ZipInStream.Close();
                        ZipFileIn.Close();
                        fileStreamOut.Close();
                        MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            while (entry != null);
            ZipInStream.Close();
            ZipFileIn.Close();
            fileStreamOut.Close();
            return true;
        }
        /// <summary>
        /// Runs the whole update synchronously on the UI thread. It first checks the device model,
        /// then chooses the first row to run, resets the look of the rows, and programs each row in
        /// index order with pauses between steps. Result text and icons are written into each row
        /// as it completes.
        /// </summary>
        private void butStartProg_Click(object sender, EventArgs e)
        {
            // The address text has already been normalized to 1..255 by the key and leave
            // handlers, so this conversion reads a valid byte.
            Byte RS485_Add = Convert.ToByte(textRS485_Addr.Text);

            DataGridViewImageCell Cell;

            // Sends request 0x3A to the device at the chosen address. Only when the reply is
            // COMM_OK is byte 2 of RX_Buffer checked as a model code. If communication fails, the
            // model check is bypassed and programming still proceeds.
            if (AuroraComm.TXRX.SendAuroraMessage(RS485_Add, 0x3A, AuroraComm.TX_DataBuffer, true, 10) == AuroraComm.SerialCommStates.COMM_OK)
            {
                Byte DSP_Model_Code = AuroraComm.RX_Buffer[2];
                // Codes with their own case continue to programming. The grouped codes and any
                // unlisted code show the unsupported-model warning and return before any row is
                // touched.
                switch (DSP_Model_Code)
                {
                    case 0x28:
                        break;
                    case 0x46:
                        break;
                    case 0x47:
                        break;
                    case 0x52:
                        break;
                    case 0x53:
                        break;
                    case 0x59:
                        break;
                    case 0x66:
                        break;
                    case 0x67:
                        break;
                    case 0x6B:
                        break;
                    case 0x6C:
                        break;
                    case 0x6D:
                        break;
                    case 0x70:
                        break;
                    case 0x72:
                        break;
                    case 0x73:
                        break;
                    case 0x79:
                        break;
                    case 0x68:
                    case 0x69:
                    case 0x6A:
                    case 0x6E:
                    case 0x6F:
                    case 0x71:
                    default:
                        MessageBox.Show("Device update is not supported for this model.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                }
            }
            // Stays 0 unless restart-from-failed is checked; then it takes the first row whose
            // result text contains "ERROR". For example, if row 2 shows a text with "ERROR" and
            // rows 0 and 1 show success, the run starts at row 2 and rows 0 and 1 are not
            // reprogrammed. The Contains test is case-sensitive.
            Int32 FirstOperation = 0;
            for (Int32 i = 0; i < gridProgProgress.Rows.Count; i++)
            {
                string ProgResultString_1 = (string)gridProgProgress.Rows[i].Cells[4].Value;
                if (ProgResultString_1.Contains("ERROR"))
                {
                    if (checkRestartFromLastFailed.Checked)
                    { 
                        FirstOperation = i;
                        break;
                    }
                }
            }


            // Every row whose skip cell holds FalseValue is reset, including rows before
            // FirstOperation. A restarted run therefore clears earlier results from view even for
            // rows it will not run again.
            foreach (DataGridViewRow row in gridProgProgress.Rows)
            {
                DataGridViewCheckBoxCell SkipOperation = (DataGridViewCheckBoxCell)row.Cells[5];
                // This comparison is on object references, not string contents, because Value is
                // typed as object. Skip state must therefore always be set by assigning the cell's
                // own TrueValue or FalseValue objects. A null Value matches neither, so that row
                // is not reset here and is skipped below only while hidden.
                if (SkipOperation.Value == SkipOperation.FalseValue)
                {
                    row.Cells[4].Value = "Idle";
                    Cell = (DataGridViewImageCell)row.Cells[3];
                    Cell.Value = Resources.monitoring_pause;
                    foreach (DataGridViewCell prow in row.Cells)
                    {
                        prow.Style.BackColor = Color.White;
                        prow.Style.SelectionBackColor = Color.White;
                    }
                }
            }
            // The current row is painted yellow, and Application.DoEvents lets the grid repaint,
            // because the long blocking calls below otherwise freeze drawing.
            for (Int32 i = FirstOperation; i < gridProgProgress.Rows.Count; i++)
            {
                foreach (DataGridViewCell prow in gridProgProgress.Rows[i].Cells)
                {
                    prow.Style.BackColor = Color.Yellow;
                    prow.Style.SelectionBackColor = Color.Yellow;
                }
                Application.DoEvents();
                DataGridViewCheckBoxCell SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[i].Cells[5];
                // Rows marked skipped, and hidden rows such as those not supplied by a ZIP, pause
                // 100 ms and are passed over. Their yellow highlight stays until the next row that
                // runs finishes and the loop at the end repaints every row white.
                if (SkipOperation.Value == SkipOperation.TrueValue || !gridProgProgress.Rows[i].Visible)
                {
                    Thread.Sleep(100);
                    continue;
                }
                // Each case replaces this placeholder with the result of its AuroraBoot call,
                // whose ResultStr and IsOk fill the result text and image cells.
                AuroraBoot.FwUpdateResult temp = new AuroraBoot.FwUpdateResult();
                switch (i)
                {
                    
                    #region "SUPERVISOR FW"
                    // Supervisor row. The letter "C" passed here is the same first letter that
                    // butLoadZip_Click uses to place a file in row 0.
                    case 0:
                        temp = AuroraBoot.UpdateFW_MCU((string)gridProgProgress.Rows[i].Cells[2].Value, RS485_Add, '-', "C", 0, radioUseAuroraConverter.Checked, true, checkJumpFwBackup.Checked, "NEW", false);
                        gridProgProgress.Rows[i].Cells[4].Value = temp.ResultStr;
                        Cell = (DataGridViewImageCell)gridProgProgress.Rows[i].Cells[3];
                        if (temp.IsOk)
                        {
                            Cell.Value = Resources.op_ok;
                        }
                        else
                        {
                            Cell.Value = Resources.op_ko;
                        }
                        if (checkStopOnProgFail.Checked)
                        {
                            if (!temp.IsOk)
                            {
                                // Returning here skips the white repaint at the end of the loop,
                                // so the failed row stays yellow and later rows keep their
                                // previous state.
                                return;
                            }
                        }
                        // A 10000 ms pause follows each of rows 0 to 5, blocking the UI thread;
                        // only the last row, 6, runs without one.
                        Thread.Sleep(10000);
                        break;
            #endregion
                    #region "EXT FLASH"
                        case 1:
                        // External flash row, fed with the XML file chosen by the XML dialog or
                        // found by extension in the ZIP.
                        temp = AuroraBoot.UpdateExtFlash((string)gridProgProgress.Rows[i].Cells[2].Value, RS485_Add, 0, AuroraBoot.ExtFlashProg_DeviceType.PVI_TRIO_30_OrSimilar, radioUseAuroraConverter.Checked, true, false, true, true);
                        gridProgProgress.Rows[i].Cells[4].Value = temp.ResultStr;
                        Cell = (DataGridViewImageCell)gridProgProgress.Rows[i].Cells[3];
                        if (temp.IsOk)
                        {
                            Cell.Value = Resources.op_ok;
                        }
                        else
                        {
                            Cell.Value = Resources.op_ko; 
                        }
                        if (checkStopOnProgFail.Checked)
                        {
                            if (!temp.IsOk)
                            {
                                return;
                            }
                        }
                        Thread.Sleep(10000);
                        break;
                    #endregion
                    #region "BOOSTER FW"
                    case 2:
                        // Booster row. The letter "A" matches the first letter butLoadZip_Click
                        // maps to row 2.
                        temp = AuroraBoot.UpdateFW_DSP((string)gridProgProgress.Rows[i].Cells[2].Value, RS485_Add, null, "A", 10, radioUseAuroraConverter.Checked, true, "NEW");
                        gridProgProgress.Rows[i].Cells[4].Value = temp.ResultStr;
                        Cell = (DataGridViewImageCell)gridProgProgress.Rows[i].Cells[3];
                        if (temp.IsOk)
                        {
                            Cell.Value = Resources.op_ok;
                        }
                        else
                        {
                            Cell.Value = Resources.op_ko;
                        }
                        if (checkStopOnProgFail.Checked)
                        {
                            if (!temp.IsOk)
                            {
                                return;
                            }
                        }
                        Thread.Sleep(10000);
                        break;
                    #endregion
                    #region "INVERTER FW"
                    case 3:
                            // Inverter row. The letter "B" matches the first letter
                            // butLoadZip_Click maps to row 3.
                            temp = AuroraBoot.UpdateFW_DSP((string)gridProgProgress.Rows[i].Cells[2].Value, RS485_Add, null, "B", 11, radioUseAuroraConverter.Checked, true, "NEW");
                            gridProgProgress.Rows[i].Cells[4].Value = temp.ResultStr;
                            Cell = (DataGridViewImageCell)gridProgProgress.Rows[i].Cells[3];
                            if (temp.IsOk)
                            {
                                Cell.Value = Resources.op_ok;
                            }
                            else
                            {
                                Cell.Value = Resources.op_ko;
                            }
                            if (checkStopOnProgFail.Checked)
                            {
                                if (!temp.IsOk)
                                {
                                    return;
                                }
                            }
                            Thread.Sleep(10000);
                            break;
                    #endregion
                    #region "DISP FW"
                        case 4:
                            // Display row. The letter "D" matches the ZIP mapping to row 4, and
                            // the jump-backup setting applies here as for the supervisor.
                            temp = AuroraBoot.UpdateFW_MCU((string)gridProgProgress.Rows[i].Cells[2].Value, RS485_Add, '-', "D", 11, radioUseAuroraConverter.Checked, true, checkJumpFwBackup.Checked, "NEW", false);
                            gridProgProgress.Rows[i].Cells[4].Value = temp.ResultStr;
                            Cell = (DataGridViewImageCell)gridProgProgress.Rows[i].Cells[3];
                            if (temp.IsOk)
                            {
                                Cell.Value = Resources.op_ok;
                            }
                            else
                            {
                                Cell.Value = Resources.op_ko;
                            }
                            if (checkStopOnProgFail.Checked)
                            {
                                if (!temp.IsOk)
                                {
                                    return;
                                }
                            }
                            Thread.Sleep(10000);
                            break;
                    #endregion
                    #region "COM FW"
                        case 5:
                            // Communication row. The letter "E" matches the ZIP mapping to row 5.
                            temp = AuroraBoot.UpdateFW_MCU((string)gridProgProgress.Rows[i].Cells[2].Value, RS485_Add, '-', "E", 12, radioUseAuroraConverter.Checked, true, checkJumpFwBackup.Checked, "NEW", false);
                            gridProgProgress.Rows[i].Cells[4].Value = temp.ResultStr;
                            Cell = (DataGridViewImageCell)gridProgProgress.Rows[i].Cells[3];
                            if (temp.IsOk)
                            {
                                Cell.Value = Resources.op_ok;
                            }
                            else
                            {
                                Cell.Value = Resources.op_ko;
                            }
                            if (checkStopOnProgFail.Checked)
                            {
                                if (!temp.IsOk)
                                {
                                    return;
                                }
                            }
                            Thread.Sleep(10000);
                        break;
                    #endregion
                    #region "FC FW"
                        case 6:
                            // Fuse-control row. The letter "F" matches the ZIP mapping to row 6.
                            // As the last row, it ends without the 10000 ms pause.
                            temp = AuroraBoot.UpdateFW_MCU((string)gridProgProgress.Rows[i].Cells[2].Value, RS485_Add, '-', "F", 13, radioUseAuroraConverter.Checked, true, checkJumpFwBackup.Checked, "NEW", false);
                            gridProgProgress.Rows[i].Cells[4].Value = temp.ResultStr;
                            Cell = (DataGridViewImageCell)gridProgProgress.Rows[i].Cells[3];
                            if (temp.IsOk)
                            {
                                Cell.Value = Resources.op_ok;
                            }
                            else
                            {
                                Cell.Value = Resources.op_ko;
                            }
                            if (checkStopOnProgFail.Checked)
                            {
                                if (!temp.IsOk)
                                {
                                    return;
                                }
                            }
                            break;
                        #endregion
                    #region "DEFAULT"
                        // Reached only if the grid ever held more than seven rows; such a row is
                        // labelled and passed over after 1000 ms.
                        default:
                        gridProgProgress.Rows[i].Cells[4].Value = "Unknown operation";
                        Thread.Sleep(1000);
                        break;
#endregion
                }
                // After each row that actually ran, all rows are repainted white, which also
                // clears the yellow left on skipped rows before it.
                foreach (DataGridViewRow row in gridProgProgress.Rows)
                {
                    foreach (DataGridViewCell prow in row.Cells)
                    {
                        prow.Style.BackColor = Color.White;
                        prow.Style.SelectionBackColor = Color.White;
                    }
                }
            }
        }

        private Boolean ProgramMcu(Device_File DevFile, DataGridViewImageCell ImageCell, DataGridViewTextBoxCell NoteCell)
        {
            Application.DoEvents();
            NoteCell.Value = "SKIPPED";
            ImageCell.Value = Resources.op_ok;
            return true;
        }

        /// <summary>
        /// Handles both single and double clicks on cell content. Column 5 toggles the skip flag,
        /// and column 1 opens a file dialog for that row; header clicks with RowIndex -1 are
        /// ignored.
        /// </summary>
        private void gridProgProgress_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 5 && e.RowIndex >= 0)
            {
                DataGridViewCheckBoxCell SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[e.RowIndex].Cells[5];
                // Anything that is not the TrueValue object, including the null value left on rows
                // 4 to 6 by the constructor, is treated as not skipped. The first click therefore
                // sets TrueValue, even on a row already showing "Skipped".
                if (SkipOperation.Value == SkipOperation.TrueValue)
                {
                    SkipOperation.Value = SkipOperation.FalseValue;
                    DataGridViewImageCell ImageCell = (DataGridViewImageCell)gridProgProgress.Rows[e.RowIndex].Cells[3];
                    ImageCell.Value = Resources.monitoring_pause;
                    gridProgProgress.Rows[e.RowIndex].Cells[4].Value = "Idle";
                }
                else
                {
                    SkipOperation.Value = SkipOperation.TrueValue;
                    DataGridViewImageCell ImageCell = (DataGridViewImageCell)gridProgProgress.Rows[e.RowIndex].Cells[3];
                    ImageCell.Value = Resources.op_ok;
                    gridProgProgress.Rows[e.RowIndex].Cells[4].Value = "Skipped";
                }
                // All seven flags are written back after each toggle, so the Registry matches the
                // grid at every moment.
                SaveSkipOperationSettings();
            }

            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                switch (e.RowIndex)
                {
                    // Row 1 takes an XML file. The dialog opens preset to the current path, which
                    // is "NONE" until a file has been chosen.
                    case 1: // if external flash
                        openFileDialog_XML.FileName = (string)gridProgProgress.Rows[e.RowIndex].Cells[2].Value;
                        if (openFileDialog_XML.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            gridProgProgress.Rows[e.RowIndex].Cells[2].Value = openFileDialog_XML.FileName;
                            gridProgProgress.Rows[e.RowIndex].Cells[2].Style.ForeColor = Color.Black;
                            SaveFilePaths();
                            // All paths are saved and the start button is re-evaluated. Choosing
                            // any existing file enables it, even if every other row still shows
                            // "NONE".
                            butStartProg.Enabled = CheckFilePaths();
                        }
                        break;
                    // Every other row takes a BEN file through the same save-and-enable steps.
                    default:
                        openFileDialog_BEN.FileName = (string)gridProgProgress.Rows[e.RowIndex].Cells[2].Value;
                        if (openFileDialog_BEN.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            gridProgProgress.Rows[e.RowIndex].Cells[2].Value = openFileDialog_BEN.FileName;
                            gridProgProgress.Rows[e.RowIndex].Cells[2].Style.ForeColor = Color.Black;
                            SaveFilePaths();
                            butStartProg.Enabled = CheckFilePaths();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Loads a whole set of update files from a password-protected archive. For levels other
        /// than FACTORY, all rows are hidden first so that only rows with a file in the archive
        /// reappear. In FACTORY mode, rows keep their earlier paths for targets the archive does
        /// not cover.
        /// </summary>
        private void butLoadZip_Click(object sender, EventArgs e)
        {
            if (openFileDialog_ZIP.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (AccessLevel.UnitWorkspace_AccessLevel != AccessLevel.AccessLevel_Type.FACTORY)
                {
                    for (Int32 i = 0; i < gridProgProgress.Rows.Count; i++)
                    {
                        gridProgProgress.Rows[i].Visible = false;
                    }
                }
                frmPassword PswWindow = new frmPassword();
                string Password = "";
                // Cancelling the password prompt leaves the grid as set above, with rows already
                // hidden for non-factory levels, and nothing is extracted.
                if (PswWindow.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    Password = PswWindow.PASSWORD;
                    PswWindow.Dispose();
                }
                if (LoadFromZip(openFileDialog_ZIP.FileName, Password))
                {
                    DataGridViewCheckBoxCell SkipOperation;
                    DataGridViewImageCell ProgStatus;

                    // Only files directly in the extraction folder are examined; files inside
                    // subfolders of the archive are ignored.
                    FileInfo[] Files = ZipTempDirectory.GetFiles();
                    foreach (FileInfo fi in Files)
                    {
                        // The extension test matches exactly ".xml" or ".XML". A name ending in
                        // ".Xml" falls through to the first-letter switch instead of filling row
                        // 1.
                        if (fi.Extension == ".xml" || fi.Extension == ".XML")
                        {
                            gridProgProgress.Rows[1].Visible = true;
                            gridProgProgress.Rows[1].Cells[2].Value = fi.FullName;
                            SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[1].Cells[5];
                            SkipOperation.Value = SkipOperation.FalseValue;
                            gridProgProgress.Rows[1].Cells[4].Value = "Idle";
                            ProgStatus = (DataGridViewImageCell)gridProgProgress.Rows[1].Cells[3];
                            ProgStatus.Value = Resources.monitoring_pause;
                            continue;
                        }
                        string tempS = fi.Name;
                        char[] TempC = tempS.ToCharArray();

                        // The first character of the file name picks the row, without regard to
                        // the extension and case-sensitively. For example, "B_main.ben" fills row
                        // 3, while "b_main.ben" or "readme.txt" reach the default branch and are
                        // ignored. If two files share a letter, the one listed later overwrites
                        // the path.
                        switch (TempC[0])
                        {
                            case 'A': // BOOSTER
                                gridProgProgress.Rows[2].Visible = true;
                                gridProgProgress.Rows[2].Cells[2].Value = fi.FullName;
                                SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[2].Cells[5];
                                SkipOperation.Value = SkipOperation.FalseValue;
                                gridProgProgress.Rows[2].Cells[4].Value = "Idle";
                                ProgStatus = (DataGridViewImageCell)gridProgProgress.Rows[2].Cells[3];
                                ProgStatus.Value = Resources.monitoring_pause;
                                break;
                            case 'B': // INVERTER
                                gridProgProgress.Rows[3].Visible = true;
                                gridProgProgress.Rows[3].Cells[2].Value = fi.FullName;
                                SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[3].Cells[5];
                                SkipOperation.Value = SkipOperation.FalseValue;
                                gridProgProgress.Rows[3].Cells[4].Value = "Idle";
                                ProgStatus = (DataGridViewImageCell)gridProgProgress.Rows[3].Cells[3];
                                ProgStatus.Value = Resources.monitoring_pause;
                                break;
                            case 'C':// SUPERVISOR
                                gridProgProgress.Rows[0].Visible = true;
                                gridProgProgress.Rows[0].Cells[2].Value = fi.FullName;
                                SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[0].Cells[5];
                                SkipOperation.Value = SkipOperation.FalseValue;
                                gridProgProgress.Rows[0].Cells[4].Value = "Idle";
                                ProgStatus = (DataGridViewImageCell)gridProgProgress.Rows[0].Cells[3];
                                ProgStatus.Value = Resources.monitoring_pause;
                                break;
                            case 'D':// DISPLAY
                                gridProgProgress.Rows[4].Visible = true;
                                gridProgProgress.Rows[4].Cells[2].Value = fi.FullName;
                                SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[4].Cells[5];
                                SkipOperation.Value = SkipOperation.FalseValue;
                                gridProgProgress.Rows[4].Cells[4].Value = "Idle";
                                ProgStatus = (DataGridViewImageCell)gridProgProgress.Rows[4].Cells[3];
                                ProgStatus.Value = Resources.monitoring_pause;
                                break;
                            case 'E':// COMMUNICATION
                                gridProgProgress.Rows[5].Visible = true;
                                gridProgProgress.Rows[5].Cells[2].Value = fi.FullName;
                                SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[5].Cells[5];
                                SkipOperation.Value = SkipOperation.FalseValue;
                                gridProgProgress.Rows[5].Cells[4].Value = "Idle";
                                ProgStatus = (DataGridViewImageCell)gridProgProgress.Rows[5].Cells[3];
                                ProgStatus.Value = Resources.monitoring_pause;
                                break;
                            case 'F': // FUSE-CONTROL
                                gridProgProgress.Rows[6].Visible = true;
                                gridProgProgress.Rows[6].Cells[2].Value = fi.FullName;
                                SkipOperation = (DataGridViewCheckBoxCell)gridProgProgress.Rows[6].Cells[5];
                                SkipOperation.Value = SkipOperation.FalseValue;
                                gridProgProgress.Rows[6].Cells[4].Value = "Idle";
                                ProgStatus = (DataGridViewImageCell)gridProgProgress.Rows[6].Cells[3];
                                ProgStatus.Value = Resources.monitoring_pause;
                                break;
                            default:
                                continue;
                        }

                    }
                    // The test counts every extracted file, not just the matched ones. An archive
                    // holding only "readme.txt" shows no rows yet still enables the start button,
                    // while an empty archive shows the warning.
                    if (Files.Length > 0)
                    {
                            butStartProg.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show("No valid update file was found into .zip archive.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        butStartProg.Enabled = false;
                    }
                }
                else
                {
                    MessageBox.Show("Cannot load update from .zip archive.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Deletes every subfolder of TEMP under the startup path, including the ZIP extraction
        /// folder, whenever the control is attached to or detached from a parent. Any error, such
        /// as TEMP not existing or a locked file, is swallowed, and the remaining folders are left
        /// in place.
        /// </summary>
        private void Workspace_Programming_Interface_LAB_ParentChanged(object sender, EventArgs e)
        {
            try
            {
                DirectoryInfo TEMP = new DirectoryInfo(Application.StartupPath + "\\TEMP");
                DirectoryInfo[] Dirs = TEMP.GetDirectories();
                foreach (DirectoryInfo di in Dirs)
                {
                    di.Delete(true);
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes the backup-jump choice to the Registry as soon as it changes. This also runs when
        /// LoadMiscellaneousSettings checks the box, which normalizes the stored value to "TRUE".
        /// </summary>
        private void checkJumpFwBackup_CheckedChanged(object sender, EventArgs e)
        {
            if (checkJumpFwBackup.Checked)
            {
                Registry.Write("PROG_SETTINGS.Miscellaneous", "JumpFwBackup", "TRUE");
            }
            else
            {
                Registry.Write("PROG_SETTINGS.Miscellaneous", "JumpFwBackup", "FALSE");
            }
        }
    }
}
