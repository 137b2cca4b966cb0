/*
 * Loads the unit's user parameter list into a grid and reads parameter values back from the unit.
 * EnterInTabpage first queries the global-settings states and the GRID and MODEL IDs of the unit
 * chosen in UnitSelection. It then downloads parameter rows in batches and hands each row to
 * IsNull_ParsListItem_ParseAndShow, which appends it to PARS_LIST and fills the matching grid row
 * until it meets the end marker. After the download, one Parameter_GUI per list entry binds that
 * entry's grid cells, and the read handler walks that GUI list to read values for the rows whose
 * CH_READ cell is yellow. PARS_LIST, PARS_LIST_GUI and the grid share one index, so entry k is
 * shown in grid row k.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// The user control used to show user parameters.
    /// </summary>
    public partial class Workspace_Parameters : UserControl
    {
        /// <summary>
        /// Instance entry point that forwards this control's own grid, labels, check boxes, lists
        /// and state fields to the static overload. The state structs go by ref, so these fields
        /// receive the values read from the unit.
        /// </summary>
        public bool EnterInTabpage()
        {
            return EnterInTabpage(ParentForm, UnitSelection, ref GS_States, ref GS_GRID_Info, ref GS_MODEL_Info, PARS_LIST, PARS_LIST_GUI, IsRefreshed_PARS_LIST, gridVARS, checkWriteMarked, checkReadChecked,
                labelGS_State_Main, labelGS_State_Operative, labelGS_State_Memory, labelUSER_State_Memory, labelGRID_actual_ID, labelMODEL_actual_ID, butReadVARS_Click);
        }

        // Shared with Workspace_Parameters_Core, which passes its own controls and lists.
        internal static bool EnterInTabpage(Form ParentForm, AuroraData.UnitSelection UnitSelection, ref Aurora_GlobalSettings.GS_States GS_States, ref Aurora_GlobalSettings.GS_OBJECT_Info GS_GRID_Info,
            ref Aurora_GlobalSettings.GS_OBJECT_Info GS_MODEL_Info, List<Aurora_GlobalSettings.UserParameter_Item> PARS_LIST, Aurora_GlobalSettings.Parameters_GUI PARS_LIST_GUI, bool IsRefreshed_PARS_LIST,
            DataGridView gridVARS, CheckBox checkWriteMarked, CheckBox checkReadChecked, Label labelGS_State_Main, Label labelGS_State_Operative, Label labelGS_State_Memory, Label labelUSER_State_Memory,
            Label labelGRID_actual_ID, Label labelMODEL_actual_ID, EventHandler butReadVARS_Click)
        {
            // The static overload returns false only when the main state is one of the listed
            // error states. Every other path, including a declined refresh or a failed download,
            // ends by running the read handler and returns true. Both check boxes are forced on
            // each time the tab is entered.
            checkWriteMarked.Checked = true;
            checkReadChecked.Checked = true;

            // A return of 0 means the read succeeded; the unit address is the UnitRow "Address"
            // byte and the serial is the "SN" string. On failure only the labels change to N/A,
            // and GS_States keeps whatever it held before, which the error check below still
            // tests.
            if (Aurora_GlobalSettings.GS_Get_MainStates((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ref GS_States) == 0)
            {
                labelGS_State_Main.Text = GS_States.Main.ToString();

                labelGS_State_Operative.Text = GS_States.Operative.ToString();
                labelGS_State_Memory.Text = GS_States.GS_Memory.ToString();
                labelUSER_State_Memory.Text = GS_States.USER_Memory.ToString();
            }
            else
            {
                labelGS_State_Main.Text = "N/A";

                labelGS_State_Operative.Text = "N/A";
                labelGS_State_Memory.Text = "N/A";
                labelUSER_State_Memory.Text = "N/A";
            }

            // The list is cleared before the state check, so a false return leaves it empty; the
            // refresh loop clears it again before each download attempt.
            PARS_LIST.Clear();

            // The download is refused when the main state matches any of these error values, and
            // the method stops before the IDs are read or the grid is initialised.
            if ((GS_States.Main == Aurora_GlobalSettings.GS_State_Main.Error_InvalidId) || 
                (GS_States.Main == Aurora_GlobalSettings.GS_State_Main.Error_InvalidGsData) ||
                (GS_States.Main == Aurora_GlobalSettings.GS_State_Main.Error_InvalidGsFat) ||
                (GS_States.Main == Aurora_GlobalSettings.GS_State_Main.Error_InvalidId))
            {
                MessageBox.Show("ERROR: GS Main State is not OK-->" + GS_States.Main.ToString(), "ERROR", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // IDs are shown as two hex bytes, high byte first, so Bytes {0x34, 0x12} displays as
            // "12, 34". A non-zero return shows N/A and does not stop the method.
            if (Aurora_GlobalSettings.GS_Get_GRID_Info((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ref GS_GRID_Info) == 0)
            {
                labelGRID_actual_ID.Text = GS_GRID_Info.ID_Actual.Bytes[1].ToString("X2") + ", " + GS_GRID_Info.ID_Actual.Bytes[0].ToString("X2");
            }
            else
            {
                labelGRID_actual_ID.Text = "N/A";
            }

            // The MODEL ID uses the same format and failure handling as the GRID ID.
            if (Aurora_GlobalSettings.GS_Get_MODEL_Info((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ref GS_MODEL_Info) == 0)
            {
                labelMODEL_actual_ID.Text = GS_MODEL_Info.ID_Actual.Bytes[1].ToString("X2") + ", " + GS_MODEL_Info.ID_Actual.Bytes[0].ToString("X2");
            }
            else
            {
                labelMODEL_actual_ID.Text = "N/A";
            }

            // The grid is reinitialised before the refresh question, so this happens even when the
            // user declines the download.
            gridVARS_Init(gridVARS);

            bool IsRefreshDone = true;

            // The question is asked only when IsRefreshed_PARS_LIST is set; otherwise the download
            // always runs. Answering No skips both the download and the GUI list rebuild, so
            // PARS_LIST_GUI keeps its previous entries for the final read.
            if (IsRefreshed_PARS_LIST && (MessageBox.Show("Do you want to refresh the PARS LIST?", "PARS LIST", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes))
            {
                IsRefreshDone = false;
            }

            if (IsRefreshDone)
            {
                bool IsRepeatRequested;

                // Each attempt restarts from parameter index 0 with an empty list. A repeat
                // happens only when a batch request fails and the user answers Yes.
                do
                {
                    IsRepeatRequested = false;

                    PARS_LIST.Clear();

                    // The empty catch lets the download go on when the form cannot be disabled,
                    // for instance when ParentForm is null and the property access throws.
                    try
                    {
                        ParentForm.Enabled = false;
                    }
                    catch
                    { }

                    // The grid stays hidden while its rows are filled and is shown again after the
                    // loop.
                    gridVARS.Visible = false;

                    AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_Items_NUM, 0, "PARS LIST DOWNLOAD");

                    // Fast communication mode is switched on at the start of every attempt. It is
                    // switched back to normal mode once, after the last attempt, whether that
                    // attempt succeeded, failed or stopped at the end marker.
                    AuroraBoot.SetComm_FAST_MODE((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true, false, false);

                    // Batches start every 5 indices (0, 5, 10, ...), and row j of the batch
                    // starting at i is item i + j, so the batch at 10 fills items 10, 11, 12 and
                    // onward. The loop ends at PARS_LIST_Items_NUM, on a failed request or on the
                    // end marker.
                    for (int i = 0; i < PARS_LIST_Items_NUM; i += 5)
                    {
                        List<byte[]> Row_Data_List = new List<byte[]>();
                        bool IsListEnded = false;

                        AuroraLog.WaitForm.SetProgressBar(i);
                        // DoEvents lets the wait panel's progress bar repaint during the blocking
                        // download.
                        Application.DoEvents();

                        // A non-zero return is a failed request. The batch loop stops at once and
                        // leaves the items parsed so far in PARS_LIST; only a Yes answer sets the
                        // flag that restarts the download.
                        if (Aurora_GlobalSettings.GS_Get_USER_PAR_Rows((byte)UnitSelection.UnitRow["Address"], ref Row_Data_List, (ushort)i) != 0)
                        {
                            if (MessageBox.Show("Error during the download process.\r\n\r\nDo you want to repeat the operation?", "PARS LIST", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                            {
                                IsRepeatRequested = true;
                            }

                            break;
                        }

                        for (int j = 0; j < Row_Data_List.Count; j++)
                        {
                            // Items whose index has no grid row are skipped, so the list never
                            // grows past the grid's row count.
                            if ((i + j) < gridVARS.Rows.Count)
                            {
                                // True means the row was the end marker. It sets IsListEnded,
                                // which stops both this loop and the batch loop.
                                if (IsNull_ParsListItem_ParseAndShow(gridVARS, PARS_LIST, Row_Data_List[j], Convert.ToUInt16(i + j)))
                                {
                                    IsListEnded = true;
                                    break;
                                }
                            }
                        }

                        if (IsListEnded)
                        {
                            break;
                        }
                    }
                }
                while (IsRepeatRequested);

                AuroraBoot.SetComm_NORMAL_MODE((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true, false, false);

                AuroraLog.WaitForm.Hide();

                // The form is re-enabled with the same guarded access that was used to disable it.
                try
                {
                    ParentForm.Enabled = true;
                }
                catch
                { }

                gridVARS.Visible = true;

                // Rows past the last parsed entry are hidden; with 3 entries, rows 3 and above
                // become invisible.
                foreach (DataGridViewRow item in gridVARS.Rows)
                { 
                    if (item.Index >= PARS_LIST.Count)
                    {
                        item.Visible = false;
                        Application.DoEvents();
                    }
                }
                Application.DoEvents();

                // The GUI list is cleared before rebuilding, so each PARS_LIST entry gets exactly
                // one GUI entry, at the same index.
                PARS_LIST_GUI.Parameter_GUI_List.Clear();
                #region PARAMETERS GUI
                for (int j = 0; j < PARS_LIST.Count ; j++)
                {
                    Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI pgm_x;

                    // Each GUI entry binds the "Value" of six cells in grid row j, from CH_READ to
                    // CH_VAL_DEFAULT_BY_OBJ, to the ID of PARS_LIST[j]. This relies on entry j
                    // having been shown in row j during the download.
                    pgm_x = new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI(PARS_LIST[j]._ID.ID,
                                                                                   4,
                                                                                   new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object(gridVARS.Rows[j].Cells["CH_READ"], "Value"),
                                                                                   new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object(gridVARS.Rows[j].Cells["CH_W_REAL"], "Value"),
                                                                                   new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object(gridVARS.Rows[j].Cells["CH_VAL_NODE_CONF"], "Value"),
                                                                                   new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object(gridVARS.Rows[j].Cells["CH_VAL_NODE_RUN_TIME"], "Value"),
                                                                                   new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object(gridVARS.Rows[j].Cells["CH_VAL_DEFAULT"], "Value"),
                                                                                   new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object(gridVARS.Rows[j].Cells["CH_VAL_DEFAULT_BY_OBJ"], "Value")
                        );
                    PARS_LIST_GUI.Parameter_GUI_List.Add(pgm_x);
                }
                #endregion
            }

            // The read handler that was passed in runs with a null sender and null args on every
            // path that reaches here, whether or not the list was refreshed.
            butReadVARS_Click(null, null);

            return true;
        }

        /// <summary>
        /// Parses one downloaded row into a UserParameter_Item and shows it in grid row
        /// PARS_LIST_Index; it returns true only for the end marker, which is not added to
        /// PARS_LIST. Callers must pass rows in index order starting at 0, because the item is
        /// appended to the list rather than inserted at PARS_LIST_Index.
        /// </summary>
        internal static bool IsNull_ParsListItem_ParseAndShow(DataGridView gridVARS, List<Aurora_GlobalSettings.UserParameter_Item> PARS_LIST, byte[] Row_Data, UInt16 PARS_LIST_Index)
        {
            Aurora_GlobalSettings.UserParameter_Item pars_list_item;
            Aurora_GlobalSettings.Parameter_Value_Get par_null_value;

            pars_list_item = new Aurora_GlobalSettings.UserParameter_Item(Row_Data, 0);

            // Index 0xFFFF together with DataType 0xFF ends the list, and every row from the
            // current list count up to PARS_LIST_Items_NUM - 1 is hidden; with 12 entries, rows 12
            // onward are hidden. Both values must match, and either one alone is parsed as a
            // normal item.
            if ((pars_list_item._ID.ID.Index == 0xFFFF) && (pars_list_item._ID.ID.DataType == 0xFF))
            {
                for (int i = PARS_LIST.Count; i < PARS_LIST_Items_NUM; i++)
                {
                    gridVARS.Rows[i].Visible = false;
                }

                return true;
            }

            PARS_LIST.Add(pars_list_item);

            // The description joins the descriptor text and the index, so descriptor D with index
            // 5 shows as "D - Index (5)".
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_DESC"].Value = pars_list_item._ID.ID.Descriptor_Str + " - Index (" + pars_list_item._ID.ID.Index.ToString() + ")";
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_PAR_ID_Index"].Value = pars_list_item._ID.ID.Index.ToString();
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_PAR_ID_DataType"].Value = Aurora_GlobalSettings.GS_GetStr_FromDataType(pars_list_item._ID.ID);
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_PAR_ID_OwnerId"].Value = pars_list_item._ID.ID._Owner._Node_ID.ToString();
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_PAR_ID_OwnerGroup"].Value = pars_list_item._ID.ID._Owner._Group.ToString();
            #region RANGE MODE
            // The range text starts with the mode name and gets ", check" appended when range
            // checking is on, for example "MinMax, check". The mode also picks the cell's
            // background, and modes that are not listed keep the cell's current colours.
            string range_mode;

            range_mode  = "";
            range_mode += pars_list_item._Range._Mode.ToString();

            switch (pars_list_item._Range._Mode)
            {
                case Aurora_GlobalSettings.Parameter_Mode.Free:
                    gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Style.BackColor = Color.White;
                    gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Style.SelectionBackColor = Color.White;
                    break;

                case Aurora_GlobalSettings.Parameter_Mode.MinMax:
                    gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Style.BackColor = Color.Tomato;
                    gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Style.SelectionBackColor = Color.Tomato;
                    break;

                case Aurora_GlobalSettings.Parameter_Mode.Form:
                    gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Style.BackColor = Color.Gray;
                    gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Style.SelectionBackColor = Color.Gray;
                    break;

                case Aurora_GlobalSettings.Parameter_Mode.Form_Req:
                    gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Style.BackColor = Color.CornflowerBlue;
                    gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Style.SelectionBackColor = Color.CornflowerBlue;
                    break;

                default:
                    break;
            }

            if (pars_list_item._Range._IsRangeToBeChecked)
            {
                range_mode += ", check";
            }

            gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Value = range_mode;
            #endregion
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_MIN"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(pars_list_item._ID.ID, pars_list_item._Range._MIN, 4);
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_MAX"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(pars_list_item._ID.ID, pars_list_item._Range._MAX, 4);
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_STEP"].Value = "N/A";
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_MU"].Value = pars_list_item._ID.ID.MeasureUnit_Str;

            // This value of four zero bytes is formatted below into the node configuration, node
            // run-time and default-by-object cells. The USER and DEFAULT cells come from the
            // parsed item instead.
            par_null_value = new Aurora_GlobalSettings.Parameter_Value_Get(new byte[] { 0, 0, 0, 0 }, 0, false);
            
            // CH_READ and CH_W_REAL start out equal, both formatted from the item's USER value.
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_READ"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(pars_list_item._ID.ID, pars_list_item._Values.USER, 4);
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_W_REAL"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(pars_list_item._ID.ID, pars_list_item._Values.USER, 4);

            gridVARS.Rows[PARS_LIST_Index].Cells["CH_VAL_NODE_CONF"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(pars_list_item._ID.ID, par_null_value, 4);
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_VAL_NODE_RUN_TIME"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(pars_list_item._ID.ID, par_null_value, 4);

            gridVARS.Rows[PARS_LIST_Index].Cells["CH_VAL_DEFAULT"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(pars_list_item._ID.ID, pars_list_item._Values.DEFAULT, 4);
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_VAL_DEFAULT_BY_OBJ"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(pars_list_item._ID.ID, par_null_value, 4);

            // Every cell except column index 7 is reset to white, which overrides the range-mode
            // colour set above unless CH_RANGE_Conf sits at index 7. Columns 0 to 5 are then
            // tinted by the index group.
            foreach (DataGridViewCell item in gridVARS.Rows[PARS_LIST_Index].Cells)
            {
                if ((item.ColumnIndex != 7))
                {
                    item.Style.BackColor = Color.White;
                    item.Style.SelectionBackColor = Color.White;
                }

                if ((item.ColumnIndex == 0) ||
                    (item.ColumnIndex == 1) ||
                    (item.ColumnIndex == 2) ||
                    (item.ColumnIndex == 3) ||
                    (item.ColumnIndex == 4) ||
                    (item.ColumnIndex == 5))
                {
                    // The group is Index / 256, which is the high byte of a 16-bit index, so index
                    // 773 gives group 3.
                    item.Style.BackColor = RowColorByIdGroupView(pars_list_item._ID.ID.Index / 256);
                    item.Style.SelectionBackColor = RowColorByIdGroupView(pars_list_item._ID.ID.Index / 256);
                }
            }

            // Only the write cell is made editable here.
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_W_REAL"].ReadOnly = false;
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_DESC"].Style.SelectionBackColor = Color.CornflowerBlue;
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_DESC"].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            return false;
        }

        /// <summary>
        /// Maps a group number to a row colour after reducing it modulo USER_PAR_Item_SIZE. Results
        /// 1 to 26 each have their own colour, and 0 or anything above 26 falls back to Coral, the
        /// same colour as group 5.
        /// </summary>
        internal static Color RowColorByIdGroupView(int idGroup)
        {
            idGroup %= USER_PAR_Item_SIZE;

            if (idGroup == 1) { return Color.White; }
            if (idGroup == 2) { return Color.Aqua; }
            if (idGroup == 3) { return Color.Bisque; }
            if (idGroup == 4) { return Color.Plum; }
            if (idGroup == 5) { return Color.Coral; }
            if (idGroup == 6) { return Color.Fuchsia; }
            if (idGroup == 7) { return Color.Gold; }
            if (idGroup == 8) { return Color.Gray; }
            if (idGroup == 9) { return Color.Green; }
            if (idGroup == 10) { return Color.Pink; }
            if (idGroup == 11) { return Color.Magenta; }
            if (idGroup == 12) { return Color.Orange; }
            if (idGroup == 13) { return Color.Salmon; }
            if (idGroup == 14) { return Color.SeaGreen; }
            if (idGroup == 15) { return Color.LightBlue; }
            if (idGroup == 16) { return Color.LightCoral; }
            if (idGroup == 17) { return Color.LightGray; }
            if (idGroup == 18) { return Color.LightGreen; }
            if (idGroup == 19) { return Color.LightPink; }
            if (idGroup == 20) { return Color.LightSalmon; }
            if (idGroup == 21) { return Color.LightSeaGreen; }
            if (idGroup == 22) { return Color.Silver; }
            if (idGroup == 23) { return Color.GreenYellow; }
            if (idGroup == 24) { return Color.Azure; }
            if (idGroup == 25) { return Color.DarkGray; }
            if (idGroup == 26) { return Color.DarkOrange; }

            return Color.Coral;
        }


        /// <summary>
        /// Marks an operation error on the event passed by ref, always requesting an abort and
        /// asking for the user text to be used. A memory error on either user-value get
        /// (configuration or run time) gives the text "N/A"; every other error, including other
        /// memory errors, gives "error".
        /// </summary>
        internal static void EVENT_Op_Error(ref Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event)
        {
            Event._IsAbortPending = true;
            Event._IsUserTextToBeUsed = true;

            switch (Event._Op_Result)
            {
                case Aurora_GlobalSettings.Op_Result.Error_Memory:
                    switch (Event._Op_Type)
                    {
                        case Aurora_GlobalSettings.Op_Type.TargetPar_Get_UserValue_Configuration:
                        case Aurora_GlobalSettings.Op_Type.TargetPar_Get_UserValue_RunTime:
                            Event._UserText = "N/A";
                            break;

                        default:
                            Event._UserText = "error";
                            break;
                    }
                    break;

                default:
                    Event._UserText = "error";
                    break;
            }
        }

        /// <summary>
        /// Decides whether a pending abort should stop the caller's loop. It returns false when no
        /// abort is pending, and also for the two user-value get operations without asking. For any
        /// other operation it shows the error and the parameter details, and returns true only when
        /// the user answers No.
        /// </summary>
        internal static bool IsBlocking_Check_Errors(Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct EVENTS, Aurora_GlobalSettings.Parameter_ID PAR_ID)
        {
            #region PRIORITY MANAGEMENT
            if (EVENTS._IsAbortPending)
            {
                string msg_title = "";
                string msg_string = "";

                // The title comes from the operation result, and any result not listed reads
                // "UNKNOWN ERROR".
                switch (EVENTS._Op_Result)
                {
                    case Aurora_GlobalSettings.Op_Result.Error_Communication:
                        msg_title += "COMMUNICATION ERROR";
                        break;

                    case Aurora_GlobalSettings.Op_Result.Error_ParOutOfRange:
                        msg_title += "PARAMETER OUT OF RANGE ERROR";
                        break;

                    case Aurora_GlobalSettings.Op_Result.Error_TargetParNotSet:
                        msg_title += "TARGET PARAMETER NOT SET ERROR";
                        break;

                    case Aurora_GlobalSettings.Op_Result.Error_Invalid_GridModel_ObjectId:
                        msg_title += "INVALID GRID/MODEL OBJECT";
                        break;

                    default:
                        msg_title += "UNKNOWN ERROR";
                        break;
                }

                // The message body lists the parameter's index, data type and owner node ID, then
                // asks whether to continue.
                msg_string += "TARGET PARAMETER:";
                msg_string += "\r\n";
                msg_string += "- Index: " + PAR_ID.Index.ToString();
                msg_string += "\r\n";
                msg_string += "- Data-type: " + Aurora_GlobalSettings.GS_GetStr_FromDataType(PAR_ID);
                msg_string += "\r\n";
                msg_string += "- Device ID: " + PAR_ID._Owner._Node_ID.ToString();
                msg_string += "\r\n";
                msg_string += "\r\n";
                msg_string += "Do you want to continue operation?";
                #region STATE DEPENDANCE
                switch (EVENTS._Op_Type)
                {
                    case Aurora_GlobalSettings.Op_Type.TargetPar_Get_UserValue_Configuration:
                    case Aurora_GlobalSettings.Op_Type.TargetPar_Get_UserValue_RunTime:
                        EVENTS._IsAbortPending = false;
                        EVENTS._IsUserTextToBeUsed = false;
                        break;

                    default:
                        if (MessageBox.Show(msg_string, msg_title, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                        {
                            EVENTS._IsAbortPending = false;
                            EVENTS._IsUserTextToBeUsed = false;
                        }
                        else
                        {
                            return true;
                        }
                        break;
                }
                #endregion
            }
            #endregion

            return false;
        }

        /// <summary>
        /// Reads values for each GUI entry whose CH_READ cell background is yellow, optionally
        /// reads extra list data and the debug counter, and recolours cells from the results. Any
        /// break below ends the whole pass, so later rows are not read.
        /// </summary>
        private void butReadVARS_Click(object sender, EventArgs e)
        {
            // The threshold starts at the largest uint, so that with the threshold box hidden no
            // counter can exceed it.
            uint CounterThreshold_Value = UInt32.MaxValue;

            // With target access on, the user must confirm the target, shown as the selected node
            // name, an underscore and Target_ModuleIndex + 1 (index 0 shows as _1); answering No
            // returns before anything is read. With target access off, the target is reset to
            // Node_ID.None and module 0.
            if (checkAccessTargetNode.Checked)
            {
                if (MessageBox.Show("Read operations on <shared> parameters will be performed on the target: " + (string)comboTargetNodeId.SelectedItem + "_" + (Target_ModuleIndex + 1).ToString() + "\r\n\r\nDo you want to proceed?", "WARNING", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) { return; }
            }
            else
            {
                Target_NodeId = Aurora_GlobalSettings.Node_ID.None;
                Target_ModuleIndex = 0;
            }

            if (textSetCounterMax.Visible)
            {
                // Convert.ToUInt32 throws on text that is not a number within uint range.
                CounterThreshold_Value = Convert.ToUInt32(textSetCounterMax.Text);
            }

            // The same Event_Report is passed by ref to the read of every row.
            Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event_Report = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

            #region READ PARS
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, "PARS READ");
            // The loop walks PARS_LIST_GUI by index and uses the same index for grid rows, relying
            // on GUI entry i being bound to row i.
            for (int i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();

                // A yellow CH_READ cell is the only selection test, and other rows are skipped
                // untouched.
                if (gridVARS.Rows[i].Cells["CH_READ"].Style.BackColor == Color.Yellow)
                {
                    Aurora_GlobalSettings.GS_OBJECT_ID OBJECT_ID;
                    try
                    {
                        // Both text boxes are parsed as hex bytes, low then high; a bad value
                        // shows an error and ends the pass.
                        OBJECT_ID = new Aurora_GlobalSettings.GS_OBJECT_ID(Convert.ToByte(textObjectId_L.Text, 16), Convert.ToByte(textObjectId_H.Text, 16));
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Invalid object id.", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }

                    // The four check boxes choose which extra values are read along with the user
                    // value. The object type is taken from the combo's selected index, and the
                    // target node and module come from the fields set above.
                    PARS_LIST_GUI.Get_UserValue_Single(ref Event_Report,
                                                       0,
                                                       PARS_LIST_GUI.Parameter_GUI_List[i],
                                                       checkReadAlsoConfValue.Checked,
                                                       checkReadAlsoRunTimeValue.Checked,
                                                       checkReadAlsoDefValue.Checked,
                                                       checkReadAlsoDefByObjectValue.Checked,
                                                       (Aurora_GlobalSettings.GS_Object_Type)comboObjectType.SelectedIndex,
                                                       OBJECT_ID,
                                                       (byte)Target_NodeId,
                                                       Target_ModuleIndex
                        );
                    // Returns true only when the user declines to continue after an error, and
                    // that stops the pass.
                    if (IsBlocking_Check_Errors(Event_Report, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
                    {
                        break;
                    }

                    if (checkReadAlsoAdditionalInfo.Checked)
                    {
                        // Rebuilds the list entry's bytes from offset 28 up to
                        // PARS_LIST_Item_SIZE, in 4-byte reads at address k + PARS_LIST_Item_SIZE
                        // * i, so row 2's first read is at 28 + 2 * PARS_LIST_Item_SIZE. Bytes 0
                        // to 27 stay zero, and Properties is then parsed starting at offset 28.
                        byte[] Row_Data = new byte[PARS_LIST_Item_SIZE];
                        bool IsDownloadFailed = false;

                        for (int k = 28; k < PARS_LIST_Item_SIZE; k += 4)
                        {
                            byte[] data = new byte[4];

                            if (Aurora_GlobalSettings.GS_Get_HeaderSection_Data((byte)UnitSelection.UnitRow["Address"], Aurora_GlobalSettings.Header_Section.PARS_LIST, Convert.ToUInt16(k + (PARS_LIST_Item_SIZE * i)), ref data) != 0)
                            {
                                MessageBox.Show("Error during the download process.", "PARS LIST", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                                IsDownloadFailed = true;
                                break;
                            }
                            else
                            {
                                for (int j = 0; j < 4; j++)
                                {
                                    // The bound check drops the tail of a final 4-byte read that
                                    // would run past the item size, which happens when that size
                                    // minus 28 is not a multiple of 4.
                                    if ((k + j) < PARS_LIST_Item_SIZE) { Row_Data[k + j] = data[j]; }
                                }                                
                            }
                        }

                        // A failed chunk ends the whole pass and leaves this row's extra cells
                        // unchanged.
                        if (IsDownloadFailed)
                        {
                            break;
                        }

                        Aurora_GlobalSettings.ParameterList_Item.Properties pars_list_item = new Aurora_GlobalSettings.ParameterList_Item.Properties(Row_Data, 28);
                        gridVARS.Rows[i].Cells["CH_PREDEFINEDLOADPOLICY"].Value = pars_list_item.PredefinedLoadPolicy.ToString();

                        gridVARS.Rows[i].Cells["CH_INTERCOMINDEX"].Value = pars_list_item._INTERCOM_DataSharing.Index.ToString();
                        gridVARS.Rows[i].Cells["CH_INTERCOMDATATYPE"].Value = pars_list_item._INTERCOM_DataSharing.DataType.ToString();
                        gridVARS.Rows[i].Cells["CH_INTERCOMSHARINGPRIORITY"].Value = pars_list_item._INTERCOM_DataSharing.IsHighPriority.ToString();
                        Application.DoEvents();
                    }

                    if (checkReadAlsoDebugCounter.Checked)
                    {
                        Aurora_GlobalSettings.Parameter_Value_Get par_value = null;

                        // On failure the counter cell shows N/A in Tomato and the pass ends. On
                        // success, values above the threshold raise a warning and turn Tomato, and
                        // all others turn white.
                        if (Aurora_GlobalSettings.GS_Get_TargetParameter_DebugCounterValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PARS_LIST_GUI.Parameter_GUI_List[i]._ID, ref par_value) != 0)
                        {
                            MessageBox.Show("Error during the download process.", "PARS LIST", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);

                            gridVARS.Rows[i].Cells["CH_DEBUG_COUNTER_VALUE"].Value = "N/A";
                            gridVARS.Rows[i].Cells["CH_DEBUG_COUNTER_VALUE"].Style.BackColor = Color.Tomato;
                            gridVARS.Rows[i].Cells["CH_DEBUG_COUNTER_VALUE"].Style.SelectionBackColor = Color.Tomato;
                            break;
                        }
                        else
                        {
                            gridVARS.Rows[i].Cells["CH_DEBUG_COUNTER_VALUE"].Value = par_value.UI32.ToString();
                            Application.DoEvents();

                            // The comparison is strictly greater, so a counter equal to the
                            // threshold stays white.
                            if (par_value.UI32 > CounterThreshold_Value)
                            {
                                MessageBox.Show("The DEBUG counter value of the parameter of index " + PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index.ToString() + " is major than the warning threshold value!", "WARNING", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                gridVARS.Rows[i].Cells["CH_DEBUG_COUNTER_VALUE"].Style.BackColor = Color.Tomato;
                                gridVARS.Rows[i].Cells["CH_DEBUG_COUNTER_VALUE"].Style.SelectionBackColor = Color.Tomato;
                            }
                            else
                            {
                                gridVARS.Rows[i].Cells["CH_DEBUG_COUNTER_VALUE"].Style.BackColor = Color.White;
                                gridVARS.Rows[i].Cells["CH_DEBUG_COUNTER_VALUE"].Style.SelectionBackColor = Color.White;
                            }
                        }
                    }

                    // The text "255" in the data-type cell is shown as "---". The test is on the
                    // cell text, so it also applies to a value left from an earlier read.
                    if ((string)gridVARS.Rows[i].Cells["CH_INTERCOMDATATYPE"].Value == "255")
                    {
                        gridVARS.Rows[i].Cells["CH_INTERCOMDATATYPE"].Value = "---";
                    }

                    // Node value cells holding "N/A" turn Tomato, and any other text resets them
                    // to white, which clears colours left from earlier passes.
                    if ((string)gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Value == "N/A")
                    {
                        gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Style.BackColor = Color.Tomato;
                        gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Style.SelectionBackColor = Color.Tomato;
                    }
                    else
                    {
                        gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Style.SelectionBackColor = Color.White;
                    }

                    if ((string)gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value == "N/A")
                    {
                        gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.BackColor = Color.Tomato;
                        gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.SelectionBackColor = Color.Tomato;
                    }
                    else
                    {
                        gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.SelectionBackColor = Color.White;
                    }

                    // Gold marks a run-time value whose text differs from CH_READ, but only when
                    // both the run-time read and the comparison are on. An N/A value is never
                    // marked Gold, so it stays Tomato.
                    if (checkReadAlsoRunTimeValue.Checked)
                    {
                        if (checkCompareEEpromValueWithRunTimeValue.Checked)
                        {
                            if ((string)gridVARS.Rows[i].Cells["CH_READ"].Value != (string)gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value)
                            {
                                if ((string)gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value != "N/A")
                                {
                                    {
                                        gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.BackColor = Color.Gold;
                                        gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.SelectionBackColor = Color.Gold;
                                    }
                                }
                            }
                        }
                    }

                    // The default cell turns Gold only when the comparison, the run-time read and
                    // the default read are all on and the two texts differ; any other case resets
                    // it to white.
                    if (checkCompareRunTimeValueWithDefaultValue.Checked &&
                        checkReadAlsoRunTimeValue.Checked &&
                        checkReadAlsoDefValue.Checked &&
                        ((string)gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Value != (string)gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value))
                    {
                        gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.BackColor = Color.Gold;
                        gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.SelectionBackColor = Color.Gold;
                    }
                    else
                    {
                        gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.SelectionBackColor = Color.White;
                    }

                    // The read value is copied into the write column, so the editable cell starts
                    // from what the unit holds.
                    gridVARS.Rows[i].Cells["CH_W_REAL"].Value = gridVARS.Rows[i].Cells["CH_READ"].Value;
                }
            }
#endregion
            // The wait panel is hidden on every path out of the loop, including the breaks.
            AuroraLog.WaitForm.Hide();
        }
    }
}
