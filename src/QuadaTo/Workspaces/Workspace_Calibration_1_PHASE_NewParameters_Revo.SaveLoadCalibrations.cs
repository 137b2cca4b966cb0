/*
 * Saves the single-phase calibration factors shown in the workspace's text boxes to an XML file,
 * and loads them back. Each factor is a K and Q pair per measured quantity or channel, stored as
 * one row of a two-column DataTable keyed by parameter name. Saving first waits for the
 * calibration-monitoring thread to reach Stopped, refreshes the calibration settings, restarts
 * monitoring, and then builds the table from the text boxes and writes it through the save dialog.
 * Loading builds the same empty table, reads the chosen file into it, and copies each recognised
 * row into its text box before turning on explicit factors. The table name, the two column names
 * and every parameter name string must match in both handlers, or loaded rows will not reach their
 * text boxes.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using WSMBS;
using QuadaTo.UtilityClasses;
using LabelTranslation = QuadaTo.UtilityClasses.LabelTranslation;



namespace QuadaTo.Workspaces
{
	public partial class Workspace_Calibration_1_PHASE_NewParameters_Revo : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Collects the 72 rows (36 K/Q pairs) from their text boxes and writes them to a file the
        /// user picks. The main form is disabled for the whole run and re-enabled at the end.
        /// </summary>
        private void butSaveCalibrations_Click(object sender, System.EventArgs e)
        {
            // Blocks input to the main form while the wait loop below pumps messages with
            // DoEvents, so the user cannot start other actions during the save.
            MainForm.Enabled = false;

            // Any exception raised while waiting on the thread is swallowed, and the save goes on
            // regardless.
            try //Stop the monitoring thread
            {
                // A thread that was never created is treated as already stopped. Nothing here
                // signals the thread to end; the loop only waits until it has ended.
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    // Application.DoEvents keeps processing window messages during this busy wait,
                    // so the UI thread is not frozen and anything the thread sends back to the UI
                    // can still run.
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }

            } catch { }

            // The timer and the bar are stopped around RefreshCalibrationSettings, and the timer
            // is started again straight after it.
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();
            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            // The bar is restarted only when explicit factors are off. With the checkbox ticked
            // (as loading leaves it), only the timer resumes.
            if (checkUseExplicitFactors.Checked == false)
            {
                MonitoringBar.Start();
            }

            // The table name becomes the element name of every row in the written XML. The load
            // handler creates a table with the same name so that ReadXml can match those elements
            // back to rows.
            DataTable dt = new DataTable("CALIBRATION_FACTORS_1_PHASE");
            DataColumn dc;
            DataRow dr;

            // The dc variable is assigned but never read again; the columns are reached later by
            // name through dt.Columns.
            dc = dt.Columns.Add("PAR_Name", typeof(string));
            // Values are kept as the raw text of each box, so whatever the user typed is saved
            // unchanged, with no numeric parsing or range check.
            dc = dt.Columns.Add("PAR_Value_Single_Phase", typeof(string));

            //Define the Primary  Key of the Table
            DataColumn[] PK_Columns = new DataColumn[1];
            // With PAR_Name as the primary key, Rows.Add throws a ConstraintException if the same
            // name is added twice, so every name string below must be unique.
            PK_Columns[0] = dt.Columns["PAR_Name"];
            dt.PrimaryKey = PK_Columns;

            // Each parameter follows the same four steps: new row, set the name, copy the text
            // box, add the row. Row order here is the element order in the file. For example, if
            // textI_IN_1_K holds "1.02", the first row is PAR_Name "I_IN_1_K" with value "1.02".
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_IN_1_K";
            dr["PAR_Value_Single_Phase"] = textI_IN_1_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_IN_1_Q";
            dr["PAR_Value_Single_Phase"] = textI_IN_1_Q.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_IN_2_K";
            dr["PAR_Value_Single_Phase"] = textI_IN_2_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_IN_2_Q";
            dr["PAR_Value_Single_Phase"] = textI_IN_2_Q.Text;
            dt.Rows.Add(dr);

            // The voltage inputs follow, one K/Q pair per input.
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_IN_1_K";
            dr["PAR_Value_Single_Phase"] = textV_IN_1_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_IN_1_Q";
            dr["PAR_Value_Single_Phase"] = textV_IN_1_Q.Text;
            dt.Rows.Add(dr);
            
            // The redundant measurement of input 1 has its own pair under a separate name, so its
            // key does not clash with V_IN_1_K or V_IN_1_Q.
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_IN_1_redundant_K";
            dr["PAR_Value_Single_Phase"] = textV_IN_1_redundant_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_IN_1_redundant_Q";
            dr["PAR_Value_Single_Phase"] = textV_IN_1_redundant_Q.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_IN_2_K";
            dr["PAR_Value_Single_Phase"] = textV_IN_2_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_IN_2_Q";
            dr["PAR_Value_Single_Phase"] = textV_IN_2_Q.Text;
            dt.Rows.Add(dr);
            
            // Same redundant-pair scheme as input 1, for input 2.
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_IN_2_redundant_K";
            dr["PAR_Value_Single_Phase"] = textV_IN_2_redundant_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_IN_2_redundant_Q";
            dr["PAR_Value_Single_Phase"] = textV_IN_2_redundant_Q.Text;
            dt.Rows.Add(dr);

            // The output voltage pairs, main and redundant, come next, followed by the output
            // current pair.
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_OUT_K";
            dr["PAR_Value_Single_Phase"] = textV_OUT_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_OUT_Q";
            dr["PAR_Value_Single_Phase"] = textV_OUT_Q.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_OUT_redundant_K";
            dr["PAR_Value_Single_Phase"] = textV_OUT_redundant_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_OUT_redundant_Q";
            dr["PAR_Value_Single_Phase"] = textV_OUT_redundant_Q.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "I_OUT_K";
            dr["PAR_Value_Single_Phase"] = textI_OUT_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_OUT_Q";
            dr["PAR_Value_Single_Phase"] = textI_OUT_Q.Text;
            dt.Rows.Add(dr);

            // The bulk voltage, its redundant pair, the backup voltage and V_FF each add two rows.
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BULK_K";
            dr["PAR_Value_Single_Phase"] = textV_BULK_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BULK_Q";
            dr["PAR_Value_Single_Phase"] = textV_BULK_Q.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BULK_redundant_K";
            dr["PAR_Value_Single_Phase"] = textV_BULK_redundant_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BULK_redundant_Q";
            dr["PAR_Value_Single_Phase"] = textV_BULK_redundant_Q.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BACKUP_K";
            dr["PAR_Value_Single_Phase"] = textV_BACKUP_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BACKUP_Q";
            dr["PAR_Value_Single_Phase"] = textV_BACKUP_Q.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_FF_K";
            dr["PAR_Value_Single_Phase"] = textV_FF_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_FF_Q";
            dr["PAR_Value_Single_Phase"] = textV_FF_Q.Text;
            dt.Rows.Add(dr);

            // The two phase-to-neutral quantities are written as one block of four rows.
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_PH1N_K";
            dr["PAR_Value_Single_Phase"] = textV_PH1N_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_PH1N_Q";
            dr["PAR_Value_Single_Phase"] = textV_PH1N_Q.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_PH2N_K";
            dr["PAR_Value_Single_Phase"] = textV_PH2N_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_PH2N_Q";
            dr["PAR_Value_Single_Phase"] = textV_PH2N_Q.Text;
            dt.Rows.Add(dr);

            // The battery-side, charger-side and bulk-charger voltages each have three channels.
            // The saved name puts the channel before K/Q, while the text box name puts K/Q before
            // the channel; for example, textVbattBatterySide_K_CH1 is saved as
            // V_BATT_BATTERY_SIDE_CH1_K.
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BATT_BATTERY_SIDE_CH1_K";
            dr["PAR_Value_Single_Phase"] = textVbattBatterySide_K_CH1.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BATT_BATTERY_SIDE_CH1_Q";
            dr["PAR_Value_Single_Phase"] = textVbattBatterySide_Q_CH1.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BATT_BATTERY_SIDE_CH2_K";
            dr["PAR_Value_Single_Phase"] = textVbattBatterySide_K_CH2.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BATT_BATTERY_SIDE_CH2_Q";
            dr["PAR_Value_Single_Phase"] = textVbattBatterySide_Q_CH2.Text;
            dt.Rows.Add(dr);
            
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BATT_BATTERY_SIDE_CH3_K";
            dr["PAR_Value_Single_Phase"] = textVbattBatterySide_K_CH3.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BATT_BATTERY_SIDE_CH3_Q";
            dr["PAR_Value_Single_Phase"] = textVbattBatterySide_Q_CH3.Text;
            dt.Rows.Add(dr);

            // Same three-channel scheme, for the charger-side reading of the battery voltage.
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BATT_CHARGER_SIDE_CH1_K";
            dr["PAR_Value_Single_Phase"] = textVbattChargerSide_K_CH1.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BATT_CHARGER_SIDE_CH1_Q";
            dr["PAR_Value_Single_Phase"] = textVbattChargerSide_Q_CH1.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BATT_CHARGER_SIDE_CH2_K";
            dr["PAR_Value_Single_Phase"] = textVbattChargerSide_K_CH2.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BATT_CHARGER_SIDE_CH2_Q";
            dr["PAR_Value_Single_Phase"] = textVbattChargerSide_Q_CH2.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BATT_CHARGER_SIDE_CH3_K";
            dr["PAR_Value_Single_Phase"] = textVbattChargerSide_K_CH3.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BATT_CHARGER_SIDE_CH3_Q";
            dr["PAR_Value_Single_Phase"] = textVbattChargerSide_Q_CH3.Text;
            dt.Rows.Add(dr);



            // Six rows for the bulk voltage seen by the charger, channels 1 to 3, following the
            // same name order.
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BULK_CHARGER_CH1_K";
            dr["PAR_Value_Single_Phase"] = textVbulkCharger_K_CH1.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BULK_CHARGER_CH1_Q";
            dr["PAR_Value_Single_Phase"] = textVbulkCharger_Q_CH1.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BULK_CHARGER_CH2_K";
            dr["PAR_Value_Single_Phase"] = textVbulkCharger_K_CH2.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BULK_CHARGER_CH2_Q";
            dr["PAR_Value_Single_Phase"] = textVbulkCharger_Q_CH2.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BULK_CHARGER_CH3_K";
            dr["PAR_Value_Single_Phase"] = textVbulkCharger_K_CH3.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BULK_CHARGER_CH3_Q";
            dr["PAR_Value_Single_Phase"] = textVbulkCharger_Q_CH3.Text;
            dt.Rows.Add(dr);



            // Charge currents cover phases A and B times channels 1 to 3 times K and Q, which is
            // 12 rows. Phase A rows come first, then phase B.
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_CHARGE_PHASE_A_CH1_K";
            dr["PAR_Value_Single_Phase"] = textIchargePhaseA_K_CH1.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_CHARGE_PHASE_A_CH1_Q";
            dr["PAR_Value_Single_Phase"] = textIchargePhaseA_Q_CH1.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "I_CHARGE_PHASE_A_CH2_K";
            dr["PAR_Value_Single_Phase"] = textIchargePhaseA_K_CH2.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_CHARGE_PHASE_A_CH2_Q";
            dr["PAR_Value_Single_Phase"] = textIchargePhaseA_Q_CH2.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "I_CHARGE_PHASE_A_CH3_K";
            dr["PAR_Value_Single_Phase"] = textIchargePhaseA_K_CH3.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_CHARGE_PHASE_A_CH3_Q";
            dr["PAR_Value_Single_Phase"] = textIchargePhaseA_Q_CH3.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "I_CHARGE_PHASE_B_CH1_K";
            dr["PAR_Value_Single_Phase"] = textIchargePhaseB_K_CH1.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_CHARGE_PHASE_B_CH1_Q";
            dr["PAR_Value_Single_Phase"] = textIchargePhaseB_Q_CH1.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "I_CHARGE_PHASE_B_CH2_K";
            dr["PAR_Value_Single_Phase"] = textIchargePhaseB_K_CH2.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_CHARGE_PHASE_B_CH2_Q";
            dr["PAR_Value_Single_Phase"] = textIchargePhaseB_Q_CH2.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "I_CHARGE_PHASE_B_CH3_K";
            dr["PAR_Value_Single_Phase"] = textIchargePhaseB_K_CH3.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_CHARGE_PHASE_B_CH3_Q";
            dr["PAR_Value_Single_Phase"] = textIchargePhaseB_Q_CH3.Text;
            dt.Rows.Add(dr);

            // Discharge currents use the same 12-row layout as the charge currents. These are the
            // last rows, making 72 in total.
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_DISCHARGE_PHASE_A_CH1_K";
            dr["PAR_Value_Single_Phase"] = textIdischargePhaseA_K_CH1.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_DISCHARGE_PHASE_A_CH1_Q";
            dr["PAR_Value_Single_Phase"] = textIdischargePhaseA_Q_CH1.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "I_DISCHARGE_PHASE_A_CH2_K";
            dr["PAR_Value_Single_Phase"] = textIdischargePhaseA_K_CH2.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_DISCHARGE_PHASE_A_CH2_Q";
            dr["PAR_Value_Single_Phase"] = textIdischargePhaseA_Q_CH2.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "I_DISCHARGE_PHASE_A_CH3_K";
            dr["PAR_Value_Single_Phase"] = textIdischargePhaseA_K_CH3.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_DISCHARGE_PHASE_A_CH3_Q";
            dr["PAR_Value_Single_Phase"] = textIdischargePhaseA_Q_CH3.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "I_DISCHARGE_PHASE_B_CH1_K";
            dr["PAR_Value_Single_Phase"] = textIdischargePhaseB_K_CH1.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_DISCHARGE_PHASE_B_CH1_Q";
            dr["PAR_Value_Single_Phase"] = textIdischargePhaseB_Q_CH1.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "I_DISCHARGE_PHASE_B_CH2_K";
            dr["PAR_Value_Single_Phase"] = textIdischargePhaseB_K_CH2.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_DISCHARGE_PHASE_B_CH2_Q";
            dr["PAR_Value_Single_Phase"] = textIdischargePhaseB_Q_CH2.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "I_DISCHARGE_PHASE_B_CH3_K";
            dr["PAR_Value_Single_Phase"] = textIdischargePhaseB_K_CH3.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_DISCHARGE_PHASE_B_CH3_Q";
            dr["PAR_Value_Single_Phase"] = textIdischargePhaseB_Q_CH3.Text;
            dt.Rows.Add(dr);

            // The suggested file name is built from the selected unit's serial number; for
            // example, SN "12345" gives SN12345_Calibration_Factors.xml. The cast assumes the SN
            // field holds a string.
            saveFileDialog.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + "_Calibration_Factors.xml";
            // If the user cancels, nothing is written and the built table is simply dropped; the
            // form is still re-enabled below.
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // WriteXml writes the rows without an inline schema and replaces any existing
                    // file of that name. I/O or access errors land in the catch below.
                    dt.WriteXml(saveFileDialog.FileName);

                }
                catch (Exception ex)
                {
                    // The dialog body is the exception's own message; only the title is looked up
                    // through the translation table.
                    MessageBox.Show(ex.Message, LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Re-enables the main form after a save or a cancel, undoing the disable at the start
            // of the handler.
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Reads a previously saved calibration file and puts its values into the matching text
        /// boxes. Unlike saving, this handler does not disable the main form or stop the monitoring
        /// thread or timer.
        /// </summary>
        private void butLoadCalibrations_Click(object sender, System.EventArgs e)
        {
            // If the dialog is cancelled, nothing changes.
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The schema is rebuilt here to match the save handler exactly, so ReadXml fills
                // these two columns from the file's elements rather than guessing columns of its
                // own.
                DataTable dt = new DataTable("CALIBRATION_FACTORS_1_PHASE");
                DataColumn dc;

                dc = dt.Columns.Add("PAR_Name", typeof(string));
                dc = dt.Columns.Add("PAR_Value_Single_Phase", typeof(string));

                //Define the Primary  Key of the Table
                DataColumn[] PK_Columns = new DataColumn[1];
                // Same primary key as the saved table, so rows are identified by PAR_Name.
                PK_Columns[0] = dt.Columns["PAR_Name"];
                dt.PrimaryKey = PK_Columns;

                try
                {
                    // Any failure while reading, such as a missing file or malformed XML, jumps to
                    // the catch. At that point no text box has been touched yet.
                    dt.ReadXml(openFileDialog.FileName);

                    // Rows are applied in file order, and each box is set as soon as its row is
                    // reached. If a later row fails, for instance because its value element is
                    // missing and the field is DBNull (so the string cast throws), the boxes
                    // already set keep their new values and the checkbox is left as it was.
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Matching is exact and case-sensitive. A name with no case is skipped
                        // silently, and a parameter missing from the file leaves its text box at
                        // its current value, so a partial file updates only the boxes it names.
                        switch ((string)dr["PAR_Name"])
                        {
                            // Each case copies the stored string straight into the box, with no
                            // numeric check, mirroring how the save handler stored the raw text.
                            case "I_IN_1_K": textI_IN_1_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_IN_1_Q": textI_IN_1_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_IN_2_K": textI_IN_2_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_IN_2_Q": textI_IN_2_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "V_IN_1_K": textV_IN_1_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_IN_1_Q": textV_IN_1_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            // The redundant input pairs map to their own boxes, separate from the
                            // primary ones above.
                            case "V_IN_1_redundant_K": textV_IN_1_redundant_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_IN_1_redundant_Q": textV_IN_1_redundant_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "V_IN_2_K": textV_IN_2_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_IN_2_Q": textV_IN_2_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "V_IN_2_redundant_K": textV_IN_2_redundant_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_IN_2_redundant_Q": textV_IN_2_redundant_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "V_OUT_K": textV_OUT_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_OUT_Q": textV_OUT_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "V_OUT_redundant_K": textV_OUT_redundant_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_OUT_redundant_Q": textV_OUT_redundant_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "I_OUT_K": textI_OUT_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_OUT_Q": textI_OUT_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            // The bulk, redundant-bulk and backup voltage pairs follow the same
                            // one-name-to-one-box mapping.
                            case "V_BULK_K": textV_BULK_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BULK_Q": textV_BULK_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                                
                            case "V_BULK_redundant_K": textV_BULK_redundant_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BULK_redundant_Q": textV_BULK_redundant_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                                
                            case "V_BACKUP_K": textV_BACKUP_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BACKUP_Q": textV_BACKUP_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "V_FF_K":     textV_FF_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_FF_Q":     textV_FF_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            // Cases for the two phase-to-neutral quantities, four names in all.
                            case "V_PH1N_K":    textV_PH1N_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_PH1N_Q":    textV_PH1N_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_PH2N_K":    textV_PH2N_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_PH2N_Q":    textV_PH2N_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            // The channel cases reverse the order of the name parts, as in the
                            // save handler: V_BATT_BATTERY_SIDE_CH2_Q fills
                            // textVbattBatterySide_Q_CH2.
                            case "V_BATT_BATTERY_SIDE_CH1_K": textVbattBatterySide_K_CH1.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BATT_BATTERY_SIDE_CH1_Q": textVbattBatterySide_Q_CH1.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BATT_BATTERY_SIDE_CH2_K": textVbattBatterySide_K_CH2.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BATT_BATTERY_SIDE_CH2_Q": textVbattBatterySide_Q_CH2.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BATT_BATTERY_SIDE_CH3_K": textVbattBatterySide_K_CH3.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BATT_BATTERY_SIDE_CH3_Q": textVbattBatterySide_Q_CH3.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BATT_CHARGER_SIDE_CH1_K": textVbattChargerSide_K_CH1.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BATT_CHARGER_SIDE_CH1_Q": textVbattChargerSide_Q_CH1.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BATT_CHARGER_SIDE_CH2_K": textVbattChargerSide_K_CH2.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BATT_CHARGER_SIDE_CH2_Q": textVbattChargerSide_Q_CH2.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BATT_CHARGER_SIDE_CH3_K": textVbattChargerSide_K_CH3.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BATT_CHARGER_SIDE_CH3_Q": textVbattChargerSide_Q_CH3.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                                        
                            // The bulk-charger channel cases follow the same CHn_K to K_CHn
                            // mapping.
                            case "V_BULK_CHARGER_CH1_K": textVbulkCharger_K_CH1.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BULK_CHARGER_CH1_Q": textVbulkCharger_Q_CH1.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BULK_CHARGER_CH2_K": textVbulkCharger_K_CH2.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BULK_CHARGER_CH2_Q": textVbulkCharger_Q_CH2.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BULK_CHARGER_CH3_K": textVbulkCharger_K_CH3.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BULK_CHARGER_CH3_Q": textVbulkCharger_Q_CH3.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                                        
                            // The charge-current cases cover phases A and B over channels 1 to 3.
                            case "I_CHARGE_PHASE_A_CH1_K": textIchargePhaseA_K_CH1.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_CHARGE_PHASE_A_CH1_Q": textIchargePhaseA_Q_CH1.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_CHARGE_PHASE_A_CH2_K": textIchargePhaseA_K_CH2.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_CHARGE_PHASE_A_CH2_Q": textIchargePhaseA_Q_CH2.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_CHARGE_PHASE_A_CH3_K": textIchargePhaseA_K_CH3.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_CHARGE_PHASE_A_CH3_Q": textIchargePhaseA_Q_CH3.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                                        
                            case "I_CHARGE_PHASE_B_CH1_K": textIchargePhaseB_K_CH1.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_CHARGE_PHASE_B_CH1_Q": textIchargePhaseB_Q_CH1.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_CHARGE_PHASE_B_CH2_K": textIchargePhaseB_K_CH2.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_CHARGE_PHASE_B_CH2_Q": textIchargePhaseB_Q_CH2.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_CHARGE_PHASE_B_CH3_K": textIchargePhaseB_K_CH3.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_CHARGE_PHASE_B_CH3_Q": textIchargePhaseB_Q_CH3.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                                        
                            // The discharge-current cases end the list; together with the ones
                            // above there are 72 names, the same set the save handler writes.
                            case "I_DISCHARGE_PHASE_A_CH1_K": textIdischargePhaseA_K_CH1.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_DISCHARGE_PHASE_A_CH1_Q": textIdischargePhaseA_Q_CH1.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_DISCHARGE_PHASE_A_CH2_K": textIdischargePhaseA_K_CH2.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_DISCHARGE_PHASE_A_CH2_Q": textIdischargePhaseA_Q_CH2.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_DISCHARGE_PHASE_A_CH3_K": textIdischargePhaseA_K_CH3.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_DISCHARGE_PHASE_A_CH3_Q": textIdischargePhaseA_Q_CH3.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                                        
                            case "I_DISCHARGE_PHASE_B_CH1_K": textIdischargePhaseB_K_CH1.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_DISCHARGE_PHASE_B_CH1_Q": textIdischargePhaseB_Q_CH1.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_DISCHARGE_PHASE_B_CH2_K": textIdischargePhaseB_K_CH2.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_DISCHARGE_PHASE_B_CH2_Q": textIdischargePhaseB_Q_CH2.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_DISCHARGE_PHASE_B_CH3_K": textIdischargePhaseB_K_CH3.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_DISCHARGE_PHASE_B_CH3_Q": textIdischargePhaseB_Q_CH3.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                        }
                    }

                    // Reached only when reading and every row copy succeeded. Explicit factors are
                    // then switched on, which the save handler uses to decide whether to restart
                    // MonitoringBar.
                    checkUseExplicitFactors.Checked = true;
                }

                catch
                {
                    // Any exception in the try, from reading or from a row cast, shows the same
                    // translated wrong-format message. The exception detail is discarded.
                    MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("WrongFileFormat"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }



    }
}
