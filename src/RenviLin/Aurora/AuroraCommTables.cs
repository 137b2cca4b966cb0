/*
 * Polls one unit, chosen by the shared MyUnitRow_GetData row, for live measurements, states,
 * energy counters and settings, and writes them into the shared MyInverterData structure.
 * GetInverterData_Call first sizes the DC measurement table from the row's input channel count and
 * POWERCOM booster count. It then takes one of three paths: a rack path when the rackSN field
 * equals a fixed literal, and otherwise a central-core path or a system-controller path chosen by
 * TypeChar. Every request goes through the shared TX_DataBuffer, RX_Buffer and CommResult, so each
 * reply is decoded right after its request and before the next send. A local error counter grows
 * across the whole call: the rack path returns at the fourth failed reply, while the other paths
 * record COMM_FAULT and keep reading. The outcome is written back to the row's CommState field.
 */
using System;
using System.Collections.Generic;
using RenviLin.FileIni;

using System.Data;
using System.Collections;
using System.Windows.Forms;
using QuadaTo.Workspaces;
using ClosedXML.Excel;


namespace RenviLin.Aurora
{
    static partial class AuroraComm
    {

        public static partial class GetValues
        {

            #region ETH GET DATA (without TRANS only)

            static void GetInverterData_Call()
            {

                #region LOCAL VARIABLES INITIALIZE

                // Placeholder only: it is replaced from the row's Address field before any request
                // uses it. The very first send below ignores it and targets the fixed address 251,
                // so that read does not depend on the row at all.
                byte adr = 1;

                // The defaults of 1 matter. A unit without a POWERCOM booster entry keeps
                // nr_joined_boosters at 1, and that value later routes measurement sets 0 and 1
                // through the plain variable reads on command 0x3B instead of the DSP reads. Only
                // the booster branch below raises it.
                int nr_inp_ch = 1;
                int nr_joined_boosters = 1;
                // nr_booster_ch is assigned only in the booster branch, and its only use is to
                // feed nr_tot_measure_set. Nothing later in the method reads it again.
                int nr_booster_ch = 1;
                // nr_tot_measure_set is the number of DC measurement sets the rack loop reads. The
                // same count bounds the Vin/Iin/Pin summary and both MPPT setpoint loops, so those
                // stay in step with the channel loop. It is capped at 12 right after it is
                // computed.
                int nr_tot_measure_set = 1;

                // i drives the measurement loop, and j (booster number) and ch_idx (channel inside
                // that booster) are derived from it. The MPPT setpoint loops later reuse these
                // same two variables with their own counter k, so their values there come from the
                // last assignment, not from this loop.
                int i = 0;
                int j = 0;
                int ch_idx = 0;
                // Counts failed replies across the entire call and is never reset inside it. Each
                // failure adds one. When the count passes 3 (the fourth failure, counting from 0),
                // the rack path marks the row COMM_FAULT and returns at once. The core and
                // controller paths also mark COMM_FAULT but continue reading.
                int cnt_comm_error = 0;


                // The address read here is passed to every later request in this method, so the
                // row must already hold the unit's bus address before the call.
                adr = (byte)MyUnitRow_GetData["Address"];

                // Convert.ToInt32 accepts any numeric type stored in the field. A value of 0 ends
                // up as a measurement set count of 0 on every branch below, so the channel loop
                // and both setpoint loops run zero times.
                nr_inp_ch = Convert.ToInt32(MyUnitRow_GetData["InputChannels"]);


                // Only units flagged as supporting POWERCOM commands can report a joined-booster
                // count. Every other unit measures exactly its own input channels.
                if ((bool)MyUnitRow_GetData["POWERCOM_Commands_Supported"])
                {

                    // The cast expects the row to hold a Dictionary<string, int> under this key.
                    // The booster count is then looked up by the enum member's name string, not by
                    // its numeric value.
                    Dictionary<string, int> POW_Dict = (Dictionary<string, int>)MyUnitRow_GetData["POWERCOM_Dict"];

                    if (POW_Dict.ContainsKey(AuroraPOWERCOM.Node_ID.POW_Booster.ToString()))
                    {
                        // Worked example: 3 joined boosters with 2 inputs each give nr_booster_ch
                        // = 6, so six measurement sets are read. 4 boosters with 4 inputs would
                        // give 16, which the cap after this block reduces to 12.
                        nr_joined_boosters = POW_Dict[AuroraPOWERCOM.Node_ID.POW_Booster.ToString()];
                        nr_booster_ch = nr_joined_boosters * nr_inp_ch;
                        nr_tot_measure_set = nr_booster_ch;
                    }
                    else
                    {
                        // POWERCOM is supported but there is no booster entry. nr_joined_boosters
                        // stays at 1, and the set count equals the unit's own input count.
                        nr_tot_measure_set = nr_inp_ch;
                    }
                }
                else
                {
                    // Without POWERCOM support the same rule applies: one measurement set per
                    // input channel. The cap of 12 that follows still holds, so a unit reporting
                    // 14 inputs is read as 12.
                    nr_tot_measure_set = nr_inp_ch;
                }

                //6.6.1
                if (nr_tot_measure_set > 12)
                    nr_tot_measure_set = 12;



                #endregion


                #region -----------------------------TX READ STATUS REGISTER 5

                // 6.1.8
                // 6.5.5 bis: moved here in case rack enabled
                TX_DataBuffer[0] = 0;// status register 0
                // Together with byte 0, set just above, this selects status register 5 for the
                // read-variable command 0x8D. The request goes to the fixed address 251 rather
                // than adr, and it comes before the rack test, so it is sent on every path.
                TX_DataBuffer[1] = 0x5;// registro 5 high byte
                // Neither CommResult nor RX_Buffer is inspected after this send, so its outcome
                // never counts toward cnt_comm_error. The first reply byte checked later belongs
                // to the next request.
                AuroraComm.TXRX.SendAuroraMessage(251, 0x8D, TX_DataBuffer, true, 1); // invio comando read variable
                #endregion -----------------------------TX READ STATUS REGISTER 5


                #region -----------------------------RACK TEST ON SERIAL NUMBER

                // Chooses the path. When rackSN equals this literal, the rack path below runs.
                // Otherwise the else branch runs, and it handles only the central-core and
                // system-controller TypeChar values; any other type reads nothing beyond the
                // status register request above.
                if ((string)MyUnitRow_GetData["rackSN"] == "XXXXXX")
                {
                    #region RACK on/off group of 12 inputs (ETH)
                    // For each measurement set, reads voltage, current and power into V_channel,
                    // I_channel and P_channel at index i. Those arrays must therefore hold at
                    // least nr_tot_measure_set entries, which is at most 12 because of the cap.
                    for (i = 0; i < nr_tot_measure_set; i++)
                    {
                        if (nr_inp_ch != 0)
                        {
                            // j is the booster number and ch_idx the channel inside that booster.
                            // Example with 2 inputs per booster: i = 5 gives j = 2 and ch_idx = 1.
                            // The guard against dividing by zero keeps the previous values when
                            // nr_inp_ch is 0, but in that case the set count is also 0 and the
                            // loop body never runs.
                            j = i / nr_inp_ch;
                            ch_idx = i % nr_inp_ch;
                        }

                        // Sets 0 and 1 have their own cases because a single-booster unit reads
                        // them with fixed plain variable codes. Every set from 2 upward goes
                        // through the default case, which uses the DSP read addressed by booster
                        // number.
                        switch (i)
                        {
                            case 0:

                                // With more than one joined booster, sets 0 and 1 are read through
                                // the DSP request on 0x41 without a booster argument. The measure
                                // index comes from the channel list entry for channel "0" (or "1"
                                // in the next case).
                                if (nr_joined_boosters > 1)
                                {
                                    MyInverterData.DC_Values.V_channel[0] = RequestDSPFloatValue(adr, 0x41, 1, AuroraUnitList.SelectInputChannelList_VinMeasureIndex("0"));
                                    // A DSP reply counts as a failure unless the first reply byte
                                    // is exactly ACK. The rack-specific NACK and invalid-field
                                    // codes that the plain reads tolerate are not accepted here.
                                    // The reply byte is not examined when CommResult already
                                    // signals a transport failure.
                                    if (CommResult != SerialCommStates.COMM_OK || RX_Buffer[0] != ACK)
                                    {
                                        cnt_comm_error++;

                                        // The counter is shared by every read in the method. The
                                        // fourth failure anywhere in the call triggers the fault,
                                        // not four failures inside this block.
                                        if (cnt_comm_error > 3)
                                        {
                                            // Returning here leaves every field not yet read
                                            // holding its value from the previous poll. It also
                                            // skips the COMM_OK writes made in the TRANS loop at
                                            // the end of this path, so the row stays at
                                            // COMM_FAULT.
                                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                            return;
                                        }
                                    }

                                    // Current for set 0 uses the same channel-list lookup with the
                                    // current measure index. The assignment happens before the
                                    // check, so a failed reply still stores whatever value the
                                    // request returned.
                                    MyInverterData.DC_Values.I_channel[0] = RequestDSPFloatValue(adr, 0x41, 1, AuroraUnitList.SelectInputChannelList_IinMeasureIndex("0"));
                                    if (CommResult != SerialCommStates.COMM_OK || RX_Buffer[0] != ACK)
                                    {
                                        cnt_comm_error++;

                                        if (cnt_comm_error > 3)
                                        {
                                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                            return;
                                        }
                                    }

                                    // Power for set 0. The three DSP reads of this case are
                                    // checked one by one, so three bad replies here add three to
                                    // the counter.
                                    MyInverterData.DC_Values.P_channel[0] = RequestDSPFloatValue(adr, 0x41, 1, AuroraUnitList.SelectInputChannelList_PinMeasureIndex("0"));
                                    if (CommResult != SerialCommStates.COMM_OK || RX_Buffer[0] != ACK)
                                    {
                                        cnt_comm_error++;
                                        if (cnt_comm_error > 3)
                                        {
                                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                            return;
                                        }
                                    }
                                }
                                else
                                {

                                    // A single-booster unit reads set 0 through read-variable
                                    // command 0x3B with fixed codes: 0x17 for voltage, 0x19 for
                                    // current and 0x8 for power. This is the same request form
                                    // used later for the bus, AC, temperature and fan values.
                                    MyInverterData.DC_Values.V_channel[0] = RequestFloatValue(adr, 0x3B, 0x17); //V1
                                    // A plain read fails only on a transport error, or when the
                                    // first reply byte is none of ACK, NACK_Rack and
                                    // InvalidField_Rack. A NACK or invalid-field reply passes, and
                                    // the value already assigned is kept as it is.
                                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                                    {
                                        cnt_comm_error++;

                                        if (cnt_comm_error > 3)
                                        {
                                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                            return;
                                        }
                                    }

                                    MyInverterData.DC_Values.I_channel[0] = RequestFloatValue(adr, 0x3B, 0x19); //I1
                                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                                    {
                                        cnt_comm_error++;

                                        if (cnt_comm_error > 3)
                                        {
                                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                            return;
                                        }
                                    }

                                    MyInverterData.DC_Values.P_channel[0] = RequestFloatValue(adr, 0x3B, 0x8); //P1
                                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                                    {
                                        cnt_comm_error++;
                                        if (cnt_comm_error > 3)
                                        {
                                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                            return;
                                        }
                                    }
                                }


                                break;

                            case 1:

                                if (nr_joined_boosters > 1)
                                {
                                    // Channel "1" of the channel list supplies the three measure
                                    // indexes for set 1. Like set 0, and unlike the default case,
                                    // the request carries no booster number.
                                    MyInverterData.DC_Values.V_channel[1] = RequestDSPFloatValue(adr, 0x41, 1, AuroraUnitList.SelectInputChannelList_VinMeasureIndex("1"));
                                    if (CommResult != SerialCommStates.COMM_OK || RX_Buffer[0] != ACK)
                                    {
                                        cnt_comm_error++;
                                        if (cnt_comm_error > 3)
                                        {
                                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                            return;
                                        }
                                    }

                                    MyInverterData.DC_Values.I_channel[1] = RequestDSPFloatValue(adr, 0x41, 1, AuroraUnitList.SelectInputChannelList_IinMeasureIndex("1"));
                                    if (CommResult != SerialCommStates.COMM_OK || RX_Buffer[0] != ACK)
                                    {
                                        cnt_comm_error++;

                                        if (cnt_comm_error > 3)
                                        {
                                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                            return;
                                        }
                                    }

                                    MyInverterData.DC_Values.P_channel[1] = RequestDSPFloatValue(adr, 0x41, 1, AuroraUnitList.SelectInputChannelList_PinMeasureIndex("1"));
                                    if (CommResult != SerialCommStates.COMM_OK || RX_Buffer[0] != ACK)
                                    {
                                        cnt_comm_error++;

                                        if (cnt_comm_error > 3)
                                        {
                                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                            return;
                                        }

                                    }
                                }
                                else
                                {
                                    // The second input of a single-booster unit is read with codes
                                    // 0x1a (voltage), 0x1b (current) and 0x9 (power), under the
                                    // same tolerant check as set 0.
                                    MyInverterData.DC_Values.V_channel[1] = RequestFloatValue(adr, 0x3B, 0x1a); //V2
                                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                                    {
                                        cnt_comm_error++;

                                        if (cnt_comm_error > 3)
                                        {
                                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                            return;
                                        }
                                    }

                                    MyInverterData.DC_Values.I_channel[1] = RequestFloatValue(adr, 0x3B, 0x1b); //I2
                                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                                    {
                                        cnt_comm_error++;
                                        if (cnt_comm_error > 3)
                                        {
                                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                            return;
                                        }
                                    }

                                    MyInverterData.DC_Values.P_channel[1] = RequestFloatValue(adr, 0x3B, 0x9); //P2
                                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                                    {
                                        cnt_comm_error++;
                                        if (cnt_comm_error > 3)
                                        {
                                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                            return;
                                        }
                                    }
                                }

                                break;

                            default:

                                // Sets 2 and up pass the booster number j as the last argument and
                                // use the channel-local index ch_idx for the channel-list lookup.
                                // Example with 4 inputs per booster: i = 6 gives booster 1,
                                // channel 2. On a single-booster unit with 3 inputs, i = 2 lands
                                // here with j = 0.
                                MyInverterData.DC_Values.V_channel[i] = RequestDSPFloatValue(adr, 0x41, 1, AuroraUnitList.SelectInputChannelList_VinMeasureIndex(ch_idx.ToString()), (byte)j);
                                if (CommResult != SerialCommStates.COMM_OK || RX_Buffer[0] != ACK)
                                {
                                    cnt_comm_error++;

                                    if (cnt_comm_error > 3)
                                    {
                                        MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                        return;
                                    }
                                }

                                // j never exceeds 11 because the set count is capped at 12, so the
                                // byte cast of the booster number never truncates.
                                MyInverterData.DC_Values.I_channel[i] = RequestDSPFloatValue(adr, 0x41, 1, AuroraUnitList.SelectInputChannelList_IinMeasureIndex(ch_idx.ToString()), (byte)j);
                                if (CommResult != SerialCommStates.COMM_OK || RX_Buffer[0] != ACK)
                                {
                                    cnt_comm_error++;

                                    if (cnt_comm_error > 3)
                                    {
                                        MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                        return;
                                    }
                                }

                                // Power for the same set and booster. Like the voltage and current
                                // reads of this case, it accepts only ACK as a good first reply
                                // byte.
                                MyInverterData.DC_Values.P_channel[i] = RequestDSPFloatValue(adr, 0x41, 1, AuroraUnitList.SelectInputChannelList_PinMeasureIndex(ch_idx.ToString()), (byte)j);
                                if (CommResult != SerialCommStates.COMM_OK || RX_Buffer[0] != ACK)
                                {
                                    cnt_comm_error++;

                                    if (cnt_comm_error > 3)
                                    {
                                        MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                        return;
                                    }
                                }

                                break;
                        }

                    }
                    #endregion RACK on/off group of 12 inputs (ETH)

                    //6.5.5
                    #region compute SUM OF INPUT CHANNELS
                    float tmpV = 0;
                    // Accumulators for the summary values. Below, voltage is averaged over the
                    // sets, while current and power are totals.
                    float tmpI = 0;
                    float tmpP = 0;

                    // Only indexes below nr_tot_measure_set are summed. Array slots beyond the
                    // current count, which may hold values from a poll with more sets, do not
                    // affect the totals.
                    for (int index = 0; index < nr_tot_measure_set; index++)
                    {
                        tmpV += MyInverterData.DC_Values.V_channel[index];
                        tmpI += MyInverterData.DC_Values.I_channel[index];
                        tmpP += MyInverterData.DC_Values.P_channel[index];
                    }

                    // Worked example: three sets at 300, 310 and 320 V sum to 930, and dividing by
                    // 3 gives Vin = 310. Currents of 5, 5 and 6 A give Iin = 16, and the three
                    // powers are simply added into Pin.
                    tmpV /= (nr_tot_measure_set);
                    MyInverterData.DC_Values.Vin = tmpV;
                    MyInverterData.DC_Values.Iin = tmpI;
                    MyInverterData.DC_Values.Pin = tmpP;

                    #endregion

                    #region -----------------------------TX READ V BUS

                    // From here on, the rack path reads single values through command 0x3B, each
                    // followed by the same tolerant check and the same early return. Code 0x21
                    // fills V_bulk_mid.
                    MyInverterData.DC_Values.V_bulk_mid = RequestFloatValue(adr, 0x3B, 0x21); //Vbus+
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    // The inverter and dc/dc bus buffer voltages come from codes 0x5 and 0x1F. The
                    // reference and integrator values that follow use the consecutive codes 0x58
                    // to 0x5B.
                    MyInverterData.DC_Values.V_bulk_inv = RequestFloatValue(adr, 0x3B, 0x5); //Actual Value Buffer Bus Inv
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.DC_Values.V_bulk_dc_dc = RequestFloatValue(adr, 0x3B, 0x1F); //Actual Value Buffer Bus dc/dc
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    // The inverter and dc/dc reference values (0x58, 0x59) are read before their
                    // integrator counterparts (0x5A, 0x5B). Each read can independently add to the
                    // shared error count.
                    MyInverterData.DC_Values.V_bulk_ref_inv = RequestFloatValue(adr, 0x3B, 0x58); //PFC1 REF Inv
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.DC_Values.V_bulk_ref_dc_dc = RequestFloatValue(adr, 0x3B, 0x59); //PFC1 REF DcDc
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.DC_Values.V_bulk_int_inv = RequestFloatValue(adr, 0x3B, 0x5A); //Integrator REF Inv
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.DC_Values.V_bulk_int_dc_dc = RequestFloatValue(adr, 0x3B, 0x5B); //Integrator REF DcDc
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    #endregion -----------------------------TX READ V BUS


                    #region -----------------------------TX READ ILEAK AND RISO         

                    // The leakage currents use codes 0x6 (dc/dc), 0x7 (inverter) and 0x54
                    // (unfiltered). As everywhere in this path, a failed reply still assigns the
                    // returned float before the counter is checked.
                    MyInverterData.ILEAK_RISO_Values.Ileak_dc_dc = RequestFloatValue(adr, 0x3B, 0x6); //ILeak dc dc
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.ILEAK_RISO_Values.Ileak_inverter = RequestFloatValue(adr, 0x3B, 0x7); //ILeak inverter
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.ILEAK_RISO_Values.Ileak_unphiltered = RequestFloatValue(adr, 0x3B, 0x54); //ILeak unphiltered
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    // The two unbalance values are stored in DC_Values even though they are read
                    // in the leakage section. Their codes are 0x4F for the average and 0x53 for
                    // the instantaneous value.
                    MyInverterData.DC_Values.Vunbalance_avg = RequestFloatValue(adr, 0x3B, 0x4F); //Vunbalance_avg
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.DC_Values.Vunbalance = RequestFloatValue(adr, 0x3B, 0x53); //Vunbalance
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    // Four ground-sensor voltages follow on codes 0x69 to 0x6C. Inverter and
                    // booster sensors alternate, first with the resistor open and then with it
                    // closed.
                    MyInverterData.DC_Values.Vgnd_inv_R_open = RequestFloatValue(adr, 0x3B, 0x69); //Inverter sensor VGND
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.DC_Values.Vgnd_bst_R_open = RequestFloatValue(adr, 0x3B, 0x6A); //Booster sensor VGND
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.DC_Values.Vgnd_inv_R_closed = RequestFloatValue(adr, 0x3B, 0x6B); //Inverter sensor VGND
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.DC_Values.Vgnd_bst_R_closed = RequestFloatValue(adr, 0x3B, 0x6C); //Booster sensor VGND
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    // The insulation resistances of the inverter and dc/dc stages come from codes
                    // 0x51 and 0x52, and the effective value from code 0x1E.
                    MyInverterData.ILEAK_RISO_Values.Riso_inverter = RequestFloatValue(adr, 0x3B, 0x51);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.ILEAK_RISO_Values.Riso_dc_dc = RequestFloatValue(adr, 0x3B, 0x52);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.ILEAK_RISO_Values.Riso_Effective = RequestFloatValue(adr, 0x3B, 0x1E);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    #endregion -----------------------------TX READ ILEAK AND RISO



                    #region -----------------------------TX READ VOLTAGE, CURRENT & POWER ETH --- INVERTER Proc #1

                    // Start of the AC readings. VAC and IAC use codes 0x1 and 0x2, and the active
                    // power PAC later uses 0x3.
                    MyInverterData.AC_Values.VAC = RequestFloatValue(adr, 0x3B, 0x1); //Vac - VPh_1N
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.AC_Values.IAC = RequestFloatValue(adr, 0x3B, 0x2); //Iac - Iph1
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    // The per-phase current offsets R, S and T use the consecutive codes 0x6D to
                    // 0x6F.
                    MyInverterData.AC_Values.I_OFFSET_R = RequestFloatValue(adr, 0x3B, 0x6D);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.AC_Values.I_OFFSET_S = RequestFloatValue(adr, 0x3B, 0x6E);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.AC_Values.I_OFFSET_T = RequestFloatValue(adr, 0x3B, 0x6F);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    // The per-phase DC injection currents R, S and T use the consecutive codes
                    // 0x36 to 0x38.
                    MyInverterData.AC_Values.I_DC_INJECTION_R = RequestFloatValue(adr, 0x3B, 0x36);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.AC_Values.I_DC_INJECTION_S = RequestFloatValue(adr, 0x3B, 0x37);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.AC_Values.I_DC_INJECTION_T = RequestFloatValue(adr, 0x3B, 0x38);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    // Active power PAC uses code 0x3. Reactive power QAC follows on code 0x67 with
                    // an extra zeroing rule.
                    MyInverterData.AC_Values.PAC = RequestFloatValue(adr, 0x3B, 0x3); //Pac
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.AC_Values.QAC = RequestFloatValue(adr, 0x3B, 0x67); //QAC
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }
                    //6.1.7
                    if (RX_Buffer[0] != ACK)
                    {
                        // QAC is forced to 0, instead of keeping the returned value, whenever the
                        // first reply byte is not ACK. That covers a reply that passed the check
                        // with NACK_Rack or InvalidField_Rack, and also a failed reply that did
                        // not trigger the return.
                        MyInverterData.AC_Values.QAC = 0;
                    }

                    // Peak AC voltage uses code 0x5d and gets the same zeroing rule as QAC when
                    // the first reply byte is not ACK.
                    MyInverterData.AC_Values.VAC_peak = RequestFloatValue(adr, 0x3B, 0x5d);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }
                    //6.1.7
                    if (RX_Buffer[0] != ACK)
                    {
                        MyInverterData.AC_Values.VAC_peak = 0;
                    }

