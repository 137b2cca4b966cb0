/*
 * Polls an inverter or a string combiner over the Aurora serial link, fills shared static data
 * objects with the decoded readings, and reads single numbered parameters from a unit.
 * GetInverterDataForRack and GetStringCombData store the unit's DataRow in a shared field, start a
 * worker thread with en-US culture, and pump Windows Forms messages until that worker stops, then
 * return the shared data object. The workers send one request after another and, after each,
 * inspect the shared CommResult and RX_Buffer, counting failures and writing COMM_FAULT or COMM_OK
 * into the row's CommState column. The parameter readers retry a request up to four times, 100 ms
 * apart, and use SetValues.UnitServiceMode to enter or leave service mode. The row, the transmit
 * and receive buffers and the result objects are all static, so overlapping calls would share
 * them.
 */
using System;
using System.Data;
using System.Collections;
using System.Threading;

namespace RenviLin.Aurora
{
    static partial class AuroraComm
    {

        public static partial class GetValues
        {
            #region PUBLIC VARIABLES ---------------------------------------------------------

            /// <summary>
            /// One instance is created once and reused by every poll, so a field that a later poll
            /// does not reach, for example after an early abort, keeps the value from an earlier
            /// poll.
            /// </summary>
            public static AuroraData.AuroraInverterData MyInverterData = new AuroraData.AuroraInverterData();
            /// <summary>
            /// Reused across polls in the same way as MyInverterData; when the combiner's status
            /// request fails, its state fields are overwritten with fixed values instead of being
            /// left as they were.
            /// </summary>
            public static AuroraData.AuroraStringCombData MyStringCombData = new AuroraData.AuroraStringCombData();

            /// <summary>
            /// CmdOk becomes true only after a request is answered with a zero first status byte;
            /// while it is false, FloatValue holds no reading.
            /// </summary>
            public class GetFloatResult
            {
                public bool		CmdOk;            // ok comando
                public float		FloatValue;
            }

            /// <summary>
            /// Same contract as GetFloatResult: Int16Value is meaningful only when CmdOk is true.
            /// </summary>
            public class GetInt16Result
            {
                public bool		CmdOk;            // ok comando
                public Int16		Int16Value;
            }

			/// <summary>
			/// The members take consecutive values from 0 to 29, so _LastVal_ is 30, the number of
			/// real items before it.
			/// </summary>
			public enum AuroraStringData
			{
			    SN = 0,             //  0, Serial Number                                                               
			    PN,                 //  1, Part Number                                                                 
			    A_FW_VER,           //  2, Prima part of firmware version Esempio: 6.1.3: DSP1 6 = A_Firmware_ver.1 = A_Firmware_subVer.3 = A_Firmware_FixVer                                         
			    A_subFW_VER,        //  3,                                         
			    B_FW_VER,           //  4, Prima part of firmware version Esempio: 6.1.3: supervisor                                              
			    B_subFW_VER,        //  5,                                         
			    C_FW_VER,           //  6, Prima part of firmware version Esempio: 6.1.3: DSP2                                           
			    C_subFW_VER,        //  7,                                         
			    rackSN,             //  8, Serial Number of rack ( max 10 chars )                                      
			    rackPN,             //  9, Part Number of rack ( max 10 chars)                                         
			    WY,                 //  10, axperienced-Factory (max 10 chars)                               
			    ExtFlash_VER,       //  11, external flash version ( max 10 chars)                                    
			    ExtFlash_ID,        //  12, extrenal flash id                                           
			    UpdateVersion,      //  13, Alphanumeric defining the version of the update ( max 10 chars)            
			    LangFlash,          //  14, Alphanumeric defining the language of the text of the Flash (e.g.: ITA3)   
			    LangFlashC,         //  15, Alphanumeric defining the language of the text of the Flash affected by correction (e.g.: ITA3)
			    SN_DCBOX,                 //  16, Serial Number of dcbox ( max 10 chars ) (it can be 'xxxxxx')  
			    PN_DCBOX,                 //  17, Part Number of dcbox board ( max 10 chars) (it can be 'xxxxxx')    
			    WY_DCBOX,             //  18, experience_weekFactory (max 10 chars)      
			    SN_PM,                 //  19, Serial Number of power meter ( max 10 chars ) (it can be 'xxxxxx')  
			    PN_PM,                 //  20, Part Number of power meter board ( max 10 chars) (it can be 'xxxxxx')    
			    WY_PM,             //  21, experience_weekFactory (max 10 chars)      
			    MODULES_NUMBER,       //  22, numer of modules detected                                  
			    PVI_PN_1,             //  23, Part Number of the inverter, first part
			    PVI_PN_2,             //  24, Part Number of the inverter, second part
			    PVI_BULD_DATE_1,      //  25, Build date of the inverter, first part
			    PVI_BULD_DATE_2,      //  26, Build date of the inverter, second part
			    COMB_Part,            //  27, String combiner part (cmd 212)
			    COMB_Part_Ext,        //  28, String combiner extended part (cmd 212)
			    DSP_Part,             //  29, DSP part (cmd 217)
				_LastVal_
			}

