/*
 * Reads the parameter-change log from one or more inverters of the rack and fills a list view with
 * one row per entry. The click handler puts the selected unit into service mode and disables the
 * parent form while it reads. For each inverter that passes the address and model filters, it
 * requests up to 63 entries, each assembled from four 6-byte chunks into a 20-byte record, then
 * decodes the timestamp, parameter identity, value, source and text fields. Service mode and the
 * form are restored after the last inverter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraLog;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_BMS: UserControl
    {
        /// <summary>
        /// Runs the whole read synchronously on the UI thread, so the steps in the service-mode
        /// bracket must stay in this order: disable the form, enable service mode, read, then undo
        /// both.
        /// </summary>
        private void butReadParameterChangesLog_Click(object sender, EventArgs e)
        {
            ParentForm.Enabled = false;
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            listParameterChangesLog.Items.Clear();

            // The inverter list is the nested table stored in the first rack row; its row count
            // also sets the range of the wait panel's progress bar.
            DataTable dtRackInverters = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            WaitForm.DisplayWaitPanel(0, dtRackInverters.Rows.Count, 0, "READING PARAMETER CHANGES LOG");

            for (int i = 0; i < dtRackInverters.Rows.Count; i++)
            {
                WaitForm.SetProgressBar(i);
                // Lets the progress bar repaint between inverters, because the blocking serial
                // calls would otherwise freeze the window.
                Application.DoEvents();

                // When the mode switch is on, every inverter in the rack is read; otherwise only
                // the one whose address matches the selected unit.
                if (switchEventLog_Mode.Value || (byte)dtRackInverters.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"])
                {
                    if ((byte)dtRackInverters.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] || checkEventLog_RestrictSetupOnlyToSameModels.Checked == false) //We restrict the search to the same model as the inverter we are configuring
                    {
                        Boolean bkTXRXvirtual = true;
                        // Makes this inverter the communication target before any log request is
                        // sent to it; the flag passed by reference starts as true.
                        SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)dtRackInverters.Rows[i]["Address"], 'P', ref bkTXRXvirtual);

                        // Index of the log entry being requested; it advances once per entry,
                        // whether the entry is shown or skipped, so entry n is always requested
                        // with pointer n.
                        byte ptrLogItem = 0;
                        bool commError = false;
                        for (int ix = 0; ix < 63; ix++)
                        {
                            // Holds one entry: chunks at offsets 0, 6 and 12 give 18 bytes, and
                            // the fourth chunk at offset 18 contributes only 2, for 20 in total.
                            byte[] TLogItem_Full = new byte[10 * 2];
                            bool skipItem = false;

                            for (int iy = 0; iy < 4; iy++)
                            {
                                TX_DataBuffer[0] = 0;
                                TX_DataBuffer[1] = 19 + 1;
                                // Byte 3 selects the chunk offset within the entry (0, 6, 12 or
                                // 18) and byte 4 selects the entry, matching where the reply is
                                // copied below.
                                TX_DataBuffer[3] = (byte)(iy * 6);
                                TX_DataBuffer[4] = ptrLogItem;
                                TX_DataBuffer[5] = 0;

                                if (TXRX.SendAuroraMessage((byte)dtRackInverters.Rows[i]["Address"], 0x96, TX_DataBuffer, true, 3) != SerialCommStates.COMM_OK)
                                {
                                    // A failed send with a zero result and that first reply byte
                                    // is treated as a missing entry rather than an error: the
                                    // entry is skipped without a row and reading continues.
                                    if (CommResult == 0 && RX_Buffer[0] == 53)
                                    {
                                        skipItem = true;
                                        break;
                                    }
                                    // Any other failure reports the serial number and stops
                                    // reading this inverter; rows already added stay in the list
                                    // and the loop moves on to the next inverter.
                                    MessageBox.Show("SN" +(string)dtRackInverters.Rows[i]["SN"] + "- Communication error.", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                    commError = true;
                                    break;
                                }

                                // Only the last chunk is truncated to 2 bytes, since 18 + 6 would
                                // overrun the 20-byte record.
                                if (iy != (4 - 1))
                                {
                                    TLogItem_Full[iy * 6 + 0] = RX_Buffer[0];
                                    TLogItem_Full[iy * 6 + 1] = RX_Buffer[1];
                                    TLogItem_Full[iy * 6 + 2] = RX_Buffer[2];
                                    TLogItem_Full[iy * 6 + 3] = RX_Buffer[3];
                                    TLogItem_Full[iy * 6 + 4] = RX_Buffer[4];
                                    TLogItem_Full[iy * 6 + 5] = RX_Buffer[5];
                                }
                                else
                                {
                                    TLogItem_Full[iy * 6 + 0] = RX_Buffer[0];
                                    TLogItem_Full[iy * 6 + 1] = RX_Buffer[1];
                                }
                            }

                            if (commError)
                            {
                                break;
                            }

                            // A skipped entry still advances the pointer so that the next pass
                            // asks for the following entry instead of repeating this one.
                            if (skipItem)
                            {
                                ptrLogItem = (byte)(ptrLogItem + 1);
                                continue;
                            }

                            ListViewItem item = new();

                            item.Text = (string)(dtRackInverters.Rows[i]["SN"]);
                            // Bytes 5 to 8 form a little-endian count of seconds since 2000-01-01
                            // 00:00:00; for example, bytes 80 51 01 00 give 86400, which is
                            // 2000-01-02 00:00:00.
                            int mTimeStamp = TLogItem_Full[5] | (TLogItem_Full[6] << 8) | (TLogItem_Full[7] << 16) | (TLogItem_Full[8] << 24);
                            DateTime mCurrent_DateTime = new(2000, 1, 1, 0, 0, 0);
                            mCurrent_DateTime = mCurrent_DateTime.AddSeconds(mTimeStamp);
                            item.SubItems.Add(
                                                mCurrent_DateTime.ToShortDateString()
                                                + " " + mCurrent_DateTime.Hour.ToString("00")
                                                + ":" + mCurrent_DateTime.Minute.ToString("00")
                                                + ":" + mCurrent_DateTime.Second.ToString("00")
                                            );
                            string cur_str = "";
                            cur_str = "";
                            // The parameter identity is parsed from the start of the record and
                            // supplies the index, data type, owning node, descriptor and unit
                            // shown in the row.
                            Parameter_ID_Get new_id_string = new(TLogItem_Full, 0);
                            cur_str = "{ " + "Index: " + new_id_string.ID.Index.ToString() + ", Datatype: " + new_id_string.ID.DataType.ToString() + ", Device: " + new_id_string.ID._Owner._Node_ID.ToString() + "}";
                            item.SubItems.Add(cur_str);
                            item.SubItems.Add(new_id_string.ID.Descriptor_Str);
                            // The value is decoded from offset 9, and the identity's data type
                            // picks which view of it is shown; unknown types fall back to the
                            // float view.
                            Parameter_Value_Get new_value = new (TLogItem_Full, 9, false);
                            switch (new_id_string.ID.DataType)
                            {
                                case (byte)Aurora_Intercom.DataType.DATA_TYPE_Float: // floating point
                                    item.SubItems.Add(new_value.Float.ToString());
                                    break;
                                case (byte)Aurora_Intercom.DataType.DATA_TYPE_UInt32: // unsigned long
                                case (byte)Aurora_Intercom.DataType.DATA_TYPE_DateTimeSecs:
                                    item.SubItems.Add(new_value.UI32.ToString());
                                    break;
                                case (byte)Aurora_Intercom.DataType.DATA_TYPE_UInt16: // unsigned short
                                    item.SubItems.Add(new_value.UI16.ToString());  
                                    break;
                                case (byte)Aurora_Intercom.DataType.DATA_TYPE_UInt8: // unsigned char
                                    item.SubItems.Add(new_value.UI8.ToString());  
                                    break;
                                case (byte)Aurora_Intercom.DataType.DATA_TYPE_Int32: // long
                                    item.SubItems.Add(new_value.I32.ToString());  
                                    break;
                                case (byte)Aurora_Intercom.DataType.DATA_TYPE_Int16: // signed short
                                    item.SubItems.Add(new_value.I16.ToString()); 
                                    break;
                                case (byte)Aurora_Intercom.DataType.DATA_TYPE_Int8: // signed char
                                    item.SubItems.Add(new_value.I8.ToString());  
                                    break;
                                default:
                                    item.SubItems.Add(new_value.Float.ToString());
                                    break;
                            }
                            item.SubItems.Add(new_id_string.ID.MeasureUnit_Str);

                            // The last byte of the record is mapped to a label for the source of
                            // the change; unlisted codes are shown as N/A with their decimal
                            // value.
                            switch (TLogItem_Full[19])
                            {
                                case 0x43:
                                    item.SubItems.Add("Supervisor");
                                    break;
                                
                                case 0x49:
                                    item.SubItems.Add("Internal");
                                    break;
                                
                                case 0x45:
                                    item.SubItems.Add("External");
                                    break;
                                
                                case 0x50:
                                    item.SubItems.Add("PM");
                                    break;
                                
                                case 0x44:
                                    item.SubItems.Add("Display");
                                    break;
                                
                                case 0x53:
                                    item.SubItems.Add("Service board");
                                    break;
                                
                                case 0x65:
                                    item.SubItems.Add("Ethernet board");
                                    break;
                                
                                case 0x57:
                                    item.SubItems.Add("Wi-Fi board");
                                    break;
                                
                                case 0x51:
                                    item.SubItems.Add("Networking board");
                                    break;

                                default:
                                    item.SubItems.Add("N/A <" + TLogItem_Full[19].ToString() + ">");
                                    break;
                                    
                            }

                            cur_str = "";
                            // Bytes 13 to 18 are shown as six characters, each byte cast straight
                            // to a char with no further decoding.
                            for (int iz = 0; iz < 6; iz++)
                            {
                                cur_str += (char)TLogItem_Full[iz + 13];
                            }
                            item.SubItems.Add(cur_str);

                            listParameterChangesLog.Items.Add(item);

                            ptrLogItem = (byte)(ptrLogItem + 1);
                        }
                        // The count covers the whole list, so this warning appears only while no
                        // inverter read so far has produced a row.
                        if (!commError && listParameterChangesLog.Items.Count == 0)
                        {
                            MessageBox.Show("SN" + (string)dtRackInverters.Rows[i]["SN"] + "- The log is empty.", "WARNING", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        }
                    }
                }
             }

            WaitForm.Hide();                                                                    //Close WaitForm
            // Leaves service mode on the unit that was selected at the start, regardless of which
            // inverters were read.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            ParentForm.Enabled = true;
        }

        private void butReadUpdatesLog_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer components only on an explicit dispose; the base class is always
            // given the call afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
