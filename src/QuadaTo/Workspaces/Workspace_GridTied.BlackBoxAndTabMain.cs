/*
 * Part of the grid-tied workspace control. It checks whether a black-box device answers through
 * the unit's service and programming serial mode, builds the data-logger grid's context menu, and
 * loads unit scale factors into static fields. It also handles main-tab changes. On a tab change,
 * any running logging session is closed once the user confirms, the port timing is reset, the
 * parameter-edit switches are turned off, and the page is refreshed. The black-box check changes
 * the shared port's baud rate and serial mode, then sets them back before it returns.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Resources;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraBoot;
using static RenviLin.Aurora.AuroraData;

using System.Windows.Forms.DataVisualization.Charting;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

using ClosedXML.Excel;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Returns true only if the device reports 1 at RX_Buffer[2]. It first puts the unit in
        /// service mode with command 0x01 and byte 0 set to 1, then moves the shared port to 115200
        /// bps programming mode. Next it sends command 0x9E with sub-code 0, then repeats 0x9E with
        /// sub-code 2 while the reply's byte 2 is 0. A failed transfer or a nonzero RX_Buffer[0] at
        /// any step gives false.
        /// </summary>
        public bool b_IsThereABlackBox(e_BB_DEVICE_ID e_DeviceID)
        {
            bool BoolRet = true;
            byte option = (byte)(0);
            byte data = 0;
            int myAuroraAddress = VARS_NUM;
            // The 16-bit VARS_NUM goes out as two bytes. For example, 0x1234 becomes MSB 0x12 and
            // LSB 0x34, and any higher bits are dropped.
            byte ToolAddress_MSB = (byte)(myAuroraAddress >> 8);
            byte ToolAddress_LSB = (byte)(myAuroraAddress & 0xFF);
            byte delay = 100;
            
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            AuroraComm.TX_DataBuffer[0] = 0x01;
            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x01, AuroraComm.TX_DataBuffer, true, 3);
            AuroraComm.AuroraPort.BaudRate       = 115200; // 115200 bps
            AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
            // Request layout: byte 0 is the sub-code, bytes 1–2 the address (LSB first), byte 3
            // data, byte 4 option, byte 5 delay, byte 6 device ID.
            AuroraComm.TX_DataBuffer[6] = (byte)e_DeviceID;
            AuroraComm.TX_DataBuffer[5] = delay;
            AuroraComm.TX_DataBuffer[4] = option;
            AuroraComm.TX_DataBuffer[3] = data;
            AuroraComm.TX_DataBuffer[2] = ToolAddress_MSB;
            AuroraComm.TX_DataBuffer[1] = ToolAddress_LSB;
            AuroraComm.TX_DataBuffer[0] = 0x00;
            // The first 0x9E request (sub-code 0) must both arrive and be answered with
            // RX_Buffer[0] equal to 0; otherwise polling is skipped.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x9E, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)0))
            {
                BoolRet = false;
            } else {
                // Only byte 0 changes here. Bytes 1–6 keep the values of the first request, so
                // each poll carries the same device ID and address.
                AuroraComm.TX_DataBuffer[0] = 0x02;
                do
                {
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x9E, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)0))
                    {
                        BoolRet = false;
                        break;
                    }
                    // Thread.Sleep reads this constant as milliseconds between polls. The loop has
                    // no attempt count and ends only on a failed transfer or a nonzero status
                    // byte.
                    System.Threading.Thread.Sleep(STATISTICS_GRAPH_Step_Minutes);
                } while (AuroraComm.RX_Buffer[2] == (byte)0);
                // A nonzero status other than 1 also counts as no black box. The check on BoolRet
                // keeps a comm failure from being judged by a stale buffer.
                if ((BoolRet == true) && AuroraComm.RX_Buffer[2] != (byte)1)
                {
                    BoolRet = false;
                }
            }
            // These steps run whatever the result, so the unit leaves service mode and the port
            // returns to 19200 bps normal mode.
            AuroraComm.TX_DataBuffer[0] = 0x00;
            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x01, AuroraComm.TX_DataBuffer, true, 3);
            AuroraComm.AuroraPort.BaudRate = 19200; // 19200 bps
            AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
            return BoolRet;
        }
        private void ResizeListViewColumns(System.Windows.Forms.ListView lv)
        {
            foreach (ColumnHeader ch in lv.Columns)
            {
                // In WinForms, a column width of -2 sizes each column to fit its header text; the
                // last column fills the rest of the view.
                ch.Width = -2;
            }
        }
        /**********************************************************************
        InitializeGridDataLoggerContextMenu
         **********************************************************************/
        private void InitializeGridDataLoggerContextMenu()
        {
            
            // Clearing first lets this method be called again without piling up duplicate items.
            contextMenu_datalogger.Items.Clear();
            contextMenu_datalogger.Text = "COLUMN PROPERTIES";
            foreach (DataGridViewColumn column in gridDataLogger.Columns)
            {
                ToolStripLabel toolStripLabel = new ToolStripLabel();
                toolStripLabel.Text = "Show/Hide <" + column.HeaderText + "> column";
                contextMenu_datalogger.Items.Add(toolStripLabel);
                // Each column gets a label, an editor built with the column and the property name
                // "Visible", and a separator.
                ToolStripPropertyEditor toolStripPropertyEditor = new ToolStripPropertyEditor(column, "Visible");
                contextMenu_datalogger.Items.Add(toolStripPropertyEditor);
                ToolStripSeparator toolStripSeparator1 = new ToolStripSeparator();
                contextMenu_datalogger.Items.Add(toolStripSeparator1);
            }
            // The row-editing entries are added only at FACTORY access level. They are labels with
            // Click handlers attached, not menu items.
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY)
            {
                ToolStripLabel toolStripMenuItem_AddRow = new ToolStripLabel();
                toolStripMenuItem_AddRow.Text = "Add Row";
                contextMenu_datalogger.Items.Add(toolStripMenuItem_AddRow);
                toolStripMenuItem_AddRow.Click += new EventHandler(toolStripMenuItem_AddRow_Click);
                ToolStripSeparator toolStripSeparator2 = new ToolStripSeparator();
                contextMenu_datalogger.Items.Add(toolStripSeparator2);
                ToolStripLabel toolStripMenuItem_AddDelayRow_s = new ToolStripLabel();
                toolStripMenuItem_AddDelayRow_s.Text = "Add Delay Row s";
                contextMenu_datalogger.Items.Add(toolStripMenuItem_AddDelayRow_s);
                toolStripMenuItem_AddDelayRow_s.Click += new EventHandler(toolStripMenuItem_AddDelayRow_s_Click);
                ToolStripSeparator toolStripSeparator3 = new ToolStripSeparator();
                contextMenu_datalogger.Items.Add(toolStripSeparator3);
                ToolStripLabel toolStripMenuItem_AddDelayRow_ms = new ToolStripLabel();
                toolStripMenuItem_AddDelayRow_ms.Text = "Add Delay Row ms";
                contextMenu_datalogger.Items.Add(toolStripMenuItem_AddDelayRow_ms);
                toolStripMenuItem_AddDelayRow_ms.Click += new EventHandler(toolStripMenuItem_AddDelayRow_ms_Click);
                ToolStripSeparator toolStripSeparator4 = new ToolStripSeparator();
                contextMenu_datalogger.Items.Add(toolStripSeparator4);
                ToolStripLabel toolStripMenuItem_DeleteRow = new ToolStripLabel();
                toolStripMenuItem_DeleteRow.Text = "Delete Row";
                contextMenu_datalogger.Items.Add(toolStripMenuItem_DeleteRow);
                toolStripMenuItem_DeleteRow.Click += new EventHandler(toolStripMenuItem_DeleteRow_Click);
            }
        }
        /**********************************************************************
        CREATES UNIT CONVERSION factors
         **********************************************************************/
        public static void GetAuroraUnitMeasureFactors(byte Type, byte secondarytypechar)
        {
            try
            {
                // Index order is fixed: 0 input voltage, 1 input current, 2 V_EFF, 3 I_EFF, 4 bulk
                // voltage. Any exception is swallowed. If the array is too short, the fields
                // assigned before the failing index keep their new values and the rest keep their
                // old ones.
                float[] factors = AuroraUtility.GetAuroraUnitMeasureFactors(Type, secondarytypechar);
                Workspace_GridTied.FS_V_IN = factors[0];
                Workspace_GridTied.FS_I_IN = factors[1];
                Workspace_GridTied.FS_V_EFF = factors[2];
                Workspace_GridTied.FS_I_EFF = factors[3];
                Workspace_GridTied.FS_V_BULK = factors[4];
            }
            catch
            {
            }
        }
        /**********************************************************************
        MAIN TAB Changed
         **********************************************************************/
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While a session runs, leaving the logger tab needs confirmation, and reselecting the
            // logger tab does nothing else. With no session, the timing below is applied only when
            // a page other than the logger is selected.
            if (b_DataLogger_IsThereADataLoggingSessionActive)
            {
                if (tabMain.SelectedTab != tabDataLogger)
                {
                    if (MessageBox.Show("A data-logging session is currently active...\r\n\r\nDo you wish to close the session and change workspace page?", "INFO", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.No)
                    {
                        // Setting SelectedTab raises this handler again. That nested call returns
                        // early because the session is still active and the logger tab is
                        // selected.
                        tabMain.SelectedTab = tabDataLogger;
                        return;
                    }
                    else
                    {
                        // Reuses the button's click handler with null arguments, then sets the
                        // port timeout to 300 and the transfer delay to 10.
                        buttonDataLogger_StartStopLogging_Click(null, null);
                        AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                        AuroraComm.PortConf.ChangeDelayBetweenConsecutiveTransfers(10);
                    }
                }
                else
                {
                    return;
                }
            }
            else if (tabMain.SelectedTab != tabDataLogger)
            {
                AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
                AuroraComm.PortConf.ChangeDelayBetweenConsecutiveTransfers(10);
            }
            
            /* SETUP PARS */
            if (switchSetup_ParsMode.Value == true)
            {
                // The switch is cleared before its click handler runs, so the handler sees the off
                // state; the two switches below follow the same pattern.
                switchSetup_ParsMode.Value = false;
                switchSetup_ParsMode_Click(null, null);
            }
            /* ACTIVE POWER MODE */
            if (switchActPow_ParsMode.Value == true)
            {
                switchActPow_ParsMode.Value = false;
                switchActPow_ParsMode_Click(null, null);
            }
            /* REACTIVE POWER MODE */
            if (switchReactPow_ParsMode.Value == true)
            {
                switchReactPow_ParsMode.Value = false;
                switchReactPow_ParsMode_Click(null, null);
            }
            // Runs after the switches are off and the port timing is set, so the refreshed page
            // reads the unit in that state.
            ActualPageRefresh();
        }
    }
}
