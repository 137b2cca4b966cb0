/*
 * Reads the partner boards of the selected unit, the POWER GRAPH statistics buffer and the board
 * switch settings, all over the unit's serial link, and shows them in the tree, list, graph,
 * switch and knob controls. RefreshPartnerData builds the partner list and tree once, then fills
 * each device with presence, message count, link states and identification text. It queries each
 * device either through a located intercom node using structure ID 100, or by list position as
 * structure ID when no node is found. Every request fills the shared TX_DataBuffer and reads
 * RX_Buffer right after the send, where byte 0 equal to 0 means the unit accepted it.
 * butPowerGraph_Read_Click reads one float per graph row plus the buffer's date, and a timer keeps
 * the switch and knob settings current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraComm;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Power value of each graph row as last read; both loops in butPowerGraph_Read_Click index
        /// it up to STATISTICS_GRAPH_Rows, so it must hold at least that many entries.
        /// </summary>
        private float[] PowerGraphBuffer;

        /************************************************************************
        * METHOD: Refresh data from a Partner board (ID and Intercom Link Status)*
        * INPUT:  -                                                              *
        * OUTPUT: -                                                              *
        ************************************************************************/
        private void RefreshPartnerData()
        {
            // The form stays disabled for the whole run of serial requests below, so no user
            // action can start another exchange on the same buffers until the final line turns it
            // back on.
            MainForm.Enabled = false;
            // Set through the ref argument: true when the unit reports intercom nodes, which
            // chooses between the node-based queries and the structure-ID fallback below.
            bool FounNodeOk = false;

            // Update the Node when changing InverterAddress
            NewIntercom_NodeId[] IntercomNode_Array = SetValues.FindIntercomNodeIds((byte)UnitSelection.UnitRow["Address"], ref FounNodeOk);

            // The list and the tree (same order, node names as treePartners_AfterSelect matches them)
            // are built once: from the boards the unit reports, or, without the new intercom, the
            // display, communication board and fuse control that structure IDs 0-2 address.
            if (PartnerDevice_List.Count == 0)
            {
                // Position of a node's type char in this string is the index into Names and
                // NodeNames, and the lookup is case sensitive: 'E' gives 1 (COMM) while 'e' gives
                // 4 (ETHERNET), and 'Q' gives 7 (NETWORKING).
                string NodeTypes = "DEFSeWPQ";
                // Index 8, the fuse control, lies past the eight type chars, so only the fallback
                // list {0, 1, 8} reaches it.
                string[] Names = { AuroraUnitList.DISPLAY_ID, AuroraUnitList.COMM_BOARD_ID, AuroraUnitList.STRING_CONTROL_ID, AuroraUnitList.SERVICE_BOARD_ID, AuroraUnitList.ETHERNET_ID, AuroraUnitList.WI_FI_ID, AuroraUnitList.ProtocolAdapter_ID, AuroraUnitList.NETWORKING_ID, AuroraUnitList.FUSE_CONTROL_ID };
                // Used as the tree node keys; they stay parallel to Names, so each index gives a
                // node key and its display text.
                string[] NodeNames = { "DISPLAY", "COMM", "STRING", "SERVICE", "ETHERNET", "WI_FI", "ProtocolAdapter", "NETWORKING", "FUSE" };
                treePartners.Nodes.Clear();
                // Every partner becomes a child of this single root, which is why the rest of the
                // method addresses nodes as treePartners.Nodes[0].Nodes[idx].
                TreeNode Root = treePartners.Nodes.Add("PARTNERS", "Partner devices");
                // With nodes found, each reported board is mapped to its type index in report
                // order; without them, the display, communication board and fuse control are
                // listed. Example: nodes 'D','e' give indexes 0 and 4.
                foreach (int Type in FounNodeOk ? IntercomNode_Array.Select(Node => NodeTypes.IndexOf(Node.TypeChar)) : new[] { 0, 1, 8 })
                {
                    // A type char not in NodeTypes gives -1 from IndexOf and adds no device or
                    // tree node.
                    if (Type < 0) continue;
                    // The device and its tree node are added together, so list index idx and child
                    // node idx always refer to the same board; the icon updates below depend on
                    // that.
                    PartnerDevice_List.Add(new PartnerDevice() { Name = Names[Type] });
                    Root.Nodes.Add(NodeNames[Type], Names[Type]);
                }
                treePartners.ExpandAll();
            }
            // Both branches walk the whole device list and reset its text fields before querying,
            // so a failed read shows as empty values rather than stale ones.
            if (FounNodeOk)
            {
                for (int idx = 0; idx < PartnerDevice_List.Count; idx++)
                {
                    bool CheckName_OK = false;
                    int IdxConta;
                    // After a break, IdxConta holds the index of the matching node and is used
                    // below to pick the node and its type char; without a match it ends at the
                    // array length and is not used.
                    for (IdxConta = 0; IdxConta < IntercomNode_Array.Length; IdxConta++)
                    {
                        string DestinationName = "";
                        // Turns the node's type char into the literal text that the device Name
                        // must equal; a char not listed leaves the text empty, and no device
                        // matches it.
                        switch (IntercomNode_Array[IdxConta].TypeChar)
                        {
                            case 'D': DestinationName = "Display"; break;
                            case 'E': DestinationName = "Communication board"; break;
                            case 'F': DestinationName = "String-Control"; break;
                            case 'S': DestinationName = "Service board"; break;
                            case 'e': DestinationName = "Ethernet"; break;
                            case 'W': DestinationName = "Wi-Fi"; break;
                            // Matching is exact string equality, so this spelling must stay
                            // identical to the Name text the device was created with, or the board
                            // is treated as absent.
                            case 'P': DestinationName = "Protocol adpter"; break;
                            case 'Q': DestinationName = "Networking"; break;
                        }
                        if (PartnerDevice_List[idx].Name == DestinationName)
                        {
                            CheckName_OK = true;
                            break;
                        }
                    }
                    // Cleared before any attempt, so the device carries a node only when the
                    // target was set with a result of 0 below.
                    PartnerDevice_List[idx].NewIntercom_NodeId = null;
                    if (CheckName_OK)
                    {
                        // destination board exists...
                        bool OeePresent = false;
                        // Selects the matched node as the target of the following requests;
                        // OeePresent is filled by reference and not used afterwards.
                        byte Esito = SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitSelection.UnitRow["Address"],
                                                                                     IntercomNode_Array[IdxConta].TypeChar,
                                                                                     ref OeePresent);

                        // Only a result of 0 runs the queries; any other result leaves the
                        // device's earlier values in place, apart from the node cleared above.
                        if (Esito == 0)
                        {
                            // 100 is the structure ID sent in TX_DataBuffer[0] for every request
                            // on the node path, addressing the board selected as target just
                            // above.
                            PartnerDevice_List[idx].StructID = 100; // structID of destination device is unknown...
                            PartnerDevice_List[idx].NewIntercom_NodeId = IntercomNode_Array[IdxConta];
                            // Stays "Comm. error" unless the presence read below succeeds; the
                            // text fields are emptied first because the identification step
                            // appends to them.
                            PartnerDevice_List[idx].Presence = "Comm. error"; // ON-LINE / OFF-LINE / Comm. error
                            PartnerDevice_List[idx].InnerID = "";
                            PartnerDevice_List[idx].FW = "";
                            PartnerDevice_List[idx].subFW = "";
                            PartnerDevice_List[idx].SN = "";
                            PartnerDevice_List[idx].PN = "";
                            PartnerDevice_List[idx].WY = "";
                            PartnerDevice_List[idx].SupervisorSN = "";
                            // check presence
                            TX_DataBuffer[0] = 100;
                            TX_DataBuffer[1] = 0;
                            int iStart = 0;
                            // The start offset goes big endian into bytes 2 and 3: for iStart 0
                            // both are 0, and for iStart 8 byte 2 is 0 and byte 3 is 8.
                            TX_DataBuffer[3] = (byte)(iStart & 0xff);
                            TX_DataBuffer[2] = (byte)((iStart >> 8) & 0xff);
                            // Command 116 reads the area given by the structure ID, the area
                            // selector in byte 1 and the offset; the result is trusted only when
                            // the send returns COMM_OK and RX_Buffer[0] is 0.
                            if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                                116,
                                                                TX_DataBuffer,
                                                                true, (byte)1) == SerialCommStates.COMM_OK) &&
                                RX_Buffer[0] == 0) // use okay
                            {
                                // At offset 0, reply byte 3 equal to 0 reports the board absent;
                                // any other value counts as on-line.
                                if (RX_Buffer[3] == 0)
                                {
                                    PartnerDevice_List[idx].Presence = "OFF-LINE";
                                    // Off-line icons use indexes 4 to 6, and the on-line ones
                                    // below use 1 to 3 in the same order: display, then comm-type
                                    // boards, then string-control and service boards.
                                    switch (IntercomNode_Array[IdxConta].TypeChar)
                                    {
                                        case 'D': treePartners.Nodes[0].Nodes[idx].ImageIndex = 4; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 4; break;
                                        case 'E': treePartners.Nodes[0].Nodes[idx].ImageIndex = 5; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 5; break;
                                        case 'F': treePartners.Nodes[0].Nodes[idx].ImageIndex = 6; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 6; break;
                                        case 'S': treePartners.Nodes[0].Nodes[idx].ImageIndex = 6; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 6; break;
                                        case 'e': treePartners.Nodes[0].Nodes[idx].ImageIndex = 5; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 5; break;
                                        case 'W': treePartners.Nodes[0].Nodes[idx].ImageIndex = 5; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 5; break;
                                        case 'P': treePartners.Nodes[0].Nodes[idx].ImageIndex = 5; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 5; break;
                                        case 'Q': treePartners.Nodes[0].Nodes[idx].ImageIndex = 5; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 5; break;
                                    }
                                }
                                else
                                {
                                    PartnerDevice_List[idx].Presence = "ON-LINE";
                                    switch (IntercomNode_Array[IdxConta].TypeChar)
                                    {
                                        case 'D': treePartners.Nodes[0].Nodes[idx].ImageIndex = 1; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 1; break;
                                        case 'E': treePartners.Nodes[0].Nodes[idx].ImageIndex = 2; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 2; break;
                                        case 'F': treePartners.Nodes[0].Nodes[idx].ImageIndex = 3; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 3; break;
                                        case 'S': treePartners.Nodes[0].Nodes[idx].ImageIndex = 3; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 3; break;
                                        case 'e': treePartners.Nodes[0].Nodes[idx].ImageIndex = 2; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 2; break;
                                        case 'W': treePartners.Nodes[0].Nodes[idx].ImageIndex = 2; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 2; break;
                                        case 'P': treePartners.Nodes[0].Nodes[idx].ImageIndex = 2; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 2; break;
                                        case 'Q': treePartners.Nodes[0].Nodes[idx].ImageIndex = 2; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 2; break;
                                    }
                                }
                                // Reply byte 4 at offset 0 is shown as a decimal number; it stays
                                // empty when the presence read fails.
                                PartnerDevice_List[idx].InnerID = RX_Buffer[4].ToString();
                            }
                            // check message count
                            TX_DataBuffer[0] = 100;
                            TX_DataBuffer[1] = 0;
                            // Offset 4 of the same area holds the message counter; MsgCount is not
                            // reset beforehand, so a failed read keeps the last value.
                            iStart = 4;
                            TX_DataBuffer[3] = (byte)(iStart & 0xff);
                            TX_DataBuffer[2] = (byte)((iStart >> 8) & 0xff);
                            if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                                116,
                                                                TX_DataBuffer,
                                                                true, (byte)1) == SerialCommStates.COMM_OK) &&
                                RX_Buffer[0] == 0) // use okay
                            {
                                // Assembled little endian from reply bytes 2 to 5: bytes 0x10 0x27
                                // 0x00 0x00 give 0x2710 = 10000.
                                int find_value = RX_Buffer[2] << 0;
                                find_value |= RX_Buffer[3] << 8;
                                find_value |= RX_Buffer[4] << 16;
                                find_value |= RX_Buffer[5] << 24;
                                PartnerDevice_List[idx].MsgCount = find_value;
                            }
                            // check Supervisor link
                            TX_DataBuffer[0] = 100;
                            TX_DataBuffer[1] = 0;
                            // Offset 8 holds the link states; like MsgCount, both state texts keep
                            // their previous value when this read fails.
                            iStart = 8;
                            TX_DataBuffer[3] = (byte)(iStart & 0xff);
                            TX_DataBuffer[2] = (byte)((iStart >> 8) & 0xff);
                            if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                                116,
                                                                TX_DataBuffer,
                                                                true, (byte)1) == SerialCommStates.COMM_OK) &&
                                RX_Buffer[0] == 0) // use okay
                            {
                                // Reply byte 2 is the RS485 intercom state: 0 is off-line, any
                                // other value on-line.
                                if (RX_Buffer[2] == 0)
                                {
                                    PartnerDevice_List[idx].RS485_Intercom_State = "OFF-LINE";
                                }
                                else
                                {
                                    PartnerDevice_List[idx].RS485_Intercom_State = "ON-LINE";
                                }
                                // Reply byte 3 codes the supervisor link as 0 to 3; any other
                                // value leaves the previous text unchanged.
                                switch (RX_Buffer[3])
                                {
                                    case 0: PartnerDevice_List[idx].Supervisor_Link_State = "Waiting link"; break;
                                    case 1: PartnerDevice_List[idx].Supervisor_Link_State = "Valid link"; break;
                                    case 2: PartnerDevice_List[idx].Supervisor_Link_State = "Link refused"; break;
                                    case 3: PartnerDevice_List[idx].Supervisor_Link_State = "Cannot set new link"; break;
                                }
                            }
                            // check Identification bytes
                            byte[] iden_data = new byte[32];
                            // Set by any failed chunk; the loop still sends all eight requests,
                            // but none of the 32 bytes is decoded afterwards.
                            bool robi = false;
                            // Eight requests at offsets 0, 4, ..., 28, each returning 4 bytes in
                            // reply bytes 2 to 5, fill the 32-byte identification block.
                            for (int iden_ofs = 0; iden_ofs < 32; iden_ofs += 4)
                            {
                                // Prepara il buffer
                                TX_DataBuffer[0] = 100;
                                // Area selector 1 picks the identification area instead of the
                                // status area read with 0 above.
                                TX_DataBuffer[1] = 1;
                                iStart = iden_ofs;
                                TX_DataBuffer[3] = (byte)(iStart & 0xff);
                                TX_DataBuffer[2] = (byte)((iStart >> 8) & 0xff);
                                if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                                    116,
                                                                    TX_DataBuffer,
                                                                    true, (byte)1) != SerialCommStates.COMM_OK) || (RX_Buffer[0] != 0))
                                {
                                    robi = true;
                                }
                                else
                                {
                                    // 4 bytes
                                    iden_data[iden_ofs] = RX_Buffer[2];
                                    // Chunk bytes land at iden_ofs to iden_ofs+3, so the chunk
                                    // read at offset 12 fills iden_data[12..15].
                                    iden_data[(iden_ofs+1)] = RX_Buffer[3];
                                    iden_data[(iden_ofs+2)] = RX_Buffer[4];
                                    iden_data[(iden_ofs+3)] = RX_Buffer[5];
                                }
                            }
                            // Decoding needs every chunk, since a failed one would leave zeros
                            // inside the fields.
                            if (!robi)
                            {
                                // Block layout: FW bytes 0-3, SN 4-9, PN 10-15, WY 16-19,
                                // SupervisorSN 20-25, subFW 26-29; each byte is appended as one
                                // char, and bytes 30-31 are not used.
                                for (int iden_ofs = 0; iden_ofs < 4; iden_ofs++)
                                {
                                    PartnerDevice_List[idx].FW += (char)iden_data[iden_ofs];
                                }
                                for (int iden_ofs = 0; iden_ofs < 6; iden_ofs++)
                                {
                                    PartnerDevice_List[idx].SN += (char)iden_data[iden_ofs+4];
                                }
                                for (int iden_ofs = 0; iden_ofs < 6; iden_ofs++)
                                {
                                    PartnerDevice_List[idx].PN += (char)iden_data[iden_ofs+10];
                                }
                                for (int iden_ofs = 0; iden_ofs < 4; iden_ofs++)
                                {
                                    PartnerDevice_List[idx].WY += (char)iden_data[iden_ofs+16];
                                }
                                for (int iden_ofs = 0; iden_ofs < 6; iden_ofs++)
                                {
                                    PartnerDevice_List[idx].SupervisorSN += (char)iden_data[iden_ofs+20];
                                }
                                for (int iden_ofs = 0; iden_ofs < 4; iden_ofs++)
                                {
                                    // Appending works only because each string was set to ""
                                    // before the queries; otherwise every refresh would lengthen
                                    // it.
                                    PartnerDevice_List[idx].subFW += (char)iden_data[iden_ofs+26];
                                }
                            }
                        }
                    }
                    else
                    {
                        // A device with no matching node is shown off-line with every field
                        // cleared and no request sent.
                        PartnerDevice_List[idx].Presence = "OFF-LINE"; // ON-LINE / OFF-LINE / Comm. error
                        PartnerDevice_List[idx].InnerID = "";
                        PartnerDevice_List[idx].FW = "";
                        PartnerDevice_List[idx].subFW = "";
                        PartnerDevice_List[idx].SN = "";
                        PartnerDevice_List[idx].PN = "";
                        PartnerDevice_List[idx].WY = "";
                        PartnerDevice_List[idx].SupervisorSN = "";
                        PartnerDevice_List[idx].MsgCount = 0;
                        PartnerDevice_List[idx].Supervisor_Link_State = "";
                        PartnerDevice_List[idx].RS485_Intercom_State = "";
                        // The off-line icon is chosen by Name text here, because no node type char
                        // exists for the device; a Name that matches none of these literals keeps
                        // its current icon.
                        if (PartnerDevice_List[idx].Name == "Display") { treePartners.Nodes[0].Nodes[idx].ImageIndex = 4; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 4; }
                        if (PartnerDevice_List[idx].Name == "Communication board") { treePartners.Nodes[0].Nodes[idx].ImageIndex = 5; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 5; }
                        if (PartnerDevice_List[idx].Name == "Fuse-control") { treePartners.Nodes[0].Nodes[idx].ImageIndex = 6; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 6; }
                        if (PartnerDevice_List[idx].Name == "String-Control") { treePartners.Nodes[0].Nodes[idx].ImageIndex = 6; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 6; }
                        if (PartnerDevice_List[idx].Name == "Service board") { treePartners.Nodes[0].Nodes[idx].ImageIndex = 6; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 6; }
                        if (PartnerDevice_List[idx].Name == "Ethernet") { treePartners.Nodes[0].Nodes[idx].ImageIndex = 5; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 5; }
                        if (PartnerDevice_List[idx].Name == "Wi-Fi") { treePartners.Nodes[0].Nodes[idx].ImageIndex = 5; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 5; }
                        if (PartnerDevice_List[idx].Name == "Protocol adpter") { treePartners.Nodes[0].Nodes[idx].ImageIndex = 5; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 5; }
                        if (PartnerDevice_List[idx].Name == "Networking") { treePartners.Nodes[0].Nodes[idx].ImageIndex = 5; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 5; }
                    }
                }
            }
            else
            {
                // Fallback without intercom nodes: each device is addressed by its list position,
                // so the list order must match the unit's structure IDs.
                for (int idx = 0; idx < PartnerDevice_List.Count; idx++)
                {
                    // Stored so later uses address the same board as these requests, which send
                    // idx in TX_DataBuffer[0].
                    PartnerDevice_List[idx].StructID = (byte)idx;
                    PartnerDevice_List[idx].NewIntercom_NodeId = null;
                    PartnerDevice_List[idx].Presence = "Comm. error"; // ON-LINE / OFF-LINE / Comm. error
                    PartnerDevice_List[idx].InnerID = "";
                    PartnerDevice_List[idx].FW = "";
                    PartnerDevice_List[idx].subFW = "";
                    PartnerDevice_List[idx].SN = "";
                    PartnerDevice_List[idx].PN = "";
                    PartnerDevice_List[idx].WY = "";
                    PartnerDevice_List[idx].SupervisorSN = "";
                    // check presence
                    TX_DataBuffer[0] = (byte)idx;
                    TX_DataBuffer[1] = 0;
                    // Same offset encoding and command 116 as the node path; only the structure ID
                    // in byte 0 differs.
                    int iStart = 0;
                    TX_DataBuffer[3] = (byte)(iStart & 0xff);
                    TX_DataBuffer[2] = (byte)((iStart >> 8) & 0xff);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                        116,
                                                        TX_DataBuffer,
                                                        true, (byte)1) == SerialCommStates.COMM_OK) &&
                        RX_Buffer[0] == 0) // use okay
                    {
                        if (RX_Buffer[3] == 0)
                        {
                            PartnerDevice_List[idx].Presence = "OFF-LINE";
                            // Icons exist only for positions 0 to 2; a device at a higher position
                            // keeps its current icon.
                            switch (idx)
                            {
                                case 0: treePartners.Nodes[0].Nodes[idx].ImageIndex = 4; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 4; break;
                                case 1: treePartners.Nodes[0].Nodes[idx].ImageIndex = 5; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 5; break;
                                case 2: treePartners.Nodes[0].Nodes[idx].ImageIndex = 6; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 6; break;
                            }
                        }
                        else
                        {
                            PartnerDevice_List[idx].Presence = "ON-LINE";
                            switch (idx)
                            {
                                case 0: treePartners.Nodes[0].Nodes[idx].ImageIndex = 1; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 1; break;
                                case 1: treePartners.Nodes[0].Nodes[idx].ImageIndex = 2; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 2; break;
                                case 2: treePartners.Nodes[0].Nodes[idx].ImageIndex = 3; treePartners.Nodes[0].Nodes[idx].SelectedImageIndex = 3; break;
                            }
                        }
                        // Reply byte 4 is shown as a decimal number, as in the node path.
                        PartnerDevice_List[idx].InnerID = RX_Buffer[4].ToString();
                    }
                    // check message count
                    TX_DataBuffer[0] = (byte)idx;
                    TX_DataBuffer[1] = 0;
                    // Message counter at offset 4, assembled little endian below; not reset first,
                    // so a failed read keeps the last count.
                    iStart = 4;
                    TX_DataBuffer[3] = (byte)(iStart & 0xff);
                    TX_DataBuffer[2] = (byte)((iStart >> 8) & 0xff);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                        116,
                                                        TX_DataBuffer,
                                                        true, (byte)1) == SerialCommStates.COMM_OK) &&
                        RX_Buffer[0] == 0) // use okay
                    {
                        // Example: reply bytes 0x01 0x00 0x01 0x00 give 0x00010001 = 65537.
                        int find_value = RX_Buffer[2] << 0;
                        find_value |= RX_Buffer[3] << 8;
                        find_value |= RX_Buffer[4] << 16;
                        find_value |= RX_Buffer[5] << 24;
                        PartnerDevice_List[idx].MsgCount = find_value;
                    }
                    // check Supervisor link
                    TX_DataBuffer[0] = (byte)idx;
                    TX_DataBuffer[1] = 0;
                    // Offset 8: reply byte 2 gives the RS485 state and byte 3 the supervisor link
                    // code.
                    iStart = 8;
                    TX_DataBuffer[3] = (byte)(iStart & 0xff);
                    TX_DataBuffer[2] = (byte)((iStart >> 8) & 0xff);
                    if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                        116,
                                                        TX_DataBuffer,
                                                        true, (byte)1) == SerialCommStates.COMM_OK) &&
                        RX_Buffer[0] == 0) // use okay
                    {
                        if (RX_Buffer[2] == 0)
                        {
                            PartnerDevice_List[idx].RS485_Intercom_State = "OFF-LINE";
                        }
                        else
                        {
                            PartnerDevice_List[idx].RS485_Intercom_State = "ON-LINE";
                        }
                        // Codes outside 0 to 3 leave the link text as it was.
                        switch (RX_Buffer[3])
                        {
                            case 0: PartnerDevice_List[idx].Supervisor_Link_State = "Waiting link"; break;
                            case 1: PartnerDevice_List[idx].Supervisor_Link_State = "Valid link"; break;
                            case 2: PartnerDevice_List[idx].Supervisor_Link_State = "Link refused"; break;
                            case 3: PartnerDevice_List[idx].Supervisor_Link_State = "Cannot set new link"; break;
                        }
                    }
                    // check Identification bytes
                    byte[] iden_data = new byte[32];
                    bool robi = false;
                    // Eight 4-byte reads at offsets 0 to 28 with area selector 1 fill the
                    // identification block.
                    for (int iden_ofs = 0; iden_ofs < 32; iden_ofs += 4)
                    {
                        // Prepara il buffer
                        TX_DataBuffer[0] = (byte)idx;
                        // Area selector 1 reads identification data; 0 was used for the status
                        // offsets above.
                        TX_DataBuffer[1] = 1;
                        iStart = iden_ofs;
                        TX_DataBuffer[3] = (byte)(iStart & 0xff);
                        TX_DataBuffer[2] = (byte)((iStart >> 8) & 0xff);
                        if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                            116,
                                                            TX_DataBuffer,
                                                            true, (byte)1) != SerialCommStates.COMM_OK) || (RX_Buffer[0] != 0))
                        {
                            // The failure is remembered and the remaining chunks are still
                            // requested, but the block will not be decoded.
                            robi = true;
                        }
                        else
                        {
                            // 4 bytes
                            iden_data[iden_ofs] = RX_Buffer[2];
                            iden_data[(iden_ofs + 1)] = RX_Buffer[3];
                            iden_data[(iden_ofs + 2)] = RX_Buffer[4];
                            iden_data[(iden_ofs + 3)] = RX_Buffer[5];
                        }
                    }

                    // Same field layout as the node path: FW 0-3, SN 4-9, PN 10-15, WY 16-19,
                    // SupervisorSN 20-25, subFW 26-29.
                    if (!robi)
                    {
                        for (int iden_ofs = 0; iden_ofs < 4; iden_ofs++)
                        {
                            PartnerDevice_List[idx].FW += (char)iden_data[iden_ofs];
                        }
                        for (int iden_ofs = 0; iden_ofs < 6; iden_ofs++)
                        {
                            PartnerDevice_List[idx].SN += (char)iden_data[iden_ofs + 4];
                        }
                        for (int iden_ofs = 0; iden_ofs < 6; iden_ofs++)
                        {
                            PartnerDevice_List[idx].PN += (char)iden_data[iden_ofs + 10];
                        }
                        for (int iden_ofs = 0; iden_ofs < 4; iden_ofs++)
                        {
                            PartnerDevice_List[idx].WY += (char)iden_data[iden_ofs + 16];
                        }
                        for (int iden_ofs = 0; iden_ofs < 6; iden_ofs++)
                        {
                            PartnerDevice_List[idx].SupervisorSN += (char)iden_data[iden_ofs + 20];
                        }
                        for (int iden_ofs = 0; iden_ofs < 4; iden_ofs++)
                        {
                            PartnerDevice_List[idx].subFW += (char)iden_data[iden_ofs + 26];
                        }
                    } 
                }
            }
            // Called directly with null sender and arguments once every device is updated, so the
            // view for the selected node shows the new values.
            treePartners_AfterSelect(null, null);
            // Re-enabled only after the tree view is refreshed, at the end of the method.
            MainForm.Enabled = true;
        }

        #region ########## STATISTICS ##########
        private void butPowerGraph_Read_Click(object sender, EventArgs e)
        {
            // Stays 0 when no enum name equals the combo text, so the read then uses selector 0.
            byte Sel = 0x00;
            string[] graph_list = Enum.GetNames(typeof(STATISTICS_GRAPH_Buffer));
            // Enum.GetNames and Enum.GetValues return entries in the same order, so index idx in
            // one matches index idx in the other.
            Array _EnumVal = Enum.GetValues(typeof(STATISTICS_GRAPH_Buffer));
            int idx;
            for (idx = 0; idx < graph_list.Length; idx++)
            {
                // Matches the combo's selected text against the enum names; a null selection
                // matches nothing.
                if (graph_list[idx] == ((string)comboStatistics_GraphBuffer_Selection.SelectedItem))
                {
                    Sel = (byte)_EnumVal.GetValue(idx);
                    break;
                }
            }
            // The progress range 0 to STATISTICS_GRAPH_Rows equals the row count, and
            // SetProgressBar gets the row index before each row is read.
            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, STATISTICS_GRAPH_Rows, 0, "Reading POWER GRAPH buffer...");
            for (int i = 0; i < STATISTICS_GRAPH_Rows; i++)
            {
                RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(i);
                // Lets the wait form repaint and the UI handle messages between the blocking
                // requests.
                Application.DoEvents();
                TX_DataBuffer[0] = 202;
                TX_DataBuffer[1] = 1;
                // Row index in byte 2 and buffer selector in byte 3; the byte cast wraps, so rows
                // past 255 would request row index modulo 256.
                TX_DataBuffer[2] = (Byte)i;
                TX_DataBuffer[3] = Sel;
                // The first failed row hides the wait panel, reports the error and stops; rows
                // already read stay in the list, and the graph and date are not updated.
                if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                    83,
                                                    TX_DataBuffer,
                                                    true, (byte)3) != SerialCommStates.COMM_OK) ||
                    (RX_Buffer[0] != 0))
                {
                    RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                    MessageBox.Show("Comm. error", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Reply bytes 2 to 5 are decoded as a big-endian float and kept for the plot
                // below.
                PowerGraphBuffer[i] = AuroraUtility.Convert4ByteBigEndianInFloat(RX_Buffer, 2);
                // Format "0" shows the value rounded to a whole number, for example 1234.6 as
                // "1235".
                listPowerGraph.Items[i].SubItems[1].Text = PowerGraphBuffer[i].ToString("0");
            }


            // get date belonging the power buffer (last acquired) //
            TX_DataBuffer[0] = 202;
            // Area selector 0 asks for the time stamp of the buffer instead of a row.
            TX_DataBuffer[1] = 0;
            if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                83,
                                                TX_DataBuffer,
                                                true, (byte)3) != SerialCommStates.COMM_OK) ||
                (RX_Buffer[0] != 0))// use nook
            {
                textPowerGraphDate.Text = "( not available )";
                RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                MessageBox.Show("Comm. error", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Seconds since 2000-01-01 00:00, assembled big endian from reply bytes 2 to 5: bytes
            // 0x00 0x01 0x51 0x80 give 86400, which is 2000-01-02; a value with the top bit set
            // becomes a negative int and yields a date before 2000.
            int data_secondss_2000 = RX_Buffer[2] << 24;
            data_secondss_2000 += RX_Buffer[3] << 16;
            data_secondss_2000 += RX_Buffer[4] << 8;
            data_secondss_2000 += RX_Buffer[5];
            DateTime dt = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            dt = dt.AddSeconds(data_secondss_2000);
            // Only the date is shown, in the long format of the current culture; the time of day
            // is dropped.
            textPowerGraphDate.Text = dt.ToLongDateString();
            // The wait panel closes here on success, before plotting, since all serial requests
            // are done.
            RenviLin.Aurora.AuroraLog.WaitForm.Hide();

            // indexes graph //
            double[] IndexBufferx = new double[STATISTICS_GRAPH_Rows];
            // X is the row index and Y the row's power value, so the plot shows the rows in the
            // order they were read.
            double[] IndexBuffery = new double[STATISTICS_GRAPH_Rows];
            for (int i = 0; i < STATISTICS_GRAPH_Rows; i++)
            {
                IndexBufferx[i] = i;
                IndexBuffery[i] = PowerGraphBuffer[i];
            }
            // Replaces the data of the first plot with the freshly read rows.
            graphPower.Graph.Plots[0].PlotXY(IndexBufferx, IndexBuffery);
        }
        #endregion

        #region ########## SWITCHES ##########
        private void RefreshBoardSwitches_Settings()
        {
            // Parameter 211 holds the input mode; on a failed read the switch is set to false and
            // the knobs are left as they were.
            AuroraComm.GetValues.GetInt16Result milli = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 211);
            if (!milli.CmdOk)
            {
                switchInputMode.Value = false;
                return;
            }
            else
            {
                // 0 shows the switch in the up position; any other value shows it down.
                if (milli.Int16Value == 0x0000) switchInputMode.Value = false; // up-position
                else switchInputMode.Value = true; // down-position
            }
            // external selector is internal DIp-Switches
            TX_DataBuffer[0] = 100;
            // Command 83 with 100 in byte 0 reads the external selector; the remaining bytes of
            // TX_DataBuffer are sent as left by earlier requests.
            if ((TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                83,
                                                TX_DataBuffer,
                                                true, (byte)3) != SerialCommStates.COMM_OK) ||
                (RX_Buffer[0] != 0))// use nook
            {
                // On a failed read both knobs show 0.
                knobExtSel_LSB.Value = (double)0;
                knobExtSel_MSB.Value = (double)0;
                return;
            }
            // The low nibble of reply byte 2 drives the LSB knob and the high nibble the MSB knob:
            // 0x3A gives LSB 10 and MSB 3.
            knobExtSel_LSB.Value = (double)(RX_Buffer[2] & 0x0F);
            knobExtSel_MSB.Value = (double)((RX_Buffer[2] & 0xF0) >> 4);
        }
        #endregion

        /// <summary>
        /// Each tick runs a full refresh, with two serial exchanges per tick while the timer runs.
        /// </summary>
        private void timerBoardSwitches_Refresh_Tick(object sender, EventArgs e)
        {
            RefreshBoardSwitches_Settings();
        }
    }
}
