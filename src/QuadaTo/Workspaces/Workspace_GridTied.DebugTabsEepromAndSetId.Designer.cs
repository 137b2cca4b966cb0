using System.Windows.Forms;
using System.Drawing;
using NationalInstruments.UI.WindowsForms;
namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : System.Windows.Forms.UserControl
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_GridTied));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.butDebug_ProgramTIB_StartUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_ProgramTIB_StartUpdate, "butDebug_ProgramTIB_StartUpdate");
            this.butDebug_ProgramTIB_StartUpdate.Name = "butDebug_ProgramTIB_StartUpdate";
            this.butDebug_ProgramTIB_StartUpdate.UseVisualStyleBackColor = false;
            this.butDebug_ProgramTIB_StartUpdate.Click += new System.EventHandler(this.butDebug_ProgramTIB_StartUpdate_Click);
            // 
            // butDebug_ProgramTIB_RestoreUpdate
            // 
            this.butDebug_ProgramTIB_RestoreUpdate.BackColor = System.Drawing.Color.IndianRed;
            this.butDebug_ProgramTIB_RestoreUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_ProgramTIB_RestoreUpdate, "butDebug_ProgramTIB_RestoreUpdate");
            this.butDebug_ProgramTIB_RestoreUpdate.Name = "butDebug_ProgramTIB_RestoreUpdate";
            this.butDebug_ProgramTIB_RestoreUpdate.UseVisualStyleBackColor = false;
            this.butDebug_ProgramTIB_RestoreUpdate.Click += new System.EventHandler(this.butDebug_ProgramTIB_RestoreUpdate_Click);
            // 
            // butDebug_ProgramTIB_Start
            // 
            this.butDebug_ProgramTIB_Start.BackColor = System.Drawing.Color.IndianRed;
            this.butDebug_ProgramTIB_Start.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_ProgramTIB_Start, "butDebug_ProgramTIB_Start");
            this.butDebug_ProgramTIB_Start.Name = "butDebug_ProgramTIB_Start";
            this.butDebug_ProgramTIB_Start.UseVisualStyleBackColor = false;
            this.butDebug_ProgramTIB_Start.Click += new System.EventHandler(this.butDebug_ProgramTIB_Start_Click);
            // 
            // label265
            // 
            resources.ApplyResources(this.label265, "label265");
            this.label265.Name = "label265";
            // 
            // textDebug_ProgramTIB_FilePath
            // 
            resources.ApplyResources(this.textDebug_ProgramTIB_FilePath, "textDebug_ProgramTIB_FilePath");
            this.textDebug_ProgramTIB_FilePath.Name = "textDebug_ProgramTIB_FilePath";
            this.textDebug_ProgramTIB_FilePath.ReadOnly = true;
            // 
            // label266
            // 
            resources.ApplyResources(this.label266, "label266");
            this.label266.Name = "label266";
            // 
            // textDebug_ProgramTIB_FlashAddress
            // 
            resources.ApplyResources(this.textDebug_ProgramTIB_FlashAddress, "textDebug_ProgramTIB_FlashAddress");
            this.textDebug_ProgramTIB_FlashAddress.Name = "textDebug_ProgramTIB_FlashAddress";
            this.textDebug_ProgramTIB_FlashAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUInt32_HEX_KeyPress);
            this.textDebug_ProgramTIB_FlashAddress.Leave += new System.EventHandler(this.textUInt32_HEX_Leave);
            // 
            // tabDebug_FwUpdateOnEthernetBoard
            // 
            this.tabDebug_FwUpdateOnEthernetBoard.Controls.Add(this.label333);
            this.tabDebug_FwUpdateOnEthernetBoard.Controls.Add(this.textDebug_FwUpdateOnEthernetBoard_Info_TargetDevice);
            this.tabDebug_FwUpdateOnEthernetBoard.Controls.Add(this.label296);
            this.tabDebug_FwUpdateOnEthernetBoard.Controls.Add(this.textDebug_FwUpdateOnEthernetBoard_Info_CompletedUpdates);
            this.tabDebug_FwUpdateOnEthernetBoard.Controls.Add(this.label331);
            this.tabDebug_FwUpdateOnEthernetBoard.Controls.Add(this.textDebug_FwUpdateOnEthernetBoard_Info_AvailableUpdates);
            this.tabDebug_FwUpdateOnEthernetBoard.Controls.Add(this.label332);
            this.tabDebug_FwUpdateOnEthernetBoard.Controls.Add(this.textDebug_FwUpdateOnEthernetBoard_Info_UpdateState);
            this.tabDebug_FwUpdateOnEthernetBoard.Controls.Add(this.butDebug_FwUpdateOnEthernetBoard_RestoreUpdate);
            resources.ApplyResources(this.tabDebug_FwUpdateOnEthernetBoard, "tabDebug_FwUpdateOnEthernetBoard");
            this.tabDebug_FwUpdateOnEthernetBoard.Name = "tabDebug_FwUpdateOnEthernetBoard";
            this.tabDebug_FwUpdateOnEthernetBoard.UseVisualStyleBackColor = true;
            // 
            // label333
            // 
            resources.ApplyResources(this.label333, "label333");
            this.label333.Name = "label333";
            // 
            // textDebug_FwUpdateOnEthernetBoard_Info_TargetDevice
            // 
            resources.ApplyResources(this.textDebug_FwUpdateOnEthernetBoard_Info_TargetDevice, "textDebug_FwUpdateOnEthernetBoard_Info_TargetDevice");
            this.textDebug_FwUpdateOnEthernetBoard_Info_TargetDevice.Name = "textDebug_FwUpdateOnEthernetBoard_Info_TargetDevice";
            this.textDebug_FwUpdateOnEthernetBoard_Info_TargetDevice.ReadOnly = true;
            // 
            // label296
            // 
            resources.ApplyResources(this.label296, "label296");
            this.label296.Name = "label296";
            // 
            // textDebug_FwUpdateOnEthernetBoard_Info_CompletedUpdates
            // 
            resources.ApplyResources(this.textDebug_FwUpdateOnEthernetBoard_Info_CompletedUpdates, "textDebug_FwUpdateOnEthernetBoard_Info_CompletedUpdates");
            this.textDebug_FwUpdateOnEthernetBoard_Info_CompletedUpdates.Name = "textDebug_FwUpdateOnEthernetBoard_Info_CompletedUpdates";
            this.textDebug_FwUpdateOnEthernetBoard_Info_CompletedUpdates.ReadOnly = true;
            // 
            // label331
            // 
            resources.ApplyResources(this.label331, "label331");
            this.label331.Name = "label331";
            // 
            // textDebug_FwUpdateOnEthernetBoard_Info_AvailableUpdates
            // 
            resources.ApplyResources(this.textDebug_FwUpdateOnEthernetBoard_Info_AvailableUpdates, "textDebug_FwUpdateOnEthernetBoard_Info_AvailableUpdates");
            this.textDebug_FwUpdateOnEthernetBoard_Info_AvailableUpdates.Name = "textDebug_FwUpdateOnEthernetBoard_Info_AvailableUpdates";
            this.textDebug_FwUpdateOnEthernetBoard_Info_AvailableUpdates.ReadOnly = true;
            // 
            // label332
            // 
            resources.ApplyResources(this.label332, "label332");
            this.label332.Name = "label332";
            // 
            // textDebug_FwUpdateOnEthernetBoard_Info_UpdateState
            // 
            resources.ApplyResources(this.textDebug_FwUpdateOnEthernetBoard_Info_UpdateState, "textDebug_FwUpdateOnEthernetBoard_Info_UpdateState");
            this.textDebug_FwUpdateOnEthernetBoard_Info_UpdateState.Name = "textDebug_FwUpdateOnEthernetBoard_Info_UpdateState";
            this.textDebug_FwUpdateOnEthernetBoard_Info_UpdateState.ReadOnly = true;
            // 
            // butDebug_FwUpdateOnEthernetBoard_RestoreUpdate
            // 
            this.butDebug_FwUpdateOnEthernetBoard_RestoreUpdate.BackColor = System.Drawing.Color.IndianRed;
            this.butDebug_FwUpdateOnEthernetBoard_RestoreUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_FwUpdateOnEthernetBoard_RestoreUpdate, "butDebug_FwUpdateOnEthernetBoard_RestoreUpdate");
            this.butDebug_FwUpdateOnEthernetBoard_RestoreUpdate.Name = "butDebug_FwUpdateOnEthernetBoard_RestoreUpdate";
            this.butDebug_FwUpdateOnEthernetBoard_RestoreUpdate.UseVisualStyleBackColor = false;
            this.butDebug_FwUpdateOnEthernetBoard_RestoreUpdate.Click += new System.EventHandler(this.butDebug_FwUpdateOnEthernetBoard_RestoreUpdate_Click);
            // 
            // tabDebug_ClockFault
            // 
            this.tabDebug_ClockFault.Controls.Add(this.label7777);
            this.tabDebug_ClockFault.Controls.Add(this.label8888);
            this.tabDebug_ClockFault.Controls.Add(this.label9999);
            this.tabDebug_ClockFault.Controls.Add(this.label360);
            this.tabDebug_ClockFault.Controls.Add(this.label358);
            this.tabDebug_ClockFault.Controls.Add(this.textDebug_ClockFault_AgingOffsetRegister);
            this.tabDebug_ClockFault.Controls.Add(this.textDebug_ClockFault_RtcStatusRegister);
            this.tabDebug_ClockFault.Controls.Add(this.textDebug_ClockFault_ClockState);
            this.tabDebug_ClockFault.Controls.Add(this.textDebug_ClockFault_InnerTime);
            this.tabDebug_ClockFault.Controls.Add(this.textDebug_ClockFault_RtcTime);
            this.tabDebug_ClockFault.Controls.Add(this.label51);
            this.tabDebug_ClockFault.Controls.Add(this.textDebug_ClockFault_LastTime);
            this.tabDebug_ClockFault.Controls.Add(this.textDebug_ClockFault_Update);
            resources.ApplyResources(this.tabDebug_ClockFault, "tabDebug_ClockFault");
            this.tabDebug_ClockFault.Name = "tabDebug_ClockFault";
            this.tabDebug_ClockFault.UseVisualStyleBackColor = true;
            // 
            // label7777
            // 
            resources.ApplyResources(this.label7777, "label7777");
            this.label7777.Name = "label7777";
            // 
            // label8888
            // 
            resources.ApplyResources(this.label8888, "label8888");
            this.label8888.Name = "label8888";
            // 
            // label9999
            // 
            resources.ApplyResources(this.label9999, "label9999");
            this.label9999.Name = "label9999";
            // 
            // label360
            // 
            resources.ApplyResources(this.label360, "label360");
            this.label360.Name = "label360";
            // 
            // label358
            // 
            resources.ApplyResources(this.label358, "label358");
            this.label358.Name = "label358";
            // 
            // textDebug_ClockFault_AgingOffsetRegister
            // 
            resources.ApplyResources(this.textDebug_ClockFault_AgingOffsetRegister, "textDebug_ClockFault_AgingOffsetRegister");
            this.textDebug_ClockFault_AgingOffsetRegister.Name = "textDebug_ClockFault_AgingOffsetRegister";
            this.textDebug_ClockFault_AgingOffsetRegister.ReadOnly = true;
            // 
            // textDebug_ClockFault_RtcStatusRegister
            // 
            resources.ApplyResources(this.textDebug_ClockFault_RtcStatusRegister, "textDebug_ClockFault_RtcStatusRegister");
            this.textDebug_ClockFault_RtcStatusRegister.Name = "textDebug_ClockFault_RtcStatusRegister";
            this.textDebug_ClockFault_RtcStatusRegister.ReadOnly = true;
            // 
            // textDebug_ClockFault_ClockState
            // 
            resources.ApplyResources(this.textDebug_ClockFault_ClockState, "textDebug_ClockFault_ClockState");
            this.textDebug_ClockFault_ClockState.Name = "textDebug_ClockFault_ClockState";
            this.textDebug_ClockFault_ClockState.ReadOnly = true;
            // 
            // textDebug_ClockFault_InnerTime
            // 
            resources.ApplyResources(this.textDebug_ClockFault_InnerTime, "textDebug_ClockFault_InnerTime");
            this.textDebug_ClockFault_InnerTime.Name = "textDebug_ClockFault_InnerTime";
            this.textDebug_ClockFault_InnerTime.ReadOnly = true;
            // 
            // textDebug_ClockFault_RtcTime
            // 
            resources.ApplyResources(this.textDebug_ClockFault_RtcTime, "textDebug_ClockFault_RtcTime");
            this.textDebug_ClockFault_RtcTime.Name = "textDebug_ClockFault_RtcTime";
            this.textDebug_ClockFault_RtcTime.ReadOnly = true;
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // textDebug_ClockFault_LastTime
            // 
            resources.ApplyResources(this.textDebug_ClockFault_LastTime, "textDebug_ClockFault_LastTime");
            this.textDebug_ClockFault_LastTime.Name = "textDebug_ClockFault_LastTime";
            this.textDebug_ClockFault_LastTime.ReadOnly = true;
            // 
            // textDebug_ClockFault_Update
            // 
            this.textDebug_ClockFault_Update.BackColor = System.Drawing.Color.IndianRed;
            this.textDebug_ClockFault_Update.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.textDebug_ClockFault_Update, "textDebug_ClockFault_Update");
            this.textDebug_ClockFault_Update.Name = "textDebug_ClockFault_Update";
            this.textDebug_ClockFault_Update.UseVisualStyleBackColor = false;
            this.textDebug_ClockFault_Update.Click += new System.EventHandler(this.butDebug_RenesasRX63N_EK_DisplayUpdate_Click);
            // 
            // tabDebug_TriggerOnAlarm
            // 
            this.tabDebug_TriggerOnAlarm.Controls.Add(this.butDebug_TriggerOnAlarm_AddAlarm);
            this.tabDebug_TriggerOnAlarm.Controls.Add(this.label108);
            this.tabDebug_TriggerOnAlarm.Controls.Add(this.textDebug_TriggerOnAlarm_Descriptor);
            this.tabDebug_TriggerOnAlarm.Controls.Add(this.label104);
            this.tabDebug_TriggerOnAlarm.Controls.Add(this.textDebug_TriggerOnAlarm_Code);
            this.tabDebug_TriggerOnAlarm.Controls.Add(this.gridDebug_TriggerOnAlarm);
            resources.ApplyResources(this.tabDebug_TriggerOnAlarm, "tabDebug_TriggerOnAlarm");
            this.tabDebug_TriggerOnAlarm.Name = "tabDebug_TriggerOnAlarm";
            this.tabDebug_TriggerOnAlarm.UseVisualStyleBackColor = true;
            // 
            // butDebug_TriggerOnAlarm_AddAlarm
            // 
            this.butDebug_TriggerOnAlarm_AddAlarm.BackColor = System.Drawing.Color.IndianRed;
            this.butDebug_TriggerOnAlarm_AddAlarm.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_TriggerOnAlarm_AddAlarm, "butDebug_TriggerOnAlarm_AddAlarm");
            this.butDebug_TriggerOnAlarm_AddAlarm.Name = "butDebug_TriggerOnAlarm_AddAlarm";
            this.butDebug_TriggerOnAlarm_AddAlarm.UseVisualStyleBackColor = false;
            this.butDebug_TriggerOnAlarm_AddAlarm.Click += new System.EventHandler(this.butDebug_TriggerOnAlarm_AddAlarm_Click);
            // 
            // label108
            // 
            resources.ApplyResources(this.label108, "label108");
            this.label108.Name = "label108";
            // 
            // textDebug_TriggerOnAlarm_Descriptor
            // 
            resources.ApplyResources(this.textDebug_TriggerOnAlarm_Descriptor, "textDebug_TriggerOnAlarm_Descriptor");
            this.textDebug_TriggerOnAlarm_Descriptor.Name = "textDebug_TriggerOnAlarm_Descriptor";
            this.textDebug_TriggerOnAlarm_Descriptor.ReadOnly = true;
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.Name = "label104";
            // 
            // textDebug_TriggerOnAlarm_Code
            // 
            resources.ApplyResources(this.textDebug_TriggerOnAlarm_Code, "textDebug_TriggerOnAlarm_Code");
            this.textDebug_TriggerOnAlarm_Code.Name = "textDebug_TriggerOnAlarm_Code";
            this.textDebug_TriggerOnAlarm_Code.TextChanged += new System.EventHandler(this.textDebug_TriggerOnAlarm_Code_TextChanged);
            this.textDebug_TriggerOnAlarm_Code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textDebug_TriggerOnAlarm_Code.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // gridDebug_TriggerOnAlarm
            // 
            this.gridDebug_TriggerOnAlarm.AllowUserToAddRows = false;
            this.gridDebug_TriggerOnAlarm.AllowUserToDeleteRows = false;
            this.gridDebug_TriggerOnAlarm.AllowUserToResizeColumns = false;
            this.gridDebug_TriggerOnAlarm.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridDebug_TriggerOnAlarm, "gridDebug_TriggerOnAlarm");
            this.gridDebug_TriggerOnAlarm.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDebug_TriggerOnAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridDebug_TriggerOnAlarm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDebug_TriggerOnAlarm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21});
            this.gridDebug_TriggerOnAlarm.ContextMenuStrip = this.contextSetup_GenericPars;
            this.gridDebug_TriggerOnAlarm.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridDebug_TriggerOnAlarm.MultiSelect = false;
            this.gridDebug_TriggerOnAlarm.Name = "gridDebug_TriggerOnAlarm";
            this.gridDebug_TriggerOnAlarm.RowHeadersVisible = false;
            this.gridDebug_TriggerOnAlarm.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.gridDebug_TriggerOnAlarm.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridDebug_TriggerOnAlarm.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Yellow;
            this.gridDebug_TriggerOnAlarm.RowTemplate.Height = 24;
            this.gridDebug_TriggerOnAlarm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.FillWeight = 123.7418F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn20, "dataGridViewTextBoxColumn20");
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.FillWeight = 297.0579F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn21, "dataGridViewTextBoxColumn21");
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            // 
            // contextSetup_GenericPars
            // 
            this.contextSetup_GenericPars.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewRowToolStripMenuItem,
            this.eraseSelectedRowToolStripMenuItem});
            this.contextSetup_GenericPars.Name = "contextPowerTank";
            resources.ApplyResources(this.contextSetup_GenericPars, "contextSetup_GenericPars");
            // 
            // addNewRowToolStripMenuItem
            // 
            this.addNewRowToolStripMenuItem.Name = "addNewRowToolStripMenuItem";
            resources.ApplyResources(this.addNewRowToolStripMenuItem, "addNewRowToolStripMenuItem");
            this.addNewRowToolStripMenuItem.Click += new System.EventHandler(this.addNewRowToolStripMenuItem_Click);
            // 
            // eraseSelectedRowToolStripMenuItem
            // 
            this.eraseSelectedRowToolStripMenuItem.Name = "eraseSelectedRowToolStripMenuItem";
            resources.ApplyResources(this.eraseSelectedRowToolStripMenuItem, "eraseSelectedRowToolStripMenuItem");
            this.eraseSelectedRowToolStripMenuItem.Click += new System.EventHandler(this.eraseSelectedRowToolStripMenuItem_Click);
            // 
            // tabDebug_FlashAccess
            // 
            this.tabDebug_FlashAccess.Controls.Add(this.checkDebug_FlashAccess_UseFileSize);
            this.tabDebug_FlashAccess.Controls.Add(this.butDebug_FlashAccess_Upload);
            this.tabDebug_FlashAccess.Controls.Add(this.label349);
            this.tabDebug_FlashAccess.Controls.Add(this.textDebug_FlashAccess_Size);
            this.tabDebug_FlashAccess.Controls.Add(this.butDebug_FlashAccess_Download);
            this.tabDebug_FlashAccess.Controls.Add(this.label350);
            this.tabDebug_FlashAccess.Controls.Add(this.textDebug_FlashAccess_Offset);
            this.tabDebug_FlashAccess.Controls.Add(this.pictureBox14);
            this.tabDebug_FlashAccess.Controls.Add(this.pictureBox20);
            resources.ApplyResources(this.tabDebug_FlashAccess, "tabDebug_FlashAccess");
            this.tabDebug_FlashAccess.Name = "tabDebug_FlashAccess";
            this.tabDebug_FlashAccess.UseVisualStyleBackColor = true;
            // 
            // checkDebug_FlashAccess_UseFileSize
            // 
            resources.ApplyResources(this.checkDebug_FlashAccess_UseFileSize, "checkDebug_FlashAccess_UseFileSize");
            this.checkDebug_FlashAccess_UseFileSize.Checked = true;
            this.checkDebug_FlashAccess_UseFileSize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDebug_FlashAccess_UseFileSize.Name = "checkDebug_FlashAccess_UseFileSize";
            this.checkDebug_FlashAccess_UseFileSize.UseVisualStyleBackColor = true;
            // 
            // butDebug_FlashAccess_Upload
            // 
            this.butDebug_FlashAccess_Upload.BackColor = System.Drawing.Color.IndianRed;
            this.butDebug_FlashAccess_Upload.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_FlashAccess_Upload, "butDebug_FlashAccess_Upload");
            this.butDebug_FlashAccess_Upload.Name = "butDebug_FlashAccess_Upload";
            this.butDebug_FlashAccess_Upload.UseVisualStyleBackColor = false;
            this.butDebug_FlashAccess_Upload.Click += new System.EventHandler(this.butDebug_FlashAccess_Upload_Click);
            // 
            // label349
            // 
            resources.ApplyResources(this.label349, "label349");
            this.label349.Name = "label349";
            // 
            // textDebug_FlashAccess_Size
            // 
            resources.ApplyResources(this.textDebug_FlashAccess_Size, "textDebug_FlashAccess_Size");
            this.textDebug_FlashAccess_Size.Name = "textDebug_FlashAccess_Size";
            this.textDebug_FlashAccess_Size.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUInt32_HEX_KeyPress);
            this.textDebug_FlashAccess_Size.Leave += new System.EventHandler(this.textUInt32_HEX_Leave);
            // 
            // butDebug_FlashAccess_Download
            // 
            this.butDebug_FlashAccess_Download.BackColor = System.Drawing.Color.Transparent;
            this.butDebug_FlashAccess_Download.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_FlashAccess_Download, "butDebug_FlashAccess_Download");
            this.butDebug_FlashAccess_Download.Name = "butDebug_FlashAccess_Download";
            this.butDebug_FlashAccess_Download.UseVisualStyleBackColor = false;
            this.butDebug_FlashAccess_Download.Click += new System.EventHandler(this.butDebug_FlashAccess_Download_Click);
            // 
            // label350
            // 
            resources.ApplyResources(this.label350, "label350");
            this.label350.Name = "label350";
            // 
            // textDebug_FlashAccess_Offset
            // 
            resources.ApplyResources(this.textDebug_FlashAccess_Offset, "textDebug_FlashAccess_Offset");
            this.textDebug_FlashAccess_Offset.Name = "textDebug_FlashAccess_Offset";
            this.textDebug_FlashAccess_Offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUInt32_HEX_KeyPress);
            this.textDebug_FlashAccess_Offset.Leave += new System.EventHandler(this.textUInt32_HEX_Leave);
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackgroundImage = global::QuadaTo.Properties.Resources.upload;
            resources.ApplyResources(this.pictureBox14, "pictureBox14");
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.TabStop = false;
            // 
            // pictureBox20
            // 
            this.pictureBox20.BackgroundImage = global::QuadaTo.Properties.Resources.download;
            resources.ApplyResources(this.pictureBox20, "pictureBox20");
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.TabStop = false;
            // 
            // tabDebug_GS_Gym
            // 
            resources.ApplyResources(this.tabDebug_GS_Gym, "tabDebug_GS_Gym");
            this.tabDebug_GS_Gym.Name = "tabDebug_GS_Gym";
            this.tabDebug_GS_Gym.UseVisualStyleBackColor = true;
            // 
            // tabDebug_GlobalSettings_FileConverter
            // 
            this.tabDebug_GlobalSettings_FileConverter.Controls.Add(this.groupBox19);
            this.tabDebug_GlobalSettings_FileConverter.Controls.Add(this.groupBox16);
            this.tabDebug_GlobalSettings_FileConverter.Controls.Add(this.butGS_FileConverter_XML_PARS_LIST_Convert);
            this.tabDebug_GlobalSettings_FileConverter.Controls.Add(this.labelGS_FileConverter_PCOM_Spec_Path);
            this.tabDebug_GlobalSettings_FileConverter.Controls.Add(this.butGS_FileConverter_PCOM_Spec_Get);
            this.tabDebug_GlobalSettings_FileConverter.Controls.Add(this.pictureBox22);
            this.tabDebug_GlobalSettings_FileConverter.Controls.Add(this.pictureBox21);
            resources.ApplyResources(this.tabDebug_GlobalSettings_FileConverter, "tabDebug_GlobalSettings_FileConverter");
            this.tabDebug_GlobalSettings_FileConverter.Name = "tabDebug_GlobalSettings_FileConverter";
            this.tabDebug_GlobalSettings_FileConverter.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label362);
            this.groupBox19.Controls.Add(this.textGS_FileConverter_XLS_WorksheetIndex);
            this.groupBox19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.ForeColor = System.Drawing.Color.Black;
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            // 
            // label362
            // 
            resources.ApplyResources(this.label362, "label362");
            this.label362.Name = "label362";
            // 
            // textGS_FileConverter_XLS_WorksheetIndex
            // 
            resources.ApplyResources(this.textGS_FileConverter_XLS_WorksheetIndex, "textGS_FileConverter_XLS_WorksheetIndex");
            this.textGS_FileConverter_XLS_WorksheetIndex.Name = "textGS_FileConverter_XLS_WorksheetIndex";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label359);
            this.groupBox16.Controls.Add(this.label361);
            this.groupBox16.Controls.Add(this.textGS_FileConverter_XLS_Column);
            this.groupBox16.Controls.Add(this.textGS_FileConverter_XLS_Row);
            this.groupBox16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.ForeColor = System.Drawing.Color.Black;
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // label359
            // 
            resources.ApplyResources(this.label359, "label359");
            this.label359.Name = "label359";
            // 
            // label361
            // 
            resources.ApplyResources(this.label361, "label361");
            this.label361.Name = "label361";
            // 
            // textGS_FileConverter_XLS_Column
            // 
            resources.ApplyResources(this.textGS_FileConverter_XLS_Column, "textGS_FileConverter_XLS_Column");
            this.textGS_FileConverter_XLS_Column.Name = "textGS_FileConverter_XLS_Column";
            // 
            // textGS_FileConverter_XLS_Row
            // 
            resources.ApplyResources(this.textGS_FileConverter_XLS_Row, "textGS_FileConverter_XLS_Row");
            this.textGS_FileConverter_XLS_Row.Name = "textGS_FileConverter_XLS_Row";
            // 
            // butGS_FileConverter_XML_PARS_LIST_Convert
            // 
            this.butGS_FileConverter_XML_PARS_LIST_Convert.BackColor = System.Drawing.Color.Transparent;
            this.butGS_FileConverter_XML_PARS_LIST_Convert.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGS_FileConverter_XML_PARS_LIST_Convert, "butGS_FileConverter_XML_PARS_LIST_Convert");
            this.butGS_FileConverter_XML_PARS_LIST_Convert.Name = "butGS_FileConverter_XML_PARS_LIST_Convert";
            this.butGS_FileConverter_XML_PARS_LIST_Convert.UseVisualStyleBackColor = false;
            this.butGS_FileConverter_XML_PARS_LIST_Convert.Click += new System.EventHandler(this.butGS_FileConverter_XML_PARS_LIST_Convert_Click);
            // 
            // labelGS_FileConverter_PCOM_Spec_Path
            // 
            resources.ApplyResources(this.labelGS_FileConverter_PCOM_Spec_Path, "labelGS_FileConverter_PCOM_Spec_Path");
            this.labelGS_FileConverter_PCOM_Spec_Path.Name = "labelGS_FileConverter_PCOM_Spec_Path";
            // 
            // butGS_FileConverter_PCOM_Spec_Get
            // 
            this.butGS_FileConverter_PCOM_Spec_Get.BackColor = System.Drawing.Color.Transparent;
            this.butGS_FileConverter_PCOM_Spec_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGS_FileConverter_PCOM_Spec_Get, "butGS_FileConverter_PCOM_Spec_Get");
            this.butGS_FileConverter_PCOM_Spec_Get.Name = "butGS_FileConverter_PCOM_Spec_Get";
            this.butGS_FileConverter_PCOM_Spec_Get.UseVisualStyleBackColor = false;
            this.butGS_FileConverter_PCOM_Spec_Get.Click += new System.EventHandler(this.butGS_FileConverter_PCOM_Spec_Get_Click);
            // 
            // pictureBox22
            // 
            this.pictureBox22.BackgroundImage = global::QuadaTo.Properties.Resources.xml_file_32;
            resources.ApplyResources(this.pictureBox22, "pictureBox22");
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.TabStop = false;
            // 
            // pictureBox21
            // 
            this.pictureBox21.BackgroundImage = global::QuadaTo.Properties.Resources.ms_excel_16;
            resources.ApplyResources(this.pictureBox21, "pictureBox21");
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.TabStop = false;
            // 
            // tabDebug_TDI
            // 
            this.tabDebug_TDI.Controls.Add(this.groupDebug_TDI_GP_Data);
            resources.ApplyResources(this.tabDebug_TDI, "tabDebug_TDI");
            this.tabDebug_TDI.Name = "tabDebug_TDI";
            this.tabDebug_TDI.UseVisualStyleBackColor = true;
            // 
            // groupDebug_TDI_GP_Data
            // 
            resources.ApplyResources(this.groupDebug_TDI_GP_Data, "groupDebug_TDI_GP_Data");
            this.groupDebug_TDI_GP_Data.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupDebug_TDI_GP_Data.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupDebug_TDI_GP_Data.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupDebug_TDI_GP_Data.BorderColor = System.Drawing.Color.Black;
            this.groupDebug_TDI_GP_Data.BorderThickness = 1F;
            this.groupDebug_TDI_GP_Data.Controls.Add(this.gridDebug_TDI_GP_Data);
            this.groupDebug_TDI_GP_Data.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupDebug_TDI_GP_Data.GroupImage = null;
            this.groupDebug_TDI_GP_Data.GroupTitle = "GP Data";
            this.groupDebug_TDI_GP_Data.Name = "groupDebug_TDI_GP_Data";
            this.groupDebug_TDI_GP_Data.PaintGroupBox = false;
            this.groupDebug_TDI_GP_Data.RoundCorners = 10;
            this.groupDebug_TDI_GP_Data.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupDebug_TDI_GP_Data.ShadowControl = false;
            this.groupDebug_TDI_GP_Data.ShadowThickness = 3;
            // 
            // gridDebug_TDI_GP_Data
            // 
            this.gridDebug_TDI_GP_Data.AllowUserToAddRows = false;
            this.gridDebug_TDI_GP_Data.AllowUserToDeleteRows = false;
            this.gridDebug_TDI_GP_Data.AllowUserToResizeColumns = false;
            this.gridDebug_TDI_GP_Data.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridDebug_TDI_GP_Data, "gridDebug_TDI_GP_Data");
            this.gridDebug_TDI_GP_Data.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDebug_TDI_GP_Data.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridDebug_TDI_GP_Data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDebug_TDI_GP_Data.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CH_TDI_Index,
            this.CH_TDI_LinkId,
            this.CH_TDI_LinkId_Ext,
            this.CH_TDI_DataFormat,
            this.CH_TDI_Value,
            this.CH_TDI_Link,
            this.CH_TDI_Get,
            this.CH_TDI_Set});
            this.gridDebug_TDI_GP_Data.ContextMenuStrip = this.contextSetup_GenericPars;
            this.gridDebug_TDI_GP_Data.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridDebug_TDI_GP_Data.MultiSelect = false;
            this.gridDebug_TDI_GP_Data.Name = "gridDebug_TDI_GP_Data";
            this.gridDebug_TDI_GP_Data.RowHeadersVisible = false;
            this.gridDebug_TDI_GP_Data.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.gridDebug_TDI_GP_Data.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridDebug_TDI_GP_Data.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Yellow;
            this.gridDebug_TDI_GP_Data.RowTemplate.Height = 24;
            this.gridDebug_TDI_GP_Data.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridDebug_TDI_GP_Data.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDebug_TDI_GP_Data_CellContentClick);
            this.gridDebug_TDI_GP_Data.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDebug_TDI_GP_Data_CellContentClick);
            this.gridDebug_TDI_GP_Data.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDebug_TDI_GP_Data_CellEndEdit);
            this.gridDebug_TDI_GP_Data.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDebug_TDI_GP_Data_CellValueChanged);
            this.gridDebug_TDI_GP_Data.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridDebug_TDI_GP_Data_EditingControlShowing);
            // 
            // CH_TDI_Index
            // 
            this.CH_TDI_Index.FillWeight = 32.56589F;
            resources.ApplyResources(this.CH_TDI_Index, "CH_TDI_Index");
            this.CH_TDI_Index.Name = "CH_TDI_Index";
            this.CH_TDI_Index.ReadOnly = true;
            // 
            // CH_TDI_LinkId
            // 
            this.CH_TDI_LinkId.FillWeight = 183.6908F;
            resources.ApplyResources(this.CH_TDI_LinkId, "CH_TDI_LinkId");
            this.CH_TDI_LinkId.Name = "CH_TDI_LinkId";
            // 
            // CH_TDI_LinkId_Ext
            // 
            this.CH_TDI_LinkId_Ext.FillWeight = 101.497F;
            resources.ApplyResources(this.CH_TDI_LinkId_Ext, "CH_TDI_LinkId_Ext");
            this.CH_TDI_LinkId_Ext.Name = "CH_TDI_LinkId_Ext";
            // 
            // CH_TDI_DataFormat
            // 
            this.CH_TDI_DataFormat.FillWeight = 101.497F;
            resources.ApplyResources(this.CH_TDI_DataFormat, "CH_TDI_DataFormat");
            this.CH_TDI_DataFormat.Name = "CH_TDI_DataFormat";
            // 
            // CH_TDI_Value
            // 
            this.CH_TDI_Value.FillWeight = 101.497F;
            resources.ApplyResources(this.CH_TDI_Value, "CH_TDI_Value");
            this.CH_TDI_Value.Name = "CH_TDI_Value";
            // 
            // CH_TDI_Link
            // 
            resources.ApplyResources(this.CH_TDI_Link, "CH_TDI_Link");
            this.CH_TDI_Link.Name = "CH_TDI_Link";
            // 
            // CH_TDI_Get
            // 
            this.CH_TDI_Get.FillWeight = 101.497F;
            resources.ApplyResources(this.CH_TDI_Get, "CH_TDI_Get");
            this.CH_TDI_Get.Name = "CH_TDI_Get";
            // 
            // CH_TDI_Set
            // 
            this.CH_TDI_Set.FillWeight = 101.497F;
            resources.ApplyResources(this.CH_TDI_Set, "CH_TDI_Set");
            this.CH_TDI_Set.Name = "CH_TDI_Set";
            // 
            // tabDebug_Utility_ParsBackup
            // 
            this.tabDebug_Utility_ParsBackup.Controls.Add(this.pictureBox26);
            this.tabDebug_Utility_ParsBackup.Controls.Add(this.pictureBox27);
            this.tabDebug_Utility_ParsBackup.Controls.Add(this.pictureBox28);
            this.tabDebug_Utility_ParsBackup.Controls.Add(this.butDebug_Utility_ParsBackup_Download);
            this.tabDebug_Utility_ParsBackup.Controls.Add(this.butDebug_Utility_ParsBackup_Reset);
            this.tabDebug_Utility_ParsBackup.Controls.Add(this.butDebug_Utility_ParsBackup_Upload);
            resources.ApplyResources(this.tabDebug_Utility_ParsBackup, "tabDebug_Utility_ParsBackup");
            this.tabDebug_Utility_ParsBackup.Name = "tabDebug_Utility_ParsBackup";
            this.tabDebug_Utility_ParsBackup.UseVisualStyleBackColor = true;
            // 
            // pictureBox26
            // 
            this.pictureBox26.BackgroundImage = global::QuadaTo.Properties.Resources.configure_gear;
            resources.ApplyResources(this.pictureBox26, "pictureBox26");
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.TabStop = false;
            // 
            // pictureBox27
            // 
            this.pictureBox27.BackgroundImage = global::QuadaTo.Properties.Resources.upload;
            resources.ApplyResources(this.pictureBox27, "pictureBox27");
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.TabStop = false;
            // 
            // pictureBox28
            // 
            this.pictureBox28.BackgroundImage = global::QuadaTo.Properties.Resources.download;
            resources.ApplyResources(this.pictureBox28, "pictureBox28");
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.TabStop = false;
            // 
            // butDebug_Utility_ParsBackup_Download
            // 
            this.butDebug_Utility_ParsBackup_Download.BackColor = System.Drawing.Color.Tomato;
            this.butDebug_Utility_ParsBackup_Download.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_Utility_ParsBackup_Download, "butDebug_Utility_ParsBackup_Download");
            this.butDebug_Utility_ParsBackup_Download.Name = "butDebug_Utility_ParsBackup_Download";
            this.butDebug_Utility_ParsBackup_Download.UseVisualStyleBackColor = false;
            this.butDebug_Utility_ParsBackup_Download.Click += new System.EventHandler(this.butDebug_Utility_ParsBackup_Download_Click);
            // 
            // butDebug_Utility_ParsBackup_Reset
            // 
            this.butDebug_Utility_ParsBackup_Reset.BackColor = System.Drawing.Color.Tomato;
            this.butDebug_Utility_ParsBackup_Reset.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_Utility_ParsBackup_Reset, "butDebug_Utility_ParsBackup_Reset");
            this.butDebug_Utility_ParsBackup_Reset.Name = "butDebug_Utility_ParsBackup_Reset";
            this.butDebug_Utility_ParsBackup_Reset.UseVisualStyleBackColor = false;
            this.butDebug_Utility_ParsBackup_Reset.Click += new System.EventHandler(this.butDebug_Utility_ParsBackup_Reset_Click);
            // 
            // butDebug_Utility_ParsBackup_Upload
            // 
            this.butDebug_Utility_ParsBackup_Upload.BackColor = System.Drawing.Color.Tomato;
            this.butDebug_Utility_ParsBackup_Upload.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_Utility_ParsBackup_Upload, "butDebug_Utility_ParsBackup_Upload");
            this.butDebug_Utility_ParsBackup_Upload.Name = "butDebug_Utility_ParsBackup_Upload";
            this.butDebug_Utility_ParsBackup_Upload.UseVisualStyleBackColor = false;
            this.butDebug_Utility_ParsBackup_Upload.Click += new System.EventHandler(this.butDebug_Utility_ParsBackup_Upload_Click);
            // 
            // tabDebug_FanTest
            // 
            this.tabDebug_FanTest.Controls.Add(this.grouper41);
            this.tabDebug_FanTest.Controls.Add(this.grouper42);
            resources.ApplyResources(this.tabDebug_FanTest, "tabDebug_FanTest");
            this.tabDebug_FanTest.Name = "tabDebug_FanTest";
            this.tabDebug_FanTest.UseVisualStyleBackColor = true;
            // 
            // grouper41
            // 
            resources.ApplyResources(this.grouper41, "grouper41");
            this.grouper41.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper41.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper41.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper41.BorderColor = System.Drawing.Color.Black;
            this.grouper41.BorderThickness = 1F;
            this.grouper41.Controls.Add(this.label648);
            this.grouper41.Controls.Add(this.textDebug_FanTest_3_Rpm);
            this.grouper41.Controls.Add(this.label649);
            this.grouper41.Controls.Add(this.textDebug_FanTest_2_Rpm);
            this.grouper41.Controls.Add(this.label650);
            this.grouper41.Controls.Add(this.textDebug_FanTest_1_Rpm);
            this.grouper41.Controls.Add(this.butDebug_FanTest_ResetFault);
            this.grouper41.Controls.Add(this.ledDebug_FanTest_Fault);
            this.grouper41.Controls.Add(this.label651);
            this.grouper41.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper41.GroupImage = null;
            this.grouper41.GroupTitle = "Fan monitoring";
            this.grouper41.Name = "grouper41";
            this.grouper41.PaintGroupBox = false;
            this.grouper41.RoundCorners = 10;
            this.grouper41.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper41.ShadowControl = false;
            this.grouper41.ShadowThickness = 3;
            // 
            // label648
            // 
            resources.ApplyResources(this.label648, "label648");
            this.label648.Name = "label648";
            // 
            // textDebug_FanTest_3_Rpm
            // 
            this.textDebug_FanTest_3_Rpm.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDebug_FanTest_3_Rpm, "textDebug_FanTest_3_Rpm");
            this.textDebug_FanTest_3_Rpm.Name = "textDebug_FanTest_3_Rpm";
            this.textDebug_FanTest_3_Rpm.ReadOnly = true;
            // 
            // label649
            // 
            resources.ApplyResources(this.label649, "label649");
            this.label649.Name = "label649";
            // 
            // textDebug_FanTest_2_Rpm
            // 
            this.textDebug_FanTest_2_Rpm.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDebug_FanTest_2_Rpm, "textDebug_FanTest_2_Rpm");
            this.textDebug_FanTest_2_Rpm.Name = "textDebug_FanTest_2_Rpm";
            this.textDebug_FanTest_2_Rpm.ReadOnly = true;
            // 
            // label650
            // 
            resources.ApplyResources(this.label650, "label650");
            this.label650.Name = "label650";
            // 
            // textDebug_FanTest_1_Rpm
            // 
            this.textDebug_FanTest_1_Rpm.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDebug_FanTest_1_Rpm, "textDebug_FanTest_1_Rpm");
            this.textDebug_FanTest_1_Rpm.Name = "textDebug_FanTest_1_Rpm";
            this.textDebug_FanTest_1_Rpm.ReadOnly = true;
            // 
            // butDebug_FanTest_ResetFault
            // 
            this.butDebug_FanTest_ResetFault.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_FanTest_ResetFault, "butDebug_FanTest_ResetFault");
            this.butDebug_FanTest_ResetFault.Name = "butDebug_FanTest_ResetFault";
            this.butDebug_FanTest_ResetFault.UseVisualStyleBackColor = true;
            this.butDebug_FanTest_ResetFault.Click += new System.EventHandler(this.butDebug_FanTest_ResetFault_Click);
            // 
            // ledDebug_FanTest_Fault
            // 
            this.ledDebug_FanTest_Fault.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            resources.ApplyResources(this.ledDebug_FanTest_Fault, "ledDebug_FanTest_Fault");
            this.ledDebug_FanTest_Fault.Name = "ledDebug_FanTest_Fault";
            this.ledDebug_FanTest_Fault.TabStop = false;
            // 
            // label651
            // 
            resources.ApplyResources(this.label651, "label651");
            this.label651.Name = "label651";
            // 
            // grouper42
            // 
            resources.ApplyResources(this.grouper42, "grouper42");
            this.grouper42.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper42.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper42.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper42.BorderColor = System.Drawing.Color.Black;
            this.grouper42.BorderThickness = 1F;
            this.grouper42.Controls.Add(this.label652);
            this.grouper42.Controls.Add(this.label653);
            this.grouper42.Controls.Add(this.switchDebug_FanTest_SwitchOn);
            this.grouper42.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper42.GroupImage = null;
            this.grouper42.GroupTitle = "Fan control";
            this.grouper42.Name = "grouper42";
            this.grouper42.PaintGroupBox = false;
            this.grouper42.RoundCorners = 10;
            this.grouper42.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper42.ShadowControl = false;
            this.grouper42.ShadowThickness = 3;
            // 
            // label652
            // 
            resources.ApplyResources(this.label652, "label652");
            this.label652.Name = "label652";
            // 
            // label653
            // 
            resources.ApplyResources(this.label653, "label653");
            this.label653.Name = "label653";
            // 
            // switchDebug_FanTest_SwitchOn
            // 
            this.switchDebug_FanTest_SwitchOn.Border = NationalInstruments.UI.Border.Etched;
            this.switchDebug_FanTest_SwitchOn.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchDebug_FanTest_SwitchOn.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchDebug_FanTest_SwitchOn.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchDebug_FanTest_SwitchOn, "switchDebug_FanTest_SwitchOn");
            this.switchDebug_FanTest_SwitchOn.Name = "switchDebug_FanTest_SwitchOn";
            this.switchDebug_FanTest_SwitchOn.OffColor = System.Drawing.Color.Gold;
            this.switchDebug_FanTest_SwitchOn.OnColor = System.Drawing.Color.Red;
            this.switchDebug_FanTest_SwitchOn.Click += new System.EventHandler(this.switchDebug_FanTest_SwitchOn_Click);
            // 
            // tabDebug_Core
            // 
            resources.ApplyResources(this.tabDebug_Core, "tabDebug_Core");
            this.tabDebug_Core.Name = "tabDebug_Core";
            this.tabDebug_Core.UseVisualStyleBackColor = true;
            // 
            // tab_IDslotsAccess
            // 
            resources.ApplyResources(this.tab_IDslotsAccess, "tab_IDslotsAccess");
            this.tab_IDslotsAccess.Name = "tab_IDslotsAccess";
            this.tab_IDslotsAccess.UseVisualStyleBackColor = true;
            // 
            // tab_CoreBulkRampDown
            // 
            resources.ApplyResources(this.tab_CoreBulkRampDown, "tab_CoreBulkRampDown");
            this.tab_CoreBulkRampDown.Name = "tab_CoreBulkRampDown";
            this.tab_CoreBulkRampDown.UseVisualStyleBackColor = true;
            // 
            // tabDebug_MemoryAccessService
            // 
            this.tabDebug_MemoryAccessService.Controls.Add(this.tabMain_MemoryAccessService);
            resources.ApplyResources(this.tabDebug_MemoryAccessService, "tabDebug_MemoryAccessService");
            this.tabDebug_MemoryAccessService.Name = "tabDebug_MemoryAccessService";
            this.tabDebug_MemoryAccessService.UseVisualStyleBackColor = true;
            // 
            // tabMain_MemoryAccessService
            // 
            this.tabMain_MemoryAccessService.Controls.Add(this.tabPage_BlackBox);
            resources.ApplyResources(this.tabMain_MemoryAccessService, "tabMain_MemoryAccessService");
            this.tabMain_MemoryAccessService.Name = "tabMain_MemoryAccessService";
            this.tabMain_MemoryAccessService.SelectedIndex = 0;
            // 
            // tabPage_BlackBox
            // 
            resources.ApplyResources(this.tabPage_BlackBox, "tabPage_BlackBox");
            this.tabPage_BlackBox.Name = "tabPage_BlackBox";
            this.tabPage_BlackBox.UseVisualStyleBackColor = true;
            // 
            // tabEEPROM
            // 
            this.tabEEPROM.Controls.Add(this.panel4);
            this.tabEEPROM.Controls.Add(this.groupEEPROM_Stats);
            this.tabEEPROM.Controls.Add(this.groupEEPROM_Parameters);
            resources.ApplyResources(this.tabEEPROM, "tabEEPROM");
            this.tabEEPROM.Name = "tabEEPROM";
            this.tabEEPROM.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Gainsboro;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.radioUseOtherConverter);
            this.panel4.Controls.Add(this.radioUseAuroraConverter);
            this.panel4.Controls.Add(this.label60);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // radioUseOtherConverter
            // 
            resources.ApplyResources(this.radioUseOtherConverter, "radioUseOtherConverter");
            this.radioUseOtherConverter.Checked = true;
            this.radioUseOtherConverter.Name = "radioUseOtherConverter";
            this.radioUseOtherConverter.TabStop = true;
            this.radioUseOtherConverter.UseVisualStyleBackColor = true;
            // 
            // radioUseAuroraConverter
            // 
            resources.ApplyResources(this.radioUseAuroraConverter, "radioUseAuroraConverter");
            this.radioUseAuroraConverter.Name = "radioUseAuroraConverter";
            this.radioUseAuroraConverter.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // groupEEPROM_Stats
            // 
            resources.ApplyResources(this.groupEEPROM_Stats, "groupEEPROM_Stats");
            this.groupEEPROM_Stats.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupEEPROM_Stats.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupEEPROM_Stats.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupEEPROM_Stats.BorderColor = System.Drawing.Color.Black;
            this.groupEEPROM_Stats.BorderThickness = 1F;
            this.groupEEPROM_Stats.Controls.Add(this.label62);
            this.groupEEPROM_Stats.Controls.Add(this.pictureBox9);
            this.groupEEPROM_Stats.Controls.Add(this.checkStats_RestartUnitAfterUpload);
            this.groupEEPROM_Stats.Controls.Add(this.pictureBox10);
            this.groupEEPROM_Stats.Controls.Add(this.butEEPROM_Stats_Upload);
            this.groupEEPROM_Stats.Controls.Add(this.butEEPROM_Stats_Download);
            this.groupEEPROM_Stats.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupEEPROM_Stats.GroupImage = null;
            this.groupEEPROM_Stats.GroupTitle = "Statistics";
            this.groupEEPROM_Stats.Name = "groupEEPROM_Stats";
            this.groupEEPROM_Stats.PaintGroupBox = false;
            this.groupEEPROM_Stats.RoundCorners = 10;
            this.groupEEPROM_Stats.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupEEPROM_Stats.ShadowControl = false;
            this.groupEEPROM_Stats.ShadowThickness = 3;
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // pictureBox9
            // 
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            // 
            // checkStats_RestartUnitAfterUpload
            // 
            resources.ApplyResources(this.checkStats_RestartUnitAfterUpload, "checkStats_RestartUnitAfterUpload");
            this.checkStats_RestartUnitAfterUpload.Checked = true;
            this.checkStats_RestartUnitAfterUpload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkStats_RestartUnitAfterUpload.Name = "checkStats_RestartUnitAfterUpload";
            this.checkStats_RestartUnitAfterUpload.UseVisualStyleBackColor = true;
            // 
            // pictureBox10
            // 
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            // 
            // butEEPROM_Stats_Upload
            // 
            this.butEEPROM_Stats_Upload.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butEEPROM_Stats_Upload, "butEEPROM_Stats_Upload");
            this.butEEPROM_Stats_Upload.Name = "butEEPROM_Stats_Upload";
            this.butEEPROM_Stats_Upload.UseVisualStyleBackColor = true;
            this.butEEPROM_Stats_Upload.Click += new System.EventHandler(this.butEEPROM_Stats_Upload_Click);
            // 
            // butEEPROM_Stats_Download
            // 
            this.butEEPROM_Stats_Download.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butEEPROM_Stats_Download, "butEEPROM_Stats_Download");
            this.butEEPROM_Stats_Download.Name = "butEEPROM_Stats_Download";
            this.butEEPROM_Stats_Download.UseVisualStyleBackColor = true;
            this.butEEPROM_Stats_Download.Click += new System.EventHandler(this.butEEPROM_Stats_Download_Click);
            // 
            // groupEEPROM_Parameters
            // 
            resources.ApplyResources(this.groupEEPROM_Parameters, "groupEEPROM_Parameters");
            this.groupEEPROM_Parameters.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupEEPROM_Parameters.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupEEPROM_Parameters.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupEEPROM_Parameters.BorderColor = System.Drawing.Color.Black;
            this.groupEEPROM_Parameters.BorderThickness = 1F;
            this.groupEEPROM_Parameters.Controls.Add(this.label61);
            this.groupEEPROM_Parameters.Controls.Add(this.checkPars_RestartUnitAfterUpload);
            this.groupEEPROM_Parameters.Controls.Add(this.pictureBox7);
            this.groupEEPROM_Parameters.Controls.Add(this.pictureBox8);
            this.groupEEPROM_Parameters.Controls.Add(this.butEEPROM_Pars_Upload);
            this.groupEEPROM_Parameters.Controls.Add(this.butEEPROM_Pars_Download);
            this.groupEEPROM_Parameters.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupEEPROM_Parameters.GroupImage = null;
            this.groupEEPROM_Parameters.GroupTitle = "Parameters";
            this.groupEEPROM_Parameters.Name = "groupEEPROM_Parameters";
            this.groupEEPROM_Parameters.PaintGroupBox = false;
            this.groupEEPROM_Parameters.RoundCorners = 10;
            this.groupEEPROM_Parameters.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupEEPROM_Parameters.ShadowControl = false;
            this.groupEEPROM_Parameters.ShadowThickness = 3;
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // checkPars_RestartUnitAfterUpload
            // 
            resources.ApplyResources(this.checkPars_RestartUnitAfterUpload, "checkPars_RestartUnitAfterUpload");
            this.checkPars_RestartUnitAfterUpload.Checked = true;
            this.checkPars_RestartUnitAfterUpload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPars_RestartUnitAfterUpload.Name = "checkPars_RestartUnitAfterUpload";
            this.checkPars_RestartUnitAfterUpload.UseVisualStyleBackColor = true;
            // 
            // pictureBox7
            // 
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox8
            // 
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // 
            // butEEPROM_Pars_Upload
            // 
            this.butEEPROM_Pars_Upload.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butEEPROM_Pars_Upload, "butEEPROM_Pars_Upload");
            this.butEEPROM_Pars_Upload.Name = "butEEPROM_Pars_Upload";
            this.butEEPROM_Pars_Upload.UseVisualStyleBackColor = true;
            this.butEEPROM_Pars_Upload.Click += new System.EventHandler(this.butEEPROM_Pars_Upload_Click);
            // 
            // butEEPROM_Pars_Download
            // 
            this.butEEPROM_Pars_Download.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butEEPROM_Pars_Download, "butEEPROM_Pars_Download");
            this.butEEPROM_Pars_Download.Name = "butEEPROM_Pars_Download";
            this.butEEPROM_Pars_Download.UseVisualStyleBackColor = true;
            this.butEEPROM_Pars_Download.Click += new System.EventHandler(this.butEEPROM_Pars_Download_Click);
            // 
            // tabCalibration
            // 
            resources.ApplyResources(this.tabCalibration, "tabCalibration");
            this.tabCalibration.Name = "tabCalibration";
            this.tabCalibration.UseVisualStyleBackColor = true;
            // 
            // tabSetID
            // 
            this.tabSetID.Controls.Add(this.groupMaxPowerLimit);
            this.tabSetID.Controls.Add(this.groupHW_SubVersion);
            this.tabSetID.Controls.Add(this.groupMPPT_Type);
            this.tabSetID.Controls.Add(this.groupModel);
            this.tabSetID.Controls.Add(this.groupManufacturingData);
            resources.ApplyResources(this.tabSetID, "tabSetID");
            this.tabSetID.Name = "tabSetID";
            this.tabSetID.UseVisualStyleBackColor = true;
            // 
            // groupMaxPowerLimit
            // 
            this.groupMaxPowerLimit.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupMaxPowerLimit.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupMaxPowerLimit.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupMaxPowerLimit.BorderColor = System.Drawing.Color.Black;
            this.groupMaxPowerLimit.BorderThickness = 1F;
            this.groupMaxPowerLimit.Controls.Add(this.label365);
            this.groupMaxPowerLimit.Controls.Add(this.label366);
            this.groupMaxPowerLimit.Controls.Add(this.switchMaxPowerLimit);
            this.groupMaxPowerLimit.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupMaxPowerLimit, "groupMaxPowerLimit");
            this.groupMaxPowerLimit.GroupImage = null;
            this.groupMaxPowerLimit.GroupTitle = "Maximum power setting";
            this.groupMaxPowerLimit.Name = "groupMaxPowerLimit";
            this.groupMaxPowerLimit.PaintGroupBox = false;
            this.groupMaxPowerLimit.RoundCorners = 10;
            this.groupMaxPowerLimit.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupMaxPowerLimit.ShadowControl = false;
            this.groupMaxPowerLimit.ShadowThickness = 3;
            // 
            // label365
            // 
            resources.ApplyResources(this.label365, "label365");
            this.label365.Name = "label365";
            // 
            // label366
            // 
            resources.ApplyResources(this.label366, "label366");
            this.label366.Name = "label366";
            // 
            // switchMaxPowerLimit
            // 
            this.switchMaxPowerLimit.Border = NationalInstruments.UI.Border.Etched;
            this.switchMaxPowerLimit.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMaxPowerLimit.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMaxPowerLimit.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchMaxPowerLimit, "switchMaxPowerLimit");
            this.switchMaxPowerLimit.Name = "switchMaxPowerLimit";
            this.switchMaxPowerLimit.OffColor = System.Drawing.Color.Gold;
            this.switchMaxPowerLimit.OnColor = System.Drawing.Color.Red;
            this.switchMaxPowerLimit.Click += new System.EventHandler(this.switchMaxPowerLimit_Click);
            // 
            // groupHW_SubVersion
            // 
            this.groupHW_SubVersion.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupHW_SubVersion.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupHW_SubVersion.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupHW_SubVersion.BorderColor = System.Drawing.Color.Black;
            this.groupHW_SubVersion.BorderThickness = 1F;
            this.groupHW_SubVersion.Controls.Add(this.label260);
            this.groupHW_SubVersion.Controls.Add(this.textHW_SubVersion_char1);
            this.groupHW_SubVersion.Controls.Add(this.butSetHW_SubVersion);
            this.groupHW_SubVersion.Controls.Add(this.label330);
            this.groupHW_SubVersion.Controls.Add(this.textHW_SubVersion_char0);
            this.groupHW_SubVersion.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupHW_SubVersion, "groupHW_SubVersion");
            this.groupHW_SubVersion.GroupImage = null;
            this.groupHW_SubVersion.GroupTitle = "Set hardware sub-version";
            this.groupHW_SubVersion.Name = "groupHW_SubVersion";
            this.groupHW_SubVersion.PaintGroupBox = false;
            this.groupHW_SubVersion.RoundCorners = 10;
            this.groupHW_SubVersion.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupHW_SubVersion.ShadowControl = false;
            this.groupHW_SubVersion.ShadowThickness = 3;
            // 
            // label260
            // 
            resources.ApplyResources(this.label260, "label260");
            this.label260.Name = "label260";
            // 
            // textHW_SubVersion_char1
            // 
            this.textHW_SubVersion_char1.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textHW_SubVersion_char1, "textHW_SubVersion_char1");
            this.textHW_SubVersion_char1.Name = "textHW_SubVersion_char1";
            this.textHW_SubVersion_char1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_HEX_KeyPress);
            this.textHW_SubVersion_char1.Leave += new System.EventHandler(this.textByte_HEX_Leave);
            // 
            // butSetHW_SubVersion
            // 
            this.butSetHW_SubVersion.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetHW_SubVersion, "butSetHW_SubVersion");
            this.butSetHW_SubVersion.Name = "butSetHW_SubVersion";
            this.butSetHW_SubVersion.UseVisualStyleBackColor = true;
            this.butSetHW_SubVersion.Click += new System.EventHandler(this.butSetHW_SubVersion_Click);
            // 
            // label330
            // 
            resources.ApplyResources(this.label330, "label330");
            this.label330.Name = "label330";
            // 
            // textHW_SubVersion_char0
            // 
            this.textHW_SubVersion_char0.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textHW_SubVersion_char0, "textHW_SubVersion_char0");
            this.textHW_SubVersion_char0.Name = "textHW_SubVersion_char0";
            this.textHW_SubVersion_char0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_HEX_KeyPress);
            this.textHW_SubVersion_char0.Leave += new System.EventHandler(this.textByte_HEX_Leave);
            // 
            // groupMPPT_Type
            // 
            this.groupMPPT_Type.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupMPPT_Type.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupMPPT_Type.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupMPPT_Type.BorderColor = System.Drawing.Color.Black;
            this.groupMPPT_Type.BorderThickness = 1F;
            this.groupMPPT_Type.Controls.Add(this.picMPPT_Type);
            this.groupMPPT_Type.Controls.Add(this.comboMPPT_Type);
            this.groupMPPT_Type.Controls.Add(this.butSetMPPT_Type);
            this.groupMPPT_Type.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupMPPT_Type, "groupMPPT_Type");
            this.groupMPPT_Type.GroupImage = null;
            this.groupMPPT_Type.GroupTitle = "MPPT type";
            this.groupMPPT_Type.Name = "groupMPPT_Type";
            this.groupMPPT_Type.PaintGroupBox = false;
            this.groupMPPT_Type.RoundCorners = 10;
            this.groupMPPT_Type.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupMPPT_Type.ShadowControl = false;
            this.groupMPPT_Type.ShadowThickness = 3;
            // 
            // picMPPT_Type
            // 
            resources.ApplyResources(this.picMPPT_Type, "picMPPT_Type");
            this.picMPPT_Type.Name = "picMPPT_Type";
            this.picMPPT_Type.TabStop = false;
            // 
            // comboMPPT_Type
            // 
            resources.ApplyResources(this.comboMPPT_Type, "comboMPPT_Type");
            this.comboMPPT_Type.FormattingEnabled = true;
            this.comboMPPT_Type.Items.AddRange(new object[] {
            resources.GetString("comboMPPT_Type.Items"),
            resources.GetString("comboMPPT_Type.Items1")});
            this.comboMPPT_Type.Name = "comboMPPT_Type";
            this.comboMPPT_Type.SelectedIndexChanged += new System.EventHandler(this.comboMPPT_Type_SelectedIndexChanged);
            // 
            // butSetMPPT_Type
            // 
            this.butSetMPPT_Type.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetMPPT_Type, "butSetMPPT_Type");
            this.butSetMPPT_Type.Name = "butSetMPPT_Type";
            this.butSetMPPT_Type.UseVisualStyleBackColor = true;
            this.butSetMPPT_Type.Click += new System.EventHandler(this.butSetMPPT_Type_Click);
            // 
            // groupModel
            // 
            this.groupModel.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupModel.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupModel.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupModel.BorderColor = System.Drawing.Color.Black;
            this.groupModel.BorderThickness = 1F;
            this.groupModel.Controls.Add(this.label127);
            this.groupModel.Controls.Add(this.textModel_Default);
            this.groupModel.Controls.Add(this.comboModel);
            this.groupModel.Controls.Add(this.butSetModel);
            this.groupModel.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupModel, "groupModel");
            this.groupModel.GroupImage = null;
            this.groupModel.GroupTitle = "Model";
            this.groupModel.Name = "groupModel";
            this.groupModel.PaintGroupBox = false;
            this.groupModel.RoundCorners = 10;
            this.groupModel.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupModel.ShadowControl = false;
        }
    }
}
