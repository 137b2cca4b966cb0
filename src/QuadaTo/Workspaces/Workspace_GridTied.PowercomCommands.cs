/*
 * Event handlers for a unit workspace. They move a problems log between a list view and XML files
 * through a DataTable with eleven string columns, and they drive two parallel POWERCOM command
 * editors: operative and debug booster. Each editor keeps its own DataType field. Its input and
 * output text boxes are parsed with that type and reformatted; changing the command combo switches
 * the type, and the launch handler uses it to encode the input and decode the reply from
 * RX_Buffer. Launching puts the selected unit into service mode around the exchange. Further
 * handlers preset the booster editor from a macro list, toggle group layouts and rebuild the
 * device tables and tree.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;
using CallaVio.Controls;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraPOWERCOM;
using static RenviLin.Aurora.Aurora_EventsLog;

#endregion

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        #region Fields

        /// <summary>
        /// Suggests a file name built from the unit serial and the alarm/warning choice, then
        /// receives the path that the problems log is written to.
        /// </summary>
        private SaveFileDialog saveFileDialog;
        /// <summary>
        /// Supplies the XML path the problems log is loaded from; its FileName is read only after
        /// the dialog returns OK.
        /// </summary>
        private OpenFileDialog openFileDialog;
        private ComboBox comboPOWERCOM_Commands_Operative_Op;
        private TextBox textPOWERCOM_Commands_Operative_OutputData;
        private ComboBox comboPOWERCOM_Commands_Operative_Cmd;
        private ComboBox comboPOWERCOM_Commands_Operative_NodeId;
        private ComboBox comboPOWERCOM_Commands_Operative_Target;
        private TextBox textPOWERCOM_Commands_Operative_InputData;
        private ComboBox comboPOWERCOM_Commands_Debug_Booster_Op;
        private TextBox textPOWERCOM_Commands_Debug_Booster_OutputData;
        private ComboBox comboPOWERCOM_Commands_Debug_Booster_Cmd;
        private ComboBox comboPOWERCOM_Commands_Debug_Booster_NodeId;
        private ComboBox comboPOWERCOM_Commands_Debug_Booster_Target;
        private TextBox textPOWERCOM_Commands_Debug_Booster_InputData;
        private GroupBox groupPowerEnergy_Battery;
        private Grouper groupTemperature_Battery;
        /// <summary>
        /// Rebuilt by the devices refresh handler from the selected unit's address and type bytes,
        /// and passed into the BMS table list, so it must be built first.
        /// </summary>
        private ID_TABLE_List ID_TABLE_List;
        private ID_BMS_TABLE_LIST ID_BMS_TABLE_List;
        /// <summary>
        /// Data type currently used to parse and print the operative editor's input and output
        /// text. It changes only when the command combo changes, and the launch handler reuses it
        /// to decode the reply.
        /// </summary>
        private DataType POWERCOM_Commands_Operative_DataType;
        /// <summary>
        /// Same role as the operative data type, but for the debug booster editor's text boxes, its
        /// launch handler and its macro presets.
        /// </summary>
        private DataType POWERCOM_Commands_Debug_Booster_DataType;

        #endregion

        #region Methods

        private void butLoadProblemsLogFromXml_Click(object sender, EventArgs e)
        {
            // Nothing is read unless the dialog returns OK, but the column resize at the end runs
            // in both cases.
            var result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    // The columns are declared before ReadXml so that the file's elements load
                    // into these names as strings. They must match the names the save handler
                    // writes, including the space in "Extended Value".
                    var XMLALARMSD = new DataTable("ALARMS");
                    XMLALARMSD.Columns.Add("Alarm_Code", typeof (string));
                    XMLALARMSD.Columns.Add("Time_String", typeof (string));
                    XMLALARMSD.Columns.Add("Wakeup_Num", typeof (string));
                    XMLALARMSD.Columns.Add("Associated_Value", typeof (string));
                    XMLALARMSD.Columns.Add("Alarm_Label", typeof (string));
                    XMLALARMSD.Columns.Add("Unit_SN", typeof (string));
                    XMLALARMSD.Columns.Add("Extended Value", typeof (string));
                    XMLALARMSD.Columns.Add("Device", typeof (string));
                    XMLALARMSD.Columns.Add("Group", typeof (string));
                    XMLALARMSD.Columns.Add("Data_Type", typeof (string));
                    XMLALARMSD.Columns.Add("Data_Index", typeof (string));
                    XMLALARMSD.ReadXml(openFileDialog.FileName);
                    // The list is cleared only after ReadXml succeeds, so a file that fails to
                    // parse leaves the old entries in place.
                    listProblemsLog.Items.Clear();
                    for (var i = 0; i < XMLALARMSD.Rows.Count; i++)
                    {
                        ListViewItem item;
                        // A row without a serial gets the placeholder "000000" as its item text.
                        // The other columns are cast straight to string, so a missing value in any
                        // of them throws, lands in the catch, and keeps the items added so far.
                        if (XMLALARMSD.Rows[i]["Unit_SN"] == DBNull.Value)
                            item = listProblemsLog.Items.Add("000000");
                        else
                            item = listProblemsLog.Items.Add(
                                (string) XMLALARMSD.Rows[i]["Unit_SN"]);
                        // Sub-item order is fixed: the item text (index 0) is the serial, then
                        // Alarm_Code at 1 through Data_Index at 10. The save handler reads the
                        // same indexes back.
                        item.SubItems.Add((string) XMLALARMSD.Rows[i]["Alarm_Code"]);
                        item.SubItems.Add((string) XMLALARMSD.Rows[i]["Time_String"]);
                        item.SubItems.Add((string) XMLALARMSD.Rows[i]["Wakeup_Num"]);
                        item.SubItems.Add((string) XMLALARMSD.Rows[i]["Associated_Value"]);
                        item.SubItems.Add((string) XMLALARMSD.Rows[i]["Alarm_Label"]);
                        item.SubItems.Add((string) XMLALARMSD.Rows[i]["Extended Value"]);
                        item.SubItems.Add((string) XMLALARMSD.Rows[i]["Device"]);
                        item.SubItems.Add((string) XMLALARMSD.Rows[i]["Group"]);
                        item.SubItems.Add((string) XMLALARMSD.Rows[i]["Data_Type"]);
                        item.SubItems.Add((string) XMLALARMSD.Rows[i]["Data_Index"]);
                    }
                }
                catch
                {
                    // Any failure, from unreadable XML to a bad cell, is reported with this single
                    // generic message.
                    MessageBox.Show("Cannot read log items from this file.", "ERROR", MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            }
            ResizeListViewColumns(listProblemsLog);
        }

        private void butSaveProblemsLogToXml_Click(object sender, EventArgs e)
        {
            // The schema repeats the load handler's columns, so a file saved here can be loaded
            // back into the list unchanged.
            var XMLALARMSD = new DataTable("ALARMS");
            XMLALARMSD.Columns.Add("Alarm_Code", typeof (string));
            XMLALARMSD.Columns.Add("Time_String", typeof (string));
            XMLALARMSD.Columns.Add("Wakeup_Num", typeof (string));
            XMLALARMSD.Columns.Add("Associated_Value", typeof (string));
            XMLALARMSD.Columns.Add("Alarm_Label", typeof (string));
            XMLALARMSD.Columns.Add("Unit_SN", typeof (string));
            XMLALARMSD.Columns.Add("Extended Value", typeof (string));
            XMLALARMSD.Columns.Add("Device", typeof (string));
            XMLALARMSD.Columns.Add("Group", typeof (string));
            XMLALARMSD.Columns.Add("Data_Type", typeof (string));
            XMLALARMSD.Columns.Add("Data_Index", typeof (string));
            // Each item must have at least eleven sub-items, as the load handler creates; fewer
            // makes the indexer throw, and nothing here catches it.
            foreach (ListViewItem item in listProblemsLog.Items)
            {
                var row = XMLALARMSD.NewRow();
                row["Alarm_Code"] = item.SubItems[1].Text;
                row["Time_String"] = item.SubItems[2].Text;
                row["Wakeup_Num"] = item.SubItems[3].Text;
                row["Associated_Value"] = item.SubItems[4].Text;
                row["Alarm_Label"] = item.SubItems[5].Text;
                // Sub-item 0 is the item text, which the load handler filled with the serial.
                row["Unit_SN"] = item.SubItems[0].Text;
                row["Extended Value"] = item.SubItems[6].Text;
                row["Device"] = item.SubItems[7].Text;
                row["Group"] = item.SubItems[8].Text;
                row["Data_Type"] = item.SubItems[9].Text;
                row["Data_Index"] = item.SubItems[10].Text;
                XMLALARMSD.Rows.Add(row);
            }
            // The proposed name depends on the radio choice; a serial "123456" gives
            // "SN123456_ALARMS.xml" or "SN123456_WARNINGS.xml". The user can still change it in
            // the dialog.
            if (radioReadProblems_Alarm.Checked)
                saveFileDialog.FileName = "SN" + (string) UnitSelection.UnitRow["SN"] + "_ALARMS.xml";
            else
                saveFileDialog.FileName = "SN" + (string) UnitSelection.UnitRow["SN"] + "_WARNINGS.xml";
            // The table is filled before the dialog opens, and it is simply discarded if the user
            // cancels.
            var result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
                XMLALARMSD.WriteXml(saveFileDialog.FileName);
        }

        private void button10_Click_1(object sender, EventArgs e)
        {
            // A new getter is created on each click and given the currently selected unit row;
            // nothing is kept afterwards.
            LOG_Variables_Get LOGVarExtValues_Get = new LOG_Variables_Get();
            LOGVarExtValues_Get.Get(UnitSelection.UnitRow);
        }

        /// <summary>
        /// Enables the node combo only when the chosen target's text equals the SelectedNode enum
        /// name. Every other target disables it.
        /// </summary>
        private void comboPOWERCOM_Commands_Operative_Target_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = (ComboBox) sender;
            try
            {
                // A null selection casts to null and compares unequal, which disables the node
                // combo. A selection that is not a string throws, and the empty catch leaves
                // Enabled as it was.
                if ((string) combo.SelectedItem == Command_Targets.SelectedNode.ToString())
                    comboPOWERCOM_Commands_Operative_NodeId.Enabled = true;
                else
                    comboPOWERCOM_Commands_Operative_NodeId.Enabled = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirror of the operative target handler for the debug booster editor: the node combo is
        /// usable only for the SelectedNode target.
        /// </summary>
        private void comboPOWERCOM_Commands_Debug_Booster_Target_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = (ComboBox) sender;
            try
            {
                if ((string) combo.SelectedItem == Command_Targets.SelectedNode.ToString())
                    comboPOWERCOM_Commands_Debug_Booster_NodeId.Enabled = true;
                else
                    comboPOWERCOM_Commands_Debug_Booster_NodeId.Enabled = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Re-renders both operative text boxes for the newly selected command. They are parsed
        /// with the previous command's data type and printed with the new one, and only then is the
        /// stored data type replaced.
        /// </summary>
        private void comboPOWERCOM_Commands_Operative_Cmd_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = (ComboBox) sender;
            try
            {
                // The command index is found by matching the combo text against the enum names;
                // with no match it stays 0, the first command.
                UInt16 index = 0;
                foreach (var enumValue in Enum.GetValues(typeof (OperativeCommand_Indexes)))
                    if (enumValue.ToString() == (string) combo.SelectedItem)
                    {
                        index = (UInt16) ((OperativeCommand_Indexes) enumValue);
                        break;
                    }
                // Both texts are decoded with the data type still stored from the previous
                // command. That is why the field is updated only at the end.
                Value_Get In = new Value_Get(
                    GS_GetValueBytes_FromStr(POWERCOM_Commands_Operative_DataType, textPOWERCOM_Commands_Operative_InputData.Text), 0, false,
                    POWERCOM_Commands_Operative_DataType);
                Value_Get Out = new Value_Get(
                    GS_GetValueBytes_FromStr(POWERCOM_Commands_Operative_DataType, textPOWERCOM_Commands_Operative_OutputData.Text),
                    0, false, POWERCOM_Commands_Operative_DataType);

                // The same stored value is printed in the new command's type, so a value survives
                // a command change instead of being cleared.
                textPOWERCOM_Commands_Operative_InputData.Text =
                    GetText_FromValue(OperativeCommand_IDs._Commands[index]._DataType, In, 4);
                textPOWERCOM_Commands_Operative_OutputData.Text =
                    GetText_FromValue(OperativeCommand_IDs._Commands[index]._DataType, Out, 4);
                // This line indexes by the combo position, while the lines above use the enum
                // lookup. The two agree only if the combo lists the commands in the same order as
                // _Commands.
                POWERCOM_Commands_Operative_DataType = OperativeCommand_IDs._Commands[combo.SelectedIndex]._DataType;

            }
            catch (Exception ex)
            {
                // Parse or lookup errors are shown to the user. The data type field keeps its old
                // value because the assignment above was skipped.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Booster counterpart of the operative command handler: it converts both text boxes from
        /// the old data type to the new one, then stores the new type.
        /// </summary>
        private void comboPOWERCOM_Commands_Debug_Booster_Cmd_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = (ComboBox) sender;
            try
            {
                // Index 0 is the fallback when the combo text matches no enum name.
                UInt16 index = 0;
                foreach (var enumValue in Enum.GetValues(typeof (DebugCommand_Booster_Indexes)))
                    if (enumValue.ToString() == (string) combo.SelectedItem)
                    {
                        index = (UInt16) ((DebugCommand_Booster_Indexes) enumValue);
                        break;
                    }
                // The old data type is used here. The field changes only on the last line, so both
                // texts are read in the format they were written in.
                Value_Get In = new Value_Get(
                    GS_GetValueBytes_FromStr(POWERCOM_Commands_Debug_Booster_DataType, textPOWERCOM_Commands_Debug_Booster_InputData.Text), 0, false,
                    POWERCOM_Commands_Debug_Booster_DataType);
                Value_Get Out = new Value_Get(
                    GS_GetValueBytes_FromStr(POWERCOM_Commands_Debug_Booster_DataType, textPOWERCOM_Commands_Debug_Booster_OutputData.Text),
                    0, false, POWERCOM_Commands_Debug_Booster_DataType);
                textPOWERCOM_Commands_Debug_Booster_InputData.Text =
                    GetText_FromValue(DebugCommand_IDs._Booster_Commands[index]._DataType, In, 4);
                textPOWERCOM_Commands_Debug_Booster_OutputData.Text =
                    GetText_FromValue(DebugCommand_IDs._Booster_Commands[index]._DataType, Out, 4);
                // As in the operative handler, the combo's SelectedIndex must line up with the
                // _Booster_Commands order.
                POWERCOM_Commands_Debug_Booster_DataType = DebugCommand_IDs._Booster_Commands[combo.SelectedIndex]._DataType;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Char 13 is the Enter key. Pressing it normalizes the operative input by parsing it with
        /// the current data type and printing it back, so bad text is reported at once.
        /// </summary>
        private void textPOWERCOM_Commands_Operative_InputData_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == (char) 13))
            {
                var text = (TextBox) sender;
                try
                {
                    // The round trip parse, then print, rewrites the text in the canonical form
                    // GetText_FromValue produces for this data type.
                    Value_Get In = new Value_Get(
                        GS_GetValueBytes_FromStr(POWERCOM_Commands_Operative_DataType, text.Text), 0, false,
                        POWERCOM_Commands_Operative_DataType);
                    text.Text = GetText_FromValue(POWERCOM_Commands_Operative_DataType, In, 4);
                }
                catch (Exception ex)
                {
                    // On failure the text is left as typed, and the launch handler will hit the
                    // same parse error.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Applies the same normalization when focus leaves the box, so input is checked even
        /// without pressing Enter.
        /// </summary>
        private void textPOWERCOM_Commands_Operative_InputData_Leave(object sender, EventArgs e)
        {
            var text = (TextBox) sender;
            try
            {
                // Uses the stored operative data type, which the command combo handler keeps in
                // step with the selected command.
                Value_Get In = new Value_Get(
                    GS_GetValueBytes_FromStr(POWERCOM_Commands_Operative_DataType, text.Text), 0, false,
                    POWERCOM_Commands_Operative_DataType);
                text.Text = GetText_FromValue(POWERCOM_Commands_Operative_DataType, In, 4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter-key normalization for the booster input, using the booster's own stored data type.
        /// </summary>
        private void textPOWERCOM_Commands_Debug_Booster_InputData_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == (char) 13))
            {
                var text = (TextBox) sender;
                try
                {
                    // Parse, then print back, so the box shows the value exactly as it will be
                    // encoded at launch.
                    Value_Get In = new Value_Get(
                        GS_GetValueBytes_FromStr(POWERCOM_Commands_Debug_Booster_DataType, text.Text), 0, false,
                        POWERCOM_Commands_Debug_Booster_DataType);
                    text.Text = GetText_FromValue(POWERCOM_Commands_Debug_Booster_DataType, In, 4);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Focus-loss normalization for the booster input, the counterpart of the Enter-key
        /// handler.
        /// </summary>
        private void textPOWERCOM_Commands_Debug_Booster_InputData_Leave(object sender, EventArgs e)
        {
            var text = (TextBox) sender;
            try
            {
                // Errors here are shown in a message box, unlike the booster command handler,
                // which swallows them.
                Value_Get In = new Value_Get(
                    GS_GetValueBytes_FromStr(POWERCOM_Commands_Debug_Booster_DataType, text.Text), 0, false,
                    POWERCOM_Commands_Debug_Booster_DataType);
                text.Text = GetText_FromValue(POWERCOM_Commands_Debug_Booster_DataType, In, 4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// After confirmation, this reads every operative combo, encodes the input text and sends
        /// the command through POWERCOM_Commands_Access. The unit stays in service mode from before
        /// the try until the finally.
        /// </summary>
        private void butPOWERCOM_Commands_Operative_Launch_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you wish to launch the configured command?", "CONFIRM OPERATION",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // This call runs before the try, so if it throws, the finally that turns service
                // mode off never runs.
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
                try
                {
                // The input is encoded with the stored operative data type, which is the same one
                // later used to decode the reply.
                Value_Get Data = new Value_Get(
                    GS_GetValueBytes_FromStr(POWERCOM_Commands_Operative_DataType, textPOWERCOM_Commands_Operative_InputData.Text), 0, false,
                    POWERCOM_Commands_Operative_DataType);
                Value_Get RetData = null;

                // These defaults apply when a combo's text matches no enum name. Cmd has no
                // default, so an unmatched command leaves it null; the dereference below then
                // throws and ends in the catch.
                Command_Targets Target = Command_Targets.Broadcast;
                Node_ID nodeID = Node_ID.POW_Supervisor;
                OperativeCommand_IDs.Command Cmd = null;
                Command_Operations Op = Command_Operations.Get;

                foreach (var enumValue in Enum.GetValues(typeof(Command_Targets)))
                    if (enumValue.ToString() == (string)comboPOWERCOM_Commands_Operative_Target.SelectedItem)
                    { Target = (Command_Targets)enumValue; break; }

                foreach (var enumValue in Enum.GetValues(typeof(Node_ID)))
                    if (enumValue.ToString() == (string)comboPOWERCOM_Commands_Operative_NodeId.SelectedItem)
                    { nodeID = (Node_ID)enumValue; break; }

                foreach (var enumValue in Enum.GetValues(typeof(OperativeCommand_Indexes)))
                    if (enumValue.ToString() == (string)comboPOWERCOM_Commands_Operative_Cmd.SelectedItem)
                    { Cmd = OperativeCommand_IDs._Commands[(UInt16)((OperativeCommand_Indexes)enumValue)]; break; }

                foreach (var enumValue in Enum.GetValues(typeof(Command_Operations)))
                    if (enumValue.ToString() == (string)comboPOWERCOM_Commands_Operative_Op.SelectedItem)
                    { Op = (Command_Operations)enumValue; break; }

                // Any non-zero status counts as failure. Command index and data type come from the
                // command entry, while target, node and operation come from the combos.
                if ((byte)POWERCOM_Commands_Access((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], Command_Types.Operative, Target, nodeID, Cmd._Index, Cmd._DataType, Op, Data,
                    ref RetData) != 0)
                    MessageBox.Show("Command not executed!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    // On success the reply is decoded from the shared RX_Buffer starting at offset
                    // 2, which replaces whatever RetData the call returned through ref.
                    RetData = new Value_Get(RX_Buffer, 2, false, POWERCOM_Commands_Operative_DataType);
                    textPOWERCOM_Commands_Operative_OutputData.Text = GetText_FromValue(POWERCOM_Commands_Operative_DataType, RetData, 4);
                }
                }
                catch (Exception ex)
                {
                    // Errors, including a null Cmd, are reported here; the finally still clears
                    // service mode.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                }
            }
        }

        /// <summary>
        /// Booster version of the launch: the same flow, but sent with Command_Types.Debug and the
        /// booster command table.
        /// </summary>
        private void butPOWERCOM_Commands_Debug_Booster_Launch_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you wish to launch the configured command?", "CONFIRM OPERATION",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // As in the operative launch, service mode is switched on outside the try, and the
                // finally below clears it.
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
                try
                {
                // Encoded with the booster data type, which the booster command handler last
                // stored.
                Value_Get Data = new Value_Get(
                    GS_GetValueBytes_FromStr(POWERCOM_Commands_Debug_Booster_DataType, textPOWERCOM_Commands_Debug_Booster_InputData.Text), 0, false,
                    POWERCOM_Commands_Debug_Booster_DataType);
                Value_Get RetData = null;

                // Fallbacks for combo texts that match no enum name; Cmd has none and stays null
                // if the command text is unknown.
                Command_Targets Target = Command_Targets.Broadcast;
                Node_ID nodeID = Node_ID.POW_Supervisor;
                DebugCommand_IDs.Booster_Command Cmd = null;
                Command_Operations Op = Command_Operations.Get;

                foreach (var enumValue in Enum.GetValues(typeof(Command_Targets)))
                    if (enumValue.ToString() == (string)comboPOWERCOM_Commands_Debug_Booster_Target.SelectedItem)
                    { Target = (Command_Targets)enumValue; break; }

                foreach (var enumValue in Enum.GetValues(typeof(Node_ID)))
                    if (enumValue.ToString() == (string)comboPOWERCOM_Commands_Debug_Booster_NodeId.SelectedItem)
                    { nodeID = (Node_ID)enumValue; break; }

                foreach (var enumValue in Enum.GetValues(typeof(DebugCommand_Booster_Indexes)))
                    if (enumValue.ToString() == (string)comboPOWERCOM_Commands_Debug_Booster_Cmd.SelectedItem)
                    { Cmd = DebugCommand_IDs._Booster_Commands[(UInt16)((DebugCommand_Booster_Indexes)enumValue)]; break; }

                foreach (var enumValue in Enum.GetValues(typeof(Command_Operations)))
                    if (enumValue.ToString() == (string)comboPOWERCOM_Commands_Debug_Booster_Op.SelectedItem)
                    { Op = (Command_Operations)enumValue; break; }

                // A non-zero status means the command failed; zero means the reply is waiting in
                // RX_Buffer.
                if ((byte)POWERCOM_Commands_Access((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], Command_Types.Debug, Target, nodeID, Cmd._Index, Cmd._DataType, Op, Data,
                    ref RetData) != 0)
                    MessageBox.Show("Command not executed!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    // The reply value starts at offset 2 of RX_Buffer and is read with the
                    // editor's stored data type.
                    RetData = new Value_Get(RX_Buffer, 2, false, POWERCOM_Commands_Debug_Booster_DataType);
                    textPOWERCOM_Commands_Debug_Booster_OutputData.Text = GetText_FromValue(POWERCOM_Commands_Debug_Booster_DataType, RetData, 4);
                }
                }
                finally
                {
                // This handler has no catch, so an exception propagates out of it after service
                // mode is turned off here.
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                }
            }
        }

        /// <summary>
        /// Fills the booster editor from a macro list. Indexes 0 to 3 set command 0 to the values 0
        /// to 3, and indexes 4 and 5 set commands 1 and 2 to 200.0000. Any other index leaves the
        /// defaults: broadcast, supervisor, command 0, get, "0".
        /// </summary>
        private void comboPOWERCOM_Commands_Debug_Booster_Macro_SelectedIndexChanged(object sender, EventArgs e)
        {
            Command_Targets target = Command_Targets.Broadcast;
            Node_ID node = Node_ID.POW_Supervisor;
            DebugCommand_IDs.Booster_Command cmd = DebugCommand_IDs._Booster_Commands[0];
            Command_Operations op = Command_Operations.Get;
            string data = "0";
            var combo = (ComboBox)sender;
            switch (combo.SelectedIndex)
            {
                case 0: target = Command_Targets.SelectedNode;
                    node = Node_ID.POW_Booster;
                    cmd = DebugCommand_IDs._Booster_Commands[0];
                    op = Command_Operations.Set;
                    data = "0"; break;
                case 1: target = Command_Targets.SelectedNode;
                    node = Node_ID.POW_Booster;
                    cmd = DebugCommand_IDs._Booster_Commands[0];
                    op = Command_Operations.Set; data = "1"; break;
                case 2: target = Command_Targets.SelectedNode;
                    node = Node_ID.POW_Booster;
                    cmd = DebugCommand_IDs._Booster_Commands[0];
                    op = Command_Operations.Set; data = "2"; break;
                case 3: target = Command_Targets.SelectedNode;
                    node = Node_ID.POW_Booster;
                    cmd = DebugCommand_IDs._Booster_Commands[0];
                    op = Command_Operations.Set; data = "3"; break;
                case 4: target = Command_Targets.SelectedNode;
                    node = Node_ID.POW_Booster;
                    cmd = DebugCommand_IDs._Booster_Commands[1];
                    op = Command_Operations.Set; data = "200.0000"; break;
                case 5: target = Command_Targets.SelectedNode;
                    node = Node_ID.POW_Booster;
                    cmd = DebugCommand_IDs._Booster_Commands[2];
                    op = Command_Operations.Set; data = "200.0000"; break;
            }
            // Setting a combo's selection raises its SelectedIndexChanged handler when the
            // selection changes. So the target enables the node combo, and the command change
            // re-types the text boxes before the input text is written.
            comboPOWERCOM_Commands_Debug_Booster_Target.SelectedItem = target.ToString();
            comboPOWERCOM_Commands_Debug_Booster_NodeId.SelectedItem = node.ToString();
            // This selects by position using the command's _Index, so it assumes the combo lists
            // the booster commands in the same order as their indexes.
            comboPOWERCOM_Commands_Debug_Booster_Cmd.SelectedIndex = cmd._Index;
            comboPOWERCOM_Commands_Debug_Booster_Op.SelectedItem = op.ToString();
            // The text is assigned last, after the command handler has switched data types. It is
            // therefore shown as written here, and gets normalized on Enter, on focus loss, or
            // when launched.
            textPOWERCOM_Commands_Debug_Booster_InputData.Text = data;
        }

        /// <summary>
        /// Toggles the group between a collapsed height of 61 and an expanded height of 237. Any
        /// height other than exactly 61, for example 100, collapses it to 61.
        /// </summary>
        private void butGroupPowerEnergy_Battery_Resize_Click(object sender, EventArgs e)
        {
            var size = new Size();
            size = groupPowerEnergy_Battery.Size;
            if (size.Height == 61)
                groupPowerEnergy_Battery.Size = new Size(groupPowerEnergy_Battery.Size.Width, 237);
            else
                groupPowerEnergy_Battery.Size = new Size(groupPowerEnergy_Battery.Size.Width, 61);
        }

        /// <summary>
        /// Only hides the group; its contents and position stay as they were for the next show.
        /// </summary>
        private void butTemperature_Battery_Hide_Click(object sender, EventArgs e)
        {
            groupTemperature_Battery.Visible = false;
        }

        private void butTemperature_Battery_Show_Click(object sender, EventArgs e)
        {
            // Brought to the front before it becomes visible, so it is drawn above the sibling
            // controls it overlaps.
            groupTemperature_Battery.BringToFront();
            groupTemperature_Battery.Visible = true;
        }

        private void butPOWERCOM_Devices_Refresh_Click(object sender, EventArgs e)
        {
            // The parent stays disabled while the device tables are queried and the tree is
            // rebuilt. If an exception is thrown in between, it is still enabled again.
            this.Parent.Enabled = false;
            // The assignments come first in a fixed order because the BMS list is built from the
            // new ID table. If its constructor throws, ID_TABLE_List is already replaced while
            // ID_BMS_TABLE_List keeps the old instance.
            try
            {
            ID_TABLE_List = new ID_TABLE_List(
                (byte)UnitSelection.UnitRow["Address"],
                (byte)UnitSelection.UnitRow["TypeChar"],
                (byte)UnitSelection.UnitRow["SecondaryTypeChar"]);
            ID_BMS_TABLE_List = new ID_BMS_TABLE_LIST(ID_TABLE_List,
                (byte)UnitSelection.UnitRow["Address"]);
            // The tree is rebuilt only after both tables have been assigned, so it reads the new
            // data.
            treePOWERCOM_Devices_Refresh();
            }
            finally
            {
            this.Parent.Enabled = true;
            }
        }
        #endregion
    }
}