                    // The actual and nominal power limits use codes 0x40 and 0x4E on the usual
                    // read-variable command.
                    MyInverterData.AC_Values.PAC_ActualLimit = RequestFloatValue(adr, 0x3B, 0x40);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.AC_Values.PAC_Nominal = RequestFloatValue(adr, 0x3B, 0x4E);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    // Unlike its neighbours, the maximum regulation value uses command 0x3E with
                    // code 0. That is the same command the derating reads use later with other
                    // selectors.
                    MyInverterData.AC_Values.PAC_REG_MaxVal = RequestFloatValue(adr, 0x3E, 0x00);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;
                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }
                    #endregion -----------------------------TX READ VOLTAGE, CURRENT & POWER


                    #region -----------------------------TX READ FREQUENCY

                    // Grid frequency uses code 0x4 and the booster frequency code 0x1D. The
                    // single-phase and three-phase blocks below request code 0x1D again and store
                    // it in FAC_DcDc.
                    MyInverterData.AC_Values.FAC = RequestFloatValue(adr, 0x3B, 0x4); //Frequency 1
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.AC_Values.FAC_Booster = RequestFloatValue(adr, 0x3B, 0x1D); //Frequency Booster
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    #endregion -----------------------------TX READ FREQUENCY

                    #region -----------------------------TX READ BATTERY VARIABLES

                    // Battery voltage, current and power use codes 0x8C, 0x90 and 0x94. They are
                    // read unconditionally on the rack path, whatever the unit type.
                    MyInverterData.BATTERY_Values.VBATT1 = RequestFloatValue(adr, 0x3B, 0x8C); //VBatt
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.BATTERY_Values.IBATT1 = RequestFloatValue(adr, 0x3B, 0x90); //IBatt
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.BATTERY_Values.PBATT1 = RequestFloatValue(adr, 0x3B, 0x94); //Power of Battery
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }




                    #endregion -----------------------------TX READ BATTERY VARIABLES

                    #region -----------------------------TX READ VOLTAGE, CURRENT & POWER -- Inverter Proc #2

