/*
 * Lets the user choose the serial port and baud rate for the Aurora link, then applies and saves
 * that choice. The constructor fills the port list through AuroraComm.PortConf and the baud list
 * from AURORA_AVAILABLE_BAUDRATES, then preselects the port already configured, if any. On Apply,
 * the click handler reconfigures the port and reports the outcome on the main form's status label
 * through the shared SharedData. It writes both values to the registry only when that succeeds,
 * and closes the form either way.
 */
using System;
using System.Windows.Forms;
using RenviLin.Aurora;
using RenviLin.Registry;
using QuadaTo.UtilityClasses.LabelTranslation;

namespace QuadaTo
{
    public partial class frmCommunication : Form
    {
        public frmMain.DataSharing SharedData;

        public frmCommunication(frmMain.DataSharing MainSharedData)
        {
            this.InitializeComponent();

            this.SharedData = MainSharedData;

            AuroraComm.PortConf.SearchPortsAndFillComboBox(this.comboCOM);
            // With no ports found, the form warns and closes, and the return skips filling the
            // baud list.
            if (comboCOM.Items.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(TranslateLabel.GetStringFromName("NoAvailableCOMPort"), TranslateLabel.GetStringFromName("NoCOMPort"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Close();
                return;
            }

            this.comboBaudRate.Items.Clear();
            foreach (int br in AuroraComm.AURORA_AVAILABLE_BAUDRATES)
            {
                comboBaudRate.Items.Add(br.ToString());
            }

            // CONFIGURE PORT
            if (AuroraComm.AuroraPort.PortName != "")  // HAS ALREADY BEEN CONFIGURED
            {
                // Selection by string only matches an item equal to the stored port name. A port
                // that has disappeared leaves SelectedItem null, so the code falls back to the
                // first port, which exists because the count was checked above.
                comboCOM.SelectedItem = AuroraComm.AuroraPort.PortName;
                if (comboCOM.SelectedItem == null)
                {
                    // NO MATCH WITH THE FOUND ONES
                    comboCOM.SelectedIndex = 0;
                }

                // If the stored rate is not in the list, no baud rate stays selected.
                comboBaudRate.SelectedItem = AuroraComm.AuroraPort.BaudRate.ToString();
            }
            else           // NEW CONFIGURATION
            {
                // 19200 becomes selected only if the available baud rates list contains it.
                comboBaudRate.SelectedItem = (19200).ToString();
            }
        }

        private void cmdApplyCOM_settings_Click(object sender, EventArgs e)
        {
            // The items are strings, so Convert.ToInt32 parses the selected rate, e.g. "19200"
            // becomes 19200.
            if (AuroraComm.PortConf.ConfigureAuroraPort((string)comboCOM.SelectedItem, System.Convert.ToInt32(comboBaudRate.SelectedItem), 300))
            {
                string workingOnXAtXbps = TranslateLabel.GetStringFromName("WorkingOnXAtXbps");
                SharedData.StatusLabel.Text = string.Format(workingOnXAtXbps, (string)comboCOM.SelectedItem, (string)comboBaudRate.SelectedItem);

                // SAVE INTO REGISTRY
                Registry.Write("Settings", "COM.BaudRate", (string)comboBaudRate.SelectedItem);
                Registry.Write("Settings", "COM.PortName", (string)comboCOM.SelectedItem);
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("ErrorOnCOMConfiguration"), TranslateLabel.GetStringFromName("Error"));
                SharedData.StatusLabel.Text = TranslateLabel.GetStringFromName("ErrorOnCOMConfiguration");
            }
            this.Close();
        }

        private void comboCOM_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press handled blocks typing, so both values can only come from the
            // list items.
            e.Handled = true;
        }

        private void comboBaudRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

    }
}
