/*
 * Lets the user set the highest RS485 address to scan, from 1 to 64, store it in
 * AuroraLog.MaxScanAddress and show it on the main form's status label. It also saves the value to
 * the registry when asked.
 */
using System;
using System.Windows.Forms;
using QuadaTo.UtilityClasses.LabelTranslation;
using RenviLin.Aurora;
using RenviLin.Registry;

namespace QuadaTo
{
    public partial class frmUnitScanSettings : Form
    {
        private ToolStripStatusLabel MainFormStatusLabel;

        public frmUnitScanSettings(ToolStripStatusLabel Label)
        {
            this.InitializeComponent();

            this.MainFormStatusLabel = Label;

            this.comboMaxScanAddress.Items.Clear();
            for (int i = 1; i <= 64; i++)
            {
                comboMaxScanAddress.Items.Add(i.ToString());
            }

            // List index is the address minus one, so MaxScanAddress 10 selects index 9, item
            // "10". The stored value must be within 1..64 here.
            comboMaxScanAddress.SelectedIndex = AuroraLog.MaxScanAddress - 1;
        }

        private void cmdApplyUnitScanSettings_Click(object sender, EventArgs e)
        {
            // With no selected item, SelectedIndex is -1, and the previous address is kept but
            // still reported and saved.
            if (comboMaxScanAddress.SelectedIndex >= 0)
            {
                AuroraLog.MaxScanAddress = comboMaxScanAddress.SelectedIndex + 1;
            }

            string maxRS485AddressIsX = TranslateLabel.GetStringFromName("MaxRS485AddressIsX");
            this.MainFormStatusLabel.Text = string.Format(maxRS485AddressIsX, AuroraLog.MaxScanAddress.ToString());

            if (checkSaveThisSetting.Checked == true)
            {
                Registry.Write("Settings", "RS485_SCAN.MaxAddress", AuroraLog.MaxScanAddress.ToString());
            }


            this.Close();
        }
    }
}
