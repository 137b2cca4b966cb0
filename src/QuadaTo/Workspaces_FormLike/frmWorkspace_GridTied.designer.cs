namespace QuadaTo.Workspaces_FormLike
{
    public partial class frmWorkspace_GridTied : System.Windows.Forms.Form
    {
        private RenviLin.Aurora.AuroraData.UnitSelection UnitSelection;
        private System.Windows.Forms.ListView listStatsCounters;
        private System.Windows.Forms.ListView listENE_Buffer;
        private RenviLin.RenviLin_Graph graphENE_Buffer;
        private System.Windows.Forms.CheckBox checkGraphReadVAL;
        private System.Windows.Forms.CheckBox checkGraphWriteVAL;
        private System.Windows.Forms.TextBox textFixedVals;

        private void butStatsCounters_ClearChecked_Click(object sender, System.EventArgs e)
        {
            int i;

            for (i = 0; i < this.listStatsCounters.Items.Count; i++)
            {
                this.listStatsCounters.Items[i].BackColor = System.Drawing.Color.White;
            }
        }


        private void listENE_Buffer_DoubleClick(object sender, System.EventArgs e)
        {

            if (this.listENE_Buffer.SelectedItems.Count > 0 && this.listENE_Buffer.SelectedItems[0].Index!=12)
            {
                this.listENE_Buffer.SelectedItems[0].BeginEdit();
            }
        }

        private void listENE_Buffer_AfterLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
        {
            uint newENE;

            try
            {
                if (e.Label != null)
                {
                    e.CancelEdit = true;
                    newENE = System.Convert.ToUInt32(e.Label);
                    this.listENE_Buffer.Items[e.Item].Text = (newENE).ToString();
                    this.RefreshENE_BufferGraph();
                }
            }
            catch
            {
            }
        }


        private void RefreshENE_BufferGraph()
        {
            System.Collections.Generic.List<double> valueDays = new System.Collections.Generic.List<double>();
            System.Collections.Generic.List<double> valueENE = new System.Collections.Generic.List<double>();
            System.Collections.Generic.List<double> valueENE_R = new System.Collections.Generic.List<double>();

            this.graphENE_Buffer.Graph.Plots[0].Visible = this.checkGraphWriteVAL.Checked;
            this.graphENE_Buffer.Graph.Plots[1].Visible = this.checkGraphReadVAL.Checked;

            for (int i=0; i < this.listENE_Buffer.Items.Count; i++)
            {
                valueDays.Add(i + 1);

                uint val_uint = System.Convert.ToUInt32(this.listENE_Buffer.Items[i].SubItems[2].Text);
                double val_double = (double)val_uint;
                valueENE_R.Add(val_double / 1000);

                if (this.checkGraphReadVAL.Checked && this.listENE_Buffer.Items[i].BackColor == System.Drawing.Color.Red)
                {
                    this.graphENE_Buffer.Graph.Cursors[1].XPosition = valueDays[i];
                    this.graphENE_Buffer.Graph.Cursors[1].YPosition = valueENE_R[i];
                }
            }

            this.graphENE_Buffer.Graph.Plots[1].PlotXY(valueDays.ToArray(), valueENE_R.ToArray());

            valueDays.Clear();
            valueENE.Clear();

            for (int i = 0; i < this.listENE_Buffer.Items.Count; i++)
            {
                valueDays.Add(i + 1);

                uint val_uint = System.Convert.ToUInt32(this.listENE_Buffer.Items[i].Text);
                double val_double = (double)val_uint;
                valueENE.Add(val_double / 1000);
            }

            this.graphENE_Buffer.Graph.Plots[0].PlotXY(valueDays.ToArray(), valueENE.ToArray());
        }

        private void butENE_BufferCopyReadVals_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < this.listENE_Buffer.Items.Count; i++)
            {
                this.listENE_Buffer.Items[i].Text = this.listENE_Buffer.Items[i].SubItems[2].Text;
            }
        }

        private void checkGraphENE_BUfferVals_CheckedChanged(object sender, System.EventArgs e)
        {
            this.RefreshENE_BufferGraph();
        }

        private void butENE_BufferRead_Click(object sender, System.EventArgs e)
        {
            int addr;
            byte[] ByteVal = new byte[4];

            foreach (System.Windows.Forms.ListViewItem item in this.listENE_Buffer.Items)
            {
                item.BackColor = System.Drawing.Color.White;
                item.SubItems[1].BackColor = System.Drawing.Color.White;
                item.SubItems[2].BackColor = System.Drawing.Color.White;
            }

            this.graphENE_Buffer.Graph.Cursors[1].Visible = false;

            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, 366, 0, "Reading ENERGY buffer...");
            for (int i = 0; i < 366; i++)
            {
                RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(i);
                System.Windows.Forms.Application.DoEvents();

                addr = 4 + i * 4;
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)(addr);
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = (byte)(addr >> 8);


                if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 79, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == RenviLin.Aurora.AuroraEnum.TXRX_RetVAL.NoError && RenviLin.Aurora.AuroraComm.RX_Buffer[0] == 0)
                {
                    ByteVal[0] = RenviLin.Aurora.AuroraComm.RX_Buffer[2];
                    ByteVal[1] = RenviLin.Aurora.AuroraComm.RX_Buffer[3];
                    ByteVal[2] = RenviLin.Aurora.AuroraComm.RX_Buffer[4];
                    ByteVal[3] = RenviLin.Aurora.AuroraComm.RX_Buffer[5];
                    RenviLin.Aurora.AuroraComm.RX_Buffer[2] = ByteVal[3];
                    RenviLin.Aurora.AuroraComm.RX_Buffer[3] = ByteVal[2];
                    RenviLin.Aurora.AuroraComm.RX_Buffer[4] = ByteVal[1];
                    RenviLin.Aurora.AuroraComm.RX_Buffer[5] = ByteVal[0];

                    this.listENE_Buffer.Items[i].SubItems[2].Text = (RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInFloat(RenviLin.Aurora.AuroraComm.RX_Buffer, 2).ToString("0"));
                }
                else
                {
                    RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                    System.Windows.Forms.MessageBox.Show("Read error...", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
            }


            addr = 1520;

            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)(addr);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = (byte)(addr >> 8);

            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 79, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == RenviLin.Aurora.AuroraEnum.TXRX_RetVAL.NoError && RenviLin.Aurora.AuroraComm.RX_Buffer[0] == 0)
            {
                ByteVal[0] = RenviLin.Aurora.AuroraComm.RX_Buffer[2];
                ByteVal[1] = RenviLin.Aurora.AuroraComm.RX_Buffer[3];
                ByteVal[2] = RenviLin.Aurora.AuroraComm.RX_Buffer[4];
                ByteVal[3] = RenviLin.Aurora.AuroraComm.RX_Buffer[5];
                RenviLin.Aurora.AuroraComm.RX_Buffer[2] = ByteVal[3];
                RenviLin.Aurora.AuroraComm.RX_Buffer[3] = ByteVal[2];
                RenviLin.Aurora.AuroraComm.RX_Buffer[4] = ByteVal[1];
                RenviLin.Aurora.AuroraComm.RX_Buffer[5] = ByteVal[0];

                ushort ptr = (ushort)RenviLin.Aurora.AuroraComm.RX_Buffer[4];
                ptr <<= 8;
                ptr |= (ushort)RenviLin.Aurora.AuroraComm.RX_Buffer[5];

                this.listENE_Buffer.Items[ptr].BackColor = System.Drawing.Color.Red;
                this.listENE_Buffer.Items[ptr].SubItems[1].BackColor = System.Drawing.Color.Red;
                this.listENE_Buffer.Items[ptr].SubItems[2].BackColor = System.Drawing.Color.Red;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Cannot read ENE buffer pointer......", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }


            this.graphENE_Buffer.Graph.Cursors[1].Visible = true;

            RenviLin.Aurora.AuroraLog.WaitForm.Hide();
            this.RefreshENE_BufferGraph();
        }

        private void butENE_BufferWrite_Click(object sender, System.EventArgs e)
        {
            int addr;
            float val_f;
            byte[] ValByte = new byte[4];

            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);
            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, 366, 0,"Writing ENERGY buffer...");
            for (int i = 0; i < 366; i++)
            {
                RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(i);
                System.Windows.Forms.Application.DoEvents();

                addr = 4 + i * 4;
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = (byte)(addr);
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = (byte)(addr >> 8);

                val_f = System.Convert.ToSingle(this.listENE_Buffer.Items[i].Text);
                ValByte = System.BitConverter.GetBytes(val_f);
                
                for (int n = 0; n<4; n++)
                {
                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[2 + n] = ValByte[n];
                }

                if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 33, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraEnum.TXRX_RetVAL.NoError || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
                {
                    RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                    System.Windows.Forms.MessageBox.Show("Write error...", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
                    return;
                }
            }
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
            RenviLin.Aurora.AuroraLog.WaitForm.Hide();
        }

        private void textFixedVals_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (System.Char)13)
            {
                try
                {
                    System.Convert.ToUInt32(this.textFixedVals.Text);
                }
                catch
                {
                    this.textFixedVals.Text = "0";
                }
            }
        }

        private void textFixedVals_Leave(object sender, System.EventArgs e)
        {
            try
            {
                System.Convert.ToUInt32(this.textFixedVals.Text);
            }
            catch
            {
                this.textFixedVals.Text = "0";
            }

        }

        private void butENE_BufferCopyFixedVals_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < this.listENE_Buffer.Items.Count; i++)
            {
                this.listENE_Buffer.Items[i].Text = this.textFixedVals.Text;
            }
        }

        private void butStatsFullReset_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.DialogResult dlgResult;

            dlgResult = System.Windows.Forms.MessageBox.Show("Do you wish to proceed with reset?", "WARNING", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
            if (dlgResult == System.Windows.Forms.DialogResult.Yes)
            {

                RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);

                RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = 0; RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 0;

                RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = 0;
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = 0;
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = 0;
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = 0;

                if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 33, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 3) == RenviLin.Aurora.AuroraEnum.TXRX_RetVAL.NoError && RenviLin.Aurora.AuroraComm.RX_Buffer[0] == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Reset complete.\r\nPlease cycle the power-feed of the device as soon as possibile...", "OK", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Reset error...", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
            }
        }
    }
}
