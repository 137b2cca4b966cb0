using System;
using System.Windows.Forms;
using RenviLin.Aurora;
using QuadaTo.UtilityClasses.LabelTranslation;

namespace QuadaTo
{
    /// <summary>
    /// Settings of the Aurora RS232/485 converter: finds it on the configured port, reads its
    /// firmware and TX length, and sets a new TX length and baud rate.
    /// </summary>
    public partial class frmAurora_232_485 : Form
    {
        public frmAurora_232_485()
        {
            this.InitializeComponent();

            comboBaudRate.Items.Clear();
            foreach (int br in AuroraComm.AURORA_AVAILABLE_BAUDRATES)
            {
                comboBaudRate.Items.Add(br.ToString());
            }
            comboBaudRate.SelectedItem = AuroraComm.AuroraPort.BaudRate.ToString();
            if (comboBaudRate.SelectedItem == null)
            {
                comboBaudRate.SelectedItem = AuroraComm.AURORA_BAUDRATE.ToString();
            }
        }

        private void cmdFindConverter_Click(object sender, EventArgs e)
        {
            AuroraComm.AuroraConverter.FindConverterResult Result = AuroraComm.AuroraConverter.FindConverter(true);

            if (Result.ConverterFound)
            {
                labelConverterState.Text = "Converter found at " + Result.BaudRate.ToString() + " bps";
                comboBaudRate.SelectedItem = Result.BaudRate.ToString();
                textConverterFW.Text = AuroraComm.AuroraConverter.ReadConverterFW();
                numericTX_Length.Value = AuroraComm.AuroraConverter.ReadConverterTX_Length();
            }
            else
            {
                labelConverterState.Text = "Converter not found";
                textConverterFW.Text = "---";
            }
        }

        private void cmdReadTX_Length_Click(object sender, EventArgs e)
        {
            numericTX_Length.Value = AuroraComm.AuroraConverter.ReadConverterTX_Length();
            textConverterFW.Text = AuroraComm.AuroraConverter.ReadConverterFW();
        }

        private void cmdApplyConverterSettings_Click(object sender, EventArgs e)
        {
            int NewBaudRate = Convert.ToInt32(comboBaudRate.SelectedItem);

            if (AuroraComm.AuroraConverter.SetConverter((byte)numericTX_Length.Value, AuroraComm.AuroraPort.BaudRate, NewBaudRate, AuroraComm.SerialModes.NORMAL))
            {
                labelConverterState.Text = "Converter set at " + AuroraComm.AuroraPort.BaudRate.ToString() + " bps";
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotConfigureSerialConverter"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