            #endregion //PUBLIC VARIABLES ---------------------------------------------------------

            #region GENERAL FUNCTIONS ---------------------------------------------------------

            /// <summary>
            /// The outcome is reported through the CommState column of UnitRow, not through the
            /// return value, which is always the shared MyInverterData object. The row is handed to
            /// the worker through MyUnitRow_GetData, so it must be set before the thread starts.
            /// The worker's culture is set before Start, because culture changes after that point
            /// do not apply to the thread's earlier work.
            /// </summary>
            public static AuroraData.AuroraInverterData GetInverterDataForRack(DataRow UnitRow)
            {                
                MyUnitRow_GetData = UnitRow;

                GetInverterDataForRack_Thread = new Thread(new ThreadStart(GetInverterDataForRack_Call));
                GetInverterDataForRack_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");	//for the same calculations independently of the PC regional settings...
                GetInverterDataForRack_Thread.Start();	//start il thread

                // ThreadState is polled instead of calling Join, so the calling UI thread keeps
                // processing messages. The method returns only after the worker has ended, whether
                // it ran to the end or returned early.
                if (GetInverterDataForRack_Thread != null) //perform the join if the thread has not been aborted in the meanwhile, e.g. by the user
                { while (GetInverterDataForRack_Thread.ThreadState != ThreadState.Stopped) System.Windows.Forms.Application.DoEvents(); }
                return (MyInverterData);
            }


