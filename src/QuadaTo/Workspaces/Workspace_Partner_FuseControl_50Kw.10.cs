using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using QuadaTo.Workspaces.Workspace_GridTied;
using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// WORKSPACE FOR PARTNER REMOTE FUSE CONTROL 50KW DEVICE
    /// </summary>
    public class Workspace_Partner_FuseControl_50Kw : UserControl
    {
        DataGridView gridPars;
        CheckBox checkWriteMarked;
        Button button_setpar_allInverter;
        Button button_writebysn;
        RenviLin.Aurora.AuroraData.UnitSelection UnitSelection;
        frmMain MainForm;
        private Thread RefreshMonitoring_Thread = null;
        private PartnerDevice MyPartnerData;

        private DataRow[] UnitRows;
        //Internal par definition
        public class INTERCOM_PAR_ID
        {
            public byte Index = 0xFF;
            public byte DataType = 0xFF;
        }
        //Set marked par
        private void button_setpar_allInverter_Click(object sender, EventArgs e)
        {
            Button btn = (Button)(sender);
            // The main form stays disabled for the whole operation and is re-enabled on every exit
            // path shown here.
            MainForm.Enabled = false;

            // Block the UI thread until the monitoring thread has stopped, so its traffic cannot
            // interleave with these writes. Pumping messages keeps the window responsive while it
            // waits.
            if (RefreshMonitoring_Thread != null)
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) Application.DoEvents();

            // The all-units button asks for one confirmation up front. The write-by-SN button asks
            // for each matching unit inside the loop instead.
            if (btn == button_setpar_allInverter)
            {
                DialogResult r = MessageBox.Show("Do you really want to change the inner settings on all connected units?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (r == DialogResult.No)
                {
                    MainForm.Enabled = true;
                    return;
                }
            }

            //Find inverters in system
            DataTable dt_Inverter = ((DataTable)(RenviLin.Aurora.AuroraData.rackTable.Rows[0]["Inverters"]));

            //Show Marked Parameters Write Progress Bar
            AuroraLog.WaitForm.DisplayWaitPanel(0, dt_Inverter.Rows.Count * gridPars.Rows.Count, 0, "PARS WRITE");

            for (int i = 0; i < dt_Inverter.Rows.Count; i++)
            {
                int err_counter = 0;
                // UnitRows[0] holds the unit being worked on. The messages and service-mode calls
                // below read its address and SN from here, so it is set before the type check.
                UnitRows[0] = dt_Inverter.Rows[i];
                // Only units whose TypeChar matches the selected unit are written to. The rest are
                // skipped without a prompt and without touching service mode.
                if ((byte)dt_Inverter.Rows[i]["TypeChar"] != (byte)UnitSelection.UnitRow["TypeChar"])
                    continue;

                if (btn == button_writebysn)
                {
                    DialogResult r2 = MessageBox.Show("Apply settings on inverter with SN: " + UnitRows[0]["SN"].ToString() + " - Address : " + UnitRows[0]["Address"].ToString() + " ?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (r2 == DialogResult.No)
                        continue;
                }

                // Service mode is tried up to three times (err_counter 0, 1 and 2), with 500 ms
                // between failed attempts. If all three fail, the loop ends and the write still
                // goes ahead on this unit.
                while (err_counter <= 2)
                {
                    bool ret = AuroraComm.SetValues.UnitServiceMode((byte)UnitRows[0]["Address"], (string)UnitRows[0]["SN"], true);
                    if (ret == true)
                    {
                        // After service mode is accepted, wait 2 s before the next step goes to
                        // the unit.
                        Thread.Sleep(2000);
                        break;  //OUT FROM WHILE
                    }
                    else
                    {
                        err_counter++;
                        Thread.Sleep(500);
                    }
                }
               

                bool INTReady = false;
                AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitRows[0]["Address"], MyPartnerData.NewIntercom_NodeId.TypeChar, ref INTReady);

                //Write new Settings If Marked
                for (int row = 0; row < gridPars.Rows.Count; row++)
                {
                    // Progress runs over units times rows, so with 3 units and 10 rows the bar
                    // spans 0..30 and unit 1, row 4 shows 14. It also advances for units that were
                    // skipped.
                    AuroraLog.WaitForm.SetProgressBar((i * (gridPars.Rows.Count)) + row);
                    Application.DoEvents();

                    // When only marked rows should be written, a row counts as marked if its value
                    // cell is painted red.
                    if (checkWriteMarked.Checked)
                        if (gridPars.Rows[row].Cells[1].Style.BackColor != Color.Red)
                            continue;

                    //Extract Cell Par
                    AuroraComm.TX_DataBuffer[0] = Convert.ToByte(gridPars.Rows[row].Cells[3].Value);
                    AuroraComm.TX_DataBuffer[1] = Convert.ToByte((string)gridPars.Rows[row].Cells[5].Value);

                    switch (AuroraComm.TX_DataBuffer[1])
                    {
                        //FLOAT
                        case (byte)enDataType.enDT_FLOAT:
                            float v;
                            v = Convert.ToSingle((string)gridPars.Rows[row].Cells[1].Value);
                            byte[] f = BitConverter.GetBytes(v);

                            // BitConverter gives the float in machine byte order (little-endian on
                            // Windows), so the bytes are copied in reverse to send the most
                            // significant byte first. For 1.0f the bytes go out as 3F 80 00 00.
                            AuroraComm.TX_DataBuffer[2] = f[3];
                            AuroraComm.TX_DataBuffer[3] = f[2];
                            AuroraComm.TX_DataBuffer[4] = f[1];
                            AuroraComm.TX_DataBuffer[5] = f[0];
                            break;
                        //STRING
                        case (byte)enDataType.enDT_STRING:
                            string str = ((string)gridPars.Rows[row].Cells[1].Value);
                            // A string value always takes exactly four bytes: longer text is cut
                            // to four characters and shorter text is padded with spaces.
                            if (str.Length > 4)
                                str = str.Remove(4);
                            else if (str.Length < 4)
                                str = str.PadRight(4, ' ');

                            char[] ch_str = str.ToCharArray();
                            // The four characters are placed last-to-first, so "AB" padded to "AB
                            // " goes out as space, space, 'B', 'A'. Each char is cast to one byte,
                            // so any character above 255 loses its high byte.
                            AuroraComm.TX_DataBuffer[2] = (byte)ch_str[3];
                            AuroraComm.TX_DataBuffer[3] = (byte)ch_str[2];
                            AuroraComm.TX_DataBuffer[4] = (byte)ch_str[1];
                            AuroraComm.TX_DataBuffer[5] = (byte)ch_str[0];
                            break;
                        //SIGNED 32bit
                        case (byte)enDataType.enDT_S32:
                            int v2;
                            v2 = Convert.ToInt32((string)gridPars.Rows[row].Cells[1].Value);
                            byte[] f2 = BitConverter.GetBytes(v2);

                            AuroraComm.TX_DataBuffer[2] = f2[3];
                            AuroraComm.TX_DataBuffer[3] = f2[2];
                            AuroraComm.TX_DataBuffer[4] = f2[1];
                            AuroraComm.TX_DataBuffer[5] = f2[0];
                            break;
                        //SIGNED 16bit
                        case (byte)enDataType.enDT_S16:
                            short v3;
                            v3 = Convert.ToInt16((string)gridPars.Rows[row].Cells[1].Value);
                            byte[] f3 = BitConverter.GetBytes(v3);

                            // A 16-bit value fills only the low two bytes of the four-byte field.
                            // The upper two are zeroed rather than sign-extended, so -1 goes out
                            // as 00 00 FF FF.
                            AuroraComm.TX_DataBuffer[2] = 0;
                            AuroraComm.TX_DataBuffer[3] = 0;
                            AuroraComm.TX_DataBuffer[4] = f3[1];
                            AuroraComm.TX_DataBuffer[5] = f3[0];
                            break;
                        //UNSIGNED 8 bit
                        case (byte)enDataType.enDT_U8:
                            byte v4;
                            v4 = Convert.ToByte((string)gridPars.Rows[row].Cells[1].Value);

                            AuroraComm.TX_DataBuffer[2] = 0;
                            AuroraComm.TX_DataBuffer[3] = 0;
                            AuroraComm.TX_DataBuffer[4] = 0;
                            AuroraComm.TX_DataBuffer[5] = v4;
                            break;
                        //UNSIGNED 32 bit
                        case (byte)enDataType.enDT_U32:
                        // Any data type code not listed above falls through to the unsigned 32-bit
                        // encoding.
                        default:
                            uint v1;
                            v1 = Convert.ToUInt32((string)gridPars.Rows[row].Cells[1].Value);
                            byte[] f1 = BitConverter.GetBytes(v1);

                            AuroraComm.TX_DataBuffer[2] = f1[3];
                            AuroraComm.TX_DataBuffer[3] = f1[2];
                            AuroraComm.TX_DataBuffer[4] = f1[1];
                            AuroraComm.TX_DataBuffer[5] = f1[0];
                            break;
                    }
                    // A write counts as successful only when the exchange returns NoMsg and the
                    // first reply byte is ACK. Anything else stops and asks the operator whether
                    // to go on.
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitRows[0]["Address"], 0x7F, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.enAuroraCommResult.enCommResult_NoMsg || AuroraComm.RX_Buffer[0] != (byte)AuroraComm.enCommandWordAsReply.enCMDREPLY_ACK)
                    {
                        string msg = "";
                        // The error text shows the parameter name from column 0 together with the
                        // unit's SN and address.
                        if (AuroraComm.CommResult != AuroraComm.enAuroraCommResult.enCommResult_NoMsg)
                            msg = "Communication error when writing par. (" + (string)gridPars.Rows[row].Cells[0].Value + " on Unit SN: " + UnitRows[0]["SN"].ToString() + " Addr. " + UnitRows[0]["Address"].ToString() + ").\r\n\r\nDo you wish to continue the operation?";
                        else if(AuroraComm.RX_Buffer[0] == (byte)AuroraComm.enCommandWordAsReply.enCMDREPLY_REPARNOAV)
                            msg = "Value not available error when writing par. (" + (string)gridPars.Rows[row].Cells[0].Value + " on Unit SN: " + UnitRows[0]["SN"].ToString() + " Addr. " + UnitRows[0]["Address"].ToString() + ").\r\n\r\nDo you wish to continue the operation?";
                        else if(AuroraComm.RX_Buffer[0] == (byte)AuroraComm.enCommandWordAsReply.enCMDREPLY_REPARUNDEF)
                            msg = "Undefined parameter error when writing par. (" + (string)gridPars.Rows[row].Cells[0].Value + " on Unit SN: " + UnitRows[0]["SN"].ToString() + " Addr. " + UnitRows[0]["Address"].ToString() + ").\r\n\r\nDo you wish to continue the operation?";
                        else
                            msg = "Communication error when writing par. (" + (string)gridPars.Rows[row].Cells[0].Value + " on Unit SN: " + UnitRows[0]["SN"].ToString() + " Addr. " + UnitRows[0]["Address"].ToString() + ").\r\n\r\nDo you wish to continue the operation?";

                        DialogResult r = MessageBox.Show(msg, "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        // If the operator declines, take only this unit out of service mode. Then
                        // close the progress panel and re-enable the main form before leaving.
                        if (r == DialogResult.No)
                        {
                            //Close Unit Service Mode
                            AuroraComm.SetValues.UnitServiceMode((byte)UnitRows[0]["Address"], (string)UnitRows[0]["SN"], false);
                            AuroraLog.WaitForm.Hide();
                            MainForm.Enabled = true;
                            return;
                        }
                    }
                }

                //Close Unit Service Mode
                AuroraComm.SetValues.UnitServiceMode((byte)UnitRows[0]["Address"], (string)UnitRows[0]["SN"], false);
                // Pause 1.5 s after leaving service mode before moving on to the next unit.
                Thread.Sleep(1500);
            }
            AuroraLog.WaitForm.Hide();
            MainForm.Enabled = true;
        }



        //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS
        //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS
        //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS   //SETTINGS

        /// <summary>
        /// Structure for calibration parameters
        /// </summary>
        public class CalibrationPar
        {
            public int index;
            public int datatype;
            public int index_k;
            public int index_q;
            public int row_index;
            public string descriptor = "";
        }

        //SETTINGS
        //Delegates
        private delegate void SetTextCallback(TextBox MyBox, string Text);
    }
}
