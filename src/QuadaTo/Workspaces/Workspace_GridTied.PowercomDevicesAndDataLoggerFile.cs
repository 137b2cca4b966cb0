/*
 * Backs the device tree, the data logger table and the passive anti-islanding controls of the
 * grid-tied workspace. Refreshing the tree builds one node per ID_TABLE_List entry, with chargers
 * grouped under battery-system nodes that also hold a BMS child; selecting a node swaps a
 * Workspace_POWERCOM_Device_Generic into the device panel. The data logger table is loaded from
 * and saved to semicolon-separated text files. Adding or deleting rows recomputes
 * s32_DataLogger_MinimumLoggingPeriod and then calls textDataLogger_Period_Leave. Deletion uses
 * rowindex, which only a right-click in the grid sets.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using RenviLin.Aurora;
using System.Threading;
using RenviLin;
using QuadaTo;

#endregion

namespace QuadaTo.Workspaces
{
  public partial class Workspace_GridTied
  : UserControl
  {
    #region "     DataSource     "

    /// <summary>
    /// Rebuilds the device children under one root node keyed "POWERCOM", which is created on the
    /// first call and kept afterwards. Node names built here must agree with the names that
    /// treePOWERCOM_Devices_AfterSelect compares against.
    /// </summary>
    private void treePOWERCOM_Devices_Refresh()
    {
      if (treePOWERCOM_Devices.Nodes.Count == 0) treePOWERCOM_Devices.Nodes.Add("POWERCOM", "POWERCOM devices");
      TreeNode Root = treePOWERCOM_Devices.Nodes[0];
      // Clearing the children first keeps repeated refreshes from stacking duplicate device nodes.
      Root.Nodes.Clear();
      for (int DevicesNum = 0; DevicesNum < 
        ID_TABLE_List._List.Count;
        DevicesNum ++)
      {
        // Each entry starts with the placeholder text "---", which every branch below then
        // overwrites.
        TreeNode NewNode = treePOWERCOM_Devices.Nodes[0].Nodes.Add("---");

        treePOWERCOM_Devices.ExpandAll();

        if (ID_TABLE_List._List[DevicesNum].CanThereBeSameTypeDevices)
        {
          
          // A charger becomes a battery-system node named from its 1-based index, with child
          // nodes. For example, Module_Index 0 gives "BatterySystem_1", a child "Charger 1" and,
          // if a BMS entry has Module_Index 0, a child "BMS 1".
          if (ID_TABLE_List._List[DevicesNum]._Node_ID == AuroraPOWERCOM.Node_ID.POW_Charger) //BESS Case
          {
            NewNode.Text = "BatterySystem_" + 
              (ID_TABLE_List._List[DevicesNum]._Module_Index + 1);
            NewNode.Name = "BatterySystem_" + 
              (ID_TABLE_List._List[DevicesNum]._Module_Index + 1);

            treePOWERCOM_Devices.ExpandAll();

            TreeNode SK_1 = new TreeNode();
            SK_1.Text = "Charger " + (ID_TABLE_List._List[DevicesNum]._Module_Index + 1);
            SK_1.Name = "Charger " + (ID_TABLE_List._List[DevicesNum]._Module_Index + 1);
            NewNode.Nodes.Add(SK_1);
            treePOWERCOM_Devices.ExpandAll();

            if (ID_BMS_TABLE_List != null)
            {
              for (int bms_i = 0; bms_i < ID_BMS_TABLE_List._List.Count; bms_i++)
              {
                // Only the first BMS entry with the same module index adds a child, because the
                // loop breaks after the match.
                if (ID_TABLE_List._List[DevicesNum]._Module_Index == 
                    ID_BMS_TABLE_List._List[bms_i]._Module_Index)
                {
                  TreeNode SK_2 = new TreeNode();
                  SK_2.Text = "BMS " + (ID_TABLE_List._List[DevicesNum]._Module_Index + 1);
                  SK_2.Name = "BMS " + (ID_TABLE_List._List[DevicesNum]._Module_Index + 1);
                  NewNode.Nodes.Add(SK_2);
                  treePOWERCOM_Devices.ExpandAll();
                  break;
                }
              }
            }
          }
          else
          {
            // Other repeatable devices get the Node_ID text followed directly by the 1-based
            // index, with no separator. Module_Index 1 appends "2".
            NewNode.Text = ID_TABLE_List._List[DevicesNum]._Node_ID + 
              "" + (ID_TABLE_List._List[DevicesNum]._Module_Index  + 1);
            NewNode.Name = ID_TABLE_List._List[DevicesNum]._Node_ID + 
              "" + (ID_TABLE_List._List[DevicesNum]._Module_Index +   1);
          }
        }
        else
        {
          // Devices that cannot repeat are named by their Node_ID alone, so they match the
          // non-indexed form in AfterSelect.
          NewNode.Text = "" + ID_TABLE_List._List[DevicesNum]._Node_ID + "";
          NewNode.Name = "" + ID_TABLE_List._List[DevicesNum]._Node_ID + "";
        }

        NewNode.ImageIndex = 0;
        NewNode.SelectedImageIndex    = 0;

      }




      // Setting SelectedNode raises AfterSelect, so the first device's workspace is shown right
      // after a refresh whenever the list is non-empty.
      if (ID_TABLE_List._List.Count > 0)
      {
        treePOWERCOM_Devices.SelectedNode = treePOWERCOM_Devices.Nodes[0].Nodes[0];
      }


      treePOWERCOM_Devices.ExpandAll();
    }

    #endregion



    /// <summary>
    /// Finds the list entry behind the selected node and shows a new device workspace for it. Plain
    /// devices match by name. Battery-system nodes are decoded by the charger branch, which passes
    /// BMS, system number and mode flags to the workspace.
    /// </summary>
    private void treePOWERCOM_Devices_AfterSelect(object sender, TreeViewEventArgs e)
    {

      if (treePOWERCOM_Devices.SelectedNode != null)
      {
        // Counts every POW_Charger entry in the list. The count is passed to battery workspaces as
        // the number of battery systems.
        int BESS_Count = 0;
        for (int DDev = 0; DDev < ID_TABLE_List._List.Count; DDev++)
        {
          if (ID_TABLE_List._List[DDev]._Node_ID == AuroraPOWERCOM.Node_ID.POW_Charger)
          BESS_Count++;
        }

        for (int DDev = 0; DDev < ID_TABLE_List._List.Count; DDev++)
        {
          // Matching compares the node name with the name built for the list entry in
          // treePOWERCOM_Devices_Refresh.
          if (treePOWERCOM_Devices.SelectedNode.Name == (ID_TABLE_List._List[DDev].CanThereBeSameTypeDevices
              ? ID_TABLE_List._List[DDev]._Node_ID + "" + (ID_TABLE_List._List[DDev]._Module_Index + 1)
              : ID_TABLE_List._List[DDev]._Node_ID + ""))
          {
            // Controls[0] throws when the panel is still empty. The empty catch lets that case
            // fall through, so the new workspace is added anyway.
            try
            {
              this.panelPOWERCOM_Devices_Workspace.Controls[0].Dispose();
              this.panelPOWERCOM_Devices_Workspace.Controls.Clear();
            }
            catch
            { }
            
            Workspace_POWERCOM_Device_Generic newWorkspace = new Workspace_POWERCOM_Device_Generic(
              UnitSelection,MonitoringBar,MainForm, ID_TABLE_List._List[DDev],null,0,0,false,false, ID_TABLE_List);
            panelPOWERCOM_Devices_Workspace.Controls.Add(newWorkspace);
            break;
          }

          // This branch runs at the first POW_Charger entry reached in the list, and that entry is
          // passed whichever battery system was picked. The system itself travels in
          // Battery_System_Number.
          if (ID_TABLE_List._List[DDev]._Node_ID == AuroraPOWERCOM.Node_ID.POW_Charger)
          {
            bool ResMode = false;
            AuroraPOWERCOM.ID_BMS_TABLE GBMS = null;
            int Battery_System_Number = 0;
            bool Json_CAN_Devices = false;
            // Handles a battery-system node or one of its children. The root node has no parent,
            // so selecting the root never opens a workspace here.
            if (treePOWERCOM_Devices.SelectedNode.Parent != null &&
                (treePOWERCOM_Devices.SelectedNode.Name.StartsWith("BatterySystem_") ||
                 treePOWERCOM_Devices.SelectedNode.Parent.Name.StartsWith("BatterySystem_")))
            {
              // Selecting a battery-system node sets the system number and Json_CAN_Devices, and
              // looks up its BMS. Only systems 1 to 3 are recognised, so "BatterySystem_4" leaves
              // the number at 0 and GBMS null.
              if (treePOWERCOM_Devices.SelectedNode.Name == "BatterySystem_1") {Battery_System_Number = 1; Json_CAN_Devices = true;}
              else if (treePOWERCOM_Devices.SelectedNode.Name == "BatterySystem_2") { Battery_System_Number = 2; Json_CAN_Devices = true;}
              else if (treePOWERCOM_Devices.SelectedNode.Name == "BatterySystem_3") { Battery_System_Number = 3; Json_CAN_Devices = true;}

              if (Battery_System_Number != 0)
              GBMS = FindBmsForSystem(Battery_System_Number);


              // For a child node, anything other than the matching "Charger N" turns on ResMode.
              // So "Charger 1" gives ResMode false with no BMS, while "BMS 1" gives ResMode true
              // and the BMS for system 1.
              if (treePOWERCOM_Devices.SelectedNode.Parent.Name == "BatterySystem_1"){if (treePOWERCOM_Devices.SelectedNode.Name != "Charger 1") ResMode = true; Battery_System_Number = 1; }
              else if (treePOWERCOM_Devices.SelectedNode.Parent.Name == "BatterySystem_2") { if (treePOWERCOM_Devices.SelectedNode.Name != "Charger 2") ResMode = true; Battery_System_Number = 2; }
              else if (treePOWERCOM_Devices.SelectedNode.Parent.Name == "BatterySystem_3") { if (treePOWERCOM_Devices.SelectedNode.Name != "Charger 3") ResMode = true; Battery_System_Number = 3; }

              if (ResMode && Battery_System_Number != 0)
                GBMS = FindBmsForSystem(Battery_System_Number);

             
              this.panelPOWERCOM_Devices_Workspace.Controls.Clear();

              Workspace_POWERCOM_Device_Generic newWorkspace = new Workspace_POWERCOM_Device_Generic(
                  UnitSelection,MonitoringBar,MainForm, ID_TABLE_List._List[DDev], GBMS, BESS_Count, Battery_System_Number, ResMode,Json_CAN_Devices, ID_TABLE_List);

              panelPOWERCOM_Devices_Workspace.Controls.Add(newWorkspace);

              break;
            }


          }
          
        }
      }
    }



    


    /// <summary>
    /// Maps a 1-based system number to the 0-based BMS Module_Index, so system 2 looks for
    /// Module_Index 1. Returns the first match, or null when the list is missing or has no match.
    /// </summary>
    private AuroraPOWERCOM.ID_BMS_TABLE FindBmsForSystem(int systemNumber)
    {
      if (ID_BMS_TABLE_List == null) return null;
      for (int i = 0; i < ID_BMS_TABLE_List._List.Count; i++)
      {
        if (ID_BMS_TABLE_List._List[i]._Module_Index == systemNumber - 1)
          return ID_BMS_TABLE_List._List[i];
      }
      return null;
    }

    #region "     Filesystem    "


    private void comboENERGY_Slot_Selection_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Stores the combo's selected index as a byte in the unit data held in the selected unit's
      // "UnitData" column.
      AuroraData.AuroraInverterData UnitData = (AuroraData.AuroraInverterData)UnitSelection.UnitRow["UnitData"];
      UnitData.ENE_Values.ENE_Counters_Slot_Selection = (byte)comboENERGY_Slot_Selection.SelectedIndex;
    }

    /// <summary>
    /// Marks the workspace as loaded, then blocks while pumping window messages until the
    /// wait-panel thread has stopped. Only after that does it bring the parent form to the front.
    /// </summary>
    private void Workspace_GridTied_Load(object sender, EventArgs e)
    {
      IsWorkspaceLoadedOnForm = true;
      if (WaitPanelStart_Thread != null)
      {
        while (WaitPanelStart_Thread.ThreadState != System.Threading.ThreadState.Stopped)
        {
          Application.DoEvents();
        }
      }
      this.ParentForm.BringToFront();
    }


    /// <summary>
    /// Loads a logger configuration file into the grid, one row per line, with fields split on ';'.
    /// Any exception, including a line with fewer fields than the grid has columns, ends in the
    /// catch. The catch clears and disables the grid and its save and enable controls.
    /// </summary>
    void gridDataLoggerLoad(string fileName)
    {
      try
      { 
        string line;
        List<string> gridDataLoggerContents = new List<string>();

        // The whole file is read into memory before the grid is touched, so a read failure leaves
        // the previous rows in place.
        StreamReader inputFile = new StreamReader(fileName);

        do
        {
          line = "";
          line = inputFile.ReadLine();

          if (line != null)
          {
            gridDataLoggerContents.Add(line);
          }
        } while (line != null);
        inputFile.Close();


        gridDataLogger.Rows.Clear();
        int countrows = 0;

        // Split the text strings into separate components
        char[] delimiters = new char[] { ';' };
        string[] SubStringArray;
        int j;
        foreach (string VarStr in gridDataLoggerContents.ToArray())
        {
          SubStringArray = VarStr.Split(delimiters);
          // Only the first 200 lines become rows. The 201st line shows the warning and ends the
          // loop with the 200 rows kept.
          if (countrows < 200)
          {
            gridDataLogger.Rows.Add(1);
            gridDataLogger.Rows[countrows].ContextMenuStrip = this.contextMenu_datalogger;
            countrows++;

            // Fields map to columns by position, and extra fields are ignored. A file written by
            // the save handler has one empty trailing field per row, because each cell is followed
            // by ';'. A blank line yields a single field and fails the whole load once the grid
            // has more than one column.
            for (j = 0; j < gridDataLogger.Columns.Count; j++)
            {
                gridDataLogger.Rows[gridDataLogger.Rows.Count - 1].Cells[j].Value = SubStringArray[j];
            }
          }
          else
          {
            MessageBox.Show("The maximum number of managed commands in the data logger table is 200.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            gridDataLogger.Enabled = true;
            buttonDataLogger_Save.Enabled = true;
            groupDataLogger_Enable.Enabled = true;
            break;
          }
        }


        // A file with no lines leaves zero rows, and the table is then disabled as empty.
        if (countrows < 1)
        {
          MessageBox.Show("Bad data logger configuration file format.\r\nFile empty.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          gridDataLogger.Enabled = false;
          buttonDataLogger_Save.Enabled = false;
          groupDataLogger_Enable.Enabled = false;
        }
        else
        {
          gridDataLogger.Enabled = true;
          buttonDataLogger_Save.Enabled = true;
          groupDataLogger_Enable.Enabled = true;
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show("Bad data logger configuration file format.\r\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        gridDataLogger.Rows.Clear();
        gridDataLogger.Enabled = false;
        buttonDataLogger_Save.Enabled = false;
        groupDataLogger_Enable.Enabled = false;
      }
    }

    /// <summary>
    /// Before an edit in columns 1 to 7, keeps the cell's current value as a byte in
    /// DataLogger_CellByteVal_backup. A non-numeric value, a value above 255 or a non-string value
    /// throws, and the earlier backup is left unchanged.
    /// </summary>
    public void gridDataLogger_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
      // RUNTIME COLUMN DOG, TO PREVENT INVALID FUNCTION / DATATYPE / BYTEORDER COMBINATION SELECTION 
      if (e.ColumnIndex == 1 || e.ColumnIndex == 2 || e.ColumnIndex == 3 || e.ColumnIndex == 4 || e.ColumnIndex == 5 || e.ColumnIndex == 6 || e.ColumnIndex == 7)
      {
        try
        {
          DataLogger_CellByteVal_backup = Convert.ToByte((string)gridDataLogger.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
        }
        catch { }
      }
    }




    /// <summary>
    /// After a file loads, column 1 of every row is overwritten with the selected unit's address,
    /// so the loaded commands target the current unit.
    /// </summary>
    private void buttonDataLogger_Load_Click(object sender, EventArgs e)
    {
      if (openFileDialogConfigLogger.ShowDialog() == DialogResult.OK)
      {
        DataLogger_ConfigurationFile = new System.IO.FileInfo(openFileDialogConfigLogger.FileName);
        gridDataLoggerLoad(DataLogger_ConfigurationFile.FullName);
        for (int i = 0; i < gridDataLogger.Rows.Count; i++)
        {
          gridDataLogger.Rows[i].Cells[1].Value = UnitSelection.UnitRow["Address"];
        }

        InitializeGridDataLoggerContextMenu();
        if (gridDataLogger.Rows.Count == 0)
        {
          // A table left empty, for example after a failed load, gets a minimum period of 2000.
          s32_DataLogger_MinimumLoggingPeriod = 2000;
        }
        else
        {
          // The minimum period grows linearly with the row count. With a receive timeout of 100
          // and a transfer delay of 20, five rows give 5 × 120 = 600.
          s32_DataLogger_MinimumLoggingPeriod = gridDataLogger.Rows.Count * (AuroraComm.RX_Timeout_ms + AuroraComm.Delay_Between_Consecutive_Transfers_ms);
        }
        textDataLogger_Period_Leave(null, null);
      }


    }

    /// <summary>
    /// Serialises every cell followed by ';' and ends each row with CRLF. A call from the button
    /// asks for a file name first. A call with a null sender writes silently to the last loaded or
    /// saved file, and does nothing if there is none.
    /// </summary>
    private void buttonDataLogger_Save_Click(object sender, EventArgs e)
    {

      string gridDataLoggerTOSAVE = "";
      foreach (DataGridViewRow row in gridDataLogger.Rows)
      {
        for (int j = 0; j < row.Cells.Count; j++)
        {
          gridDataLoggerTOSAVE += Convert.ToString(row.Cells[j].Value);
          gridDataLoggerTOSAVE += ";";
        }
        gridDataLoggerTOSAVE += "\r\n";
      }

      if (sender != null)
      {
        if (saveFileDialogConfigLogger.ShowDialog() == DialogResult.OK)
        {
          DataLogger_ConfigurationFile = new System.IO.FileInfo(saveFileDialogConfigLogger.FileName);
          StreamWriter outputFile = new StreamWriter(DataLogger_ConfigurationFile.FullName);
          outputFile.Write(gridDataLoggerTOSAVE);
          outputFile.Close();
        }
      }
      else
      {
        if (DataLogger_ConfigurationFile != null)
        {
          StreamWriter outputFile = new StreamWriter(DataLogger_ConfigurationFile.FullName);
          outputFile.Write(gridDataLoggerTOSAVE);
          outputFile.Close();
        }
      }
    }

    /// <summary>
    /// Adds an empty command row bound to the current unit's address, with the checkbox in column 9
    /// cleared. Nothing happens while a logging session is active.
    /// </summary>
    private void toolStripMenuItem_AddRow_Click(object sender, EventArgs e)
    {
      if (gridDataLogger.Rows.Count > 200)
      {
        MessageBox.Show("The maximum number of managed commands in the data logger table is 200.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else if (b_DataLogger_IsThereADataLoggingSessionActive)
      {
      }
      else
      {
        int NewRowIndex = gridDataLogger.Rows.Add();
        // The index returned by Add is used to find the row just added.
        gridDataLogger.Rows[NewRowIndex].ContextMenuStrip = contextMenu_datalogger;
        gridDataLogger.Rows[NewRowIndex].Cells[1].Value = UnitSelection.UnitRow["Address"];
        DataGridViewCheckBoxCell cell10 =
            (DataGridViewCheckBoxCell)gridDataLogger.Rows[NewRowIndex].Cells[9];
        cell10.Value = cell10.FalseValue;
        s32_DataLogger_MinimumLoggingPeriod = gridDataLogger.Rows.Count * (AuroraComm.RX_Timeout_ms + AuroraComm.Delay_Between_Consecutive_Transfers_ms);
        textDataLogger_Period_Leave(null, null);
      }
    }

    /// <summary>
    /// Adds a delay row with fixed field values. It differs from the millisecond delay row only in
    /// its name, the value in column 3 and the Float data type in column 13.
    /// </summary>
    private void toolStripMenuItem_AddDelayRow_s_Click(object sender, EventArgs e)
    {
      if (gridDataLogger.Rows.Count > 200)
      {
        MessageBox.Show("The maximum number of managed commands in the data logger table is 200.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else if (b_DataLogger_IsThereADataLoggingSessionActive)
      {
      }
      else
      {
        int NewRowIndex = gridDataLogger.Rows.Add();
        gridDataLogger.Rows[NewRowIndex].ContextMenuStrip = contextMenu_datalogger;
        gridDataLogger.Rows[NewRowIndex].Cells[0].Value = "Delay_[s]";
        gridDataLogger.Rows[NewRowIndex].Cells[1].Value = UnitSelection.UnitRow["Address"];
        gridDataLogger.Rows[NewRowIndex].Cells[2].Value = "0";
        gridDataLogger.Rows[NewRowIndex].Cells[3].Value = "6";
        gridDataLogger.Rows[NewRowIndex].Cells[4].Value = "0";
        gridDataLogger.Rows[NewRowIndex].Cells[5].Value = "0";
        gridDataLogger.Rows[NewRowIndex].Cells[6].Value = "0";
        gridDataLogger.Rows[NewRowIndex].Cells[7].Value = "0";
        gridDataLogger.Rows[NewRowIndex].Cells[8].Value = "0";
        DataGridViewCheckBoxCell cell10 =
            (DataGridViewCheckBoxCell)gridDataLogger.Rows[NewRowIndex].Cells[9];
        cell10.Value = cell10.FalseValue;
        gridDataLogger.Rows[NewRowIndex].Cells[10].Value = "\"---\"";
        gridDataLogger.Rows[NewRowIndex].Cells[11].Value = "\"---\"";
        gridDataLogger.Rows[NewRowIndex].Cells[12].Value = "2";
        gridDataLogger.Rows[NewRowIndex].Cells[13].Value = "Float";
        gridDataLogger.Rows[NewRowIndex].Cells[14].Value = "BigEndian";
        s32_DataLogger_MinimumLoggingPeriod = gridDataLogger.Rows.Count * (AuroraComm.RX_Timeout_ms + AuroraComm.Delay_Between_Consecutive_Transfers_ms);
        textDataLogger_Period_Leave(null, null);
      }

    }

    /// <summary>
    /// Adds a millisecond delay row. It differs from the seconds variant in its name, the value "5"
    /// in column 3 and the Int32 data type.
    /// </summary>
    private void toolStripMenuItem_AddDelayRow_ms_Click(object sender, EventArgs e)
    {
      if (gridDataLogger.Rows.Count > 200)
      {
        MessageBox.Show("The maximum number of managed commands in the data logger table is 200.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else if (b_DataLogger_IsThereADataLoggingSessionActive)
      {
      }
      else
      {
        int NewRowIndex = gridDataLogger.Rows.Add();
        gridDataLogger.Rows[NewRowIndex].ContextMenuStrip = contextMenu_datalogger;
        gridDataLogger.Rows[NewRowIndex].Cells[0].Value = "Delay_[ms]";
        gridDataLogger.Rows[NewRowIndex].Cells[1].Value = UnitSelection.UnitRow["Address"];
        gridDataLogger.Rows[NewRowIndex].Cells[2].Value = "0";
        gridDataLogger.Rows[NewRowIndex].Cells[3].Value = "5";
        gridDataLogger.Rows[NewRowIndex].Cells[4].Value = "0";
        gridDataLogger.Rows[NewRowIndex].Cells[5].Value = "0";
        gridDataLogger.Rows[NewRowIndex].Cells[6].Value = "0";
        gridDataLogger.Rows[NewRowIndex].Cells[7].Value = "0";
        gridDataLogger.Rows[NewRowIndex].Cells[8].Value = "0";
        DataGridViewCheckBoxCell cell10 =
            (DataGridViewCheckBoxCell)gridDataLogger.Rows[NewRowIndex].Cells[9];
        cell10.Value = cell10.FalseValue;
        gridDataLogger.Rows[NewRowIndex].Cells[10].Value = "\"---\"";
        gridDataLogger.Rows[NewRowIndex].Cells[11].Value = "\"---\"";
        gridDataLogger.Rows[NewRowIndex].Cells[12].Value = "2";
        gridDataLogger.Rows[NewRowIndex].Cells[13].Value = "Int32";
        gridDataLogger.Rows[NewRowIndex].Cells[14].Value = "BigEndian";
        s32_DataLogger_MinimumLoggingPeriod = gridDataLogger.Rows.Count * (AuroraComm.RX_Timeout_ms + AuroraComm.Delay_Between_Consecutive_Transfers_ms);
        textDataLogger_Period_Leave(null, null);
      }
    }

    /// <summary>
    /// Removes the row last right-clicked, whose index gridDataLogger_CellMouseDown stored in
    /// rowindex. The table is never reduced below one row, and nothing happens during an active
    /// logging session.
    /// </summary>
    private void toolStripMenuItem_DeleteRow_Click(object sender, EventArgs e)
    {
      if (gridDataLogger.Rows.Count <= 1)
      {
        MessageBox.Show("There must be at least one row in the data logger table.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else if (b_DataLogger_IsThereADataLoggingSessionActive)
      {
      }
      else
      {
        gridDataLogger.Rows.RemoveAt(rowindex);
        if (gridDataLogger.Rows.Count == 0)
        {
          s32_DataLogger_MinimumLoggingPeriod = 2000;
        }
        else
        {
          s32_DataLogger_MinimumLoggingPeriod = gridDataLogger.Rows.Count * (
            AuroraComm.RX_Timeout_ms + AuroraComm.Delay_Between_Consecutive_Transfers_ms);
        }
        textDataLogger_Period_Leave(null, null);
      }
    }

    /// <summary>
    /// Only right-clicks update rowindex, so the context menu's delete acts on the row under that
    /// click.
    /// </summary>
    private void gridDataLogger_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        rowindex = e.RowIndex;
      }
    }
    #endregion

    #region "     Functions      "

    /// <summary>
    /// Converts a 0-based index from 0 to 399 into spreadsheet-style column letters. For example 0
    /// gives "A", 25 gives "Z", 30 gives "AE", 52 gives "BA" and 399 gives "OJ". Any value outside
    /// that range returns "err".
    /// </summary>
    public static string Num2Char(int n)
    {
      string s = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

      if (n >= 0 && n <= 25)
      {
        return s.Substring(n, 1);
      }
      if (n >= 26 && n <= 51)
      {
        return "A" + s.Substring(n - 26, 1);
      }
      if (n >= 52 && n <= 77)
      {
        return "B" + s.Substring(n - 52, 1);
      }
      if (n >= 78 && n <= 103)
      {
        return "C" + s.Substring(n - 78, 1);
      }
      if (n >= 104 && n <= 129)
      {
        return "D" + s.Substring(n - 104, 1);
      }
      if (n >= 130 && n <= 155)
      {
        return "E" + s.Substring(n - 130, 1);
      }
      if (n >= 156 && n <= 181)
      {
        return "F" + s.Substring(n - 156, 1);
      }
      if (n >= 182 && n <= 207)
      {
        return "G" + s.Substring(n - 182, 1);
      }
      if (n >= 208 && n <= 233)
      {
        return "H" + s.Substring(n - 208, 1);
      }
      if (n >= 234 && n <= 259)
      {
        return "I" + s.Substring(n - 234, 1);
      }
      if (n >= 260 && n <= 285)
      {
        return "J" + s.Substring(n - 260, 1);
      }
      if (n >= 286 && n <= 311)
      {
        return "K" + s.Substring(n - 286, 1);
      }
      if (n >= 312 && n <= 337)
      {
        return "L" + s.Substring(n - 312, 1);
      }
      if (n >= 338 && n <= 363)
      {
        return "M" + s.Substring(n - 338, 1);
      }
      if (n >= 364 && n <= 389)
      {
        return "N" + s.Substring(n - 364, 1);
      }
      if (n >= 390 && n <= 399)
      {
        return "O" + s.Substring(n - 390, 1);
      }

      return "err";
    }
    #endregion


    /// <summary>
    /// Enables the reactive-pulse group only while its checkbox is checked.
    /// </summary>
    private void checkBox_AIREACTIVE_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBox_AIREACTIVE.Checked == true)
      {
        groupActiveAI_ReactivePulse.Enabled = true;
      }
      else if (checkBox_AIREACTIVE.Checked == false)
      {
        groupActiveAI_ReactivePulse.Enabled = false;
      }
    }

    private void checkBox_AIFREQ_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBox_AIFREQ.Checked == true)
      {
        group_activeaifreq.Enabled = true;
      }
      else if (checkBox_AIFREQ.Checked == false)
      {
        group_activeaifreq.Enabled = false;
      }
    }

    /// <summary>
    /// Passive anti-islanding ties five controls to one checkbox, covering both groups and both set
    /// buttons.
    /// </summary>
    private void checkBox_PASSIVEAI_CheckedChanged(object sender, EventArgs e)
    {
      if (checkBox_PASSIVEAI.Checked == true)
      {
        group_PASSIVEAI.Enabled = true;
        group_AIDEG.Enabled = true;
        group_AIDELTAT.Enabled = true;
        button_setDEG.Enabled = true;
        button_setdeltat.Enabled = true;
      }
      else if (checkBox_PASSIVEAI.Checked == false)
      {
        group_PASSIVEAI.Enabled = false;
        group_AIDEG.Enabled = false;
        group_AIDELTAT.Enabled = false;
        button_setDEG.Enabled = false;
        button_setdeltat.Enabled = false;
      }
    }

    /// <summary>
    /// Writes the maximum delta-T and shows the resulting phase angle in degrees. The angle uses a
    /// reference value read from the unit before the write. Answering No only refreshes the
    /// anti-islanding boxes.
    /// </summary>
    private void button_setdeltat_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation",
      MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
      {
        Setup_RefreshAcSide_AntiIslanding();
        return;
      }

      // The reference value stays 0 when the read fails or the reply's first byte is non-zero. In
      // that case the computed degree value becomes 0.
      float NULL_REF_VALUE = 0;
      AuroraComm.TX_DataBuffer[0] = 202;
      if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
      MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
      {
        if (AuroraComm.RX_Buffer[0] == 0)
        {
          short Packed_Value;
          // Rebuilds a 16-bit value from two reply bytes, with byte 2 high and byte 3 low. For
          // example, 0x01 and 0x2C give 300.
          Packed_Value = AuroraComm.RX_Buffer[2];
          Packed_Value <<= 8;
          Packed_Value |= AuroraComm.RX_Buffer[3];
          NULL_REF_VALUE = GetRealVarFromConv(202, Packed_Value, (byte)UnitSelection.UnitRow["TypeChar"]);
        }
      }

      // Clamps delta-T to the range 115..500 before writing and also overwrites the degree box for
      // the clamped case. A non-numeric entry refreshes the boxes and stops here, after the
      // confirmation and the first read.
      int MaxDeltaT;
      if (!int.TryParse(textAntiIslanding_MaxDeltaT.Text, out MaxDeltaT))
      {
        Setup_RefreshAcSide_AntiIslanding();
        return;
      }
      if (MaxDeltaT < 115)
      {
        textAntiIslanding_MaxDeltaT.Text = "115";
        textAntiIslanding_MaxDeg.Text = "2";
      }
      // The text is parsed again because the lower clamp may already have replaced it. When the
      // reference lies strictly between 49 and 52, the clamped case sets the degree box to 9, and
      // otherwise to 11.
      if (Convert.ToInt32(textAntiIslanding_MaxDeltaT.Text) > 500)
      {
        textAntiIslanding_MaxDeltaT.Text = "500";
        if (NULL_REF_VALUE > 49 && NULL_REF_VALUE < 52)
        {
          textAntiIslanding_MaxDeg.Text = "9";
        }
        else
        {
          textAntiIslanding_MaxDeg.Text = "11";
        }
      }
      // Binds the delta-T box to variable 65, with the read box as its output and "0" as the
      // display format. The list is converted to an array because SetVarFromTextBox_Multiple takes
      // it by ref.
      List<VarTextBox_Object> TxBoxes = new List<VarTextBox_Object>();
      TxBoxes.Add(new VarTextBox_Object());
      TxBoxes[TxBoxes.Count - 1].InputBox = textAntiIslanding_MaxDeltaT;
      TxBoxes[TxBoxes.Count - 1].Var_Object.VarNum = 65;
      TxBoxes[TxBoxes.Count - 1].OutputBox = textAntiIslanding_MaxDeltaT_Read;
      TxBoxes[TxBoxes.Count - 1].OutputboxFormatStr = "0";

      VarTextBox_Object[] _TxBoxes = TxBoxes.ToArray();

      AuroraLog.WaitForm.DisplayWaitPanel(0, 1, 0, "Writing AI Passive par...");
      Application.DoEvents();

      SetVarFromTextBox_Multiple(ref _TxBoxes, true, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked, false);
      AuroraComm.TX_DataBuffer[0] = 65; // Get actual Deltat Value

      // Reads variable 65 back after the write so the degree boxes show the value the unit
      // actually holds.
      if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
        MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
      {
        if (AuroraComm.RX_Buffer[0] == 0)
        {
          short Packed_Value;
          Packed_Value = AuroraComm.RX_Buffer[2];
          Packed_Value <<= 8;
          Packed_Value |= AuroraComm.RX_Buffer[3];
          float Real_Val = 0;
          Real_Val = GetRealVarFromConv(65, Packed_Value, (byte)UnitSelection.UnitRow["TypeChar"]);

          // Degrees are the read value divided by 1,000,000, times the reference value, times 360.
          // For example, 500 with a reference of 50 gives 9, and 115 gives about 2.07, which is
          // shown as "2".
          float DegValue = Real_Val / 1000000 * NULL_REF_VALUE * 360;

          textAntiIslanding_MaxDeg_Read.Text = DegValue.ToString("0");
          textAntiIslanding_MaxDeg.Text = DegValue.ToString("0");
        }
      }
      // The wait panel is completed and hidden on every path past the write, whether or not the
      // read-back succeeded.
      AuroraLog.WaitForm.SetProgressBar(1);
      Application.DoEvents();
      AuroraLog.WaitForm.Hide();
    }

    private void textAntiIslanding_MaxDeltaT_Enter(object sender, EventArgs e)
    {

    }

  }
}
