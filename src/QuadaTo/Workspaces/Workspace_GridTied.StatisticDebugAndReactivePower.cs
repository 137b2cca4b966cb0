/*
 * Reads statistics buffers from the selected unit into a debug grid, and binds the reactive-power
 * page's text boxes to device parameters. refreshStatisticDebug asks for confirmation and builds
 * 366 rows. It then fetches a row index to highlight. For each buffer ticked in
 * dataGridViewSelectBuffer it requests every row, one serial message at a time, through the shared
 * AuroraComm.TX_DataBuffer and RX_Buffer. Workspace_ReactivePower and Workspace_ReactivePower_Core
 * build the same parameter bindings, differing only in node ID and in the parameter list they
 * search, and store them in one shared field. Both also create Data_Explicit offset readers and
 * disable a test group when a reader reports a nonzero state.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Resources;
using ClosedXML.Excel;

using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraTestInterface;

namespace QuadaTo.Workspaces
{
	public partial class Workspace_GridTied : System.Windows.Forms.UserControl
	{	
		#region Private Members
		#region Workspace Fields
        /// <summary>
        /// The four lock-in/lock-out boxes are bound to parameters 5893 to 5896 by the two
        /// reactive-power setup methods, each box given as both IO_Object arguments of its binding.
        /// </summary>
        private TextBox textCosPhi_fP_Vperc_LockOut;
        private TextBox textCosPhi_fP_Vperc_LockIn;
        private TextBox textCosPhi_Q_U_Pperc_LockOut;
        private TextBox textCosPhi_Q_U_Pperc_LockIn;
		/// <summary>
		/// Holds the binding list built by whichever of Workspace_ReactivePower or
		/// Workspace_ReactivePower_Core ran last; each call replaces the list rather than adding to
		/// it.
		/// </summary>
		private Aurora_GlobalSettings.Parameters_GUI Workspace_ReactivePower_PARS_LIST_GUI = null;
		/// <summary>
		/// Searched for the entry with index 520 by Workspace_ReactivePower; the Core list below
		/// plays the same role for Workspace_ReactivePower_Core.
		/// </summary>
		public Workspace_Parameters _Workspace_Parameters;
		public Workspace_Parameters_Core _Workspace_Parameters_Core;
        /// <summary>
        /// The four readers are recreated on every setup call; the Mode9 pair decides whether
        /// groupCosPhi_fP_Test stays enabled, the Mode10 pair decides for groupCosPhi_Q_U_Test.
        /// </summary>
        private Data_Explicit Workspace_ReactivePower_Testing_Mode9_Input_Offset;
        private Data_Explicit Workspace_ReactivePower_Testing_Mode9_Input_Lockin_Offset;
        private Data_Explicit Workspace_ReactivePower_Testing_Mode10_Input_Offset;
        private Data_Explicit Workspace_ReactivePower_Testing_Mode10_Input_Lockin_Offset;
        private GroupBox groupCosPhi_Q_U_Test;
        private TextBox textCosPhi_Q_U_Vnom;
        private Button butCosPhi_Q_U_IntentionalDelay_Set;
        private Label labelCosPhi_Q_U_IntentionalDelay;
        private TextBox textCosPhi_Q_U_IntentionalDelay;
        private GroupBox groupCosPhi_fP_Test;
		#endregion
		#endregion
        #region Private Methods
        private void refreshStatisticDebug()
        {
            // Nothing is cleared or sent unless the user answers Yes; the whole read then runs on
            // the UI thread, kept responsive only through Application.DoEvents.
            if (MessageBox.Show("Do you want to relaod Statistics grid?\n\rThis take several minutes...", "Reload Statistics", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Rows are rebuilt from scratch so values from an earlier read never remain; 366
                // rows are added, one per index the read loop later requests.
                dataGridViewStatisticDebug.Rows.Clear();
                // names and values come from the same enum in declaration order, so position k
                // describes the same buffer in both; buffer k is shown in grid column k+1 because
                // column 0 holds the row index.
                String[] names = Enum.GetNames(typeof(STATISTICS_DAILY_Buffer_Debug));
                Array values = Enum.GetValues(typeof(STATISTICS_DAILY_Buffer_Debug));
                byte val = 0;
                // One slot per checkbox column of dataGridViewSelectBuffer; a slot holds the
                // buffer's enum value when ticked and 0 otherwise, and the later loop reads only
                // buffers whose slot matches.
                Byte[] SelBuffer = new Byte[19];
                for (int i = 0; i < 366; i++)
                {
                    dataGridViewStatisticDebug.Rows.Add(i, "");
                }
                
                // Row to highlight; it stays 0 when the request below fails, so row 0 is coloured
                // in that case.
                Int32 CurrScalImax = 0;
                // The request is written into the shared TX_DataBuffer, which every later send in
                // this method reuses and partly overwrites.
                AuroraComm.TX_DataBuffer[0] = 17;
                AuroraComm.TX_DataBuffer[1] = 0x00;            //DateTime[0]
                AuroraComm.TX_DataBuffer[2] = 0x00;            //DateTime[1]
                AuroraComm.TX_DataBuffer[3] = 0x00;            //DateTime[2]
                AuroraComm.TX_DataBuffer[4] = 0x00;            //Internal Memory
                AuroraComm.TX_DataBuffer[5] = 0x00;            //Reset memory PAGE 0
                AuroraComm.TX_DataBuffer[6] = 0x00;            //Reset memory PAGE 1

                // Success needs both a COMM_OK result and a zero first reply byte; the row index
                // arrives big-endian in bytes 4 and 5, so 0x01 and 0x2C give 300.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 108, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                {
                    Int32 temp = AuroraComm.RX_Buffer[4];
                    temp <<= 8;
                    temp |= AuroraComm.RX_Buffer[5];
                    CurrScalImax = Convert.ToInt32(temp.ToString());
                }

                //seleziono i buffer da visualizzare
                for (int index = 0; index < 19; index++)
                {
                    try
                    {
                        // A null Value or a cell that is not a checkbox throws and lands in the
                        // catch, which treats that buffer as unticked.
                        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dataGridViewSelectBuffer.Rows[0].Cells[index];
                        cell.TrueValue = true;
                        cell.FalseValue = false;
                        if (cell.Value.ToString() == cell.TrueValue.ToString())
                        {
                            // The unboxing cast to byte needs the enum's underlying type to be
                            // byte; otherwise it throws and the catch stores 0.
                            SelBuffer[index] = (byte)values.GetValue(index);
                        }
                        else
                        {
                            SelBuffer[index] = 0;
                        }
                    }
                    catch
                    {
                        SelBuffer[index] = 0;
                    }

                    // Runs for all 19 columns whether or not a buffer is ticked, so the
                    // highlighted row is marked across its first 19 cells.
                    dataGridViewStatisticDebug.Rows[CurrScalImax].Cells[index].Style.BackColor = Color.SkyBlue;
                }

                // i starts at 1 so it can serve directly as the grid column, while i-1 indexes the
                // enum and SelBuffer.
                for (int i = 1; i < names.Length+1; i++)
                {
                    // Same byte cast as above but outside any try, so here a non-byte enum would
                    // abort the whole refresh.
                    val = (byte)values.GetValue(i - 1);
                    
                    // A buffer is read only when its slot holds its own enum value, that is, when
                    // its checkbox was ticked.
                    if(SelBuffer[i-1] == val)
                    {
                        #region display message
                        // The panel range 0 to 366 matches the row loop, so SetProgressBar(Scal)
                        // moves one step per request.
                        AuroraLog.WaitForm.DisplayWaitPanel(0, 366, 0, "Reading ENERGY buffer...");
                        #endregion
                        //leggo i valori nei vari buffer
                        for (int Scal = 0; Scal < 366; Scal++)
                        {
                            #region display progress
                            AuroraLog.WaitForm.SetProgressBar(Scal);
                            // Lets the wait panel repaint between blocking serial calls; without
                            // it the window would not redraw during the read.
                            Application.DoEvents();
                            #endregion

                            // Row index goes out high byte first in bytes 0 and 1: for Scal = 300,
                            // byte 0 becomes 1 and byte 1 becomes 44, since 300 = 1*256 + 44.
                            AuroraComm.TX_DataBuffer[1] = (byte)Scal;
                            AuroraComm.TX_DataBuffer[0] = (byte)(Scal >> 8);
                            // Buffer values 200 and 201 are not read row by row:
                            // SndCommandStatistics handles them with column i, and the break skips
                            // the remaining rows and the pointer read.
                            if ((val == 200) || (val == 201))
                            {
                                SndCommandStatistics(val, i);
                                AuroraLog.WaitForm.Hide();
                                Application.DoEvents();
                                break;
                            }
                            else
                            {
                                // Byte 2 selects the buffer; it is still set when the pointer
                                // request below reuses the same TX buffer.
                                AuroraComm.TX_DataBuffer[2] = val;
                                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 111, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                                {
                                    // The reply is decoded as a 4-byte big-endian unsigned integer
                                    // starting at RX_Buffer[2] and shown without decimals in
                                    // column i of row Scal.
                                    dataGridViewStatisticDebug.Rows[Scal].Cells[i].Value = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2).ToString("0");
                                }
                                else
                                {
                                    // A failed read hides the panel and leaves at once: rows
                                    // already filled keep their values, and later rows and buffers
                                    // are not read.
                                    AuroraLog.WaitForm.Hide();
                                    MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            #region Pointers

                            // The address goes out high byte first like the row index: 0x05F4 puts
                            // 0x05 in byte 0 and 0xF4 in byte 1. This request is repeated for
                            // every row, not once per buffer.
                            Int32 temp = 0x05f4;        //1524
                            AuroraComm.TX_DataBuffer[1] = (byte)temp;
                            AuroraComm.TX_DataBuffer[0] = (byte)(temp >> 8);
                            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 79, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                            {
                                // Unlike the row index from the first request, the pointer comes
                                // back low byte first: RX_Buffer[2] = 0x10 and RX_Buffer[3] = 0x01
                                // give 0x0110, which is 272.
                                UInt16 CurrPointer = (UInt16)AuroraComm.RX_Buffer[3];
                                CurrPointer <<= 8;
                                CurrPointer |= AuroraComm.RX_Buffer[2];
                                // The pointer indexes listENE_Buffer directly, so the list must
                                // already hold an item at that position; the item and subitems 1
                                // and 2 are painted red.
                                listENE_Buffer.Items[CurrPointer].BackColor = Color.Red;
                                listENE_Buffer.Items[CurrPointer].SubItems[1].BackColor = Color.Red;
                                listENE_Buffer.Items[CurrPointer].SubItems[2].BackColor = Color.Red;

                            }
                            else
                            {
                                // A failed pointer read only shows a message; the row loop carries
                                // on with the next row.
                                MessageBox.Show("Cannot read ENE buffer pointer......", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            #endregion

                            // Column 0 is rewritten with the row index as text, the same value the
                            // row was created with.
                            dataGridViewStatisticDebug.Rows[Scal].Cells[0].Value = Scal.ToString();
                        }
                        AuroraLog.WaitForm.Hide();
                    }
                    // Hides the wait panel after every buffer, read or skipped; any exception from
                    // Hide is discarded so the remaining buffers are still processed.
                    try
                    {
                        AuroraLog.WaitForm.Hide();
                    }
                    catch
                    { }
                }  

            }
        }
        private void button10_Click(object sender, EventArgs e)
        {
            // Every click goes back through the confirmation prompt in refreshStatisticDebug.
            refreshStatisticDebug();
        }
		/// <summary>
		/// Binds the reactive-power boxes to parameters of the POW_Supervisor node for the selected
		/// unit. The five fixed parameters are added first, then the entry with index 520 is copied
		/// from _Workspace_Parameters, then the Data_Explicit readers decide which test groups stay
		/// enabled.
		/// </summary>
		private void Workspace_ReactivePower()
		{
			// Parameters_GUI takes an array of unit rows; here it holds only the unit chosen in
			// UnitSelection.
			DataRow[] CurrentSelectedUnit = new DataRow[1];
			Parameter_ID CurrParID = new Parameter_ID();
			Parameters_GUI.Parameter_GUI CurrParGUI = null;

			/// Set the current unit
			CurrentSelectedUnit[0] = UnitSelection.UnitRow;

			/// Create the parameter GUI
			Workspace_ReactivePower_PARS_LIST_GUI = new Aurora_GlobalSettings.Parameters_GUI(CurrentSelectedUnit);
			
			// Each parameter gets a fresh Parameter_ID, so no two entries share an ID object; all
			// five fixed ones use group POWERCOM, sharing mask 0 and the supervisor node.
			CurrParID = new Parameter_ID();
			CurrParID.Index = 5893;
			CurrParID.DataType = 6;
			CurrParID._Owner._Group = Parameter_ID.Owner.Group.POWERCOM;
			CurrParID._Owner._SharingMask = 0;
			CurrParID._Owner._Node_ID = Node_ID.POW_Supervisor;

			// The same box's Text property is given as both IO_Object arguments of the binding.
			CurrParGUI = new Parameters_GUI.Parameter_GUI(CurrParID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_fP_Vperc_LockIn, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_fP_Vperc_LockIn, "Text"), null, null, null, null);
			Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(CurrParGUI);
			
			CurrParID = new Parameter_ID();
			CurrParID.Index = 5894;
			CurrParID.DataType = 6;
			CurrParID._Owner._Group = Parameter_ID.Owner.Group.POWERCOM;
			CurrParID._Owner._SharingMask = 0;
			CurrParID._Owner._Node_ID = Node_ID.POW_Supervisor;

			CurrParGUI = new Parameters_GUI.Parameter_GUI(CurrParID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_fP_Vperc_LockOut, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_fP_Vperc_LockOut, "Text"), null, null, null, null);
			Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(CurrParGUI);
			
			CurrParID = new Parameter_ID();
			CurrParID.Index = 5895;
			CurrParID.DataType = 6;
			CurrParID._Owner._Group = Parameter_ID.Owner.Group.POWERCOM;
			CurrParID._Owner._SharingMask = 0;
			CurrParID._Owner._Node_ID = Node_ID.POW_Supervisor;

			CurrParGUI = new Parameters_GUI.Parameter_GUI(CurrParID, 5, new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_Q_U_Pperc_LockIn, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_Q_U_Pperc_LockIn, "Text"), null, null, null, null);
			Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(CurrParGUI);

			CurrParID = new Parameter_ID();
			CurrParID.Index = 5896;
			CurrParID.DataType = 6;
			CurrParID._Owner._Group = Parameter_ID.Owner.Group.POWERCOM;
			CurrParID._Owner._SharingMask = 0;
			CurrParID._Owner._Node_ID = Node_ID.POW_Supervisor;

			CurrParGUI = new Parameters_GUI.Parameter_GUI(CurrParID, 5, new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_Q_U_Pperc_LockOut, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_Q_U_Pperc_LockOut, "Text"), null, null, null, null);
			Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(CurrParGUI);

            CurrParID = new Parameter_ID();
            CurrParID.Index = 5897;
            // Unlike the four before it, this parameter uses DataType 4 and 0 as the second
            // constructor argument.
            CurrParID.DataType = 4;
			CurrParID._Owner._Group = Parameter_ID.Owner.Group.POWERCOM;
			CurrParID._Owner._SharingMask = 0;
			CurrParID._Owner._Node_ID = Node_ID.POW_Supervisor;
			
            CurrParGUI = new Parameters_GUI.Parameter_GUI(CurrParID, 0, new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_Q_U_IntentionalDelay, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_Q_U_IntentionalDelay, "Text"), null, null, null, null);
			Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(CurrParGUI);

            // The intentional-delay label, box and Set button are shown once parameter 5897 is
            // bound to the box.
            textCosPhi_Q_U_IntentionalDelay.Visible = true;
            labelCosPhi_Q_U_IntentionalDelay.Visible = true;
            butCosPhi_Q_U_IntentionalDelay_Set.Visible = true;

			Int32 i;
			// The first entry with index 520 wins; its index, data type, group byte and node ID
			// are copied, while _SharingMask is left as the fresh Parameter_ID has it.
			for (i = 0; i < _Workspace_Parameters.PARS_LIST.Count; i++)
			{
				if (_Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 520)
				{
					CurrParID = new Parameter_ID();
					CurrParID.Index = _Workspace_Parameters.PARS_LIST[i]._ID.ID.Index;
					CurrParID.DataType = _Workspace_Parameters.PARS_LIST[i]._ID.ID.DataType;
					CurrParID._Owner._GroupByte = _Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._GroupByte;
					CurrParID._Owner._Node_ID = _Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID;
					break;
				}
			}

            // If no entry with index 520 was found, CurrParID still holds the 5897 identifier
            // built above, and the Vnom box is bound to that.
            CurrParGUI = new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI(CurrParID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_Q_U_Vnom, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_Q_U_Vnom, "Text"), null, null, null, null);
			Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(CurrParGUI);

            // The readers are keyed by UnitRow's Address and SN, so those columns must hold a byte
            // and a string or these casts throw.
            Workspace_ReactivePower_Testing_Mode9_Input_Offset = new Data_Explicit((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"],
                Data_ID_Base.Power_Reactive_Mode9_Input_Offset,
                0,
                DataType.DATA_TYPE_Float);
            Workspace_ReactivePower_Testing_Mode9_Input_Lockin_Offset = new Data_Explicit((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"],
                Data_ID_Base.Power_Reactive_Mode9_Input_Lockin_Offset,
                0,
                DataType.DATA_TYPE_Float);
            // Either reader of the pair reporting a nonzero _State disables the group; nothing in
            // this method sets Enabled back to true, so a group disabled earlier stays disabled.
            if ((byte)Workspace_ReactivePower_Testing_Mode9_Input_Offset._State != 0
                || (byte)Workspace_ReactivePower_Testing_Mode9_Input_Lockin_Offset._State != 0)
            {
                groupCosPhi_fP_Test.Enabled = false;
            }
            Workspace_ReactivePower_Testing_Mode10_Input_Offset = new Data_Explicit((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"],
                Data_ID_Base.Power_Reactive_Mode10_Input_Offset,
                0,
                DataType.DATA_TYPE_Float);
            Workspace_ReactivePower_Testing_Mode10_Input_Lockin_Offset = new Data_Explicit((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"],
                Data_ID_Base.Power_Reactive_Mode10_Input_Lockin_Offset,
                0,
                DataType.DATA_TYPE_Float);
            if ((byte)Workspace_ReactivePower_Testing_Mode10_Input_Offset._State != 0
                || (byte)Workspace_ReactivePower_Testing_Mode10_Input_Lockin_Offset._State != 0)
            {
                groupCosPhi_Q_U_Test.Enabled = false;
            }
		}
        /// <summary>
        /// Same bindings as Workspace_ReactivePower, but every fixed parameter targets
        /// POW_Core_Supervisor and index 520 is looked up in _Workspace_Parameters_Core; it
        /// overwrites the same list and reader fields, so only the later of the two calls stays in
        /// effect.
        /// </summary>
        private void Workspace_ReactivePower_Core()
        {
            DataRow[] CurrentSelectedUnit = new DataRow[1];
            Parameter_ID CurrParID = new Parameter_ID();
            Parameters_GUI.Parameter_GUI CurrParGUI = null;

            /// Set the current unit
            CurrentSelectedUnit[0] = UnitSelection.UnitRow;

            /// Create the parameter GUI
            Workspace_ReactivePower_PARS_LIST_GUI = new Aurora_GlobalSettings.Parameters_GUI(CurrentSelectedUnit);

            CurrParID = new Parameter_ID();
            CurrParID.Index = 5893;
            CurrParID.DataType = 6;
            CurrParID._Owner._Group = Parameter_ID.Owner.Group.POWERCOM;
            CurrParID._Owner._SharingMask = 0;
            // The node ID is the only difference from the supervisor version in these five fixed
            // parameters.
            CurrParID._Owner._Node_ID = Node_ID.POW_Core_Supervisor;

            CurrParGUI = new Parameters_GUI.Parameter_GUI(CurrParID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_fP_Vperc_LockIn, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_fP_Vperc_LockIn, "Text"), null, null, null, null);
            Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(CurrParGUI);

            CurrParID = new Parameter_ID();
            CurrParID.Index = 5894;
            CurrParID.DataType = 6;
            CurrParID._Owner._Group = Parameter_ID.Owner.Group.POWERCOM;
            CurrParID._Owner._SharingMask = 0;
            CurrParID._Owner._Node_ID = Node_ID.POW_Core_Supervisor;

            CurrParGUI = new Parameters_GUI.Parameter_GUI(CurrParID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_fP_Vperc_LockOut, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_fP_Vperc_LockOut, "Text"), null, null, null, null);
            Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(CurrParGUI);

            CurrParID = new Parameter_ID();
            CurrParID.Index = 5895;
            CurrParID.DataType = 6;
            CurrParID._Owner._Group = Parameter_ID.Owner.Group.POWERCOM;
            CurrParID._Owner._SharingMask = 0;
            CurrParID._Owner._Node_ID = Node_ID.POW_Core_Supervisor;

            CurrParGUI = new Parameters_GUI.Parameter_GUI(CurrParID, 5, new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_Q_U_Pperc_LockIn, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_Q_U_Pperc_LockIn, "Text"), null, null, null, null);
            Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(CurrParGUI);

            CurrParID = new Parameter_ID();
            CurrParID.Index = 5896;
            CurrParID.DataType = 6;
            CurrParID._Owner._Group = Parameter_ID.Owner.Group.POWERCOM;
            CurrParID._Owner._SharingMask = 0;
            CurrParID._Owner._Node_ID = Node_ID.POW_Core_Supervisor;

            CurrParGUI = new Parameters_GUI.Parameter_GUI(CurrParID, 5, new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_Q_U_Pperc_LockOut, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_Q_U_Pperc_LockOut, "Text"), null, null, null, null);
            Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(CurrParGUI);

            CurrParID = new Parameter_ID();
            CurrParID.Index = 5897;
            CurrParID.DataType = 4;
            CurrParID._Owner._Group = Parameter_ID.Owner.Group.POWERCOM;
            CurrParID._Owner._SharingMask = 0;
            CurrParID._Owner._Node_ID = Node_ID.POW_Core_Supervisor;

            CurrParGUI = new Parameters_GUI.Parameter_GUI(CurrParID, 0, new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_Q_U_IntentionalDelay, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_Q_U_IntentionalDelay, "Text"), null, null, null, null);
            Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(CurrParGUI);

            textCosPhi_Q_U_IntentionalDelay.Visible = true;
            labelCosPhi_Q_U_IntentionalDelay.Visible = true;
            butCosPhi_Q_U_IntentionalDelay_Set.Visible = true;

            Int32 i;
            // As in the supervisor version, the first entry with index 520 wins, and a miss leaves
            // the 5897 identifier in CurrParID for the Vnom binding.
            for (i = 0; i < _Workspace_Parameters_Core.PARS_LIST.Count; i++)
            {
                if (_Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 520)
                {
                    CurrParID = new Parameter_ID();
                    CurrParID.Index = _Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index;
                    CurrParID.DataType = _Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.DataType;
                    CurrParID._Owner._GroupByte = _Workspace_Parameters_Core.PARS_LIST[i]._ID.ID._Owner._GroupByte;
                    CurrParID._Owner._Node_ID = _Workspace_Parameters_Core.PARS_LIST[i]._ID.ID._Owner._Node_ID;
                    break;
                }              
            }

            CurrParGUI = new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI(CurrParID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_Q_U_Vnom, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textCosPhi_Q_U_Vnom, "Text"), null, null, null, null);
            Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(CurrParGUI);

            // These readers are built exactly as in the supervisor version and do not depend on
            // the Core node; they replace any readers created there.
            Workspace_ReactivePower_Testing_Mode9_Input_Offset = new Data_Explicit((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"],
                Data_ID_Base.Power_Reactive_Mode9_Input_Offset,
                0,
                DataType.DATA_TYPE_Float);
            Workspace_ReactivePower_Testing_Mode9_Input_Lockin_Offset = new Data_Explicit((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"],
                Data_ID_Base.Power_Reactive_Mode9_Input_Lockin_Offset,
                0,
                DataType.DATA_TYPE_Float);
            if ((byte)Workspace_ReactivePower_Testing_Mode9_Input_Offset._State != 0
                || (byte)Workspace_ReactivePower_Testing_Mode9_Input_Lockin_Offset._State != 0)
            {
                groupCosPhi_fP_Test.Enabled = false;
            }
            Workspace_ReactivePower_Testing_Mode10_Input_Offset = new Data_Explicit((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"],
                Data_ID_Base.Power_Reactive_Mode10_Input_Offset,
                0,
                DataType.DATA_TYPE_Float);
            Workspace_ReactivePower_Testing_Mode10_Input_Lockin_Offset = new Data_Explicit((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"],
                Data_ID_Base.Power_Reactive_Mode10_Input_Lockin_Offset,
                0,
                DataType.DATA_TYPE_Float);
            // Mode9 readers gate groupCosPhi_fP_Test and Mode10 readers gate groupCosPhi_Q_U_Test;
            // as above, a disabled group is not re-enabled here.
            if ((byte)Workspace_ReactivePower_Testing_Mode10_Input_Offset._State != 0
                || (byte)Workspace_ReactivePower_Testing_Mode10_Input_Lockin_Offset._State != 0)
            {
                groupCosPhi_Q_U_Test.Enabled = false;
            }
        }
		#endregion
	}
}