                    //6.0.3.6
                    if (AuroraUtility.GetAuroraUnitOutputType((byte)MyUnitRow_GetData["TypeChar"],
                                                              (byte)MyUnitRow_GetData["SecondaryTypeChar"]) == "SINGLE-PHASE")
                    {
                        // GetAuroraUnitOutputType is evaluated separately for each test. A unit
                        // that is neither SINGLE-PHASE nor THREE-PHASE skips both blocks and keeps
                        // its old phase values. This block reads the two phase-to-neutral
                        // voltages, then the dc/dc voltage and frequency.
                        MyInverterData.AC_Values.V_PH_1_N = RequestFloatValue(adr, 0x3B, 0x26); //V1 Ph-N
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }

                        MyInverterData.AC_Values.V_PH_2_N = RequestFloatValue(adr, 0x3B, 0x5C); //V2 Ph-N
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }

                        // Code 0x1c fills VAC_RN_DcDc here and again in the three-phase block, so
                        // both unit types share that field.
                        MyInverterData.AC_Values.VAC_RN_DcDc = RequestFloatValue(adr, 0x3B, 0x1c); //Vac DcDc
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }

                        // The dc/dc frequency reuses code 0x1D, already requested above for
                        // FAC_Booster, so both fields are filled from the same variable code.
                        MyInverterData.AC_Values.FAC_DcDc = RequestFloatValue(adr, 0x3B, 0x1D); //Frequency DcDc
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }
                    }


                    //6.0.3.6
                    if (AuroraUtility.GetAuroraUnitOutputType((byte)MyUnitRow_GetData["TypeChar"],
                                                              (byte)MyUnitRow_GetData["SecondaryTypeChar"]) == "THREE-PHASE")
                    {
                        // Three-phase units read the phase-to-neutral voltages (0x3D to 0x3F) and
                        // then the phase-to-phase voltages (0x55 to 0x57) before the dc/dc values.
                        MyInverterData.AC_Values.V_RN = RequestFloatValue(adr, 0x3B, 0x3D); //V1 RN
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }
                        MyInverterData.AC_Values.V_SN = RequestFloatValue(adr, 0x3B, 0x3E); //V1 SN
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }
                        MyInverterData.AC_Values.V_TN = RequestFloatValue(adr, 0x3B, 0x3F); //V1 TN
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }
                        MyInverterData.AC_Values.V_RS = RequestFloatValue(adr, 0x3B, 0x55); //V1 RS
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }
                        MyInverterData.AC_Values.V_ST = RequestFloatValue(adr, 0x3B, 0x56); //V1 ST
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }
                        MyInverterData.AC_Values.V_TR = RequestFloatValue(adr, 0x3B, 0x57); //V1 TR
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }

                        //6.2.1 - single or three ph voltage with dc/dc
                        MyInverterData.AC_Values.VAC_RN_DcDc = RequestFloatValue(adr, 0x3B, 0x1c); //V1 RN DcDc
                        // This check covers the dc/dc R-N read just above. The S-N and T-N dc/dc
                        // reads that follow use codes 0x42 and 0x44, not consecutive codes.
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }

                        MyInverterData.AC_Values.VAC_SN_DcDc = RequestFloatValue(adr, 0x3B, 0x42); //V1 SN DcDc
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }

                        MyInverterData.AC_Values.VAC_TN_DcDc = RequestFloatValue(adr, 0x3B, 0x44); //V1 TN DcDc
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }
                        MyInverterData.AC_Values.FAC_DcDc = RequestFloatValue(adr, 0x3B, 0x1D); //Frequency DcDc
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }

                        // The per-phase currents (0x27 to 0x29) and per-phase powers (0x47 to
                        // 0x49) complete the three-phase set. Each read can still trigger the
                        // early return.
                        MyInverterData.AC_Values.I_R = RequestFloatValue(adr, 0x3B, 0x27); //I1 R
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }
                        MyInverterData.AC_Values.I_S = RequestFloatValue(adr, 0x3B, 0x28); //I1 S
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }
                        MyInverterData.AC_Values.I_T = RequestFloatValue(adr, 0x3B, 0x29); //I1 T
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }
                        MyInverterData.AC_Values.P_R = RequestFloatValue(adr, 0x3B, 0x47); //P1 R
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }
                        MyInverterData.AC_Values.P_S = RequestFloatValue(adr, 0x3B, 0x48); //P1 S
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }
                        MyInverterData.AC_Values.P_T = RequestFloatValue(adr, 0x3B, 0x49); //P1 T
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }
                    }

                    #endregion -----------------------------TX READ VOLTAGE, CURRENT & POWER - Inverter Proc #2


                    #region -----------------------------TX READ TEMPERATURE, FANS etc - Inverter

                    // Temperature section. It reads the inner temperature on 0x15 and the heatsink
                    // on 0x16, then three auxiliary sensors on 0x2F to 0x31 stored as per-phase
                    // inverter temperatures, and ambient on 0x3B.
                    MyInverterData.TEMP_Values.T_INNER = RequestFloatValue(adr, 0x3B, 0x15); //Temp_Inner
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.TEMP_Values.T_SINK = RequestFloatValue(adr, 0x3B, 0x16); //Temp_Rad1
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.TEMP_Values.T_INV_R = RequestFloatValue(adr, 0x3B, 0x2F); //Temp_aux_1
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.TEMP_Values.T_INV_S = RequestFloatValue(adr, 0x3B, 0x30); //Temp_aux_2
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.TEMP_Values.T_INV_T = RequestFloatValue(adr, 0x3B, 0x31); //Temp_aux_3
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.TEMP_Values.T_AMB = RequestFloatValue(adr, 0x3B, 0x3B); //Temp_amb
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    // Fan speeds: the legacy Old fields and FanSpeed_0 to FanSpeed_15 each get
                    // their own variable code, and every read has the same tolerant check and
                    // early return.
                    MyInverterData.FAN_Values.FanSpeed_Old_1 = RequestFloatValue(adr, 0x3B, 0x34);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    // FanSpeed_Old_2 is copied from FanSpeed_0 before the check, so both hold the
                    // returned value even when the reply fails.
                    MyInverterData.FAN_Values.FanSpeed_0 = RequestFloatValue(adr, 0x3B, 0x35);
                    MyInverterData.FAN_Values.FanSpeed_Old_2 = MyInverterData.FAN_Values.FanSpeed_0;
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.FAN_Values.FanSpeed_1 = RequestFloatValue(adr, 0x3B, 0x36);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.FAN_Values.FanSpeed_2 = RequestFloatValue(adr, 0x3B, 0x37);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    // Code 0x50 fills the third legacy fan field, read between FanSpeed_2 and
                    // FanSpeed_3.
                    MyInverterData.FAN_Values.FanSpeed_Old_3 = RequestFloatValue(adr, 0x3B, 0x50); //Speed_Fan_3_R
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.FAN_Values.FanSpeed_3 = RequestFloatValue(adr, 0x3B, 0x38);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.FAN_Values.FanSpeed_4 = RequestFloatValue(adr, 0x3B, 0x39);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    // FanSpeed_5 to FanSpeed_11 use the consecutive codes 0x5F to 0x65.
                    MyInverterData.FAN_Values.FanSpeed_5 = RequestFloatValue(adr, 0x3B, 0x5F);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.FAN_Values.FanSpeed_6 = RequestFloatValue(adr, 0x3B, 0x60);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.FAN_Values.FanSpeed_7 = RequestFloatValue(adr, 0x3B, 0x61);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.FAN_Values.FanSpeed_8 = RequestFloatValue(adr, 0x3B, 0x62);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.FAN_Values.FanSpeed_9 = RequestFloatValue(adr, 0x3B, 0x63);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.FAN_Values.FanSpeed_10 = RequestFloatValue(adr, 0x3B, 0x64);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.FAN_Values.FanSpeed_11 = RequestFloatValue(adr, 0x3B, 0x65);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    // The last four fan speeds use codes 0x74 to 0x77, which do not continue the
                    // 0x5F to 0x65 run used for FanSpeed_5 to FanSpeed_11.
                    MyInverterData.FAN_Values.FanSpeed_12 = RequestFloatValue(adr, 0x3B, 0x74);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.FAN_Values.FanSpeed_13 = RequestFloatValue(adr, 0x3B, 0x75);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.FAN_Values.FanSpeed_14 = RequestFloatValue(adr, 0x3B, 0x76);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.FAN_Values.FanSpeed_15 = RequestFloatValue(adr, 0x3B, 0x77);
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    #endregion -----------------------------TX READ TEMPERATURE, FANS etc - Inverter

                    #region -----------------------------TX READ BOOSTER and INVERTER ILEAK

                    //This single/multicanale unit returns the ILeak value 
                    //difference between Booster and Inverter

                    MyInverterData.ILEAK_RISO_Values.ILeakBoosterResistive = RequestDSPFloatValue(adr, 0x41, 1, 0x3B);
                    // These four DSP reads use targets 0x41 and 0x42 with measure indexes 0x3B and
                    // 0x38. They, and the supervisor and temperature reads that follow, have no
                    // reply check, so they never add to cnt_comm_error and cannot cause the early
                    // return.
                    MyInverterData.ILEAK_RISO_Values.ILeakBoosterTotal = RequestDSPFloatValue(adr, 0x41, 1, 0x38);
                    MyInverterData.ILEAK_RISO_Values.ILeakInverterResistive = RequestDSPFloatValue(adr, 0x42, 1, 0x3B);
                    MyInverterData.ILEAK_RISO_Values.ILeakInverterTotal = RequestDSPFloatValue(adr, 0x42, 1, 0x38);


                    #region ILEAK SUPERVISOR of 3-Phase units => added VER 7.0
                    // The supervisor leakage values come from plain codes 0xB3 (resistive) and
                    // 0x9F (total), also without a reply check.
                    MyInverterData.ILEAK_RISO_Values.ILeakSupervisorResistive = RequestFloatValue(adr, 0x3B, 0xB3);
                    MyInverterData.ILEAK_RISO_Values.ILeakSupervisorTotal = RequestFloatValue(adr, 0x3B, 0x9F);
                    #endregion ILEAK SUPERVISOR of 3-Phase units

                    #endregion -----------------------------TX READ BOOSTER and INVERTER ILEAK

                    #region -----------------------------TX READ BOOSTER and INVERTER TEMPERATURE

                    // The module, AC box, inverter-maximum and booster-maximum temperatures (0xA7,
                    // 0xA8, 0xAD, 0xAB), plus T_AUX_2 on 0x33, are likewise read unchecked.
                    MyInverterData.TEMP_Values.T_MODULE = RequestFloatValue(adr, 0x3B, 0xA7);
                    MyInverterData.TEMP_Values.T_ACBOX = RequestFloatValue(adr, 0x3B, 0xA8);
                    MyInverterData.TEMP_Values.T_INVERTERMAX = RequestFloatValue(adr, 0x3B, 0xAD);
                    MyInverterData.TEMP_Values.T_BOOSTERMAX = RequestFloatValue(adr, 0x3B, 0xAB);
                    MyInverterData.TEMP_Values.T_AUX_2 = RequestFloatValue(adr, 0x3B, 0x33);

                    #endregion -----------------------------TX READ BOOSTER and INVERTER TEMPERATURE

                    #region -----------------------------TX GLOBAL ENERGIES

                    // Enum.GetValues returns the slot offsets sorted by value. The selection below
                    // is used as a position in that array, not as an enum value.
                    Array Vals = Enum.GetValues(typeof(AuroraData.AuroraInverterData.ENERGY.ENERGY_Slot_Offset));

                    // The energy variable number is the selected slot's base value plus a fixed
                    // step: today +0, week +1, month +3, year +4, total +5, partial +6. Example:
                    // with a base of 20, total would request 25. The unboxing cast to byte works
                    // only if the enum's underlying type is byte.
                    MyInverterData.ENE_Values.UInt32_ENE_Total = RequestUInt32Value(adr, 0x4E, (byte)(5 + (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection)));
                    // Energy reads use a narrower check. Only ACK and InvalidField_Rack pass, so a
                    // NACK_Rack reply counts as a failure here, unlike in the float reads.
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.ENE_Values.UInt32_ENE_Partial = RequestUInt32Value(adr, 0x4E, (byte)(6 + (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection)));
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }
                    // Today's counter uses the base value itself, with no step added.
                    MyInverterData.ENE_Values.UInt32_ENE_Today = RequestUInt32Value(adr, 0x4E, (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection));
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.ENE_Values.UInt32_ENE_Week = RequestUInt32Value(adr, 0x4E, (byte)(1 + (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection)));
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.ENE_Values.UInt32_ENE_Month = RequestUInt32Value(adr, 0x4E, (byte)(3 + (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection)));
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.ENE_Values.UInt32_ENE_Year = RequestUInt32Value(adr, 0x4E, (byte)(4 + (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection)));
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }
                    #endregion -----------------------------TX GLOBAL ENERGIES

                    #region -----------------------------TX PEAK POWERS

                    // The absolute and today's active power peaks use codes 0x22 and 0x23.
                    MyInverterData.P_PEAK_Values.PPEAK_Absolute = RequestFloatValue(adr, 0x3B, 0x22); //Active power peak value
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    MyInverterData.P_PEAK_Values.PPEAK_Today = RequestFloatValue(adr, 0x3B, 0x23); //Active power peak value today
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }


                    #endregion -----------------------------TX PEAK POWERS

                    #region -----------------------------TX WIND FREQUENCY

                    // Wind input frequency uses code 0x25. It is the last plain float read before
                    // the state section.
                    MyInverterData.WIND_Values.WIND_F = RequestFloatValue(adr, 0x3B, 0x25); //Wind Frequency
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }

                    #endregion -----------------------------TX WIND FREQUENCY

                    #region -----------------------------TX STATE and ALARMS

                    // 6.1.8
                    //---status------------------------------------------------------
                    //STATUS: 		TX -> TRANS: 				SE 
                    //				TX -> BROADCAST: 			SE 
                    //				TX -> DRIVER / DESTINATION: SE 
                    //				RSP -> BEE: 				SE/Sole
                    //				RSP -> Rack: 				SE/Sole
                    AuroraComm.TXRX.SendAuroraMessage(adr, 0x3B, TX_DataBuffer, true, 3); //invio comando read variable
                    // The status read sends command 0x3B with whatever the shared TX_DataBuffer
                    // holds, without setting it here. The five state bytes are decoded only when
                    // this check passes, and a NACK_Rack or InvalidField_Rack first byte also
                    // passes.
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }
                    else
                    {
                        //STATUS: RX -> 	Lettura registri di stato & allarme
                        MyInverterData.STATE_Values.STATE_Global = FileIniClass.GlobalStateListLabel[RX_Buffer[1]];
                        // Reply byte 1 indexes the global state labels. When the table holds the
                        // placeholder "- - -" for that code, the raw number is shown instead: code
                        // 42 would display as "<42>".
                        if (MyInverterData.STATE_Values.STATE_Global == "- - -")
                        {
                            MyInverterData.STATE_Values.STATE_Global = "<" + RX_Buffer[1].ToString() + ">";
                        }

                        // Byte 2 gives the inverter state, and bytes 3 and 4 the two dc/dc states,
                        // which share one label table. Each gets the same placeholder-to-number
                        // substitution. Because the bytes are array indexes, each table must cover
                        // every code the unit can send.
                        MyInverterData.STATE_Values.STATE_Inverter = FileIniClass.GlobalStateInvListLabel[RX_Buffer[2]];
                        if (MyInverterData.STATE_Values.STATE_Inverter == "- - -")
                        {
                            MyInverterData.STATE_Values.STATE_Inverter = "<" + RX_Buffer[2].ToString() + ">";
                        }

                        MyInverterData.STATE_Values.STATE_DcDc1 = FileIniClass.GlobalStateDcDcListLabel[RX_Buffer[3]];
                        if (MyInverterData.STATE_Values.STATE_DcDc1 == "- - -")
                        {
                            MyInverterData.STATE_Values.STATE_DcDc1 = "<" + RX_Buffer[3].ToString() + ">";
                        }

                        MyInverterData.STATE_Values.STATE_DcDc2 = FileIniClass.GlobalStateDcDcListLabel[RX_Buffer[4]];
                        if (MyInverterData.STATE_Values.STATE_DcDc2 == "- - -")
                        {
                            MyInverterData.STATE_Values.STATE_DcDc2 = "<" + RX_Buffer[4].ToString() + ">";
                        }

                        // Alarm byte 5 is matched against AlarmIndex rather than used as an array
                        // index. Find returns the first entry whose index equals the byte.
                        FileIni_AlarmList_Class currentAL = FileIniClass.AlarmListLabel.Find(delegate(FileIni_AlarmList_Class AL) { return AL.AlarmIndex == RX_Buffer[5]; });

                        // The alarm label gets the same placeholder-to-number substitution as the
                        // state labels.
                        MyInverterData.STATE_Values.STATE_Alarm = currentAL.Label;
                        if (MyInverterData.STATE_Values.STATE_Alarm == "- - -")
                        {
                            MyInverterData.STATE_Values.STATE_Alarm = "<" + RX_Buffer[5].ToString() + ">";
                        }
                    }

                    #region 6.1.8 STATE of CHARGER
                    //---state charger------------------------------------------------------
                    // defined OUT OF PACKET
                    TX_DataBuffer[0] = 0x48;// registro state charger
                    // Bytes 0 to 5 form the charger-state request: register code 0x48 in byte 0
                    // and value 2 in byte 4. These bytes stay in TX_DataBuffer for the power-state
                    // send that follows.
                    TX_DataBuffer[1] = 0;
                    TX_DataBuffer[2] = 0;
                    TX_DataBuffer[3] = 0;
                    TX_DataBuffer[4] = 2;
                    TX_DataBuffer[5] = 0;

                    // Command 0x92 carries the register request. Neither CommResult nor the first
                    // reply byte is checked, and cnt_comm_error is untouched.
                    AuroraComm.TXRX.SendAuroraMessage(adr, 0x92, TX_DataBuffer, true, 1); // invio comando read variable

                    // Reply byte 2 indexes the charger-state labels, and the placeholder
                    // substitution applies here too.
                    MyInverterData.STATE_Values.STATE_Charger = FileIniClass.ChargerStateListLabel[RX_Buffer[2]];
                    if (MyInverterData.STATE_Values.STATE_Charger == "- - -")
                        MyInverterData.STATE_Values.STATE_Charger = "<" + RX_Buffer[2].ToString() + ">";
                    #endregion 6.1.8 STATE of CHARGER


                    #region STATE of POWER


                    //STATUS_POWER: 
                    //		TX -> BROADCAST: 			SE 
                    //		TX -> TRANS:				SE 
                    //		TX -> DRIVER / DESTINATION	SE
                    //		RSP -> BEE 					SE
                    AuroraComm.TXRX.SendAuroraMessage(adr, 0x99, TX_DataBuffer, true, 3);

                    //6.2.3 - power state read ###########
                    if (CommResult != SerialCommStates.COMM_OK)
                    {
                        // The power-state read on command 0x99 checks only CommResult. Its first
                        // reply byte is taken as the state value itself, not as an
                        // acknowledgement.
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }
                    else //empowered pkt
                    {
                        // An InvalidField_Serial first byte means no power state is available and
                        // is stored as 0. Any other byte is stored directly.
                        if (RX_Buffer[0] != InvalidField_Serial)
                        {
                            MyInverterData.STATE_Values.STATE_power = RX_Buffer[0];
                        }
                        else
                        {
                            MyInverterData.STATE_Values.STATE_power = 0x00;
                        }
                    }

                    #endregion STATE of POWER

                    #region 6.1.8 - derating STATE of POWER
                    // Byte 0 selects the derating register for command 0x3E. 0x0E here fills the
                    // PAC register, and the next two blocks use 0x0F for the QAC register and 0x12
                    // for the SAC register.
                    TX_DataBuffer[0] = 0x0E;
                    AuroraComm.TXRX.SendAuroraMessage(adr, 0x3E, TX_DataBuffer, true, 3);

                    //6.2.3 - power derating read ###########
                    if (CommResult != SerialCommStates.COMM_OK)
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }
                    else //empowered pkt
                    {
                        if (RX_Buffer[0] != InvalidField_Serial)
                        {
                            // Four reply bytes starting at index 2 are combined into one 32-bit
                            // value by the shared helper, and the derating wrapper is built from
                            // that value.
                            UInt32 val32 = AuroraUtility.Convert4ByteBigEndianInUInt32(RX_Buffer, 2);

                            MyInverterData.STATE_Values._STATE_derating_register_PAC = new AuroraData.AuroraInverterData.STATES.STATE_derating_register_PAC(val32);

                        }
                        else
                        {
                            // An invalid-field reply gives a wrapper built from 0. Whenever
                            // CommResult is OK the field is therefore replaced by a new object;
                            // only a transport failure leaves the previous wrapper in place.
                            MyInverterData.STATE_Values._STATE_derating_register_PAC = new AuroraData.AuroraInverterData.STATES.STATE_derating_register_PAC(0);
                        }
                    }



                    #endregion 6.1.8 - derating STATE of POWER


                    #region 6.1.8 - derating STATE of POWER
                    // Same sequence with selector 0x0F. The result goes into the QAC derating
                    // wrapper, with 0 on an InvalidField_Serial reply.
                    TX_DataBuffer[0] = 0x0F;
                    AuroraComm.TXRX.SendAuroraMessage(adr, 0x3E, TX_DataBuffer, true, 3);

                    //6.2.3 - power derating read ###########
                    if (CommResult != SerialCommStates.COMM_OK)
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }
                    else //empowered pkt
                    {
                        if (RX_Buffer[0] != InvalidField_Serial)
                        {
                            UInt32 val32 = AuroraUtility.Convert4ByteBigEndianInUInt32(RX_Buffer, 2);

                            MyInverterData.STATE_Values._STATE_derating_register_QAC = new AuroraData.AuroraInverterData.STATES.STATE_derating_register_QAC(val32);
                        }
                        else
                        {
                            MyInverterData.STATE_Values._STATE_derating_register_QAC = new AuroraData.AuroraInverterData.STATES.STATE_derating_register_QAC(0);
                        }
                    }


                    #endregion 6.1.8 - derating STATE of POWER


                    #region 6.1.8 - derating STATE of POWER
                    // Selector 0x12 fills the SAC derating wrapper, the last of the three derating
                    // reads on this path.
                    TX_DataBuffer[0] = 0x12;
                    AuroraComm.TXRX.SendAuroraMessage(adr, 0x3E, TX_DataBuffer, true, 3);

                    //6.2.3 - power derating read ###########
                    if (CommResult != SerialCommStates.COMM_OK)
                    {
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }
                    else //empowered pkt
                    {
                        if (RX_Buffer[0] != InvalidField_Serial)
                        {
                            UInt32 val32 = AuroraUtility.Convert4ByteBigEndianInUInt32(RX_Buffer, 2);

                            MyInverterData.STATE_Values._STATE_derating_register_SAC = new AuroraData.AuroraInverterData.STATES.STATE_derating_register_SAC(val32);
                        }
                        else
                        {
                            MyInverterData.STATE_Values._STATE_derating_register_SAC = new AuroraData.AuroraInverterData.STATES.STATE_derating_register_SAC(0);

                        }
                    }


                    #endregion 6.1.8 - derating STATE of POWER


                    #endregion -----------------------------TX STATE and ALARMS



                    // 6.1.8
                    #region -----------------------------TX CLOCK
                    //---clock------------------------------------------------------
                    //STATUS: 		TX -> TRANS: SE; 
                    //				TX -> BROADCAST: SE 
                    //				TX -> DRIVER / DESTINATION: SE
                    //				RSP -> BEE: SE/Sole

                    UInt32 val = RequestUInt32Value(adr, 0x46, 0);

                    // The clock request (0x46, argument 0) returns a count of seconds. A failed
                    // reply sets Clock to DateTime's default value, so the time from a previous
                    // poll is not kept.
                    if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                    {
                        MyInverterData.Clock = new DateTime();
                        cnt_comm_error++;

                        if (cnt_comm_error > 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            return;
                        }
                    }
                    else
                    {
                        // The seconds are added to the fixed epoch constructed here. Example: val
                        // = 90061 gives one day, one hour, one minute and one second after that
                        // epoch.
                        MyInverterData.Clock = new DateTime(2000, 1, 1, 0, 0, 0, 0);
                        MyInverterData.Clock = MyInverterData.Clock.AddSeconds(val);
                    }
                    #endregion -----------------------------TX CLOCK

                    #region -----------------------------TX ENABLED TRACKERS OF POWER

                    #region ---------------------------ENABLED TRACKERS FOR V Trasformerless
                    // ParametersMode selects how the MPPT state and setpoints are read. Mode 1
                    // uses the parameter-table lookups and mode 0 the grid-tied USI parameters.
                    // Any other value leaves both untouched.
                    switch ((byte)MyUnitRow_GetData["ParametersMode"])
                    {
                        case 1: //Versione 6.8 - V Trasformerless (booster and Inverter type)


                            //---------------------------------------------- READ MPPT BOOSTER SETPOINT
                            Aurora_GlobalSettings.Parameter_ID row = null;
                            // row_Sel is filled by ref in each lookup, and it is read only when
                            // that lookup returns Ok.
                            Aurora_GlobalSettings.Parameter_Value_Get row_Sel = null;


                            //--------MPPT STATE in AWFM address 0x34
                            row = MPPT_Parameters_Booster.MPPT_ActivationState.Clone();

                            // The activation state is first requested from target 0x41 with the
                            // booster parameter set. If that lookup fails, the else branch retries
                            // with the inverter parameters on 0x42. Setpoints are zeroed only when
                            // both lookups fail.
                            if (Aurora_GlobalSettings.GS_Get_TargetParameter_Value_RunTime(
                                            adr,
                                            (string)MyUnitRow_GetData["SN"],
                                            row,
                                            (byte)0x41,
                                            ref row_Sel) == Aurora_GlobalSettings.Op_Result.Ok)
                            {
                                // The raw 32-bit parameter value is wrapped in a new MPPT_State,
                                // which replaces the previous state object.
                                MyInverterData.STATE_Values._MPPT_State = new AuroraData.AuroraInverterData.STATES.MPPT_State(row_Sel.UI32);

                                //--------MPPT SETPOINTS in AWFM address 0x12

                                for (int k = 0; k < nr_tot_measure_set; k++)
                                {
                                    if (nr_inp_ch != 0)
                                    {
                                        // This is the same booster/channel split as in the
                                        // measurement loop. With 2 inputs, k = 3 maps to booster
                                        // 1, channel 1, and j is passed as the last lookup
                                        // argument.
                                        j = k / nr_inp_ch;
                                        ch_idx = k % nr_inp_ch;
                                    }

                                    // Index is set on the shared template before Clone is called,
                                    // so the clone is taken after this channel's index is in
                                    // place. Reordering these two lines would query with the
                                    // previous channel's index if Clone copies Index.
                                    MPPT_Parameters_Booster.MPPT_SetPoint.Index = AuroraUnitList.SelectInputChannelList_MPPTSetPointParIndex(ch_idx.ToString());

                                    row = MPPT_Parameters_Booster.MPPT_SetPoint.Clone();

                                    //------------------------
                                    if (Aurora_GlobalSettings.GS_Get_TargetParameter_Value_RunTime(
                                        adr,
                                        (string)MyUnitRow_GetData["SN"],
                                        row,
                                        (byte)0x41,
                                        ref row_Sel,
                                        (byte)j) == Aurora_GlobalSettings.Op_Result.Ok)
                                    {
                                        // A lookup that does not return Ok leaves
                                        // MPPT_SetPoint_Run[k] holding its previous value.
                                        MyInverterData.DC_Values.MPPT_SetPoint_Run[k] = row_Sel.Float;
                                    }

                                }
                            }
                            else //---------------------------------------------- READ MPPT INVERTER SETPOINT
                            {
                                //--------MPPT STATE in AWFM address 0x34
                                row = MPPT_Parameters_Inverter.MPPT_ActivationState.Clone();

                                // Inverter fallback on target 0x42. It is taken only when the
                                // booster activation lookup fails, and it fills the same state
                                // field and setpoint array.
                                if (Aurora_GlobalSettings.GS_Get_TargetParameter_Value_RunTime(
                                                adr,
                                                (string)MyUnitRow_GetData["SN"],
                                                row,
                                                (byte)0x42,
                                                ref row_Sel) == Aurora_GlobalSettings.Op_Result.Ok)
                                {
                                    MyInverterData.STATE_Values._MPPT_State = new AuroraData.AuroraInverterData.STATES.MPPT_State(row_Sel.UI32);

                                    //--------MPPT SETPOINTS in AWFM address 0x12

                                    for (int k = 0; k < nr_tot_measure_set; k++)
                                    {
                                        if (nr_inp_ch != 0)
                                        {
                                            j = k / nr_inp_ch;
                                            ch_idx = k % nr_inp_ch;
                                        }

                                        MPPT_Parameters_Inverter.MPPT_SetPoint.Index = AuroraUnitList.SelectInputChannelList_MPPTSetPointParIndex(ch_idx.ToString());

                                        row = MPPT_Parameters_Inverter.MPPT_SetPoint.Clone();

                                        //------------------------
                                        if (Aurora_GlobalSettings.GS_Get_TargetParameter_Value_RunTime(
                                            adr,
                                            (string)MyUnitRow_GetData["SN"],
                                            row,
                                            (byte)0x42,
                                            ref row_Sel,
                                            (byte)j) == Aurora_GlobalSettings.Op_Result.Ok)
                                        {
                                            MyInverterData.DC_Values.MPPT_SetPoint_Run[k] = row_Sel.Float;
                                        }
                                    }
                                }
                                else //----------------------------------TRACKERS OFF CASE
                                {
                                    // Both activation lookups failed. Every setpoint below the set
                                    // count is cleared, and the MPPT state is built from 255.
                                    for (int k = 0; k < nr_tot_measure_set; k++)
                                    {
                                        MyInverterData.DC_Values.MPPT_SetPoint_Run[k] = 0;
                                    }
                                    MyInverterData.STATE_Values._MPPT_State = new AuroraData.AuroraInverterData.STATES.MPPT_State(255);
                                }
                            }

                            break;

                        case 0: //---------------6.8 - Versione 6.7 - Trasformerless AURORA GRIDTIED, PVI, ECO1

                            GetInt16Result GetParUsi;

                            //---------------------------------------------- TRACKERS ENABLED

                            GetParUsi = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(MyUnitRow_GetData, 0x8A);

                            // The value of parameter 0x8A is treated as a two-bit mask: bit 0
                            // enables input 1 and bit 1 enables input 2. Example: 3 enables both
                            // and 2 enables only input 2; anything outside 0 to 3 sets both to
                            // 0xff. If CmdOk is false, the previous state is kept.
                            if (GetParUsi.CmdOk)
                            {
                                switch (GetParUsi.Int16Value)
                                {
                                    case 0: MyInverterData.STATE_Values._MPPT_State.PV_Input_1 = 0x00; MyInverterData.STATE_Values._MPPT_State.PV_Input_2 = 0x00;
                                        break;

                                    case 1: MyInverterData.STATE_Values._MPPT_State.PV_Input_1 = 0x01; MyInverterData.STATE_Values._MPPT_State.PV_Input_2 = 0x00;
                                        break;

                                    case 2: MyInverterData.STATE_Values._MPPT_State.PV_Input_1 = 0x00; MyInverterData.STATE_Values._MPPT_State.PV_Input_2 = 0x01;
                                        break;

                                    case 3: MyInverterData.STATE_Values._MPPT_State.PV_Input_1 = 0x01; MyInverterData.STATE_Values._MPPT_State.PV_Input_2 = 0x01;
                                        break;

                                    default: MyInverterData.STATE_Values._MPPT_State.PV_Input_1 = 0xff; MyInverterData.STATE_Values._MPPT_State.PV_Input_2 = 0xff;
                                        break;
                                }
                            }

                            //---------------------------------------------- READ SET POINT
                            GetParUsi = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(MyUnitRow_GetData, 0x89);
                            // The value of parameter 0x89 is converted with the unit's TypeChar
                            // and stored as the setpoint of input 1 without checking CmdOk. The
                            // setpoint of input 2 is then forced to 0.
                            float mpptSetPoint = Workspace_GridTied.GetRealVarFromConv(0x89, GetParUsi.Int16Value, (byte)MyUnitRow_GetData["TypeChar"]);

                            MyInverterData.DC_Values.MPPT_SetPoint_Run[0] = mpptSetPoint;
                            MyInverterData.DC_Values.MPPT_SetPoint_Run[1] = 0x00;

                            break;
                    }
                    #endregion ---------------------------ENABLED TRACKERS FOR V Trasformerless
                    #endregion -----------------------------TX ENABLED TRACKERS OF POWER

                    // 6.1
                    #region -----------------------------GET DATA from TRANS
                    // 6.1
                    // 6.7.5: receive data from PAN when TRANS is present
                    do
                    {
                        // Each pass builds a new protocol-adapter reading for this address and
                        // repeats while that reading reports a communication error. Trace from a
                        // count of 0 with the adapter always failing: the count reaches 1 and then
                        // 2, with COMM_OK written each time, and at 3 the loop breaks. Entering at
                        // 3, one failure makes the count 4 and returns with COMM_FAULT.
                        MyInverterData._Partner_Devices._Protocol_Adapter = new AuroraData.AuroraInverterData.Partner_Devices.Protocol_Adapter((byte)adr);
                        if (MyInverterData._Partner_Devices._Protocol_Adapter.Communication_Error)
                        {
                            cnt_comm_error++;
                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                                return;
                            }
                        }

                        // Once the count is at least 3, the loop stops without writing COMM_OK on
                        // that pass. An error-free reading taken after three earlier failures
                        // therefore leaves CommState as it was.
                        if (cnt_comm_error >= 3)
                        {
                            break;
                        }
                        else
                        {
                            // COMM_OK is written on every pass while the count is below 3, even on
                            // a pass whose adapter reading failed. The loop condition then decides
                            // whether to try again.
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_OK;
                        }
                    }
                    while (MyInverterData._Partner_Devices._Protocol_Adapter.Communication_Error);

                    #endregion -----------------------------GET DATA from TRANS
                }
                else
                {

                    #region PVI_AURORA_CENTRAL_CORE

                    // Central-core units. Unlike on the rack path, failures here set COMM_FAULT
                    // but never return, so every read below is attempted. The final CommState is
                    // settled at the end of this block.
                    if ((byte)MyUnitRow_GetData["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_AURORA_CENTRAL_CORE)
                    {

                        #region -----------------------------TX STATE and ALARMS

                        //---status------------------------------------------------------

                        //STATUS: 		TX -> TRANS: 				SE 
                        //				TX -> BROADCAST: 			SE 
                        //				TX -> DRIVER / DESTINATION: SE 
                        //				RSP -> BEE: 				SE/Sole
                        //				RSP -> Rack: 				SE/Sole

                        AuroraComm.TXRX.SendAuroraMessage(adr, 0x3B, TX_DataBuffer, true, 3); //invio comando read preset slow variable

                        // and transmit rises Communication erro
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                // There is no return here. Later successful reads cannot clear the
                                // fault, because COMM_OK is written at the end only while the
                                // count is below 3.
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        else
                        {
                            //STATUS: RX -> 	Lettura registri di stato & allarme

                            MyInverterData.STATE_Values.STATE_Global = FileIniClass.GlobalStateListLabel[RX_Buffer[1]];
                            // Only the global state, inverter state and alarm are decoded for the
                            // core, and without the placeholder-to-number substitution used on the
                            // rack path.
                            MyInverterData.STATE_Values.STATE_Inverter = FileIniClass.GlobalStateInvListLabel[RX_Buffer[2]];

                            // The alarm is looked up by AlarmIndex on byte 5, as on the rack path.
                            FileIni_AlarmList_Class currentAL = FileIniClass.AlarmListLabel.Find(delegate(FileIni_AlarmList_Class AL) { return AL.AlarmIndex == RX_Buffer[5]; });

                            MyInverterData.STATE_Values.STATE_Alarm = currentAL.Label;
                        }


                        #region 6.2.2 STATE REGISTERS of CORE

                        //---status Regsiter CORE------------------------------------------------------

                        TX_DataBuffer[0] = 66; //status register
                        // Request layout for command 0x92 on the core: byte 0 = 66, byte 2 =
                        // register number (2 for status), byte 4 = 0x08. The same layout is
                        // repeated for registers 3, 4, 5, 0x35 and 1.
                        TX_DataBuffer[1] = 0x00;
                        TX_DataBuffer[2] = 0x02;
                        TX_DataBuffer[3] = 0x00;
                        TX_DataBuffer[4] = 0x08;
                        TX_DataBuffer[5] = 0x00;

                        // Here the send's own return value is compared with COMM_OK, and the first
                        // reply byte is not checked before decoding.
                        if (AuroraComm.TXRX.SendAuroraMessage(adr, 0x92, TX_DataBuffer, true, 1) == SerialCommStates.COMM_OK)
                        {
                            int val31;
                            // Bytes 2 to 5 are assembled into one int, least significant byte
                            // first. Example: bytes 01 00 00 80 give 0x80000001, a negative int,
                            // which is harmless because only its bits are used.
                            val31 = (int)RX_Buffer[2]; //bit LS
                            val31 |= (RX_Buffer[3] << 8);
                            val31 |= (RX_Buffer[4] << 16);
                            val31 |= (RX_Buffer[5] << 24);

                            System.Collections.BitArray AEsist;
                            int[] myInts = { val31 };
                            // A BitArray over a one-element int array yields 32 bits with bit 0 at
                            // index 0. For 0x80000001, bits[0] and bits[31] are true and all the
                            // others false.
                            AEsist = new System.Collections.BitArray(myInts);
                            bool[] bits = new bool[AEsist.Count];
                            AEsist.CopyTo(bits, 0);

                            // The core status register is stored as a 32-entry bool array rather
                            // than as a number.
                            MyInverterData.STATE_Values_Core.STATUSREGSTATE = bits;
                        }
                        else
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        //6.5.3 - Alarm register CORE

                        TX_DataBuffer[0] = 66; //alarm register
                        // Register 3 uses the same layout, and its bits go to ALARMSTATE.
                        TX_DataBuffer[1] = 0x00;
                        TX_DataBuffer[2] = 0x03;
                        TX_DataBuffer[3] = 0x00;
                        TX_DataBuffer[4] = 0x08;
                        TX_DataBuffer[5] = 0x00;

                        if (AuroraComm.TXRX.SendAuroraMessage(adr, 0x92, TX_DataBuffer, true, 1) == SerialCommStates.COMM_OK)
                        {
                            int val31;
                            val31 = (int)RX_Buffer[2]; //bit LS
                            val31 |= (RX_Buffer[3] << 8);
                            val31 |= (RX_Buffer[4] << 16);
                            val31 |= (RX_Buffer[5] << 24);

                            System.Collections.BitArray AEsist;
                            int[] myInts = { val31 };
                            AEsist = new System.Collections.BitArray(myInts);
                            bool[] bits = new bool[AEsist.Count];
                            AEsist.CopyTo(bits, 0);

                            MyInverterData.STATE_Values_Core.ALARMSTATE = bits;
                        }
                        else
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        //6.5.3 - Register 04 CORE

                        TX_DataBuffer[0] = 66;
                        TX_DataBuffer[1] = 0x00;
                        // Register 4 is decoded the same way into CRTLREGSTATE.
                        TX_DataBuffer[2] = 0x04;
                        TX_DataBuffer[3] = 0x00;
                        TX_DataBuffer[4] = 0x08;
                        TX_DataBuffer[5] = 0x00;

                        if (AuroraComm.TXRX.SendAuroraMessage(adr, 0x92, TX_DataBuffer, true, 1) == SerialCommStates.COMM_OK)
                        {
                            int val31;
                            val31 = (int)RX_Buffer[2]; //bit LS
                            val31 |= (RX_Buffer[3] << 8);
                            val31 |= (RX_Buffer[4] << 16);
                            val31 |= (RX_Buffer[5] << 24);

                            System.Collections.BitArray AEsist;
                            int[] myInts = { val31 };
                            AEsist = new System.Collections.BitArray(myInts);
                            bool[] bits = new bool[AEsist.Count];
                            AEsist.CopyTo(bits, 0);

                            MyInverterData.STATE_Values_Core.CRTLREGSTATE = bits;
                        }
                        else
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        //6.5.3 - Register 05 CORE

                        TX_DataBuffer[0] = 66;
                        TX_DataBuffer[1] = 0x00;
                        // Register 5 is decoded the same way into FIRSTALARMSTATE.
                        TX_DataBuffer[2] = 0x05;
                        TX_DataBuffer[3] = 0x00;
                        TX_DataBuffer[4] = 0x08;
                        TX_DataBuffer[5] = 0x00;

                        if (AuroraComm.TXRX.SendAuroraMessage(adr, 0x92, TX_DataBuffer, true, 1) == SerialCommStates.COMM_OK)
                        {
                            int val31;
                            val31 = (int)RX_Buffer[2]; //bit LS
                            val31 |= (RX_Buffer[3] << 8);
                            val31 |= (RX_Buffer[4] << 16);
                            val31 |= (RX_Buffer[5] << 24);

                            System.Collections.BitArray AEsist;
                            int[] myInts = { val31 };
                            AEsist = new System.Collections.BitArray(myInts);
                            bool[] bits = new bool[AEsist.Count];
                            AEsist.CopyTo(bits, 0);

                            MyInverterData.STATE_Values_Core.FIRSTALARMSTATE = bits;
                        }
                        else
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        //6.5.3 - Register 53 CORE - gridSTATUS

                        TX_DataBuffer[0] = 66;
                        TX_DataBuffer[1] = 0x00;
                        // Register 0x35 (53) is decoded the same way into GRIDSTATUSREG.
                        TX_DataBuffer[2] = 0x35;
                        TX_DataBuffer[3] = 0x00;
                        TX_DataBuffer[4] = 0x08;
                        TX_DataBuffer[5] = 0x00;

                        if (AuroraComm.TXRX.SendAuroraMessage(adr, 0x92, TX_DataBuffer, true, 1) == SerialCommStates.COMM_OK)
                        {
                            int val31;
                            val31 = (int)RX_Buffer[2]; //bit LS
                            val31 |= (RX_Buffer[3] << 8);
                            val31 |= (RX_Buffer[4] << 16);
                            val31 |= (RX_Buffer[5] << 24);

                            System.Collections.BitArray AEsist;
                            int[] myInts = { val31 };
                            AEsist = new System.Collections.BitArray(myInts);
                            bool[] bits = new bool[AEsist.Count];
                            AEsist.CopyTo(bits, 0);

                            MyInverterData.STATE_Values_Core.GRIDSTATUSREG = bits;
                        }
                        else
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        //Register 01 CORE - ISR

                        TX_DataBuffer[0] = 66;
                        TX_DataBuffer[1] = 0x00;
                        TX_DataBuffer[2] = 0x01;
                        TX_DataBuffer[3] = 0x00;
                        // For register 1, byte 4 is 0x02 instead of 0x08. The reply is still
                        // decoded from bytes 2 to 5 into ISRREGSTATE.
                        TX_DataBuffer[4] = 0x02;
                        TX_DataBuffer[5] = 0x00;

                        if (AuroraComm.TXRX.SendAuroraMessage(adr, 0x92, TX_DataBuffer, true, 1) == SerialCommStates.COMM_OK)
                        {
                            int val31;
                            val31 = (int)RX_Buffer[2]; //bit LS
                            val31 |= (RX_Buffer[3] << 8);
                            val31 |= (RX_Buffer[4] << 16);
                            val31 |= (RX_Buffer[5] << 24);

                            System.Collections.BitArray AEsist;
                            int[] myInts = { val31 };
                            AEsist = new System.Collections.BitArray(myInts);
                            bool[] bits = new bool[AEsist.Count];
                            AEsist.CopyTo(bits, 0);

                            MyInverterData.STATE_Values_Core.ISRREGSTATE = bits;
                        }
                        else
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        #endregion 6.2.2 STATE REGISTERS of CORE

                        #endregion -----------------------------TX STATE and ALARMS

                        #region -----------------------------TX POWER LIMITS and STATE of POWER

                        // The power limits and PAC_REG_MaxVal use the same codes and commands as
                        // on the rack path. Failures count but never return.
                        MyInverterData.AC_Values.PAC_ActualLimit = RequestFloatValue(adr, 0x3B, 0x40);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.AC_Values.PAC_Nominal = RequestFloatValue(adr, 0x3B, 0x4E);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.AC_Values.PAC_REG_MaxVal = RequestFloatValue(adr, 0x3E, 0x00);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        // Power-state read on 0x99, sent with the buffer still holding the
                        // register 1 request. As on the rack path, the first reply byte is the
                        // state itself.
                        AuroraComm.TXRX.SendAuroraMessage(adr, 0x99, TX_DataBuffer, true, 3);
                        if (CommResult != SerialCommStates.COMM_OK)
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }

                        }
                        else
                        {
                            if (RX_Buffer[0] != InvalidField_Serial)
                            {
                                MyInverterData.STATE_Values.STATE_power = RX_Buffer[0];
                            }
                            else
                            {
                                MyInverterData.STATE_Values.STATE_power = 0x00;
                            }
                        }

                        MyInverterData.AC_Values.QAC = RequestFloatValue(adr, 0x3B, 0x67); //QAC
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        // Same zeroing rule as on the rack path: any first byte other than ACK
                        // clears QAC.
                        if (RX_Buffer[0] != ACK)
                        {
                            MyInverterData.AC_Values.QAC = 0;
                        }

                        #endregion -----------------------------TX POWER LIMITS and STATE of POWER


                        #region -----------------------------TX READ VOLTAGE, CURRENT, POWER, DC/DC BUS voltage

                        // Core DC data covers a single input at index 0, read with codes 0x17,
                        // 0x19 and 0x8. Vin, Iin and Pin are not recomputed on this path.
                        MyInverterData.DC_Values.V_channel[0] = RequestFloatValue(adr, 0x3B, 0x17); //V1
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.DC_Values.I_channel[0] = RequestFloatValue(adr, 0x3B, 0x19); //I1
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.DC_Values.P_channel[0] = RequestFloatValue(adr, 0x3B, 0x8); //P1
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        // The core's bus is read as positive and negative halves on codes 0x2D and
                        // 0x2E, which fill fields the rack path does not touch.
                        MyInverterData.DC_Values.V_bulk_pos = RequestFloatValue(adr, 0x3B, 0x2D); //Vbus+
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.DC_Values.V_bulk_neg = RequestFloatValue(adr, 0x3B, 0x2E); //Vbus-
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        // AC current (0x2) and power (0x3) are read, but VAC (0x1) is not
                        // requested on this path.
                        MyInverterData.AC_Values.IAC = RequestFloatValue(adr, 0x3B, 0x2); //Iac - Iph1
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.AC_Values.PAC = RequestFloatValue(adr, 0x3B, 0x3); //Pac
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.AC_Values.FAC = RequestFloatValue(adr, 0x3B, 0x4); //Frequency
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.AC_Values.V_RS = RequestFloatValue(adr, 0x3B, 0x55); //V1 RS
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.AC_Values.V_ST = RequestFloatValue(adr, 0x3B, 0x56); //V1 ST
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.AC_Values.V_TR = RequestFloatValue(adr, 0x3B, 0x57); //V1 TR
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.AC_Values.I_R = RequestFloatValue(adr, 0x3B, 0x27); //I1 R
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.AC_Values.I_S = RequestFloatValue(adr, 0x3B, 0x28); //I1 S
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.AC_Values.I_T = RequestFloatValue(adr, 0x3B, 0x29); //I1 T
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        // The per-phase frequencies use codes 0x2A to 0x2C, fields the rack path
                        // does not read.
                        MyInverterData.AC_Values.F_R = RequestFloatValue(adr, 0x3B, 0x2A); //F1 R
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.AC_Values.F_S = RequestFloatValue(adr, 0x3B, 0x2B); //F1 S
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.AC_Values.F_T = RequestFloatValue(adr, 0x3B, 0x2C); //F1 T
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        // The per-phase capacitor currents use the consecutive codes 0x9B to 0x9D.
                        MyInverterData.AC_Values.I_CAP_R = RequestFloatValue(adr, 0x3B, 0x9B); //Cap I R
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.AC_Values.I_CAP_S = RequestFloatValue(adr, 0x3B, 0x9C); //Cap I S
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.AC_Values.I_CAP_T = RequestFloatValue(adr, 0x3B, 0x9D); //Cap I T
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        #endregion -----------------------------TX READ VOLTAGE, CURRENT, POWER & DC/DC BUS voltages


                        #region -----------------------------TX TEMPERATURE

                        // Core temperature fields use codes that the rack path stores elsewhere.
                        // Codes 0x2F, 0x30 and 0x31 go to T_SUPERVISOR, T_POWER and T_SINK here,
                        // but to T_INV_R, T_INV_S and T_INV_T there. The meaning of a code
                        // therefore depends on the path.
                        MyInverterData.TEMP_Values.T_SUPERVISOR = RequestFloatValue(adr, 0x3B, 0x2F); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.TEMP_Values.T_POWER = RequestFloatValue(adr, 0x3B, 0x30); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.TEMP_Values.T_SINK = RequestFloatValue(adr, 0x3B, 0x31); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.TEMP_Values.T_AUX_2 = RequestFloatValue(adr, 0x3B, 0x33); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.TEMP_Values.T_AUX_3 = RequestFloatValue(adr, 0x3B, 0x34); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        // Two IGBT temperatures per phase use the consecutive codes 0xA0 to 0xA5,
                        // phase R first, then S, then T.
                        MyInverterData.TEMP_Values.T_IGBT1_R = RequestFloatValue(adr, 0x3B, 0xA0); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.TEMP_Values.T_IGBT2_R = RequestFloatValue(adr, 0x3B, 0xA1); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.TEMP_Values.T_IGBT1_S = RequestFloatValue(adr, 0x3B, 0xA2); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.TEMP_Values.T_IGBT2_S = RequestFloatValue(adr, 0x3B, 0xA3); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.TEMP_Values.T_IGBT1_T = RequestFloatValue(adr, 0x3B, 0xA4); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.TEMP_Values.T_IGBT2_T = RequestFloatValue(adr, 0x3B, 0xA5); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.TEMP_Values.T_AMB = RequestFloatValue(adr, 0x3B, 0x3B); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.TEMP_Values.T_INNER = RequestFloatValue(adr, 0x3B, 0x15); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        // On the core, FanSpeed_Old_1 mirrors FanSpeed_0 (code 0x34) and
                        // FanSpeed_Old_2 mirrors FanSpeed_1 (0x35). On the rack path, 0x34 and
                        // 0x35 go to FanSpeed_Old_1 and FanSpeed_0 instead, so the fan codes are
                        // shifted by one between the two paths.
                        MyInverterData.FAN_Values.FanSpeed_0 = RequestFloatValue(adr, 0x3B, 0x34); 
                        MyInverterData.FAN_Values.FanSpeed_Old_1 = MyInverterData.FAN_Values.FanSpeed_0;
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.FAN_Values.FanSpeed_1 = RequestFloatValue(adr, 0x3B, 0x35); 
                        MyInverterData.FAN_Values.FanSpeed_Old_2 = MyInverterData.FAN_Values.FanSpeed_1;
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.FAN_Values.FanSpeed_2 = RequestFloatValue(adr, 0x3B, 0x36); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        // Code 0x50 again fills FanSpeed_Old_3. From FanSpeed_3 onward, the core
                        // codes run one step below the rack path's, ending with FanSpeed_15 on
                        // 0x76.
                        MyInverterData.FAN_Values.FanSpeed_Old_3 = RequestFloatValue(adr, 0x3B, 0x50); //Speed_Fan_3_R
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.FAN_Values.FanSpeed_3 = RequestFloatValue(adr, 0x3B, 0x37); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.FAN_Values.FanSpeed_4 = RequestFloatValue(adr, 0x3B, 0x38); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.FAN_Values.FanSpeed_5 = RequestFloatValue(adr, 0x3B, 0x39); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.FAN_Values.FanSpeed_6 = RequestFloatValue(adr, 0x3B, 0x5F); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.FAN_Values.FanSpeed_7 = RequestFloatValue(adr, 0x3B, 0x60); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.FAN_Values.FanSpeed_8 = RequestFloatValue(adr, 0x3B, 0x61); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.FAN_Values.FanSpeed_9 = RequestFloatValue(adr, 0x3B, 0x62); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.FAN_Values.FanSpeed_10 = RequestFloatValue(adr, 0x3B, 0x63); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.FAN_Values.FanSpeed_11 = RequestFloatValue(adr, 0x3B, 0x64); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.FAN_Values.FanSpeed_12 = RequestFloatValue(adr, 0x3B, 0x65); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.FAN_Values.FanSpeed_13 = RequestFloatValue(adr, 0x3B, 0x74); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.FAN_Values.FanSpeed_14 = RequestFloatValue(adr, 0x3B, 0x75); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.FAN_Values.FanSpeed_15 = RequestFloatValue(adr, 0x3B, 0x76); 
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        #endregion -----------------------------TX TEMPERATURE

                        #region ---------------------------------------TX GLOBAL ENERGIES

                        // The energy counters use the same slot arithmetic and the narrower
                        // ACK/InvalidField_Rack check as on the rack path, but without the early
                        // return.
                        Array Vals = Enum.GetValues(typeof(AuroraData.AuroraInverterData.ENERGY.ENERGY_Slot_Offset));

                        MyInverterData.ENE_Values.UInt32_ENE_Total = RequestUInt32Value(adr, 0x4E, (byte)(5 + (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection)));
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.ENE_Values.UInt32_ENE_Partial = RequestUInt32Value(adr, 0x4E, (byte)(6 + (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection)));
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        MyInverterData.ENE_Values.UInt32_ENE_Today = RequestUInt32Value(adr, 0x4E, (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection));
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.ENE_Values.UInt32_ENE_Week = RequestUInt32Value(adr, 0x4E, (byte)(1 + (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection)));
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.ENE_Values.UInt32_ENE_Month = RequestUInt32Value(adr, 0x4E, (byte)(3 + (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection)));
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.ENE_Values.UInt32_ENE_Year = RequestUInt32Value(adr, 0x4E, (byte)(4 + (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection)));
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        #endregion --------------------------TX GLOBAL ENERGIES


                        #region -----------------------------TX OPEN LOOP DATA

                        // OpenLoop is first requested with command 0x53 and then overwritten by
                        // the CMD83 request below. If this first call fails, it still counts
                        // toward cnt_comm_error.
                        MyInverterData.STATE_Values_Core.OpenLoop = RequestUInt32Value(adr, 0x53, 0xff);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }


                        // Buffer for the CMD83 request: 0xff in byte 0 and a selector in byte 5,
                        // which is 0x02 for OpenLoop and 0x09 for the AI state that follows.
                        TX_DataBuffer[0] = 0xff;
                        TX_DataBuffer[1] = 00;
                        TX_DataBuffer[2] = 00;
                        TX_DataBuffer[3] = 0x00;
                        TX_DataBuffer[4] = 00;
                        TX_DataBuffer[5] = 0x02;

                        MyInverterData.STATE_Values_Core.OpenLoop = RequestUInt32Value_CMD83(adr, TX_DataBuffer);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        TX_DataBuffer[0] = 0xff;
                        TX_DataBuffer[1] = 00;
                        TX_DataBuffer[2] = 00;
                        TX_DataBuffer[3] = 0x00;
                        TX_DataBuffer[4] = 00;
                        TX_DataBuffer[5] = 0x09;

                        // The AI-state wrapper is rebuilt only when the reply passes the check. It
                        // is built from the four bytes at index 2, or from 0 when the first byte
                        // is InvalidField_Serial. A failed reply leaves the old wrapper.
                        MyInverterData.STATE_Values_Core.AI_STATE = RequestUInt32Value_CMD83(adr, TX_DataBuffer);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        else if (RX_Buffer[0] != InvalidField_Serial)
                        {
                            UInt32 val32 = AuroraUtility.Convert4ByteBigEndianInUInt32(RX_Buffer, 2);

                            MyInverterData._AI_STATE_CORE = new AuroraData.AuroraInverterData.AI_STATE_CORE(val32);
                        }
                        else
                        {
                            MyInverterData._AI_STATE_CORE = new AuroraData.AuroraInverterData.AI_STATE_CORE(0);
                        }



                        // Command 0x43 is sent with the buffer still holding the AI-state request
                        // bytes. Byte 4 of the reply carries the switch flags.
                        AuroraComm.TXRX.SendAuroraMessage(adr, 0x43, TX_DataBuffer, true, 3);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        else
                        {
                            // A BitArray over one byte puts the least significant bit at index 0.
                            // Example: byte 0x05 sets STATE_SwitchONOFF and STATE_SwitchAC true
                            // and STATE_SwitchDC and STATE_SwitchDEN false.
                            byte[] MyByte = { RX_Buffer[4] }; //globalstate 
                            byte[] MyVset = MyByte;
                            System.Collections.BitArray MyBitArray = new System.Collections.BitArray(MyVset);

                            MyInverterData.STATE_Values.STATE_SwitchONOFF = MyBitArray[0];
                            MyInverterData.STATE_Values.STATE_SwitchDC = MyBitArray[1];
                            MyInverterData.STATE_Values.STATE_SwitchAC = MyBitArray[2];
                            MyInverterData.STATE_Values.STATE_SwitchDEN = MyBitArray[3];
                        }

                        // Clock decoding is the same as on the rack path: seconds added to the
                        // fixed epoch, and DateTime's default value on failure.
                        UInt32 val1 = RequestUInt32Value(adr, 0x46, 0);

                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            MyInverterData.Clock = new DateTime();
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        else
                        {
                            MyInverterData.Clock = new DateTime(2000, 1, 1, 0, 0, 0, 0);
                            MyInverterData.Clock = MyInverterData.Clock.AddSeconds(val1);
                        }

                        // The power state is read a second time on the core path, after the read
                        // in the power-limit section. This later value is the one that remains.
                        AuroraComm.TXRX.SendAuroraMessage(adr, 0x99, TX_DataBuffer, true, 3);
                        if (CommResult != SerialCommStates.COMM_OK)
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }

                        }
                        else
                        {
                            if (RX_Buffer[0] != InvalidField_Serial)
                            {
                                MyInverterData.STATE_Values.STATE_power = RX_Buffer[0];
                            }
                            else
                            {
                                MyInverterData.STATE_Values.STATE_power = 0x00;
                            }
                        }

                        // Selector 0xff on command 0x3E fills the core's combined derating
                        // wrapper, built from 0 on an InvalidField_Serial reply and left unchanged
                        // on a transport failure.
                        TX_DataBuffer[0] = 0xff;
                        AuroraComm.TXRX.SendAuroraMessage(adr, 0x3E, TX_DataBuffer, true, 3);
                        if (CommResult != SerialCommStates.COMM_OK)
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }

                        }
                        else
                        {
                            if (RX_Buffer[0] != InvalidField_Serial)
                            {
                                UInt32 val32 = AuroraUtility.Convert4ByteBigEndianInUInt32(RX_Buffer, 2);

                                MyInverterData._STATE_derating_core = new AuroraData.AuroraInverterData.STATES_DERATING_CORE(val32);

                            }
                            else
                            {
                                MyInverterData._STATE_derating_core = new AuroraData.AuroraInverterData.STATES_DERATING_CORE(0);
                            }
                        }

                        #region 6.2.0 - REALY CONFIG of CORE
                        //TX DATA
                        TX_DataBuffer[0] = 0x42; //u12-u69 relay registers
                        // Relay configuration request on 0x92, with byte 0 = 0x42, bytes 1 and 2 =
                        // 0x04 and 0x41, and byte 4 = 0x08. The four reply bytes at index 2 become
                        // INV_RELAYCONFIG, or 0 on an invalid-field reply.
                        TX_DataBuffer[1] = 0x04;
                        TX_DataBuffer[2] = 0x41;
                        TX_DataBuffer[3] = 0x00;
                        TX_DataBuffer[4] = 0x08;
                        TX_DataBuffer[5] = 0x00;

                        AuroraComm.TXRX.SendAuroraMessage(adr, 0x92, TX_DataBuffer, true, 3);
                        if (CommResult != SerialCommStates.COMM_OK)
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        else
                        {
                            if (RX_Buffer[0] != InvalidField_Serial)
                            {
                                UInt32 val32 = AuroraUtility.Convert4ByteBigEndianInUInt32(RX_Buffer, 2);

                                MyInverterData._INV_RELAYCONFIG = new AuroraData.AuroraInverterData.INV_RELAYCONFIG(val32);

                            }
                            else
                            {
                                MyInverterData._INV_RELAYCONFIG = new AuroraData.AuroraInverterData.INV_RELAYCONFIG(0);
                            }
                        }

                        #endregion 6.2.0 - REALY CONFIG of CORE

                        // Final state rule for the core. Fewer than 3 failures writes COMM_OK, and
                        // more than 3 has already written COMM_FAULT. Exactly 3 writes nothing, so
                        // CommState keeps its earlier value.
                        if (cnt_comm_error < 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_OK;
                        }
                        #endregion -----------------------------TX OPEN LOOP DATA
                    }

                    #endregion PVI_AURORA_CENTRAL_CORE

                    #region PVI_SYSTEM_CONTROLLER

                    // System controllers use their own label tables and variable codes. Like the
                    // core path, they count failures without returning early.
                    if ((byte)MyUnitRow_GetData["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                    {
                        #region -----------------------------TX STATE and ALARMS

                        //---status------------------------------------------------------

                        //STATUS: 		TX -> TRANS: 				SE 
                        //				TX -> BROADCAST: 			SE 
                        //				TX -> DRIVER / DESTINATION: SE 
                        //				RSP -> BEE: 				SE/Sole
                        //				RSP -> Rack: 				SE/Sole

                        AuroraComm.TXRX.SendAuroraMessage(adr, 0x3B, TX_DataBuffer, true, 3); //invio comando read preset slow variable

                        // and transmit rises Communication erro
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        else
                        {
                            //STATUS: RX -> 	Lettura registri di stato & allarme

                            MyInverterData.STATE_Values.STATE_Global = FileIniClass.GlobalStateListLabelSys[RX_Buffer[1]];
                            // Byte 2 is a station state here rather than an inverter state, and
                            // both labels come from the Sys tables. Alarm byte 5 is looked up in
                            // AlarmListLabel_Sys.
                            MyInverterData.STATE_Values.STATE_Station = FileIniClass.GlobalStateStationListLabelSys[RX_Buffer[2]];

                            FileIni_AlarmList_Class currentAL = FileIniClass.AlarmListLabel_Sys.Find(delegate(FileIni_AlarmList_Class AL) { return AL.AlarmIndex == RX_Buffer[5]; });

                            MyInverterData.STATE_Values.STATE_Alarm = currentAL.Label;

                        }

                        // Clock decoding is the same as on the other paths: seconds from the fixed
                        // epoch, and DateTime's default value on failure.
                        UInt32 val = RequestUInt32Value(adr, 0x46, 0);

                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            MyInverterData.Clock = new DateTime();
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        else
                        {
                            MyInverterData.Clock = new DateTime(2000, 1, 1, 0, 0, 0, 0);
                            MyInverterData.Clock = MyInverterData.Clock.AddSeconds(val);
                        }


                        #endregion -----------------------------TX STATE and ALARMS

                        #region -----------------------------TX BP ENVIRONEMNTAL and ELECTRICAL VARS


                        // Environmental values: humidity on code 0x7 and board temperature on
                        // 0x28. On the inverter paths these codes fill other quantities.
                        MyInverterData.SYS_Values.Values.HUMIDITY = RequestFloatValue(adr, 0x3B, 0x7);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.SYS_Values.Values.BOARDTEMP = RequestFloatValue(adr, 0x3B, 0x28);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        // The two analog inputs use codes 0x1c and 0x1d.
                        MyInverterData.SYS_Values.Values.AN_IN_1 = RequestFloatValue(adr, 0x3B, 0x1c);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.SYS_Values.Values.AN_IN_2 = RequestFloatValue(adr, 0x3B, 0x1d);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        // System active and reactive power use 0x08 and 0x09. Grid frequency
                        // follows on 0x15.
                        MyInverterData.SYS_Values.Values.SYSACTIVEPOWER = RequestFloatValue(adr, 0x3B, 0x08);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.SYS_Values.Values.SYSREACTIVEPOWER = RequestFloatValue(adr, 0x3B, 0x09);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.SYS_Values.Values.SYSGRIDFREQUENCY = RequestFloatValue(adr, 0x3B, 0x15);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        // The per-phase grid currents use 0x0B to 0x0D and their average 0x17. The
                        // per-phase grid voltages use 0x0F to 0x11 and their average 0x12.
                        MyInverterData.SYS_Values.Values.SYSGRIDCURRENT_R = RequestFloatValue(adr, 0x3B, 0x0B);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.SYS_Values.Values.SYSGRIDCURRENT_S = RequestFloatValue(adr, 0x3B, 0x0C);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.SYS_Values.Values.SYSGRIDCURRENT_T = RequestFloatValue(adr, 0x3B, 0x0D);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.SYS_Values.Values.SYSGRIDAVGCURRENT = RequestFloatValue(adr, 0x3B, 0x17);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.SYS_Values.Values.SYSGRIDVOLTAGE_R = RequestFloatValue(adr, 0x3B, 0x0F);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.SYS_Values.Values.SYSGRIDVOLTAGE_S = RequestFloatValue(adr, 0x3B, 0x10);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.SYS_Values.Values.SYSGRIDVOLTAGE_T = RequestFloatValue(adr, 0x3B, 0x11);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.SYS_Values.Values.SYSGRIDAVGVOLTAGE = RequestFloatValue(adr, 0x3B, 0x12);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        // Power factor is on 0x0E. Input voltage, current and power and the ground
                        // current follow on codes 0x13, 0x14, 0x13 and 0x16.
                        MyInverterData.SYS_Values.Values.SYSPOWERFACTOR = RequestFloatValue(adr, 0x3B, 0x0E);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.SYS_Values.Values.SYSINVOLTAGE = RequestFloatValue(adr, 0x3B, 0x13);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.SYS_Values.Values.SYSINCURRENT = RequestFloatValue(adr, 0x3B, 0x14);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.SYS_Values.Values.SYSINPOWER = RequestFloatValue(adr, 0x3B, 0x13);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        MyInverterData.SYS_Values.Values.SYSGROUNDCURRENT = RequestFloatValue(adr, 0x3B, 0x16);
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != NACK_Rack && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        #endregion -----------------------------TX BP ENVIRONEMNTAL and ELECTRICAL VARS


                        #region -----------------------------TX BP ENERGIES
                        //total
                        Array Vals = Enum.GetValues(typeof(AuroraData.AuroraInverterData.ENERGY.ENERGY_Slot_Offset));

                        // After each raw counter is stored, the matching scaled energy property is
                        // divided by 1000 in place, so a value of 12000 becomes 12. Within this
                        // method, only the controller path applies this scaling.
                        MyInverterData.ENE_Values.UInt32_ENE_Total = RequestUInt32Value(adr, 0x4E, (byte)(5 + (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection)));
                        MyInverterData.ENE_Values.ENE_Total /= 1000;
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        //partial
                        MyInverterData.ENE_Values.UInt32_ENE_Partial = RequestUInt32Value(adr, 0x4E, (byte)(6 + (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection)));
                        MyInverterData.ENE_Values.ENE_Partial /= 1000;
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        //today
                        MyInverterData.ENE_Values.UInt32_ENE_Today = RequestUInt32Value(adr, 0x4E, (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection));
                        MyInverterData.ENE_Values.ENE_Today /= 1000;
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        //week 
                        MyInverterData.ENE_Values.UInt32_ENE_Week = RequestUInt32Value(adr, 0x4E, (byte)(1 + (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection)));
                        MyInverterData.ENE_Values.ENE_Week /= 1000;
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        //month 
                        MyInverterData.ENE_Values.UInt32_ENE_Month = RequestUInt32Value(adr, 0x4E, (byte)(3 + (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection)));
                        MyInverterData.ENE_Values.ENE_Month /= 1000;
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }

                        //year
                        MyInverterData.ENE_Values.UInt32_ENE_Year = RequestUInt32Value(adr, 0x4E, (byte)(4 + (byte)Vals.GetValue((int)MyInverterData.ENE_Values.ENE_Counters_Slot_Selection)));
                        MyInverterData.ENE_Values.ENE_Year /= 1000;
                        if (CommResult != SerialCommStates.COMM_OK || (RX_Buffer[0] != ACK && RX_Buffer[0] != InvalidField_Rack))
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }

                        }
                        #endregion -----------------------------TX BP ENERGIES

                        #region -----------------------------TX BP ALARMS and STATUSs

                        // Byte 0 selects the block returned by command 0x43: 0 for the digital
                        // inputs decoded next, 1 for the processor status, and 4 for the alarm
                        // register.
                        TX_DataBuffer[0] = 0x00;

                        AuroraComm.TXRX.SendAuroraMessage(adr, 0x43, TX_DataBuffer, true, 3);

                        // These controller status reads require an exact ACK. NACK_Rack and
                        // InvalidField_Rack count as failures here.
                        if (CommResult != SerialCommStates.COMM_OK || RX_Buffer[0] != ACK)
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        else
                        {
                            //STATUS: RX -> 	Lettura registri di stato & allarme

                            byte[] MyByte = { RX_Buffer[5] }; //globalstate 
                            // BitArray indexing starts at the least significant bit. Byte 5 gives
                            // the door, surge-protection and AC switch flags. Example: 0x21 sets
                            // DOOR_OPEN_AC (bit 0) and SPD_AC_GRID (bit 5).
                            byte[] MyVset = MyByte;
                            System.Collections.BitArray MyBitArray = new System.Collections.BitArray(MyVset);

                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS.DOOR_OPEN_AC = MyBitArray[0];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS.DOOR_OPEN_DC = MyBitArray[1];
                            //---------------------------------------------------
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS.SPD_AC_GRID = MyBitArray[5];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS.SPD_AUX = MyBitArray[3];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS.AUX_SEZ_AC1 = MyBitArray[6];


                            // ---------------------------------------------------
                            MyByte[0] = RX_Buffer[4];
                            // The one-element array is reused for byte 4. BitArray copies the bits
                            // when it is constructed, so the flags already taken from byte 5 are
                            // unaffected.
                            MyVset = MyByte;
                            MyBitArray = new System.Collections.BitArray(MyVset);

                            // Bits 0 to 6 of byte 4 map in order to EMERG, KEYSW, RTC_BATTERY,
                            // ANY_DOOR, ANY_FUSE and the two auxiliary alarms. Bit 7 is not used.
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS.EMERG = MyBitArray[0];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS.KEYSW = MyBitArray[1];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS.RTC_BATTERY = MyBitArray[2];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS.ANY_DOOR = MyBitArray[3];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS.ANY_FUSE = MyBitArray[4];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS.ALARM_MOD_AUX_1 = MyBitArray[5];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS.ALARM_MOD_AUX_2 = MyBitArray[6];


                            MyByte[0] = RX_Buffer[3];
                            MyVset = MyByte;
                            MyBitArray = new System.Collections.BitArray(MyVset);

                            // Only bit 3 of byte 3 is kept, as RTC_FAIL.
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS.RTC_FAIL = MyBitArray[3];

                            MyByte[0] = RX_Buffer[2];
                            MyVset = MyByte;
                            MyBitArray = new System.Collections.BitArray(MyVset);

                            // From byte 2, only bit 1 (temperature derating) and bit 7 (LVRT) are
                            // kept.
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS.DERATING_FOR_TEMPERATURE = MyBitArray[1];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS.LVRT_DTC = MyBitArray[7];
                        }

                        // 6.1.0 - Processor status (Page 61)
                        TX_DataBuffer[0] = 0x01;

                        // Selector 1 reads the processor status. Bits 0, 1, 4 and 5 of byte 3
                        // become the two door flags and the two AC fuse flags.
                        AuroraComm.TXRX.SendAuroraMessage(adr, 0x43, TX_DataBuffer, true, 3);

                        if (CommResult != SerialCommStates.COMM_OK || RX_Buffer[0] != ACK)
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        else
                        {
                            byte[] MyByte1 = { RX_Buffer[3] }; // Status register
                            byte[] MyVset1 = MyByte1;
                            System.Collections.BitArray MyBitArray1 = new System.Collections.BitArray(MyVset1);

                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_2.DOOR_OPEN_1 = MyBitArray1[0];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_2.DOOR_OPEN_2 = MyBitArray1[1];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_2.FUSE_AC_OPEN_1 = MyBitArray1[4];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_2.FUSE_AC_OPEN_2 = MyBitArray1[5];
                        }

                        // 6.5.3 - alarm register
                        TX_DataBuffer[0] = 0x04;

                        // Selector 4 reads the alarm register. Its bytes 2 to 5 carry flags, the
                        // MPPT sweep state and the two analog input modes.
                        AuroraComm.TXRX.SendAuroraMessage(adr, 0x43, TX_DataBuffer, true, 3);

                        if (CommResult != SerialCommStates.COMM_OK || RX_Buffer[0] != ACK)
                        {
                            cnt_comm_error++;

                            if (cnt_comm_error > 3)
                            {
                                MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_FAULT;
                            }
                        }
                        else
                        {
                            // Byte 5 contributes only bits 4 and 5, the two DC surge-protection
                            // flags.
                            byte[] MyByte = { RX_Buffer[5] };
                            System.Collections.BitArray MyBitArray = new System.Collections.BitArray(MyByte);

                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_3.SPD_DC_1 = MyBitArray[4];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_3.SPD_DC_2 = MyBitArray[5];

                            byte[] MyByte1 = { RX_Buffer[4] };
                            System.Collections.BitArray MyBitArray1 = new System.Collections.BitArray(MyByte1);

                            // Bits 0 and 1 of byte 4 are the two DC switch auxiliaries. The byte's
                            // upper four bits are then extracted as a number.
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_3.AUX_DC_SWITCH_1 = MyBitArray1[0];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_3.AUX_DC_SWITCH_2 = MyBitArray1[1];

                            // The byte shift keeps only the upper nibble and moves it to the bottom.
                            // For example, 0x2B becomes 0x02, which is 2, and that shifted value
                            // is stored.
                            MyByte1[0] >>= 4;
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_3.MPPT_SWEEP_STATE = Convert.ToInt32(MyByte1[0]);

                            byte[] MyByte2 = { RX_Buffer[3] };
                            System.Collections.BitArray MyBitArray2 = new System.Collections.BitArray(MyByte2);

                            // Bits 0 to 2 of byte 3 are remote on/off and digital inputs 1 and 2.
                            // Its bits 4-5 and 6-7 hold the two analog input modes.
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_3.REMOTE_ON_OFF = MyBitArray2[0];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_3.IN_DGT_1 = MyBitArray2[1];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_3.IN_DGT_2 = MyBitArray2[2];

                            byte an_mode = MyByte2[0];
                            // Shifting left by 2 drops bits 6 and 7, because the compound
                            // assignment truncates to a byte. Shifting right by 6 then leaves bits
                            // 4 and 5. Example: 0xB5 becomes 0xD4 and then 3, so AN1_MODE = 3.
                            an_mode <<= 2;
                            an_mode >>= 6;
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_3.AN1_MODE = Convert.ToInt32(an_mode);

                            an_mode = MyByte2[0];
                            // A plain right shift by 6 keeps only bits 6 and 7. For 0xB5 that
                            // gives AN2_MODE = 2.
                            an_mode >>= 6;
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_3.AN2_MODE = Convert.ToInt32(an_mode);

                            byte[] MyByte3 = { RX_Buffer[2] };
                            System.Collections.BitArray MyBitArray3 = new System.Collections.BitArray(MyByte3);

                            // Digital inputs 3 to 6 come from bits 2 to 5 of byte 2.
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_3.IN_DGT_3 = MyBitArray3[2];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_3.IN_DGT_4 = MyBitArray3[3];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_3.IN_DGT_5 = MyBitArray3[4];
                            MyInverterData.STATE_Values._INPUT_DIGITS_SYS_3.IN_DGT_6 = MyBitArray3[5];
                        }

                        // Same final rule as on the core path. COMM_OK is written only below 3
                        // failures, COMM_FAULT is already set above 3, and exactly 3 writes
                        // nothing.
                        if (cnt_comm_error < 3)
                        {
                            MyUnitRow_GetData["CommState"] = AuroraData.UnitCommStates.COMM_OK;
                        }
                        #endregion -----------------------------TX BP ALARMS and STATUS
                    }
                    #endregion PVI_SYSTEM_CONTROLLER
                }

                #endregion -----------------------------RACK TEST ON SERIAL NUMBER

            }
            #endregion

        }


    }
}
