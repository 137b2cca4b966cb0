/*
 * Reads the variable-change log of an Aurora unit over its serial link and decodes it into rows
 * with variable index, label, raw and scaled value, timestamp, a six-character user password and a
 * change source. LOG_Variables_Get.Get checks the unit's main states, reads the log index bytes,
 * then walks up to 100 fixed-size records in a circular memory area using four-byte memory reads,
 * building each row through the LOG_ROW_Variables_Get constructor. Every row goes into _LOG in
 * read order, while _LOG_GroupedVariables keeps one row per variable index, the last one read.
 * Progress is shown on AuroraLog.WaitForm while the reads run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using QuadaTo;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using RenviLin.Aurora;
using RenviLin.FileIni;
using QuadaTo.Workspaces;

namespace RenviLin.Aurora
{
    public static class Aurora_EventsLog
    {
        public enum LOG_Get_Result : byte
        {
            Ok = 0,
            Empty,
            Communication_Error,
            NotSupported,
            _LastValue_
        }
        
        public enum LOG_Variables_ChangeSource : byte
        {
            /// <summary>
            /// Values are ASCII codes; the constructor casts a raw log byte, so a byte matching
            /// none of these gives an unnamed value rather than an error.
            /// </summary>
            Internal = (byte)'I',
            External = (byte)'E',
            Power_Management = (byte)'P',
            Display = (byte)'D',
            Service_Board = (byte)'S',
            Ethernet_Board = (byte)'e',
            WiFi_Board = (byte)'W',
            _LastValue_ = (byte)'X'
        }
        
        //---------------------------------LOG_ROW_Variables-----------------------------
        public class LOG_ROW_Variables
        {
            public byte VAR_Index;
            public string VAR_Label = "";
            public UInt32 Timestamp_secs;
            public DateTime Timestamp;
            public UInt16 VAR_Value_Converted;
            public float VAR_Value_Real;
            public string User_Password = "";
            public LOG_Variables_ChangeSource ChangeSource = LOG_Variables_ChangeSource.Internal;
        }

        /// <summary>
        /// Decodes one 7-byte variable record (index byte, 2-byte converted value, 4-byte seconds
        /// count) and its password record (6 password bytes, then the change-source byte); both
        /// arrays are only read, so callers can reuse them.
        /// </summary>
        public class LOG_ROW_Variables_Get
        {
            public LOG_ROW_Variables _ROW = new LOG_ROW_Variables ();
            
            public LOG_ROW_Variables_Get(byte ModelType, byte[] LogRow_Bytes, int LogRow_Offset, byte[] LogPsw_Bytes, int LogPsw_Offset)
            {
                _ROW.VAR_Index = LogRow_Bytes[LogRow_Offset];

                //Get a string to name whole list of variables present in the log
                string[] VarList = new string[256];
                // VarList has 256 slots so any index byte is a valid subscript; labels past slot
                // 255 or a failing label source end the copy early, and unfilled slots leave
                // VAR_Label null.
                try
                {
                    string[] VarLabels = FileIniClass.VarListLabel;
                    for (int i = 0; i < VarLabels.Length; i++)    
                    {
                        string VarLabel = VarLabels[i].Replace("\n", "");
                        VarList[i] = VarLabel;
                    }
                }
                catch
                {}
                _ROW.VAR_Label = VarList[_ROW.VAR_Index];

                //Get Converted Value
                _ROW.VAR_Value_Converted = System.BitConverter.ToUInt16(LogRow_Bytes, LogRow_Offset + 1);

                //Put it in Real Measure Unit
                Workspace_GridTied.GetAuroraUnitMeasureFactors(ModelType, 0xFF);
                // The 2-byte value is reinterpreted as signed before scaling, so raw 0xFFFF
                // reaches GetRealVarFromConv as -1.
                _ROW.VAR_Value_Real = Workspace_GridTied.GetRealVarFromConv(_ROW.VAR_Index, (Int16) _ROW.VAR_Value_Converted, ModelType);

                //Get timestamp in seconds and convert it to real datetime
                _ROW.Timestamp_secs = System.BitConverter.ToUInt32(LogRow_Bytes, LogRow_Offset + 3);
                // The seconds count is added to this fixed epoch; 86400 seconds gives the epoch
                // day plus exactly one day.
                _ROW.Timestamp = new DateTime(2000, 1, 1, 0, 0, 0);
                _ROW.Timestamp = _ROW.Timestamp.AddSeconds(_ROW.Timestamp_secs);

                //Get User password
                _ROW.User_Password = "";
                // Each byte becomes one char with no text decoding, so the password is always six
                // chars whatever the bytes hold.
                for (int i = 0; i < 6; i++)
                    _ROW.User_Password += (char) LogPsw_Bytes[LogPsw_Offset + i];

                //Get Panel (changed by the user) code source
                _ROW.ChangeSource = (LOG_Variables_ChangeSource) LogPsw_Bytes[LogPsw_Offset + 6];
            }
        }

        //---------------------------------LOG_Variables_Get-----------------------------
        public class LOG_Variables
        {
            public List<LOG_ROW_Variables_Get> LOG_ROWS= new List<LOG_ROW_Variables_Get>();

            // Aurora log info: Page 12, chapter 4, Event Memory organization. Pag 17 ch 4 Variable log memory organization  
            public const int ALARM_LOG_START_ADDR = 0xC00;
            public const int WARNING_LOG_START_ADDR = 0x10B0;
            /// <summary>
            /// Records are 7 bytes and 100 fit, so the variable area runs from 0x1560 up to 0x181C,
            /// where the alarm log index starts; password records use the same 7-byte stride from
            /// 0x1823.
            /// </summary>
            public const int VAR_LOG_START_ADDR = 0x1560;
            public const int VAR_LOG_PSW_START_ADDR = 0x1823;
            public const int ALARM_LOG_INDEX_ADDR = 0x181C;
            /// <summary>
            /// Get takes VarLog_ActualItems from the byte at this address and VarLog_WrittenItems
            /// from the next one, in a single read.
            /// </summary>
            public const int VAR_LOG_INDEX_ADDR = 0x1820;
            public const int WAKEUP_NUM_ADDR = 0x1822;
        }

        public class LOG_Variables_Get
        {
            public LOG_Get_Result Get(System.Data.DataRow UnitRow)
            {
				Aurora_GlobalSettings.GS_States Unit_GlobalState = new Aurora_GlobalSettings.GS_States();
				// A communication failure here is reported as NotSupported, not
				// Communication_Error, and nothing else is read.
				if(Aurora_GlobalSettings.GS_Get_MainStates((byte)UnitRow["Address"], (string)UnitRow["SN"], ref Unit_GlobalState) == Aurora_GlobalSettings.Op_Result.Error_Communication) return LOG_Get_Result.NotSupported;

				
                // Fresh lists on each call keep repeated calls from adding to earlier results; an
                // error part-way leaves the rows read so far in place.
                _LOG = new LOG_Variables();
                _LOG_GroupedVariables = new LOG_Variables();
                
				//Get the number of variables logged, see Aurora Comm pag. 11, Event Memory Organization
                int VarLog_Index_ADDR = Aurora_EventsLog.LOG_Variables.VAR_LOG_INDEX_ADDR;
                // Addresses go high byte first in TX_DataBuffer[0..1]; a read counts as good only
                // when COMM_OK is returned and RX_Buffer[0] is zero, and its data is taken from
                // RX_Buffer[2..5].
                AuroraComm.TX_DataBuffer[1] = (byte)(VarLog_Index_ADDR);
                AuroraComm.TX_DataBuffer[0] = (byte)(VarLog_Index_ADDR >> 8);

                int VarLog_ActualItems;
				int VarLog_WrittenItems;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitRow["Address"],(byte)QuadaTo.Aurora_Command.COMMAND_79_MEMORY_READ, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                {
                    VarLog_ActualItems = AuroraComm.RX_Buffer[2];
					VarLog_WrittenItems = AuroraComm.RX_Buffer[3];
				}
                else//One or both of these bytes are not available anymore
                {
                    return LOG_Get_Result.Communication_Error;
                }

				//Check if any records are present (some flags may be set)
                if (((VarLog_ActualItems == 255) || (VarLog_WrittenItems == 255)) || (VarLog_WrittenItems == 0))
					return LOG_Get_Result.Empty;

				//Initialize the WaitForm
				AuroraLog.WaitForm.DisplayWaitPanel(0, VarLog_WrittenItems, 0, "- Reading LOG items...");

                //Retrieve the actual number of log items from the variable log memory
                int VarLog_Addr;
                byte[] VarLogItemEntry = new byte[8];
                byte[] VarLogPswEntry = new byte[8];
                int j;
                // Under 100 records the log has not wrapped, so reading starts at slot 0;
                // otherwise all 100 slots are read starting at VarLog_ActualItems and wrapping
                // after 99, so written 150 with index 37 reads slots 37..99 then 0..36.
                if (VarLog_WrittenItems < 100)
                    j = 0;
                else//In case the number of items written is over 100, start from the actual number in order to work properly
                    j = VarLog_ActualItems;

                //For any of the line records get the values
                for (int i = 0; i < Math.Min(VarLog_WrittenItems, 100); i++ )
                {
                    AuroraLog.WaitForm.SetProgressBar(i);
                    // Lets the wait panel repaint and respond between the blocking serial reads.
                    System.Windows.Forms.Application.DoEvents();
                    // Two 4-byte reads fetch 8 bytes for a 7-byte record and the eighth is
                    // ignored; for slot 3 the reads start at 0x1575 and 0x1579.
                    VarLog_Addr = LOG_Variables.VAR_LOG_START_ADDR + (j * 7);
                    for (int k = 0; k < 2; k++)
                    {
                        AuroraComm.TX_DataBuffer[1] = (byte)VarLog_Addr;
                        AuroraComm.TX_DataBuffer[0] = (byte)(VarLog_Addr >> 8);
                        VarLog_Addr += 4;

                        if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitRow["Address"], (byte)QuadaTo.Aurora_Command.COMMAND_79_MEMORY_READ, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                        {
                            VarLogItemEntry[k * 4 + 0] = AuroraComm.RX_Buffer[2];
                            VarLogItemEntry[k * 4 + 1] = AuroraComm.RX_Buffer[3];
                            VarLogItemEntry[k * 4 + 2] = AuroraComm.RX_Buffer[4];
                            VarLogItemEntry[k * 4 + 3] = AuroraComm.RX_Buffer[5];
                        }
                        else
                        {
                            // Error returns inside the loop hide the wait panel; the earlier
                            // returns come before it is shown.
                            AuroraLog.WaitForm.Hide();
                            return LOG_Get_Result.Communication_Error;
                        }
                    }

                    ushort VarLog_Psw_Offset = (ushort)(LOG_Variables.VAR_LOG_PSW_START_ADDR + (j * 7));
                    for (int k = 0; k < 2; k++)
                    {
                        AuroraComm.TX_DataBuffer[1] = (byte)VarLog_Psw_Offset;
                        AuroraComm.TX_DataBuffer[0] = (byte)(VarLog_Psw_Offset >> 8);
                        VarLog_Psw_Offset += 4;

                        if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitRow["Address"], (byte)QuadaTo.Aurora_Command.COMMAND_79_MEMORY_READ, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                        {
                            VarLogPswEntry[k * 4 + 0] = AuroraComm.RX_Buffer[2];
                            VarLogPswEntry[k * 4 + 1] = AuroraComm.RX_Buffer[3];
                            VarLogPswEntry[k * 4 + 2] = AuroraComm.RX_Buffer[4];
                            VarLogPswEntry[k * 4 + 3] = AuroraComm.RX_Buffer[5];
                        }
                        else
                        {
                            AuroraLog.WaitForm.Hide();
                            return LOG_Get_Result.Communication_Error;
                        }
                    }
                    //Add it to the list
                    _LOG.LOG_ROWS.Add(new LOG_ROW_Variables_Get((byte)UnitRow["TypeChar"], VarLogItemEntry,0, VarLogPswEntry,0));

                    //Check also if we have to store it in the grouped list
                    bool IsNewVariable = true;
                    // Iterates a snapshot because the matching entry is replaced inside the loop;
                    // IndexOf finds it by reference, so a variable keeps its first position but
                    // takes the newest row, e.g. indexes 5, 7, 5 leave the third row then the
                    // second.
                    foreach (LOG_ROW_Variables_Get LOG_row in _LOG_GroupedVariables.LOG_ROWS.ToArray())
                    {
                        if (LOG_row._ROW.VAR_Index == _LOG.LOG_ROWS[_LOG.LOG_ROWS.Count - 1]._ROW.VAR_Index)
                        {
                            _LOG_GroupedVariables.LOG_ROWS[_LOG_GroupedVariables.LOG_ROWS.IndexOf(LOG_row)] = _LOG.LOG_ROWS[_LOG.LOG_ROWS.Count - 1];
                            IsNewVariable = false;
                            break;
                        }
                    }
                    
                    if (IsNewVariable)
                        _LOG_GroupedVariables.LOG_ROWS.Add((LOG_ROW_Variables_Get) _LOG.LOG_ROWS[_LOG.LOG_ROWS.Count - 1]);

                    //Prepare the start index for the next loop
                    if (j >= ((int) 99))
                        j = 0;
                    else
                        j++;
                }
                AuroraLog.WaitForm.Hide();

                return LOG_Get_Result.Ok;
            }
            public LOG_Variables _LOG = new LOG_Variables();
            public LOG_Variables _LOG_GroupedVariables = new LOG_Variables();        //If multiple changes on same variable have been operated in different times, LOG could be filled with all changes not considering variable index, while this list takes only latest status of any variable
        }
    }
}
