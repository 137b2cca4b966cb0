/*
 * Reads values from Aurora units over a serial link and gathers them into records for display.
 * RequestStringCombStringData puts a field number in the shared TX_DataBuffer, sends one request
 * command, and decodes bytes of the shared RX_Buffer into a short ASCII string, retrying on failed
 * sends, zero-padded replies or NUL characters. GetRackData reads each inverter row of a rack
 * through GetInverterDataForRack, then sums or averages the values into one rack record and passes
 * any inverter fault up to the rack row. GetInverterData runs the inverter read on a worker thread
 * and waits for it while pumping UI messages. Requests, replies and results pass through static
 * fields, so one read is expected to finish before the next starts.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Diagnostics;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using System.Globalization;
using System.Xml.XPath;

using RenviLin.FileIni;
using RenviLin.Aurora;

namespace RenviLin.Aurora
{
    static partial class AuroraComm
    {
        public static partial class GetValues
        {
            public static string RequestStringCombStringData(byte ManagerAddr, byte FieldNumber, AuroraStringData DataType)
            {
                // Command 212 serves both COMB variants and 217 serves DSP_Part; the switch below
                // picks the command and fills the request bytes.
                byte FirstCommand = 212;
                // Counts both failed sends and NUL-bearing replies, so the two kinds of retry
                // share one budget.
                byte RetryIndex = 0;
                byte ResponseRetryIndex = 0;

                string Reply = "";
                switch (DataType)
                {
                    // The second request byte tells the two COMB variants apart: 0 for COMB_Part,
                    // 1 for COMB_Part_Ext.
                    case AuroraStringData.COMB_Part: FirstCommand = 212;
                        AuroraComm.TX_DataBuffer[0] = FieldNumber;
                        AuroraComm.TX_DataBuffer[1] = 0;
                        break;                        
                    case AuroraStringData.COMB_Part_Ext: FirstCommand = 212;
                        AuroraComm.TX_DataBuffer[0] = FieldNumber;
                        AuroraComm.TX_DataBuffer[1] = 1;
                        break;
                    case AuroraStringData.DSP_Part: FirstCommand = 217;
                        AuroraComm.TX_DataBuffer[0] = FieldNumber;
                        break;
                }


                // Loops until a reply is decoded or a retry limit is hit; each continue goes back
                // here and sends the request again.
                do
                {
                    if (AuroraComm.TXRX.SendAuroraMessage(ManagerAddr, FirstCommand, TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                    {

                        //Data reading ok
                        if (AuroraComm.RX_Buffer[0] == 56)
                        {
                            // A reply starting with 56 whose bytes 1 to 5 include a zero is
                            // treated as not ready yet; it is polled every 200 ms, and the 20th
                            // such reply ends the loop with RX_ERROR.
                            if (AuroraComm.RX_Buffer[1] == 0 || AuroraComm.RX_Buffer[2] == 0 || AuroraComm.RX_Buffer[3] == 0
                            || AuroraComm.RX_Buffer[4] == 0 || AuroraComm.RX_Buffer[5] == 0)
                            {
                                ResponseRetryIndex++;
                                if (ResponseRetryIndex < 20)
                                {
                                    Thread.Sleep(200);
                                    continue;
                                }
                                else
                                {
                                    AuroraComm.CommResult = AuroraComm.SerialCommStates.RX_ERROR;
                                    break;
                                }
                            }
                        }

                        switch (DataType)
                        {
                            case AuroraStringData.COMB_Part:
                            case AuroraStringData.COMB_Part_Ext:
                                // Takes the first six reply bytes as text, so a reply of
                                // 'A','B','1','2','3','4' gives "AB1234".
                                Reply = Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 0, 6);

                                //Verify Ending character, not valid
                                if (Reply.Contains("\0"))
                                {
                                    // A NUL in the text means the reply was short or empty, so the
                                    // port is reset before the request is sent again.
                                    AuroraComm.PortConf.ResetAuroraPort();
                                    RetryIndex++;
                                    if (RetryIndex >= AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS)
                                    {
                                        AuroraComm.CommResult = AuroraComm.SerialCommStates.RX_ERROR;
                                        // This break only leaves the switch; the break after the
                                        // switch then ends the loop, and Reply keeps the text that
                                        // held the NUL.
                                        break;
                                    }
                                    else continue;
                                }
                                break;

                            case AuroraStringData.DSP_Part:
                                // DSP replies skip the first two bytes and take four characters,
                                // bytes 2 to 5.
                                Reply = Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 4);

                                //Verify Ending character, not valid
                                if (Reply.Contains("\0"))
                                {
                                    AuroraComm.PortConf.ResetAuroraPort();
                                    RetryIndex++;
                                    if (RetryIndex >= AURORA_DEFAULT_DELAY_BETWEEN_CONSECUTIVE_TRANSFERS)
                                    {
                                        AuroraComm.CommResult = AuroraComm.SerialCommStates.RX_ERROR;
                                        break;
                                    }
                                    else continue;
                                }
                                break;
                        }
                        break;
                    }
                    else
                    {
                        // After two failed sends the loop ends without setting CommResult here,
                        // and Reply holds the last decoded text or stays empty.
                        RetryIndex++;
                        if (RetryIndex >= 2)
                        {
                            break;
                        }
                    }
                } while (true);
                return Reply;
            }


            /// <summary>
            /// Builds one rack record from the rack row's "Inverters" table. The rack's CommState
            /// in the row becomes COMM_FAULT if any inverter reports that state after its read.
            /// With no inverter rows the record keeps its defaults, with global state "OK".
            /// </summary>
            public static AuroraData.AuroraRackData GetRackData(DataRow UnitRow)
            {
                int InverterIndex = 0;
                AuroraData.UnitCommStates InverterCommState;
                AuroraData.AuroraRackData MyRackData = new AuroraData.AuroraRackData();
                // Six slots, so a rack table with more than six inverter rows would index past the
                // array.
                AuroraData.AuroraInverterData[] MyInverterValues = new AuroraData.AuroraInverterData[6];

                // Set to OK first so that only a fault found in this pass marks the rack.
                UnitRow["CommState"] = AuroraData.UnitCommStates.COMM_OK;
                DataTable MyInverters = (DataTable)UnitRow["Inverters"];

                foreach (DataRow InverterList in MyInverters.Rows)
                {
                    MyInverterValues[InverterIndex] = GetInverterDataForRack(InverterList);
                    InverterCommState = (AuroraData.UnitCommStates)InverterList["CommState"];
                    if (InverterCommState == AuroraData.UnitCommStates.COMM_FAULT)
                    {
                        UnitRow["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                    }
                    InverterIndex++;
                }
                MyRackData.STATE_Values.STATE_Global = "OK";

                if (InverterIndex > 0)
                {
                    for (int x = 0; x < InverterIndex; x++)
                    {
                        //----------------- AVERAGE VALUES---------------
                        MyRackData.DC_Values.V_IN += MyInverterValues[x].DC_Values.V_channel[0];
                        MyRackData.DC_Values.I_IN += MyInverterValues[x].DC_Values.I_channel[0];
                        MyRackData.DC_Values.P_IN += MyInverterValues[x].DC_Values.P_channel[0];
                        MyRackData.AC_Values.VAC += MyInverterValues[x].AC_Values.VAC;
                        MyRackData.AC_Values.IAC += MyInverterValues[x].AC_Values.IAC;
                        MyRackData.AC_Values.PAC += MyInverterValues[x].AC_Values.PAC;
                        MyRackData.AC_Values.FAC += MyInverterValues[x].AC_Values.FAC;
                        //------------------------------------------------

                        //----------------- TOTAL VALUES------------------
                        MyRackData.ENE_Values.ENE_Total += MyInverterValues[x].ENE_Values.ENE_Total;
                        MyRackData.ENE_Values.ENE_Partial += MyInverterValues[x].ENE_Values.ENE_Partial;
                        MyRackData.ENE_Values.ENE_Today += MyInverterValues[x].ENE_Values.ENE_Today;
                        MyRackData.ENE_Values.ENE_Week += MyInverterValues[x].ENE_Values.ENE_Week;
                        MyRackData.ENE_Values.ENE_Month += MyInverterValues[x].ENE_Values.ENE_Month;
                        MyRackData.ENE_Values.ENE_Year += MyInverterValues[x].ENE_Values.ENE_Year;
                        //------------------------------------------------
                        //------------------- GLOBAL STATE ---------------
                        //Look for "Global State" between all inverter (also with different state)
                        FileIni_AlarmList_Class tempAlarmList = FileIniClass.AlarmListLabel.Find(p => p.AlarmIndex == 0);
                        if (MyInverterValues[x].STATE_Values.STATE_Alarm != tempAlarmList.Label) MyRackData.STATE_Values.STATE_Global = "ALARM";
                        //------------------------------------------------
                    }
                    // Only DC voltage, AC voltage and frequency are divided by the count; currents
                    // and powers stay sums. With two inverters at 230 V and 232 V, VAC is 231,
                    // while PACs of 1000 and 1200 give 2200.
                    MyRackData.DC_Values.V_IN /= InverterIndex;
                    MyRackData.AC_Values.VAC /= InverterIndex;
                    MyRackData.AC_Values.FAC /= InverterIndex;
                }
                return MyRackData;
            }


            public static AuroraData.AuroraInverterData GetInverterData(DataRow UnitRow)
            {
                // The worker thread takes its input from this static field, since the thread start
                // takes no argument here.
                MyUnitRow_GetData = UnitRow;

                //Chiamate separate a thread differenti
                GetInverterData_Thread = new Thread(GetInverterData_Call);
                // The worker runs with en-US culture, so numbers it formats or parses use a period
                // as the decimal separator whatever the machine's settings.
                GetInverterData_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                GetInverterData_Thread.Start();

                if (GetInverterData_Thread != null)
                {
                    // Busy-waits until the worker stops, calling DoEvents so the window keeps
                    // handling messages during the serial exchange.
                    while (GetInverterData_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
                // Read only after the worker has stopped, so this is the static result the worker
                // left behind.
                return MyInverterData;
            }

        }

    }
}
