/*
 * Writes manufacturing identity data to the selected unit over the Aurora serial link from one of
 * three button-driven forms, and passes two statistics-page events on to refresh routines. Each
 * form reads its text boxes and rejects an SN already used by another connected unit. It then
 * checks minimum lengths, switches the selected unit to service mode, and sends one message per
 * field through the shared AuroraComm.TX_DataBuffer, stopping at the first write that fails. The
 * central form adds rack SN, rack PN, rack number and starting address writes after the common
 * three. On full success the user is told, and the plant structure is refreshed so the unit is
 * read back under its new identity.
 */
namespace QuadaTo.Workspaces
{
    using RenviLin.Aurora;
    using static RenviLin.Aurora.AuroraData;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Shared Click handler for the three set buttons; the sender decides which form's text
        /// boxes feed the writes. The cast throws if the sender is not a Button, and a Button
        /// matching none of the three does nothing. Every branch targets the unit in
        /// UnitSelection.UnitRow, using its Address for each message and its SN for the duplicate
        /// check.
        /// </summary>
        private void butSetManufacturingData_Click(object sender, EventArgs e)
        {
            Button button = (Button) sender;
            if (button == this.butSetManufacturingData)
            {
                // Only the first six characters of SN and PN and the first four of week plus year
                // are sent; longer text is accepted and the rest is ignored.
                char[] snChars = this.textSetSN.Text.ToCharArray();
                char[] pnChars = this.textSetPN.Text.ToCharArray();
                // Week and year are joined before the length check, so only their combined length
                // counts: week "7" with year "123" gives "7123" and passes, while week "07" with
                // year "9" gives "079" and is rejected.
                string weekYear = this.textSetWeek.Text + this.textSetYear.Text;
                char[] weekYearChars = weekYear.ToCharArray();
                // Resetting the colour first clears a red left by an earlier rejected attempt, so
                // the box turns red again only if this attempt also hits a duplicate.
                this.textSetSN.BackColor = Color.LightYellow;
                DataRow rackUnit = UnitSearch.GetRackUnit(this.textSetSN.Text, UnitTypes.INVERTER);
                // A unit found with this SN blocks the write only when it is not the selected
                // unit; if the found row's SN equals the selected unit's SN, rewriting the same SN
                // goes ahead. This check runs before the length check, so a short SN can still
                // raise the warning.
                if ((rackUnit != null) && (((string) UnitSelection.UnitRow["SN"]) != ((string) rackUnit["SN"])))
                {
                    this.textSetSN.BackColor = Color.Red;
                    MessageBox.Show("We already have a connected unit with the same SN!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // Shorter input would make the fixed index reads below go past the end of the
                    // arrays, so it is rejected before anything is sent.
                    if ((snChars.Length < 6) || (pnChars.Length < 6) || (weekYearChars.Length < 4))
                    {
                        MessageBox.Show("Invalid SN, PN or WY!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // Service mode is switched on for the selected unit before the first field is
                    // sent, and only after both checks above have passed.
                    AuroraComm.SetValues.UnitServiceMode((byte) UnitSelection.UnitRow["Address"], (string) UnitSelection.UnitRow["SN"], true);
                    // Each (byte) cast keeps only the low eight bits of the char in C#'s default
                    // unchecked context, so a character above 255 is sent truncated.
                    AuroraComm.TX_DataBuffer[0] = (byte) snChars[0];
                    AuroraComm.TX_DataBuffer[1] = (byte) snChars[1];
                    AuroraComm.TX_DataBuffer[2] = (byte) snChars[2];
                    AuroraComm.TX_DataBuffer[3] = (byte) snChars[3];
                    AuroraComm.TX_DataBuffer[4] = (byte) snChars[4];
                    AuroraComm.TX_DataBuffer[5] = (byte) snChars[5];
                    // A write fails when the send does not return COMM_OK or the first reply byte
                    // in RX_Buffer is non-zero. Each field is sent only after the previous one
                    // succeeded, and fields already written stay on the unit if a later one fails.
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 62, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Cannot write SN!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        // TX_DataBuffer is shared and overwritten in place; each field refills
                        // only the leading positions it needs.
                        AuroraComm.TX_DataBuffer[0] = (byte) pnChars[0];
                        AuroraComm.TX_DataBuffer[1] = (byte) pnChars[1];
                        AuroraComm.TX_DataBuffer[2] = (byte) pnChars[2];
                        AuroraComm.TX_DataBuffer[3] = (byte) pnChars[3];
                        AuroraComm.TX_DataBuffer[4] = (byte) pnChars[4];
                        AuroraComm.TX_DataBuffer[5] = (byte) pnChars[5];
                        if ((AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 0x33, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                        {
                            MessageBox.Show("Cannot write PN!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            // Only four positions are refilled here, so positions 4 and 5 still
                            // hold PN characters from the previous message when this one is sent.
                            AuroraComm.TX_DataBuffer[0] = (byte) weekYearChars[0];
                            AuroraComm.TX_DataBuffer[1] = (byte) weekYearChars[1];
                            AuroraComm.TX_DataBuffer[2] = (byte) weekYearChars[2];
                            AuroraComm.TX_DataBuffer[3] = (byte) weekYearChars[3];
                            if ((AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 0x40, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                            {
                                MessageBox.Show("Cannot write WY!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                // MessageBox.Show is modal, so the plant rescan starts only after
                                // the user closes this box.
                                MessageBox.Show("New manufacturing data set.\r\n\r\nThe system will scan the RS485 line in order to read-back the new unit ID...", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // The rescan rebuilds the plant view so the unit reappears under
                                // the identity just written.
                                this.MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, "Aurora Plant");
                            }
                        }
                    }
                }
            }
            else if (button == this.butSetManufacturingData_Central)
            {
                // The central form also needs rack SN and rack PN of at least six characters each,
                // plus a rack number and a starting address that parse as integers.
                char[] snChars = this.textSetSN_Central.Text.ToCharArray();
                char[] pnChars = this.textSetPN_Central.Text.ToCharArray();
                char[] rackSnChars = this.textSetRACKSN_Central.Text.ToCharArray();
                char[] rackPnChars = this.textSetRACKPN_Central.Text.ToCharArray();
                string weekYear = this.textSetWeek_Central.Text + this.textSetYear_Central.Text;
                char[] weekYearChars = weekYear.ToCharArray();
                this.textSetSN_Central.BackColor = Color.LightYellow;
                // Same duplicate rule as the first form, checked only against the central SN box.
                DataRow existingUnit = UnitSearch.GetRackUnit(this.textSetSN_Central.Text, UnitTypes.INVERTER);
                if ((existingUnit != null) && (((string) UnitSelection.UnitRow["SN"]) != ((string) existingUnit["SN"])))
                {
                    this.textSetSN_Central.BackColor = Color.Red;
                    MessageBox.Show("We already have a connected unit with the same SN!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // All five lengths are checked together, so one short field blocks every
                    // write.
                    if ((snChars.Length < 6) || (pnChars.Length < 6) || (weekYearChars.Length < 4) || (rackSnChars.Length < 6) || (rackPnChars.Length < 6))
                    {
                        MessageBox.Show("Invalid SN, PN, WY, RACK SN or RACK PN!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    int rackNumber;
                    int startingAddress;
                    // int.TryParse accepts surrounding whitespace and a leading sign, so negative
                    // values pass; because of ||, the starting address is parsed only when the
                    // rack number parses.
                    if (!int.TryParse(this.textSetRackNumber_Central.Text, out rackNumber) || !int.TryParse(this.textSetStartingAddress_Central.Text, out startingAddress))
                    {
                        MessageBox.Show("Invalid Rack Number or Starting Address!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // Service mode is switched on only after both the length and number checks
                    // have passed.
                    AuroraComm.SetValues.UnitServiceMode((byte) UnitSelection.UnitRow["Address"], (string) UnitSelection.UnitRow["SN"], true);
                    AuroraComm.TX_DataBuffer[0] = (byte) snChars[0];
                    AuroraComm.TX_DataBuffer[1] = (byte) snChars[1];
                    AuroraComm.TX_DataBuffer[2] = (byte) snChars[2];
                    AuroraComm.TX_DataBuffer[3] = (byte) snChars[3];
                    AuroraComm.TX_DataBuffer[4] = (byte) snChars[4];
                    AuroraComm.TX_DataBuffer[5] = (byte) snChars[5];
                    // 0x3E is the same value as the 62 the other two forms use for their SN write.
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 0x3E, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Cannot write SN!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        AuroraComm.TX_DataBuffer[0] = (byte) pnChars[0];
                        AuroraComm.TX_DataBuffer[1] = (byte) pnChars[1];
                        AuroraComm.TX_DataBuffer[2] = (byte) pnChars[2];
                        AuroraComm.TX_DataBuffer[3] = (byte) pnChars[3];
                        AuroraComm.TX_DataBuffer[4] = (byte) pnChars[4];
                        AuroraComm.TX_DataBuffer[5] = (byte) pnChars[5];
                        if ((AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 0x33, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                        {
                            MessageBox.Show("Cannot write PN!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            AuroraComm.TX_DataBuffer[0] = (byte) weekYearChars[0];
                            AuroraComm.TX_DataBuffer[1] = (byte) weekYearChars[1];
                            AuroraComm.TX_DataBuffer[2] = (byte) weekYearChars[2];
                            AuroraComm.TX_DataBuffer[3] = (byte) weekYearChars[3];
                            if ((AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 0x40, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                            {
                                MessageBox.Show("Cannot write WY!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                // The rack SN is sent only after SN, PN and week-year all
                                // succeeded, using the same six-byte layout and failure test.
                                AuroraComm.TX_DataBuffer[0] = (byte) rackSnChars[0];
                                AuroraComm.TX_DataBuffer[1] = (byte) rackSnChars[1];
                                AuroraComm.TX_DataBuffer[2] = (byte) rackSnChars[2];
                                AuroraComm.TX_DataBuffer[3] = (byte) rackSnChars[3];
                                AuroraComm.TX_DataBuffer[4] = (byte) rackSnChars[4];
                                AuroraComm.TX_DataBuffer[5] = (byte) rackSnChars[5];
                                if ((AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 0x6a, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                                {
                                    MessageBox.Show("Cannot write RACK SN!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                                else
                                {
                                    AuroraComm.TX_DataBuffer[0] = (byte) rackPnChars[0];
                                    AuroraComm.TX_DataBuffer[1] = (byte) rackPnChars[1];
                                    AuroraComm.TX_DataBuffer[2] = (byte) rackPnChars[2];
                                    AuroraComm.TX_DataBuffer[3] = (byte) rackPnChars[3];
                                    AuroraComm.TX_DataBuffer[4] = (byte) rackPnChars[4];
                                    AuroraComm.TX_DataBuffer[5] = (byte) rackPnChars[5];
                                    if ((AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 0x68, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                                    {
                                        MessageBox.Show("Cannot write RACK PN!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    }
                                    else
                                    {
                                        // The rack number goes out in a six-byte payload: leading
                                        // bytes 1 and 0, then the four bytes from ConvertInt32in4B
                                        // in reverse of the order it returns them.
                                        AuroraComm.TX_DataBuffer[0] = 1;
                                        AuroraComm.TX_DataBuffer[1] = 0;
                                        byte[] rackNumberBytes = AuroraUtility.ConvertInt32in4B(rackNumber);
                                        AuroraComm.TX_DataBuffer[2] = rackNumberBytes[3];
                                        AuroraComm.TX_DataBuffer[3] = rackNumberBytes[2];
                                        AuroraComm.TX_DataBuffer[4] = rackNumberBytes[1];
                                        AuroraComm.TX_DataBuffer[5] = rackNumberBytes[0];
                                        // Besides the usual status and first-byte tests, a
                                        // non-zero third reply byte RX_Buffer[2] also counts as
                                        // failure for this write.
                                        if (((AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 0x90, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0)) || (AuroraComm.RX_Buffer[2] != 0))
                                        {
                                            MessageBox.Show("Cannot write Rack Number!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        }
                                        else
                                        {
                                            // The starting address reuses command 0x90 with
                                            // leading byte 0 instead of 1 and the same reversed
                                            // four-byte layout.
                                            AuroraComm.TX_DataBuffer[0] = 0;
                                            AuroraComm.TX_DataBuffer[1] = 0;
                                            byte[] startingAddressBytes = AuroraUtility.ConvertInt32in4B(startingAddress);
                                            AuroraComm.TX_DataBuffer[2] = startingAddressBytes[3];
                                            AuroraComm.TX_DataBuffer[3] = startingAddressBytes[2];
                                            AuroraComm.TX_DataBuffer[4] = startingAddressBytes[1];
                                            AuroraComm.TX_DataBuffer[5] = startingAddressBytes[0];
                                            // The result of this send is not examined, so the
                                            // success message and rescan follow whatever the unit
                                            // replies.
                                            AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 0x90, AuroraComm.TX_DataBuffer, true, 3);
                                            MessageBox.Show("New manufacturing data set.\r\n\r\nThe system will scan the RS485 line in order to read-back the new unit ID...", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            // As in the first form, the rescan runs once the modal
                                            // success box is closed.
                                            this.MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, "Aurora Plant");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (button == this.butSetManufacturingData_SysCo)
            {
                // The SysCo form runs the same sequence as the first form with its own text boxes:
                // duplicate check, length check, service mode, then SN, PN and week-year writes.
                char[] snChars = this.textSetSN_SysCo.Text.ToCharArray();
                char[] pnChars = this.textSetPN_SysCo.Text.ToCharArray();
                string weekYear = this.textSetWeek_SysCo.Text + this.textSetYear_SysCo.Text;
                char[] weekYearChars = weekYear.ToCharArray();
                this.textSetSN_SysCo.BackColor = Color.LightYellow;
                // The duplicate lookup uses the SysCo SN box and the same rule: only a different
                // connected unit with this SN blocks the write.
                DataRow rackUnit = UnitSearch.GetRackUnit(this.textSetSN_SysCo.Text, UnitTypes.INVERTER);
                if ((rackUnit != null) && (((string) UnitSelection.UnitRow["SN"]) != ((string) rackUnit["SN"])))
                {
                    this.textSetSN_SysCo.BackColor = Color.Red;
                    MessageBox.Show("We already have a connected unit with the same SN!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    if ((snChars.Length < 6) || (pnChars.Length < 6) || (weekYearChars.Length < 4))
                    {
                        MessageBox.Show("Invalid SN, PN or WY!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    AuroraComm.SetValues.UnitServiceMode((byte) UnitSelection.UnitRow["Address"], (string) UnitSelection.UnitRow["SN"], true);
                    AuroraComm.TX_DataBuffer[0] = (byte) snChars[0];
                    AuroraComm.TX_DataBuffer[1] = (byte) snChars[1];
                    AuroraComm.TX_DataBuffer[2] = (byte) snChars[2];
                    AuroraComm.TX_DataBuffer[3] = (byte) snChars[3];
                    AuroraComm.TX_DataBuffer[4] = (byte) snChars[4];
                    AuroraComm.TX_DataBuffer[5] = (byte) snChars[5];
                    // The same command values and failure test as the first form are used for all
                    // three fields.
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 62, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                    {
                        MessageBox.Show("Cannot write SN!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        AuroraComm.TX_DataBuffer[0] = (byte) pnChars[0];
                        AuroraComm.TX_DataBuffer[1] = (byte) pnChars[1];
                        AuroraComm.TX_DataBuffer[2] = (byte) pnChars[2];
                        AuroraComm.TX_DataBuffer[3] = (byte) pnChars[3];
                        AuroraComm.TX_DataBuffer[4] = (byte) pnChars[4];
                        AuroraComm.TX_DataBuffer[5] = (byte) pnChars[5];
                        if ((AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 0x33, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                        {
                            MessageBox.Show("Cannot write PN!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            AuroraComm.TX_DataBuffer[0] = (byte) weekYearChars[0];
                            AuroraComm.TX_DataBuffer[1] = (byte) weekYearChars[1];
                            AuroraComm.TX_DataBuffer[2] = (byte) weekYearChars[2];
                            AuroraComm.TX_DataBuffer[3] = (byte) weekYearChars[3];
                            if ((AuroraComm.TXRX.SendAuroraMessage((byte) UnitSelection.UnitRow["Address"], 0x40, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                            {
                                MessageBox.Show("Cannot write WY!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                            else
                            {
                                // Reached only when all three writes succeeded; earlier failures
                                // end at their own error box with no rescan.
                                MessageBox.Show("New manufacturing data set.\r\n\r\nThe system will scan the RS485 line in order to read-back the new unit ID...", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, "Aurora Plant");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each change of statistics section triggers ActualPageRefresh.
        /// </summary>
        private void tabStatsSections_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ActualPageRefresh();
        }

        /// <summary>
        /// The manual refresh button hands off to RefreshStatsCounters.
        /// </summary>
        private void butStatsCounters_Refresh_Click(object sender, EventArgs e)
        {
            this.RefreshStatsCounters();
        }
    }
}