            /// <summary>
            /// The reads run in a fixed sequence: DC values, AC values, energy counters, the state
            /// request, and then command 67 for the switch flags. A single ErrCnt covers the whole
            /// sequence.
            /// </summary>
            private static void GetInverterDataForRack_Call()
            {
                int ErrCnt = 0;
                // This is an unboxing cast, so the Address column must hold a byte; a value stored
                // as an int would throw InvalidCastException here.
                byte MyAddr = (byte)MyUnitRow_GetData["Address"];

                //verifica se inverter missing
                if ((String)MyUnitRow_GetData["rackSN"] == "XXXXXX")
                {
                    // Returning here skips every read, so the caller gets whatever MyInverterData
                    // held from an earlier poll while the row still reports COMM_OK.
                    MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_OK;
                    return;
                }

                //get data
                MyInverterData.DC_Values.V_channel[0] = AuroraComm.GetValues.RequestFloatValue(MyAddr, 59, 23, 0);
                // A read counts as failed when the exchange did not succeed or the first reply
                // byte is not zero. ErrCnt is never reset, so failures add up across the whole
                // poll and need not be consecutive. For example, failures on the second, fifth and
                // ninth reads leave ErrCnt at 3 and the poll goes on; a fourth failure anywhere
                // writes COMM_FAULT and ends it. A failed read still stores whatever
                // RequestFloatValue returned.
                if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                {
                    ErrCnt++;
                    if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                }
                MyInverterData.DC_Values.I_channel[0] = AuroraComm.GetValues.RequestFloatValue(MyAddr, 59, 25, 0);
                if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                {
                    ErrCnt++;
                    if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                }
                MyInverterData.DC_Values.P_channel[0] = AuroraComm.GetValues.RequestFloatValue(MyAddr, 59, 8, 0);
                if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                {
                    ErrCnt++;
                    if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                }
                MyInverterData.AC_Values.VAC = AuroraComm.GetValues.RequestFloatValue(MyAddr, 59, 1, 0);
                if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                {
                    ErrCnt++;
                    if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                }
                MyInverterData.AC_Values.IAC = AuroraComm.GetValues.RequestFloatValue(MyAddr, 59, 2, 0);
                if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                {
                    ErrCnt++;
                    if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                }
                MyInverterData.AC_Values.PAC = AuroraComm.GetValues.RequestFloatValue(MyAddr, 59, 3, 0);
                if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                {
                    ErrCnt++;
                    if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                }
                MyInverterData.AC_Values.FAC = AuroraComm.GetValues.RequestFloatValue(MyAddr, 59, 4, 0);
                if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                {
                    ErrCnt++;
                    if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                }

                //get data ENERGY
                MyInverterData.ENE_Values.ENE_Total = AuroraComm.GetValues.RequestFloatValue(MyAddr, 68, 6, 0);
                // The energy counters use command 68. ErrCnt carries over from the DC and AC
                // reads, so earlier failures count toward the limit here.
                if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                {
                    ErrCnt++;
                    if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                }
                MyInverterData.ENE_Values.ENE_Partial = AuroraComm.GetValues.RequestFloatValue(MyAddr, 68, 7, 0);
                if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                {
                    ErrCnt++;
                    if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                }
                MyInverterData.ENE_Values.ENE_Today = AuroraComm.GetValues.RequestFloatValue(MyAddr, 68, 1, 0);
                if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                {
                    ErrCnt++;
                    if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                }
                MyInverterData.ENE_Values.ENE_Week = AuroraComm.GetValues.RequestFloatValue(MyAddr, 68, 2, 0);
                if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                {
                    ErrCnt++;
                    if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                }
                MyInverterData.ENE_Values.ENE_Month = AuroraComm.GetValues.RequestFloatValue(MyAddr, 68, 3, 0);
                if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                {
                    ErrCnt++;
                    if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                }
                MyInverterData.ENE_Values.ENE_Year = AuroraComm.GetValues.RequestFloatValue(MyAddr, 68, 4, 0);
                if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                {
                    ErrCnt++;
                    if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                }

                //get data STATE
                AuroraComm.TXRX.SendAuroraMessage(MyAddr, AuroraComm.AuroraCommands.STATE_REQUEST, TX_DataBuffer, true, 3);
                // The state labels are taken only from a successful reply. Bytes 1 and 2 are used
                // directly as list indexes, so each must be a valid index of the label lists
                // loaded by FileIniClass.
                if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                {
                    ErrCnt++;
                    if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                }
                else
                {
                    // Both labels are looked up by position, so the order of GlobalStateListLabel
                    // and GlobalStateInvListLabel must match the byte values the unit sends.
                    MyInverterData.STATE_Values.STATE_Global = RenviLin.FileIni.FileIniClass.GlobalStateListLabel[RX_Buffer[1]];
                    MyInverterData.STATE_Values.STATE_Inverter = RenviLin.FileIni.FileIniClass.GlobalStateInvListLabel[RX_Buffer[2]];

                    // Find returns null when no alarm entry matches byte 5; in that case the
                    // alarm label is not updated.
                    RenviLin.FileIni.FileIni_AlarmList_Class islabel = RenviLin.FileIni.FileIniClass.AlarmListLabel.Find(delegate(RenviLin.FileIni.FileIni_AlarmList_Class AL) { return AL.AlarmIndex == RX_Buffer[5]; });
                    if (islabel != null) MyInverterData.STATE_Values.STATE_Alarm = islabel.Label;
                }

                // Command 67 is sent with whatever TX_DataBuffer still holds; only byte 4 of a
                // successful reply is used.
                AuroraComm.TXRX.SendAuroraMessage(MyAddr, 67, TX_DataBuffer, true, 3);
                if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                {
                    ErrCnt++;
                    if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                }
                else
                {
                    byte[] ValBuffer = new byte[1] { RX_Buffer[4] };
                    // BitArray numbers the bits of a byte from the least significant. For example,
                    // RX_Buffer[4] = 0x05 (binary 00000101) sets ON/OFF true, DC false, AC true
                    // and DEN false; bits 4 to 7 are ignored.
                    BitArray switches = new BitArray(ValBuffer);
                    MyInverterData.STATE_Values.STATE_SwitchONOFF = switches[0];
                    MyInverterData.STATE_Values.STATE_SwitchDC = switches[1];
                    MyInverterData.STATE_Values.STATE_SwitchAC = switches[2];
                    MyInverterData.STATE_Values.STATE_SwitchDEN = switches[3];
                }

                // This is reached with up to three failed reads, so COMM_OK means fewer than four
                // failures, not a fully successful poll.
                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_OK;

            }

            



