using System;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_GlobalSettings;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Assigns an RS485 address to a unit chosen by its serial number: the scan lists the units
    /// that answer (address and serial number), the new address is written to the unit's first
    /// serial link slot, keeping its baud rate, protocol and parity.
    /// </summary>
    public partial class Workspace_AssignAddr : UserControl
    {
        public Workspace_AssignAddr()
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;

            comboNewAddress.Items.Clear();
            for (int i = 2; i <= 63; i++)
            {
                comboNewAddress.Items.Add(i.ToString());
            }
            comboNewAddress.SelectedIndex = 0;
        }

        private void cmdScanUnits_Click(object sender, EventArgs e)
        {
            listUnits.Items.Clear();

            AuroraComm.PortConf.ChangeAuroraPortTimeout(100);
            for (int i = 1; i <= AuroraLog.MaxScanAddress; i++)
            {
                labelScanState.Text = "Scanning address " + i.ToString() + "...";
                Application.DoEvents();

                // a unit answers the state request (50), then gives its serial number
                if (AuroraComm.TXRX.SendAuroraMessage((byte)i, 50, AuroraComm.TX_DataBuffer, true, 2) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    string SN = AuroraComm.GetValues.RequestInverterStringData((byte)i, AuroraComm.GetValues.AuroraStringData.SN, false);
                    ListViewItem Item = listUnits.Items.Add(SN);
                    Item.SubItems.Add(i.ToString());
                }
            }
            AuroraComm.PortConf.ChangeAuroraPortTimeout(AuroraComm.AURORA_DEFAULT_TIMEOUT);

            labelScanState.Text = listUnits.Items.Count.ToString() + " unit(s) found";
        }

        private void cmdAssignAddress_Click(object sender, EventArgs e)
        {
            if (listUnits.SelectedItems.Count == 0)
            {
                MessageBox.Show("Select the unit (serial number) to assign the address to.", "Assign RS485 address", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ListViewItem Item = listUnits.SelectedItems[0];
            string SN = Item.Text;
            byte Address = Convert.ToByte(Item.SubItems[1].Text);
            byte NewAddress = Convert.ToByte(comboNewAddress.SelectedItem);

            SerialLink_Slots Slots = new SerialLink_Slots(Address, SN, true);
            if (Slots._List.Count == 0)
            {
                MessageBox.Show("Cannot read the serial link of unit SN " + SN + ".", "Assign RS485 address", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            SerialLink_Slots.SerialLink Link = Slots._List[0];
            if (!Link.IsOk_Set(Address, SN, NewAddress, Link._BaudRate, Link._Protocol, Link._Parity))
            {
                MessageBox.Show("Cannot write the new address to unit SN " + SN + ".", "Assign RS485 address", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Item.SubItems[1].Text = NewAddress.ToString();
            labelScanState.Text = "Unit SN " + SN + ": address " + Address.ToString() + " -> " + NewAddress.ToString();
        }
    }
}
