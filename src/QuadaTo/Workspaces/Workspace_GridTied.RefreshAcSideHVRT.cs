/*
 * Reads a set of unit variables over the Aurora link and shows them in this workspace's readouts.
 * It also writes the 0xF6 value back and chooses whether groupBox_FaultRideTrough is shown. Each
 * read puts a variable code in TX_DataBuffer[0] and sends it to the address in
 * UnitSelection.UnitRow. A reply counts only when the send returns COMM_OK and RX_Buffer[0] is
 * zero. The steps depend on their order: the 201 parameter and the 0xDB split flag feed the 0x54
 * totals, and the 0xF6 write happens inside a service-mode window that the grid-standard branches
 * close.
 */
using System;

using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    partial class Workspace_GridTied
    {
        private void Setup_RefreshAcSide_HVRT()
        {
            // k is shared by several reads; the write-back converts whatever k holds after the
            // 0xF6 step. esp starts at 0, so a failed 201 read adds nothing to the HVRT total.
            float k = 0;
            short UsiVar;
            short PosVar, NegVar;
            float esp = 0, esp1, espPos;
            bool hfrtOk = false;
            
            // Blank placeholders clear every readout before any message goes out; each later step
            // then overwrites its own box.
            textK_LVRT_Read.Text = "   ";
            this.TEXT_HVRT_READ.Text = "   ";
            TEXT_LVRT_READ.Text = "   ";
            TEXT_HFRT_READ.Text = "   ";
            TEXT_LFRT_READ.Text = "   ";

            AuroraComm.TX_DataBuffer[0] = 0xCC;
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                    &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
                // The 16-bit word is rebuilt with RX_Buffer[2] as the high byte and [3] as the low
                // byte; for example, 0x01 and 0x2C give 0x012C = 300.
                UsiVar = AuroraComm.RX_Buffer[2];
                UsiVar <<= 8;
                UsiVar |= AuroraComm.RX_Buffer[3];
                // The sense is inverted: bit 15 set turns the switch off. There is no else branch
                // for a failed read, so the switch then keeps its previous state.
                if ((UsiVar & 0x8000) == 0x8000)
                {
                    this.switch_preesistent_reactive.Value = false;
                }
                else
                {
                    this.switch_preesistent_reactive.Value = true;
                }
            }

            AuroraComm.TX_DataBuffer[0] = 0x5C;
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
                UsiVar = AuroraComm.RX_Buffer[2];
                UsiVar <<= 8;
                UsiVar |= AuroraComm.RX_Buffer[3];
                k = GetRealVarFromConv(0x5C, UsiVar, (Byte)UnitSelection.UnitRow["TypeChar"]);
                this.textK_LVRT_Read.Text = k.ToString("0.00");
            }
            else
            {
                this.textK_LVRT_Read.Text = "0.00";
            }

            // HVRT
            AuroraComm.GetValues.GetInt16Result cmdVal = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 201);
            if (!(cmdVal.CmdOk ))
            {
                this.TEXT_HVRT_APPOGGIO.Text = "0.00";
            }
            else
            {
                // The parameter number 201 is passed to the conversion in the same place where the
                // other reads pass their variable code.
                esp  = GetRealVarFromConv(201, cmdVal.Int16Value, (Byte)UnitSelection.UnitRow["TypeChar"]);
                this.TEXT_HVRT_APPOGGIO.Text = esp.ToString("0.00");
            }

            AuroraComm.TX_DataBuffer[0] = 0xDB;  
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
                UsiVar = AuroraComm.RX_Buffer[2];
                UsiVar <<= 8;
                UsiVar |= AuroraComm.RX_Buffer[3];
                // Any nonzero value becomes "1". This text is read back later to choose the 0x54
                // scaling, so this read must run before that step.
                if (UsiVar == 0)
                {
                    textSPLIT_SINGLE_PHASE_HVRT.Text = "0";
                }
                else
                {
                    textSPLIT_SINGLE_PHASE_HVRT.Text = "1";
                }

            }
            else
            {
                textSPLIT_SINGLE_PHASE_HVRT.Text = "0";
            }

            AuroraComm.TX_DataBuffer[0] = 0xF5;  
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                    &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
                UsiVar = AuroraComm.RX_Buffer[2];
                UsiVar <<= 8;
                UsiVar |= AuroraComm.RX_Buffer[3];
                k = GetRealVarFromConv(0xF5, UsiVar, (Byte)UnitSelection.UnitRow["TypeChar"]);
                this.TEXT_LFRT_READ.Text = k.ToString("0.00");
            }
            else
            {
                this.TEXT_LFRT_READ.Text = "0.00";
            }

            AuroraComm.TX_DataBuffer[0] = 0x54; //address2 HVRT val +
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                    &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
                // Unlike the other reads, the two reply bytes are converted separately: [2] feeds
                // the HVRT total and [3] feeds the LVRT readout.
                NegVar = AuroraComm.RX_Buffer[3];
                PosVar = AuroraComm.RX_Buffer[2];

                espPos = GetRealVarFromConv(0x54, PosVar, (Byte)UnitSelection.UnitRow["TypeChar"]);
                esp1 = GetRealVarFromConv(0x54, NegVar, (Byte)UnitSelection.UnitRow["TypeChar"]);
                // Example: espPos 1.5, esp 0.2 and esp1 0.8 show as 1.70 and 0.80 when the text is
                // "0", and as 3.20 and 1.60 otherwise.
                if (textSPLIT_SINGLE_PHASE_HVRT.Text == "0")
                {
                    TEXT_HVRT_READ.Text = (espPos + esp).ToString("0.00");
                    TEXT_LVRT_READ.Text = (esp1).ToString("0.00");
                }
                else
                {
                    TEXT_HVRT_READ.Text = ((espPos * 2) + esp).ToString("0.00");
                    TEXT_LVRT_READ.Text = ((esp1) * 2).ToString("0.00");
                }
            }
            else
            {
                this.TEXT_HVRT_READ.Text = "0.00";
                TEXT_LVRT_READ.Text = "0.00";
            }

            AuroraComm.TX_DataBuffer[0] = 0xF6;
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                    &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
               UsiVar = AuroraComm.RX_Buffer[2];
               UsiVar <<= 8;
               UsiVar |= AuroraComm.RX_Buffer[3];
               k = GetRealVarFromConv(0xF6, UsiVar, (Byte)UnitSelection.UnitRow["TypeChar"]);
               // hfrtOk records that k now holds the 0xF6 value. When it stays false, the && in
               // the write condition short-circuits and no message is sent.
               hfrtOk = true;
               this.TEXT_HFRT_READ.Text = k.ToString("0.00");
            }
            else
            {
                this.TEXT_HFRT_READ.Text = "0.00";
            }

            // Service mode is switched on before the command 55 write. Both grid-standard branches
            // below switch it off again, so each branch must keep its final call.
            AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true); 
            // The value is written back only if the HFRT read above succeeded.
            UsiVar = GetConvVarFromReal(0xF6, k, (Byte)UnitSelection.UnitRow["TypeChar"]);
            AuroraComm.TX_DataBuffer[0] = 0xF6;
            // The converted value is split into a high byte and then a low byte, the same layout
            // the replies use.
            AuroraComm.TX_DataBuffer[1] = (byte)(UsiVar >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(UsiVar);
            // A failed write, or a nonzero status byte in the reply, sets TEXT_LFRT_READ to
            // "0.00".
            if (hfrtOk && ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
                ||
            (AuroraComm.RX_Buffer[0] != 0x00)))
            {
                this.TEXT_LFRT_READ.Text = "0.00"; 
            }

             // The unit's grid standard (cmd 58 [3], kept in the unit row) decides the section.
             if ((Byte)UnitSelection.UnitRow["GridStandard"] == (byte)VarWindow.Combo_GridStandards._Standard_IT ) 
             { 
                // For _Standard_IT the section is hidden and ISrule21 is cleared; any other
                // standard sets the flag and shows the section.
                groupBox_FaultRideTrough.Visible = false;
                UnitSelection.UnitRow["ISrule21"] = false ;
                AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false); 
             }
             else
             {
                UnitSelection.UnitRow["ISrule21"] = true ;
                groupBox_FaultRideTrough.Visible = true;
                AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false); 

             }
        
        }

    }
}
