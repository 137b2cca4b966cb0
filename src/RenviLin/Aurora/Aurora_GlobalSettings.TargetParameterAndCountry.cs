/*
 * Reads and writes parameters, operating states and grid, model and country selections on a unit
 * addressed by UnitAddress, by building one request at a time in the shared static
 * AuroraComm.TX_DataBuffer and reading the reply from AuroraComm.RX_Buffer after
 * AuroraComm.TXRX.SendAuroraMessage returns. Every parameter accessor first selects the parameter
 * through GS_Get_Set_TargetParameter and then sends a sub-command in the first byte of a 0x88
 * message. State and info reads use 0x89, country and grid changes use 0x8a, and model changes use
 * 0x8b. Every method except GS_Get_MainStates, the three info reads and GS_Get_COUNTRY_Timer turns
 * the status byte RX_Buffer[0] into an Op_Result. The nested classes decode the reply bytes into
 * values, identifiers and flags.
 */
using System;
using System.Linq;

namespace RenviLin.Aurora
{
    public static partial class Aurora_GlobalSettings
    {
        /// <summary>
        /// Reads a parameter's configured value with sub-command 3. Parameter_Value is replaced
        /// only when the whole exchange succeeds, so on any error the caller's reference keeps what
        /// it held before.
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Get_TargetParameter_Value_Configuration(byte UnitAddress, string UnitSN, Aurora_GlobalSettings.Parameter_ID Parameter_ID, byte TargetNodeId, ref Aurora_GlobalSettings.Parameter_Value_Get Parameter_Value, byte TargetModuleIndex)
        {
            Aurora_GlobalSettings.Parameter_ID_Get Pars = null;
            // Every parameter accessor in this file starts with this selection step. If the result
            // is not Ok, it is returned unchanged before any byte of the transmit buffer is
            // written, so no 0x88 request is sent for a parameter that could not be selected.
            Aurora_GlobalSettings.Op_Result Res = GS_Get_Set_TargetParameter(UnitAddress, UnitSN, Aurora_GlobalSettings.Op_Get_Set_TargetParameter.Set, Parameter_ID, ref Pars);
            if (Res != Op_Result.Ok) { return Res; }
            AuroraComm.TX_DataBuffer[0] = 3;
            // A TargetNodeId of 255 means "use the parameter's owner": the owner's node ID and
            // group byte are sent. Any other value sends the given node and TargetModuleIndex
            // instead, so TargetModuleIndex is ignored when TargetNodeId is 255.
            if (TargetNodeId == 255)
            {
                AuroraComm.TX_DataBuffer[1] = (byte)Parameter_ID._Owner._Node_ID;
                AuroraComm.TX_DataBuffer[2] = Parameter_ID._Owner._GroupByte;
            }
            else
            {
                AuroraComm.TX_DataBuffer[1] = TargetNodeId;
                AuroraComm.TX_DataBuffer[2] = TargetModuleIndex;
            }
            // Success needs both COMM_OK from the link and a zero status in RX_Buffer[0]. A reply
            // that arrives correctly but carries a non-zero status also enters this block.
            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x88, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                // Only a correctly received reply is inspected: status 0x34 gives
                // Error_TargetParNotSet and 0x38 gives Error_Memory. Every other status, and every
                // link failure, ends as Error_Communication.
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x34)
                    return Op_Result.Error_TargetParNotSet;
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x38)
                    return Op_Result.Error_Memory;
                return Op_Result.Error_Communication;
            }
            // The value occupies RX_Buffer[2..5], most significant byte first, which is why
            // BigEndian is passed as true.
            Parameter_Value = new Parameter_Value_Get(AuroraComm.RX_Buffer, 2, true);

            return Op_Result.Ok;
        }

        /// <summary>
        /// Reads a parameter's runtime value with sub-command 4. Unlike the overload below, byte 2
        /// always carries the owner's group byte, even when an explicit TargetNodeId replaces the
        /// owner's node ID.
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Get_TargetParameter_Value_RunTime(byte UnitAddress, string UnitSN, Aurora_GlobalSettings.Parameter_ID Parameter_ID, byte TargetNodeId, ref Aurora_GlobalSettings.Parameter_Value_Get Parameter_Value)
        {
            Aurora_GlobalSettings.Parameter_ID_Get Pars = null;
            Aurora_GlobalSettings.Op_Result Res = GS_Get_Set_TargetParameter(UnitAddress, UnitSN, Aurora_GlobalSettings.Op_Get_Set_TargetParameter.Set, Parameter_ID, ref Pars);
            if (Res != Op_Result.Ok) { return Res; }
            AuroraComm.TX_DataBuffer[0] = 4;
            if (TargetNodeId == 255)
            {
                AuroraComm.TX_DataBuffer[1] = (byte)Parameter_ID._Owner._Node_ID;
            }
            else
            {
                AuroraComm.TX_DataBuffer[1] = TargetNodeId;
            }
            // This is set after the node choice, so it does not depend on TargetNodeId.
            AuroraComm.TX_DataBuffer[2] = Parameter_ID._Owner._GroupByte;
            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x88, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x34)
                    return Op_Result.Error_TargetParNotSet;
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x38)
                    return Op_Result.Error_Memory;
                return Op_Result.Error_Communication;
            }
            Parameter_Value = new Parameter_Value_Get(AuroraComm.RX_Buffer, 2, true);

            return Op_Result.Ok;
        }

        /// <summary>
        /// Uses the same node and module selection as the configuration read, including the 255
        /// rule, but sends sub-command 4 so the runtime value comes back.
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Get_TargetParameter_Value_RunTime(byte UnitAddress, string UnitSN, Aurora_GlobalSettings.Parameter_ID Parameter_ID, byte TargetNodeId, ref Aurora_GlobalSettings.Parameter_Value_Get Parameter_Value, byte TargetModuleIndex)
        {
            Aurora_GlobalSettings.Parameter_ID_Get Pars = null;
            Aurora_GlobalSettings.Op_Result Res = GS_Get_Set_TargetParameter(UnitAddress, UnitSN, Aurora_GlobalSettings.Op_Get_Set_TargetParameter.Set, Parameter_ID, ref Pars);
            if (Res != Op_Result.Ok) { return Res; }
            AuroraComm.TX_DataBuffer[0] = 4;
            if (TargetNodeId == 255)
            {
                AuroraComm.TX_DataBuffer[1] = (byte)Parameter_ID._Owner._Node_ID;
                AuroraComm.TX_DataBuffer[2] = Parameter_ID._Owner._GroupByte;
            }
            else
            {
                AuroraComm.TX_DataBuffer[1] = TargetNodeId;
                AuroraComm.TX_DataBuffer[2] = TargetModuleIndex;
            }
            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x88, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x34)
                    return Op_Result.Error_TargetParNotSet;
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x38)
                    return Op_Result.Error_Memory;
                return Op_Result.Error_Communication;
            }
            Parameter_Value = new Parameter_Value_Get(AuroraComm.RX_Buffer, 2, true);

            return Op_Result.Ok;
        }

        /// <summary>
        /// Reads a parameter's descriptor in 4-byte chunks with sub-command 100, then hands the
        /// collected bytes to ParameterList_Item together with USER_PAR_List and the unit identity.
        /// On any failed chunk it returns at once and leaves Parameter_Descriptor untouched.
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Get_TargetParameter_Descriptor(byte UnitAddress, string UnitSN, Aurora_GlobalSettings.Parameter_ID Parameter_ID, UserParameter_Item[] USER_PAR_List, ref Aurora_GlobalSettings.ParameterList_Item Parameter_Descriptor, bool IsRequired_FormProcessing)
        {
            Aurora_GlobalSettings.Parameter_ID_Get Pars = null;
            Aurora_GlobalSettings.Op_Result Res = GS_Get_Set_TargetParameter(UnitAddress, UnitSN, Aurora_GlobalSettings.Op_Get_Set_TargetParameter.Set, Parameter_ID, ref Pars);
            if (Res != Op_Result.Ok) { return Res; }
            // The buffer holds 11 * 4 + 1 = 45 bytes; this length is what limits how much of the
            // reply data is kept.
            byte[] P = new byte[11 * 4 + 1];

            // Each pass sends the same one-byte request and takes RX_Buffer[2..5] as the next
            // chunk. Trace: pass 0 fills P[0..3], pass 10 fills P[40..43], pass 11 stores only
            // P[44], and passes 12 to 47 still send their requests but store nothing.
            for (int i = 0; i < 48; i++)
            {
                AuroraComm.TX_DataBuffer[0] = 100;
                if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x88, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    // Only status 0x34 is mapped here; a 0x38 status from this request is reported
                    // as Error_Communication.
                    if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x34)
                        return Op_Result.Error_TargetParNotSet;
                    return Op_Result.Error_Communication;
                }
                for (int j = 0; j < 4; j++)
                {
                    // This bound check keeps the writes inside the 45-byte array even though the
                    // loop runs 48 times.
                    if (i * 4 + j < P.Length)
                        P[i * 4 + j] = AuroraComm.RX_Buffer[2 + j];
                }
            }

            // ParameterList_Item parses the collected bytes from offset 0.
            Parameter_Descriptor = new ParameterList_Item(P, 0, Parameter_ID, USER_PAR_List, UnitAddress, UnitSN, IsRequired_FormProcessing);
            return Op_Result.Ok;
        }

        /// <summary>
        /// This overload runs the same chunked read and builds Parameter_Descriptor without a user
        /// parameter list.
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Get_TargetParameter_Descriptor(byte UnitAddress, string UnitSN, Aurora_GlobalSettings.Parameter_ID Parameter_ID, ref Aurora_GlobalSettings.ParameterList_Item Parameter_Descriptor, bool IsRequired_FormProcessing)
        {
            Aurora_GlobalSettings.Parameter_ID_Get Pars = null;
            Aurora_GlobalSettings.Op_Result Res = GS_Get_Set_TargetParameter(UnitAddress, UnitSN, Aurora_GlobalSettings.Op_Get_Set_TargetParameter.Set, Parameter_ID, ref Pars);
            if (Res != Op_Result.Ok) { return Res; }
            byte[] P = new byte[11 * 4 + 1];

            // Runs the same 48 requests with the same 45-byte cap as the overload above.
            for (int i = 0; i < 48; i++)
            {
                AuroraComm.TX_DataBuffer[0] = 100;
                if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x88, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x34)
                        return Op_Result.Error_TargetParNotSet;
                    return Op_Result.Error_Communication;
                }
                for (int j = 0; j < 4; j++)
                {
                    if (i * 4 + j < P.Length)
                        P[i * 4 + j] = AuroraComm.RX_Buffer[2 + j];
                }
            }

            Parameter_Descriptor = new ParameterList_Item(P, 0, Parameter_ID, null, UnitAddress, UnitSN, IsRequired_FormProcessing);
            return Op_Result.Ok;
        }

        /// <summary>
        /// Reads a debug counter value with sub-command 101. The value is decoded the same way as a
        /// parameter value, from RX_Buffer[2..5] most significant byte first, and only status 0x34
        /// has its own result.
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Get_TargetParameter_DebugCounterValue(byte UnitAddress, string UnitSN, Aurora_GlobalSettings.Parameter_ID Parameter_ID, ref Aurora_GlobalSettings.Parameter_Value_Get Parameter_Value)
        {
            Aurora_GlobalSettings.Parameter_ID_Get Pars = null;
            Aurora_GlobalSettings.Op_Result Res = GS_Get_Set_TargetParameter(UnitAddress, UnitSN, Aurora_GlobalSettings.Op_Get_Set_TargetParameter.Set, Parameter_ID, ref Pars);
            if (Res != Op_Result.Ok) { return Res; }

            AuroraComm.TX_DataBuffer[0] = 101;
            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x88, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x34)
                    return Op_Result.Error_TargetParNotSet;
                return Op_Result.Error_Communication;
            }
            Parameter_Value = new Parameter_Value_Get(AuroraComm.RX_Buffer, 2, true);

            return Op_Result.Ok;
        }

        /// <summary>
        /// Writes a user value with sub-command 200, with an optional switch of the unit into
        /// service mode around the write. Parameter_Value_Bytes must hold at least 4 bytes, because
        /// indexes 0 to 3 are read unconditionally.
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Set_TargetParameter_UserValue(byte UnitAddress, string UnitSN, Aurora_GlobalSettings.Parameter_ID Parameter_ID, byte[] Parameter_Value_Bytes, bool IsServiceModeToBeManaged = false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions FormOptions = Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None)
        {
            Aurora_GlobalSettings.Parameter_ID_Get Pars = null;
            Aurora_GlobalSettings.Op_Result Res = GS_Get_Set_TargetParameter(UnitAddress, UnitSN, Aurora_GlobalSettings.Op_Get_Set_TargetParameter.Set, Parameter_ID, ref Pars);
            if (Res != Op_Result.Ok) { return Res; }
            // Service mode is entered only after the selection step has succeeded, so the early
            // return above leaves nothing to switch back.
            if (IsServiceModeToBeManaged)
                AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, true);

            AuroraComm.TX_DataBuffer[0] = 200;
            // The four bytes are sent in reverse order. For example, {0x04, 0x03, 0x02, 0x01} goes
            // out as 01 02 03 04; this is the value 0x01020304 most significant byte first, if the
            // caller built the array with BitConverter on a little-endian host.
            AuroraComm.TX_DataBuffer[1] = Parameter_Value_Bytes[3];
            AuroraComm.TX_DataBuffer[2] = Parameter_Value_Bytes[2];
            AuroraComm.TX_DataBuffer[3] = Parameter_Value_Bytes[1];
            AuroraComm.TX_DataBuffer[4] = Parameter_Value_Bytes[0];
            // The form options travel as a single byte, so only the low 8 bits of the enum value
            // reach the unit.
            AuroraComm.TX_DataBuffer[5] = (byte)FormOptions;

            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x88, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                // Stays Error_Communication unless the reply arrived correctly and its status is
                // one of the cases below.
                Aurora_GlobalSettings.Op_Result Ret = Aurora_GlobalSettings.Op_Result.Error_Communication;
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK)
                {
                    switch (AuroraComm.RX_Buffer[0])
                    {
                        // 0x35 gives Error_ParOutOfRange, 0x34 gives Error_TargetParNotSet and
                        // 0x37 gives Error_NotToggledInServiceMode. Any other non-zero status
                        // keeps the default.
                        case 0x35:
                            Ret = Op_Result.Error_ParOutOfRange;
                            break;
                        case 0x34:
                            Ret = Op_Result.Error_TargetParNotSet;
                            break;
                        case 0x37:
                            Ret = Op_Result.Error_NotToggledInServiceMode;
                            break;
                    }
                }
                // Service mode is switched back off on the failure path before returning,
                // mirroring the success path below, so both outcomes leave the unit as it was
                // found.
                if (IsServiceModeToBeManaged)
                    AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, false);
                return Ret;
            }
            else
            {
                if (IsServiceModeToBeManaged)
                    AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, false);
            }

            return Op_Result.Ok;
        }

        /// <summary>
        /// Writes a runtime value with sub-command 201. It follows the same byte reversal and
        /// service-mode handling as the user-value write, but byte 5 carries the target node
        /// instead of form options.
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Set_TargetParameter_RunTimeValue(byte UnitAddress, string UnitSN, Aurora_GlobalSettings.Parameter_ID Parameter_ID, byte[] Parameter_Value_Bytes, bool IsServiceModeToBeManaged, byte TargetNodeId)
        {
            Aurora_GlobalSettings.Parameter_ID_Get Pars = null;
            Aurora_GlobalSettings.Op_Result Res = GS_Get_Set_TargetParameter(UnitAddress, UnitSN, Aurora_GlobalSettings.Op_Get_Set_TargetParameter.Set, Parameter_ID, ref Pars);
            if (Res != Op_Result.Ok) { return Res; }
            if (IsServiceModeToBeManaged)
                AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, true);

            AuroraComm.TX_DataBuffer[0] = 201;
            AuroraComm.TX_DataBuffer[1] = Parameter_Value_Bytes[3];
            AuroraComm.TX_DataBuffer[2] = Parameter_Value_Bytes[2];
            AuroraComm.TX_DataBuffer[3] = Parameter_Value_Bytes[1];
            AuroraComm.TX_DataBuffer[4] = Parameter_Value_Bytes[0];
            // TargetNodeId is sent as given; the 255 substitution used by the read methods is not
            // applied here.
            AuroraComm.TX_DataBuffer[5] = TargetNodeId;

            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x88, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                Aurora_GlobalSettings.Op_Result Ret = Aurora_GlobalSettings.Op_Result.Error_Communication;
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK)
                {
                    // This write has no mapping for 0x37, so that status ends as
                    // Error_Communication.
                    switch (AuroraComm.RX_Buffer[0])
                    {
                        case 0x35:
                            Ret = Op_Result.Error_ParOutOfRange;
                            break;
                        case 0x34:
                            Ret = Op_Result.Error_TargetParNotSet;
                            break;
                    }
                }
                if (IsServiceModeToBeManaged)
                    AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, false);
                return Ret;
            }
            else
            {
                if (IsServiceModeToBeManaged)
                    AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, false);
            }

            return Op_Result.Ok;
        }

        /// <summary>
        /// Reads the four main state bytes with 0x89 sub-command 0. No parameter is selected first,
        /// and any non-zero status is reported as Error_Communication.
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Get_MainStates(byte UnitAddress, string UnitSN, ref Aurora_GlobalSettings.GS_States States)
        {
            AuroraComm.TX_DataBuffer[0] = 0;
            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x89, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                return Op_Result.Error_Communication;
            }
            else
            {
                // The fields are written into the existing States object, so the caller must pass
                // a non-null instance; the reference itself is never replaced.
                States.Main = (GS_State_Main)AuroraComm.RX_Buffer[2];
                States.Operative = (GS_State_Operative)AuroraComm.RX_Buffer[3];
                States.GS_Memory = (GS_State_Memory)AuroraComm.RX_Buffer[4];
                States.USER_Memory = (USER_State_Memory)AuroraComm.RX_Buffer[5];
            }

            return Op_Result.Ok;
        }

        /// <summary>
        /// Reads grid selection info with 0x89 sub-command 1 and decodes it from RX_Buffer[1]
        /// onward, so bytes 1 to 5 of the reply are used.
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Get_GRID_Info(byte UnitAddress, string UnitSN, ref Aurora_GlobalSettings.GS_OBJECT_Info Info)
        {
            AuroraComm.TX_DataBuffer[0] = 1;
            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x89, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                return Op_Result.Error_Communication;
            }
            else
                Info = new Aurora_GlobalSettings.GS_OBJECT_Info(AuroraComm.RX_Buffer, 1);

            return Op_Result.Ok;
        }

        /// <summary>
        /// Reads model selection info with 0x89 sub-command 2; the reply has the same layout as the
        /// grid info, starting at RX_Buffer[1].
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Get_MODEL_Info(byte UnitAddress, string UnitSN, ref Aurora_GlobalSettings.GS_OBJECT_Info Info)
        {
            AuroraComm.TX_DataBuffer[0] = 2;
            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x89, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                return Op_Result.Error_Communication;
            }
            else
                Info = new Aurora_GlobalSettings.GS_OBJECT_Info(AuroraComm.RX_Buffer, 1);

            return Op_Result.Ok;
        }

        /// <summary>
        /// Reads country selection info with 0x89 sub-command 3. Unlike the grid and model replies,
        /// this one is decoded from RX_Buffer[2] onward.
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Get_COUNTRY_Info(byte UnitAddress, string UnitSN, ref Aurora_GlobalSettings.GS_COUNTRY_Info Info)
        {
            AuroraComm.TX_DataBuffer[0] = 3;
            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x89, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                return Op_Result.Error_Communication;
            }
            else
                Info = new Aurora_GlobalSettings.GS_COUNTRY_Info(AuroraComm.RX_Buffer, 2);

            return Op_Result.Ok;
        }

        /// <summary>
        /// Reads the country timer in seconds with 0x89 sub-command 4. Timer_secs is written only
        /// on success.
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Get_COUNTRY_Timer(byte UnitAddress, string UnitSN, ref UInt32 Timer_secs)
        {
            AuroraComm.TX_DataBuffer[0] = 4;
            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x89, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                return Op_Result.Error_Communication;
            }
            UInt32 Value = 0;
            byte[] Buff = new byte[4];
            // RX_Buffer[2..5] holds the count most significant byte first, and the copy reverses
            // it. For example, 00 00 0E 10 becomes Buff = 10 0E 00 00, which reads as 0x00000E10 =
            // 3600.
            Buff[0] = AuroraComm.RX_Buffer[5];
            Buff[1] = AuroraComm.RX_Buffer[4];
            Buff[2] = AuroraComm.RX_Buffer[3];
            Buff[3] = AuroraComm.RX_Buffer[2];
            // BitConverter uses the host's byte order, so the reversal above gives the right value
            // on a little-endian host.
            Value = BitConverter.ToUInt32(Buff, 0);

            Timer_secs = Value;
            return Op_Result.Ok;
        }

        /// <summary>
        /// Selects a country with 0x8a sub-command 0. The call is always wrapped in service mode:
        /// it is switched on first and switched off again on both the failure and the success path.
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Set_COUNTRY(byte UnitAddress, string UnitSN, byte COUNTRY_Index, byte LoadPolicy, bool IsFreezeRequired, bool IsFactoryModelLoadRequired)
        {
            // Unlike the parameter writes, service mode here does not depend on a flag, and it is
            // entered before any request is built.
            AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, true);
            AuroraComm.TX_DataBuffer[0] = 0;
            AuroraComm.TX_DataBuffer[1] = COUNTRY_Index;
            // The load policy goes in byte 3.
            AuroraComm.TX_DataBuffer[3] = LoadPolicy;
            // Each boolean is sent as one byte, 1 or 0: byte 4 carries the freeze request and byte
            // 5 the factory-model load request.
            if (IsFreezeRequired)
                AuroraComm.TX_DataBuffer[4] = 1;
            else
                AuroraComm.TX_DataBuffer[4] = 0;
            if (IsFactoryModelLoadRequired)
                AuroraComm.TX_DataBuffer[5] = 1;
            else
                AuroraComm.TX_DataBuffer[5] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x8a, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                Aurora_GlobalSettings.Op_Result Ret = Aurora_GlobalSettings.Op_Result.Error_Communication;
                // Besides the out-of-range, not-set and memory statuses, 0x36 is mapped to
                // Error_CountryBlocked here.
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK)
                {
                    switch (AuroraComm.RX_Buffer[0])
                    {
                        case 0x35:
                            Ret = Aurora_GlobalSettings.Op_Result.Error_ParOutOfRange;
                            break;
                        case 0x34:
                            Ret = Aurora_GlobalSettings.Op_Result.Error_TargetParNotSet;
                            break;
                        case 0x38:
                            Ret = Aurora_GlobalSettings.Op_Result.Error_Memory;
                            break;
                        case 0x36:
                            Ret = Aurora_GlobalSettings.Op_Result.Error_CountryBlocked;
                            break;
                    }
                }
                AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, false);
                return Ret;
            }
            else
                AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, false);
            return Op_Result.Ok;
        }

        /// <summary>
        /// Resets the country selection with 0x8a sub-command 2 inside the same service-mode
        /// bracket. Only 0x35 and 0x34 have their own results.
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Reset_COUNTRY(byte UnitAddress, string UnitSN)
        {
            AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, true);
            AuroraComm.TX_DataBuffer[0] = 2;

            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x8a, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                Aurora_GlobalSettings.Op_Result Ret = Aurora_GlobalSettings.Op_Result.Error_Communication;
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK)
                {
                    switch (AuroraComm.RX_Buffer[0])
                    {
                        case 0x35:
                            Ret = Aurora_GlobalSettings.Op_Result.Error_ParOutOfRange;
                            break;
                        case 0x34:
                            Ret = Aurora_GlobalSettings.Op_Result.Error_TargetParNotSet;
                            break;
                    }
                }
                AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, false);
                return Ret;
            }
            else
                AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, false);
            return Op_Result.Ok;
        }

        /// <summary>
        /// Selects a grid with 0x8a sub-command 1. The byte layout, flags, status mapping and
        /// service-mode bracket are the same as in GS_Set_COUNTRY, with the 2-byte ID in bytes 1
        /// and 2.
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Set_GRID(byte UnitAddress, string UnitSN, Aurora_GlobalSettings.GS_OBJECT_ID ID, byte LoadPolicy, bool IsFreezeRequired, bool IsFactoryModelLoadRequired)
        {
            AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, true);
            AuroraComm.TX_DataBuffer[0] = 1;
            // The ID is sent high byte first. For example, GS_OBJECT_ID(0x34, 0x12) goes out as
            // TX[1] = 0x12 and TX[2] = 0x34.
            AuroraComm.TX_DataBuffer[1] = ID.Bytes[1];
            AuroraComm.TX_DataBuffer[2] = ID.Bytes[0];
            AuroraComm.TX_DataBuffer[3] = LoadPolicy;
            if (IsFreezeRequired)
                AuroraComm.TX_DataBuffer[4] = 1;
            else
                AuroraComm.TX_DataBuffer[4] = 0;
            if (IsFactoryModelLoadRequired)
                AuroraComm.TX_DataBuffer[5] = 1;
            else
                AuroraComm.TX_DataBuffer[5] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x8a, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                Aurora_GlobalSettings.Op_Result Ret = Aurora_GlobalSettings.Op_Result.Error_Communication;
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK)
                {
                    switch (AuroraComm.RX_Buffer[0])
                    {
                        case 0x35:
                            Ret = Aurora_GlobalSettings.Op_Result.Error_ParOutOfRange;
                            break;
                        case 0x34:
                            Ret = Aurora_GlobalSettings.Op_Result.Error_TargetParNotSet;
                            break;
                        case 0x38:
                            Ret = Aurora_GlobalSettings.Op_Result.Error_Memory;
                            break;
                        case 0x36:
                            Ret = Aurora_GlobalSettings.Op_Result.Error_CountryBlocked;
                            break;
                    }
                }
                AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, false);
                return Ret;
            }
            else
                AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, false);

            return Op_Result.Ok;
        }

        /// <summary>
        /// Selects a model with command 0x8b. This message has no sub-command byte, so the ID
        /// starts at TX[0], high byte first, followed by the load policy and the factory-load flag.
        /// </summary>
        public static Aurora_GlobalSettings.Op_Result GS_Set_MODEL(byte UnitAddress, string UnitSN, Aurora_GlobalSettings.GS_OBJECT_ID ID, byte LoadPolicy, bool IsFactoryModelLoadRequired)
        {
            AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, true);
            AuroraComm.TX_DataBuffer[0] = ID.Bytes[1];
            AuroraComm.TX_DataBuffer[1] = ID.Bytes[0];
            AuroraComm.TX_DataBuffer[2] = LoadPolicy;
            if (IsFactoryModelLoadRequired)
                AuroraComm.TX_DataBuffer[3] = 1;
            else
                AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage(UnitAddress, 0x8b, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                Aurora_GlobalSettings.Op_Result Ret = Aurora_GlobalSettings.Op_Result.Error_Communication;
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK)
                {
                    // No 0x36 case here, so a blocked status for a model change is reported as
                    // Error_Communication.
                    switch (AuroraComm.RX_Buffer[0])
                    {
                        case 0x35:
                            Ret = Aurora_GlobalSettings.Op_Result.Error_ParOutOfRange;
                            break;
                        case 0x34:
                            Ret = Aurora_GlobalSettings.Op_Result.Error_TargetParNotSet;
                            break;
                        case 0x38:
                            Ret = Aurora_GlobalSettings.Op_Result.Error_Memory;
                            break;
                    }
                }
                AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, false);
                return Ret;
            }
            else
                AuroraComm.SetValues.UnitServiceMode(UnitAddress, UnitSN, false);

            return Op_Result.Ok;
        }

        /// <summary>
        /// Holds the four state bytes read by GS_Get_MainStates, each cast directly to its enum
        /// type.
        /// </summary>
        public class GS_States
        {
            public GS_State_Main Main;
            public GS_State_Operative Operative;
            public GS_State_Memory GS_Memory;
            public USER_State_Memory USER_Memory;
        }

        /// <summary>
        /// A 2-byte identifier stored low byte first in Bytes[0] and high byte second in Bytes[1];
        /// the set methods reverse this order on the wire.
        /// </summary>
        public class GS_OBJECT_ID
        {
            public byte[] Bytes = new byte[2];
            public GS_OBJECT_ID(byte ID_Low, byte ID_High)
            {
                Bytes[0] = ID_Low;
                Bytes[1] = ID_High;
            }
        }

        /// <summary>
        /// Decoded grid or model selection: the active ID, the pending ID and the load policy code.
        /// </summary>
        public class GS_OBJECT_Info
        {
            public GS_OBJECT_ID ID_Actual;
            public GS_OBJECT_ID ID_New;
            public byte LoadPolicy_Code;
            /// <summary>
            /// Reads 5 bytes from StartIndex: the current ID, the pending ID (each low byte first),
            /// and then the load policy code.
            /// </summary>
            /// <summary>Empty info, before the unit is read.</summary>
            public GS_OBJECT_Info() { }
            /// <summary>
            /// Needs Info_Bytes to hold at least StartIndex + 5 bytes. With StartIndex 1, as the
            /// getters pass, ID_Actual comes from bytes 1 and 2, ID_New from bytes 3 and 4, and
            /// LoadPolicy_Code from byte 5.
            /// </summary>
            public GS_OBJECT_Info(byte[] Info_Bytes, int StartIndex)
            {
                ID_Actual = new GS_OBJECT_ID(Info_Bytes[StartIndex], Info_Bytes[StartIndex + 1]);
                ID_New = new GS_OBJECT_ID(Info_Bytes[StartIndex + 2], Info_Bytes[StartIndex + 3]);
                LoadPolicy_Code = Info_Bytes[StartIndex + 4];
            }
        }

        /// <summary>
        /// Decoded country selection: the active and pending indexes, the raw configuration byte,
        /// and five flags taken from that byte.
        /// </summary>
        public class GS_COUNTRY_Info
        {
            public byte Selection_Index_Actual;
            public byte Selection_Index_New;
            public byte Selection_Conf;
            public bool IsBlocked = false;
            public bool IsFrozen = false;
            public bool IsTimedOut = false;
            public bool IsTimerEnabled = false;
            public bool IsSelectionInvalid = false;
            public GS_COUNTRY_Info() { }
            /// <summary>
            /// Reads three bytes from StartIndex. The raw configuration byte is kept whole in
            /// Selection_Conf, so bits 5 to 7, which no flag uses, are still available there.
            /// </summary>
            public GS_COUNTRY_Info(byte[] Info_Bytes, int StartIndex)
            {
                Selection_Index_Actual = Info_Bytes[StartIndex];
                Selection_Index_New = Info_Bytes[StartIndex + 1];
                Selection_Conf = Info_Bytes[StartIndex + 2];
                // Bit 0 is blocked, bit 1 frozen, bit 2 timed out, bit 3 timer enabled and bit 4
                // invalid selection. For example, a configuration byte of 0x05 sets only IsBlocked
                // and IsTimedOut.
                if ((Info_Bytes[StartIndex + 2] & 0x01) != 0)
                    IsBlocked = true;
                if ((Info_Bytes[StartIndex + 2] & 0x02) != 0)
                    IsFrozen = true;
                if ((Info_Bytes[StartIndex + 2] & 0x04) != 0)
                    IsTimedOut = true;
                if ((Info_Bytes[StartIndex + 2] & 0x08) != 0)
                    IsTimerEnabled = true;
                if ((Info_Bytes[StartIndex + 2] & 0x10) != 0)
                    IsSelectionInvalid = true;
            }
        }

        /// <summary>
        /// Reinterprets one 4-byte value as each numeric type at once; the caller picks the field
        /// that matches the parameter's data type.
        /// </summary>
        public class Parameter_Value_Get
        {
            public float Float;
            public UInt32 UI32;
            public UInt16 UI16;
            public byte UI8;
            public Int32 I32;
            public Int16 I16;
            public char I8;
            public Parameter_Value_Get(byte[] Parameter_Bytes, int StartIndex, bool BigEndian = false)
            {
                byte[] Bytes = new byte[4];
                // With BigEndian set, the bytes are reversed: Bytes[i] =
                // Parameter_Bytes[StartIndex + 3 - i]. For example, reply bytes 00 00 01 2C
                // starting at index 2 become 2C 01 00 00.
                for (int i = 0; i < 4; i++)
                    if (BigEndian)
                        Bytes[i] = Parameter_Bytes[3 + StartIndex - i];
                    else
                        Bytes[i] = Parameter_Bytes[i + StartIndex];
                Float = BitConverter.ToSingle(Bytes, 0);
                // Every conversion reads the same array from offset 0, so the narrower fields take
                // the low-order bytes on a little-endian host. Continuing the example, UI32, I32,
                // UI16 and I16 are all 300, while UI8 is 0x2C = 44.
                UI32 = BitConverter.ToUInt32(Bytes, 0);
                UI16 = BitConverter.ToUInt16(Bytes, 0);
                UI8 = Bytes[0];
                I32 = BitConverter.ToInt32(Bytes, 0);
                I16 = BitConverter.ToInt16(Bytes, 0);
                // BitConverter.ToChar reads two bytes as a UTF-16 code unit, so I8 holds the same
                // 16 bits as UI16, not a single byte.
                I8 = BitConverter.ToChar(Bytes, 0);
            }
        }

        public partial class Parameter_ID
        {
            public UInt16 Index;
            public byte DataType;
            public byte INT_Index;
            public DataType_INTERCOM INT_DataType;
            public bool INT_IsHighPriority;
            public byte PredefinedLoadPolicy;
            /// <summary>
            /// Copies Index, DataType and the owner's group byte and node ID. INT_Index,
            /// INT_DataType, INT_IsHighPriority and PredefinedLoadPolicy are not copied from this
            /// instance.
            /// </summary>
            public Parameter_ID Clone()
            {
                // In C#, the nested initializer on _Owner assigns into the _Owner object the new
                // instance already holds rather than creating a new one. That object must
                // therefore exist as soon as Parameter_ID is constructed, or this line throws.
                return new Parameter_ID() { Index = this.Index, DataType = this.DataType, _Owner = { _GroupByte = this._Owner._GroupByte, _Node_ID = this._Owner._Node_ID } };
            }
        }
    }
}
