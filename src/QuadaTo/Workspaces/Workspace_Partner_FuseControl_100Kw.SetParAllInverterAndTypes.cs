/*
 * Writes the parameter values listed in gridPars to each inverter of the rack whose type matches
 * the selected unit. The method first waits for the monitoring thread to stop and asks for
 * confirmation. For each matching unit it stores the row in UnitRows[0], enters service mode and
 * targets the unit over intercom. It then packs each grid row into the shared TX_DataBuffer, sends
 * it as message 127 and checks the reply in RX_Buffer. Service mode is left per unit before the
 * next one starts. Two small parameter holder classes are also declared.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using RenviLin.Aurora;
using static QuadaTo.Workspaces.Workspace_GridTied;

namespace QuadaTo.Workspaces
{
	/// <summary>
	/// Workspace for PARTNER controls
	/// </summary>
	
	public partial class Workspace_Partner_FuseControl_100Kw : UserControl
	{
	    /// <summary>
	    /// Shared click handler for button_setpar_allInverter and button_writebysn; the sender
	    /// decides whether confirmation is asked once for all units or once per unit.
	    /// </summary>
	    private void button_setpar_allInverter_Click(object sender, System.EventArgs e)
		{
		    byte mybtn;
		    byte[] valuebytes;
		    float parTMP; 
		    int parINT; UInt32 parUINT; short parSHORT; 
		    
		    Button source_btn = (Button)sender;

			// Disable the Main form until the operation is complete.
		    MainForm.Enabled = false;

			// Spins with no timeout until the refresh thread reports Stopped, pumping UI messages
			// meanwhile; if that thread never stops, this loop never exits.
			if (RefreshMonitoring_Thread != null)
		    {
				while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
				{
					Application.DoEvents();
				}
			}

		    // Only the all-inverter button asks one global question; the write-by-SN path asks per
		    // unit inside the loop instead.
		    if (source_btn == button_setpar_allInverter)
		    {
		        if (MessageBox.Show("Do you really want to change the inner settings on all connected units?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
		        {
		            MainForm.Enabled = true;
		            return;
		        }
		    }


		    // The inverter list is a DataTable nested in the "Inverters" column of the first rack
		    // row.
		    DataTable dt_inverters = (System.Data.DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            // The bar's maximum counts every inverter times every grid row, e.g. 3 units × 20
            // parameters = 60, including units that are later skipped.
            AuroraLog.WaitForm.DisplayWaitPanel(0, (dt_inverters.Rows.Count * gridPars.Rows.Count), 0, "PARS WRITE");

		    for (int i = 0; i < dt_inverters.Rows.Count; i++)
		    {
		        int trycounter=0;
                // UnitRows[0] is the current unit that every address/SN lookup below reads.
                UnitRows[0] = dt_inverters.Rows[i];

                // Units of a different TypeChar than the selected unit are skipped entirely: no
                // service mode, no writes.
                if ((byte)dt_inverters.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"])
                {
                    if (source_btn == button_writebysn)
                    {
                        // Answering No here skips only this unit; the loop moves to the next
                        // inverter.
                        if (MessageBox.Show("Apply settings on inverter with SN: " + UnitRows[0]["SN"] + " - Address : " + UnitRows[0]["Address"] + " ?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            continue;
                        }
                    }

                    // Up to three service-mode attempts (trycounter 0, 1, 2) spaced 500 ms apart;
                    // success waits 2 s. After three failures the writes below still run.
                    while (true)
                    {
                        if (trycounter > 2) break;
                        if (AuroraComm.SetValues.UnitServiceMode((byte)(UnitRows[0]["Address"]), (String)(UnitRows[0]["SN"]), true))
                        {
                            Thread.Sleep(2000);
                            break;
                        }
                        trycounter++; Thread.Sleep(500);
                    }
                    bool GoAhead = false;
                    // Enable Intercomm target to the selected unit to write if.
                    AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitRows[0]["Address"], MyPartnerData.NewIntercom_NodeId.TypeChar, ref GoAhead);
                    
                    for (int x = 0; x < this.gridPars.Rows.Count; x++)
                    {
                        // Progress position is unit index × rows + row, e.g. unit 1, row 4 of 20
                        // gives 24.
                        AuroraLog.WaitForm.SetProgressBar((i * this.gridPars.Rows.Count) + x);
                        Application.DoEvents();

                        // With "write marked" checked, only rows whose value cell is red are sent;
                        // unchecked, every row is sent.
                        if (!checkWriteMarked.Checked || this.gridPars.Rows[x].Cells[1].Style.BackColor == Color.Red)
                        {
                            try
                            {
                            // Buffer layout: byte 0 is the parameter index (column 3), byte 1 the
                            // type code (column 5), bytes 2–5 the value, most significant byte
                            // first.
                            AuroraComm.TX_DataBuffer[0] = Convert.ToByte(gridPars.Rows[x].Cells[3].Value);
                            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(gridPars.Rows[x].Cells[5].Value);

                            switch (AuroraComm.TX_DataBuffer[1])
                            {
                                // Type 0 is a float; reversing BitConverter's little-endian bytes
                                // gives big-endian order, e.g. 1.0f becomes 3F 80 00 00.
                                case 0:
                                    parTMP = Convert.ToSingle(gridPars.Rows[x].Cells[1].Value);
                                    valuebytes = BitConverter.GetBytes(parTMP);
                                    AuroraComm.TX_DataBuffer[2] = valuebytes[3];
                                    AuroraComm.TX_DataBuffer[3] = valuebytes[2];
                                    AuroraComm.TX_DataBuffer[4] = valuebytes[1];
                                    AuroraComm.TX_DataBuffer[5] = valuebytes[0];
                                    break;

                                // Type 110 is a 4-character text, cut or space-padded to 4 and
                                // stored last character first, e.g. "AB" becomes "AB  " and is
                                // sent as ' ', ' ', 'B', 'A'. Each char keeps only its low 8 bits.
                                case 110:
                                    string stringTMP = (string)this.gridPars.Rows[x].Cells[1].Value;
                                    if (stringTMP.Length > 4) stringTMP = stringTMP.Remove(4);
                                    if (stringTMP.Length < 4) stringTMP = stringTMP.PadRight(4, ' '); 
                                    char[] charTMP = stringTMP.ToCharArray();
                                    AuroraComm.TX_DataBuffer[2] = (byte)charTMP[3];
                                    AuroraComm.TX_DataBuffer[3] = (byte)charTMP[2];
                                    AuroraComm.TX_DataBuffer[4] = (byte)charTMP[1];
                                    AuroraComm.TX_DataBuffer[5] = (byte)charTMP[0];
                                    break;

                                case 100:
                                    // Type 100 is a signed 32-bit integer, reversed the same way,
                                    // e.g. 258 is sent as 00 01 02 in the low bytes after a
                                    // leading 00.
                                    parINT = Convert.ToInt32(gridPars.Rows[x].Cells[1].Value);
                                    valuebytes = BitConverter.GetBytes(parINT);
                                    AuroraComm.TX_DataBuffer[2] = valuebytes[3];
                                    AuroraComm.TX_DataBuffer[3] = valuebytes[2];
                                    AuroraComm.TX_DataBuffer[4] = valuebytes[1];
                                    AuroraComm.TX_DataBuffer[5] = valuebytes[0];
                                    break;

                                case 101:
                                    // Type 101 is a 16-bit value in the low two bytes with the
                                    // upper two zeroed, e.g. -2 is sent as 00 00 FF FE.
                                    parSHORT = Convert.ToInt16(this.gridPars.Rows[x].Cells[1].Value);
                                    valuebytes = BitConverter.GetBytes(parSHORT);
                                    AuroraComm.TX_DataBuffer[2] = 0;
                                    AuroraComm.TX_DataBuffer[3] = 0;
                                    AuroraComm.TX_DataBuffer[4] = valuebytes[1];
                                    AuroraComm.TX_DataBuffer[5] = valuebytes[0];
                                    break;

                                case 102:
                                    // Type 102 is a single byte placed in the last position, with
                                    // zeros before it.
                                    mybtn = Convert.ToByte(this.gridPars.Rows[x].Cells[1].Value);
                                    AuroraComm.TX_DataBuffer[2] = 0;
                                    AuroraComm.TX_DataBuffer[3] = 0;
                                    AuroraComm.TX_DataBuffer[4] = 0;
                                    AuroraComm.TX_DataBuffer[5] = mybtn;
                                    break;

                                default:
                                    // Any other type code is encoded as an unsigned 32-bit value,
                                    // most significant byte first.
                                    parUINT = Convert.ToUInt32(this.gridPars.Rows[x].Cells[1].Value);
                                    valuebytes = BitConverter.GetBytes(parUINT);
                                    AuroraComm.TX_DataBuffer[2] = valuebytes[3];
                                    AuroraComm.TX_DataBuffer[3] = valuebytes[2];
                                    AuroraComm.TX_DataBuffer[4] = valuebytes[1];
                                    AuroraComm.TX_DataBuffer[5] = valuebytes[0];
                                    break;
                            }
                            }
                            catch (Exception ex)
                            {
                                // Exit the Unit Service Mode, restore the UI and show the error.
                                AuroraComm.SetValues.UnitServiceMode((byte)UnitRows[0]["Address"], (String)UnitRows[0]["SN"], false);
                                // A value that fails to convert aborts the whole run; units
                                // handled earlier keep what was already written to them.
                                AuroraLog.WaitForm.Hide();
                                MainForm.Enabled = true;
                                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // A write fails when the link status is not COMM_OK or the first reply
                            // byte is nonzero.
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitRows[0]["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK
                                || AuroraComm.RX_Buffer[0] != 0)
                            {
                                string ERROR_MSG = "";
                                // A nonzero CommResult means a link failure; otherwise reply code
                                // 56 or 52 selects a specific message, and any other code gets the
                                // generic communication text.
                                if (AuroraComm.CommResult != 0)
                                {
                                    ERROR_MSG = "Communication error when writing par. (" + this.gridPars.Rows[x].Cells[0].Value +
                                                " on Unit SN: " + UnitRows[0]["SN"] + " Addr. " + UnitRows[0]["Address"] + ").\r\n\r\nDo you wish to continue the operation?";
                                }
                                else if (56 == AuroraComm.RX_Buffer[0])
                                {
                                    ERROR_MSG = "Value not available error when writing par. (" + this.gridPars.Rows[x].Cells[0].Value +
                                                " on Unit SN: " + UnitRows[0]["SN"] + " Addr. " + UnitRows[0]["Address"] + ").\r\n\r\nDo you wish to continue the operation?";
                                }
                                else if (52 == AuroraComm.RX_Buffer[0])
                                {
                                    ERROR_MSG = "Undefined parameter error when writing par. (" + this.gridPars.Rows[x].Cells[0].Value +
                                                " on Unit SN: " + UnitRows[0]["SN"] + " Addr. " + UnitRows[0]["Address"] + ").\r\n\r\nDo you wish to continue the operation?";
                                }
                                else
                                {
                                    ERROR_MSG = "Communication error when writing par. (" + this.gridPars.Rows[x].Cells[0].Value +
                                                " on Unit SN: " + UnitRows[0]["SN"] + " Addr. " + UnitRows[0]["Address"] + ").\r\n\r\nDo you wish to continue the operation?";
                                }

                                // No leaves service mode on the current unit and stops everything;
                                // Yes goes on with the next parameter.
                                if (MessageBox.Show(ERROR_MSG, "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                {
                                    // Exit the Unit Service Mode.
                                    AuroraComm.SetValues.UnitServiceMode((byte)UnitRows[0]["Address"], (String)UnitRows[0]["SN"], false);
                                    AuroraLog.WaitForm.Hide();
                                    MainForm.Enabled = true;
                                    return;
                                }
                            }
                        }
                    }
                    // Exit the Unit Service Mode.
                    AuroraComm.SetValues.UnitServiceMode((byte)UnitRows[0]["Address"], (String)UnitRows[0]["SN"], false);
                    // After service mode is left, a 1.5 s pause follows before the next unit is
                    // handled.
                    Thread.Sleep(1500);
                }
		    }

			// Reached after all units, or immediately if the rack has none; hides the wait panel
			// and re-enables the main form.
			AuroraLog.WaitForm.Hide();
			MainForm.Enabled = true;
		}

        private delegate void SetTextCallback(TextBox MyBox, string Text);
        
		/// <summary>
		/// Index and DataType start at 0xFF until set by the code that fills this holder.
		/// </summary>
		public class INTERCOM_PAR_ID
		{
			public Byte Index = 0xFF;
			public Byte DataType = 0xFF;
		}

	    /// <summary>
	    /// Plain holder of parameter positions; descriptor starts as an empty string rather than
	    /// null.
	    /// </summary>
	    public class CalibrationPar
	    {
	        public int index;
	        public int datatype;
            public string descriptor = "";
	        public int index_k; public int index_q; public int row_index;
	    }
	}
}