            /// <summary>
            /// Works like GetInverterDataForRack, but runs GetStringCombData_Call and returns the
            /// shared MyStringCombData. The row must also hold a ManagerAddress column.
            /// </summary>
            public static AuroraData.AuroraStringCombData GetStringCombData(DataRow UnitRow)
            {
                MyUnitRow_GetData = UnitRow;

                GetStringCombData_Thread = new Thread(new ThreadStart(GetStringCombData_Call));
                GetStringCombData_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");	//for the same calculations independently of the PC regional settings...
                GetStringCombData_Thread.Start();	//start il thread

                if (GetStringCombData_Thread != null) //perform the join if the thread has not been aborted in the meanwhile, e.g. by the user
                { while (GetStringCombData_Thread.ThreadState != ThreadState.Stopped) System.Windows.Forms.Application.DoEvents(); }
                return (MyStringCombData);
            }

            /// <summary>
            /// Every request goes to the manager address; the combiner itself is identified by a
            /// value inside the request. A status read comes first, and the electrical and
            /// temperature reads follow only when the returned state allows them.
            /// </summary>
            private static void GetStringCombData_Call()
            {
                int ErrCnt = 0;
                byte ManagerAddr;
                byte SelectedAddress;

                //get addresses
                SelectedAddress = (byte)(((byte)(MyUnitRow_GetData["Address"])));
                // Both columns are unboxed as byte, so each must hold a byte value.
                ManagerAddr = (byte)(((byte)(MyUnitRow_GetData["ManagerAddress"])));

                //Get states
                TX_DataBuffer[0] = (byte)(SelectedAddress - 1);
                // Payload byte 0 is the combiner's address minus one; for example, address 5 is
                // sent as 4.
                TXRX.SendAuroraMessage(ManagerAddr, 200, TX_DataBuffer, true, 3);
                // Only CommResult is checked here; unlike the later reads, a nonzero first reply
                // byte does not count as a failure.
                if (CommResult != SerialCommStates.COMM_OK)
                {
                    // Setting 0x60 on failure makes the mask test below non-zero, so no electrical
                    // reads are attempted after a failed status request.
                    MyStringCombData.STATE_Values.STATE_Global = 0x60;
                    MyStringCombData.STATE_Values.STATE_Fuse1 = 0;
                    MyStringCombData.STATE_Values.STATE_Fuse2 = 0;
                    MyStringCombData.STATE_Values.STATE_StringCurrents1 = 0;
                    MyStringCombData.STATE_Values.STATE_StringCurrents2 = 0;
                    ErrCnt++;
                    if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                }
                else
                {
                    // The reply is mapped crosswise: Fuse1 comes from byte 3 and Fuse2 from byte
                    // 2, and StringCurrents1 from byte 5 and StringCurrents2 from byte 4.
                    MyStringCombData.STATE_Values.STATE_Global = RX_Buffer[1];
                    MyStringCombData.STATE_Values.STATE_Fuse1 = RX_Buffer[3];
                    MyStringCombData.STATE_Values.STATE_Fuse2 = RX_Buffer[2];
                    MyStringCombData.STATE_Values.STATE_StringCurrents1 = RX_Buffer[5];
                    MyStringCombData.STATE_Values.STATE_StringCurrents2 = RX_Buffer[4];
                }

                // The readings are requested only when bits 5 and 6 (mask 0x60) of the global
                // state are both clear; a state of 0x20 or 0x40 skips them. When they are skipped,
                // CommState is not written at all. For example, after a failed status request
                // ErrCnt is only 1, so the method ends leaving the row's earlier CommState and the
                // earlier electrical values in place.
                if ((MyStringCombData.STATE_Values.STATE_Global & 0x60) == 0)
                {
                    //get currents
                    MyStringCombData.ELECTRICAL_Values.I_channel1 = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 0);
                    // The last argument selects the quantity: channels 1 to 10 use indexes 0 to 9
                    // and the global current uses 16, so indexes 10 to 15 are left for the
                    // readings below.
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }
                    MyStringCombData.ELECTRICAL_Values.I_channel2 = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 1);
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }
                    MyStringCombData.ELECTRICAL_Values.I_channel3 = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 2);
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }
                    MyStringCombData.ELECTRICAL_Values.I_channel4 = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 3);
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }
                    MyStringCombData.ELECTRICAL_Values.I_channel5 = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 4);
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }
                    MyStringCombData.ELECTRICAL_Values.I_channel6 = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 5);
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }
                    MyStringCombData.ELECTRICAL_Values.I_channel7 = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 6);
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }
                    MyStringCombData.ELECTRICAL_Values.I_channel8 = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 7);
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }
                    MyStringCombData.ELECTRICAL_Values.I_channel9 = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 8);
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }
                    MyStringCombData.ELECTRICAL_Values.I_channel10 = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 9);
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }
                    MyStringCombData.ELECTRICAL_Values.I_Global = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 16);
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }

                    //get voltages
                    MyStringCombData.ELECTRICAL_Values.V_Global = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 11);
                    // Indexes 11 to 15 give the global voltage and the four auxiliary inputs;
                    // index 10, the inner temperature, is read last.
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }
                    MyStringCombData.ELECTRICAL_Values.AUX_IN_1 = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 12);
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }
                    MyStringCombData.ELECTRICAL_Values.AUX_IN_2 = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 13);
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }
                    MyStringCombData.ELECTRICAL_Values.AUX_IN_3 = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 14);
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }
                    MyStringCombData.ELECTRICAL_Values.AUX_IN_4 = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 15);
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }

                    //get TEMP
                    MyStringCombData.TEMP_Values.T_INNER = GetValues.RequestStringCombFloatValue(ManagerAddr, SelectedAddress, 201, 10);
                    if ((CommResult != SerialCommStates.COMM_OK) | (RX_Buffer[0] != 0x00))
                    {
                        ErrCnt++;
                        if (ErrCnt > 3) { MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT; return; }
                    }
                    // COMM_OK is written only inside this branch, and only when the reads totalled
                    // fewer than four failures.
                    MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_OK;
                }
            }



            #endregion GENERAL FUNCTIONS ---------------------------------------------------------

            #region AURORA GRID TIED studio ------------------------------------------------------

            public static partial class AuroraGridTied
            {
                /// <summary>
                /// Sends command 56 with VarNum in payload byte 0, without entering service mode
                /// first. The reply's bytes 2 and 3 are combined with the high byte first. For
                /// example, 0x01 and 0x2C give 300. In the default unchecked context, 0xFF and 0xFE
                /// give -2, because shifting 0xFF left by 8 overflows Int16 into the sign bit.
                /// </summary>
                public static GetInt16Result GetParametersUsiVar(DataRow UnitRow, byte VarNum)
                {
                    GetInt16Result AuxGetInt16Result = new GetInt16Result();
                    AuxGetInt16Result.CmdOk = false;
                    int jj = 0;

                    TX_DataBuffer[0] = VarNum;
                    while (true)
                    {
                        // jj counts failed attempts: an attempt fails when the exchange does not
                        // succeed or reply byte 0 is not zero. At most four attempts are made,
                        // with a 100 ms pause after each of the first three failures.
                        if ((TXRX.SendAuroraMessage((byte)UnitRow["Address"], 56, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK) & (RX_Buffer[0] == 0x00)) break;
                        else
                        {
                            jj++;
                            if (jj >= 4)
                            {
                                // On giving up, the unit is asked to leave service mode even
                                // though this method never entered it; the result of that call is
                                // ignored.
                                AuroraComm.SetValues.UnitServiceMode((byte)UnitRow["Address"], (string)UnitRow["SN"], false);
                                return (AuxGetInt16Result);
                            }
                            System.Threading.Thread.Sleep(100);
                        }
                    }


                    AuxGetInt16Result.CmdOk = true;
                    AuxGetInt16Result.Int16Value = RX_Buffer[2];
                    AuxGetInt16Result.Int16Value <<= 8;
                    AuxGetInt16Result.Int16Value |= RX_Buffer[3];

                    return (AuxGetInt16Result);
                }


                /// <summary>
                /// Same retry and decoding scheme as GetParametersUsiVar, but it uses command 130
                /// and accepts only VarNum below 200.
                /// </summary>
                public static GetInt16Result GetParametersUsiVar_FromDsp(DataRow UnitRow, byte VarNum)
                {
                    GetInt16Result AuxGetInt16Result = new GetInt16Result();
                    AuxGetInt16Result.CmdOk = false;
                    int jj = 0;

                    // For VarNum 200 to 255 the method returns CmdOk false straight away, with no
                    // traffic and no service-mode change.
                    if (VarNum >= 200)
                    {
                        return (AuxGetInt16Result);
                    }

                    TX_DataBuffer[0] = VarNum;
                    while (true)
                    {
                        if ((TXRX.SendAuroraMessage((byte)UnitRow["Address"], 130, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK) & (RX_Buffer[0] == 0x00)) break;
                        else
                        {
                            jj++;
                            if (jj >= 4)
                            {
                                AuroraComm.SetValues.UnitServiceMode((byte)UnitRow["Address"], (string)UnitRow["SN"], false);
                                return (AuxGetInt16Result);
                            }
                            System.Threading.Thread.Sleep(100);
                        }
                    }


                    AuxGetInt16Result.CmdOk = true;
                    AuxGetInt16Result.Int16Value = RX_Buffer[2];
                    AuxGetInt16Result.Int16Value <<= 8;
                    AuxGetInt16Result.Int16Value |= RX_Buffer[3];

                    return (AuxGetInt16Result);
                }
            }

            #endregion AURORA GRID TIED studio --------------------------------------------


            #region AURORA CENTRAL studio ---------------------------------------------------------

            public static class AuroraCentral
            {
                /// <summary>
                /// Multiplies the raw value of variables 133 to 137; for example, a raw 1000
                /// becomes about 106.5449.
                /// </summary>
                public const double TIME_VARS_SCALE_FACTOR = 0.1065449;	//for the cumulative time vars

                /// <summary>
                /// Service mode is entered first, and a refusal returns CmdOk false without sending
                /// command 61. The request is retried as in the grid-tied readers. The reply, from
                /// byte 2 onward, is converted by AuroraUtility.Convert4ByteBigEndianInFloat and
                /// then adjusted for some variable numbers. Service mode is left on both the
                /// success path and the give-up path.
                /// </summary>
                public static GetFloatResult GetParametersFloatVar(DataRow UnitRow, byte VarNum)
                {
                    GetFloatResult AuxGetFloatResult;
                    AuxGetFloatResult = new GetFloatResult();
                    AuxGetFloatResult.CmdOk = false;
                    int jj = 0;

                    if (!AuroraComm.SetValues.UnitServiceMode((byte)UnitRow["Address"], (string)UnitRow["SN"], true)) return AuxGetFloatResult;


                    TX_DataBuffer[0] = VarNum;
                    while (true)
                    {
                        if ((TXRX.SendAuroraMessage((byte)UnitRow["Address"], 61, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK) & (RX_Buffer[0] == 0x00)) break;
                        else
                        {
                            jj++;
                            if (jj >= 4)
                            {
                                AuroraComm.SetValues.UnitServiceMode((byte)UnitRow["Address"], (string)UnitRow["SN"], false);
                                return (AuxGetFloatResult);
                            }
                            System.Threading.Thread.Sleep(100);
                        }
                    }


                    AuxGetFloatResult.CmdOk = true;
                    AuxGetFloatResult.FloatValue = AuroraUtility.Convert4ByteBigEndianInFloat(RX_Buffer, 2);

                    switch (VarNum)
                    {
                        case 50:
                        case 51:
                        case 52:
                            // For variables 50 to 52, a raw value of 32768 or more is mapped to v
                            // minus 65536. For example, 65535 becomes -1 and 32768 becomes -32768;
                            // smaller values are kept as they are.
                            if (AuxGetFloatResult.FloatValue >= 32768)	//sign management...
                            { AuxGetFloatResult.FloatValue = -(65535f - AuxGetFloatResult.FloatValue + 1); }
                            break;
                        case 133:
                        case 134:
                        case 135:
                        case 136:
                        case 137:
                            AuxGetFloatResult.FloatValue *= (float)TIME_VARS_SCALE_FACTOR;
                            break;
                        default:
                            break;
                    }

                    // Leaving service mode is the last step even after a successful read, so each
                    // call enters and leaves it once.
                    AuroraComm.SetValues.UnitServiceMode((byte)UnitRow["Address"], (string)UnitRow["SN"], false);
                    return (AuxGetFloatResult);
                }
            }

            #endregion AURORA CENTRAL studio ------------------------------------------------------
        }
    }
}
