/*
 * Saves, loads and switches between modes of editing the three-phase calibration factors, stops
 * the background monitoring, and tidies the reference-voltage text box. The explicit-factors
 * checkbox decides whether the min/max acquisition controls are shown or the K and Q boxes can be
 * edited. Save waits for the calibration refresh thread, refreshes settings while its timer and
 * the monitoring bar are paused, and then writes every factor box and DC injection offset box to
 * an XML file as name/value rows. Load reads the same table layout back into the boxes and then
 * ticks both explicit-factor checkboxes. The parent-change handler and StopMonitoring share one
 * shutdown pattern: wait for each refresh thread to reach Stopped while pumping messages, then
 * disable the timers, with the main form disabled for the whole wait.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.IO;
using QuadaTo.UtilityClasses.LabelTranslation;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_3_PHASE : UserControl
    {
        /// <summary>
        /// Switches the form between two modes using one flag. When checked, the min/max
        /// read/measure boxes, their labels, the MIN/MAX radios and the Get buttons are hidden, and
        /// the K and Q boxes become editable with a white background. When unchecked, everything is
        /// shown again and the K/Q boxes go back to read-only light yellow. The DC injection offset
        /// boxes are not touched here.
        /// </summary>
        private void checkUseExplicitFactors_CheckedChanged(object sender, EventArgs e)
        {
            bool visible;
            System.Drawing.Color color;

            // The same flag drives both halves of the mode: visible true means the acquisition
            // controls are shown and the factor boxes are locked. The two states therefore always
            // flip together and never drift apart.
            if (checkUseExplicitFactors.Checked)
            {
                visible = false;
                color = System.Drawing.Color.White;
            }
            else
            {
                visible = true;
                color = System.Drawing.Color.LightYellow;
            }

            // Every control in each row gets the same value, so any new acquisition row added to
            // the form must also be listed here, or it stays visible in explicit mode.
            radioCalibrationMAX.Visible = visible;
            radioCalibrationMIN.Visible = visible;

            butGet_I_IN_1.Visible = visible;
            butGet_I_IN_2.Visible = visible;
            butGet_V_IN_1.Visible = visible;
            butGet_V_IN_2.Visible = visible;
            butGet_V_OUT_R.Visible = visible;
            butGet_V_OUT_S.Visible = visible;
            butGet_V_OUT_T.Visible = visible;
            butGet_P_OUT.Visible = visible;
            butGet_I_OUT_R.Visible = visible;
            butGet_I_OUT_S.Visible = visible;
            butGet_I_OUT_T.Visible = visible;
            butGet_V_BULK.Visible = visible;
            butGet_V_BULK_DC_DC.Visible = visible;

            labelReadMin_DC.Visible = visible;
            labelReadMin_AC.Visible = visible;
            labelReadMax_DC.Visible = visible;
            labelReadMax_AC.Visible = visible;
            labelMeasMin_DC.Visible = visible;
            labelMeasMin_AC.Visible = visible;
            labelMeasMax_DC.Visible = visible;
            labelMeasMax_AC.Visible = visible;

            textI_IN_1_ReadMinVal.Visible = visible;
            textI_IN_2_ReadMinVal.Visible = visible;
            textV_IN_1_ReadMinVal.Visible = visible;
            textV_IN_2_ReadMinVal.Visible = visible;
            textV_OUT_R_ReadMinVal.Visible = visible;
            textV_OUT_S_ReadMinVal.Visible = visible;
            textV_OUT_T_ReadMinVal.Visible = visible;
            textP_OUT_ReadMinVal.Visible = visible;
            textI_OUT_R_ReadMinVal.Visible = visible;
            textI_OUT_S_ReadMinVal.Visible = visible;
            textI_OUT_T_ReadMinVal.Visible = visible;
            textV_BULK_ReadMinVal.Visible = visible;
            textV_BULK_DC_DC_ReadMinVal.Visible = visible;

            textI_IN_1_ReadMaxVal.Visible = visible;
            textI_IN_2_ReadMaxVal.Visible = visible;
            textV_IN_1_ReadMaxVal.Visible = visible;
            textV_IN_2_ReadMaxVal.Visible = visible;
            textV_OUT_R_ReadMaxVal.Visible = visible;
            textV_OUT_S_ReadMaxVal.Visible = visible;
            textV_OUT_T_ReadMaxVal.Visible = visible;
            textP_OUT_ReadMaxVal.Visible = visible;
            textI_OUT_R_ReadMaxVal.Visible = visible;
            textI_OUT_T_ReadMaxVal.Visible = visible;
            textI_OUT_S_ReadMaxVal.Visible = visible;
            textV_BULK_ReadMaxVal.Visible = visible;
            textV_BULK_DC_DC_ReadMaxVal.Visible = visible;

            textI_IN_1_MeasMinVal.Visible = visible;
            textI_IN_2_MeasMinVal.Visible = visible;
            textV_IN_1_MeasMinVal.Visible = visible;
            textV_IN_2_MeasMinVal.Visible = visible;
            textV_OUT_R_MeasMinVal.Visible = visible;
            textV_OUT_S_MeasMinVal.Visible = visible;
            textV_OUT_T_MeasMinVal.Visible = visible;
            textP_OUT_MeasMinVal.Visible = visible;
            textI_OUT_R_MeasMinVal.Visible = visible;
            textI_OUT_S_MeasMinVal.Visible = visible;
            textI_OUT_T_MeasMinVal.Visible = visible;
            textV_BULK_MeasMinVal.Visible = visible;
            textV_BULK_DC_DC_MeasMinVal.Visible = visible;

            textI_IN_1_MeasMaxVal.Visible = visible;
            textI_IN_2_MeasMaxVal.Visible = visible;
            textV_IN_1_MeasMaxVal.Visible = visible;
            textV_IN_2_MeasMaxVal.Visible = visible;
            textV_OUT_R_MeasMaxVal.Visible = visible;
            textV_OUT_S_MeasMaxVal.Visible = visible;
            textV_OUT_T_MeasMaxVal.Visible = visible;
            textP_OUT_MeasMaxVal.Visible = visible;
            textI_OUT_R_MeasMaxVal.Visible = visible;
            textI_OUT_S_MeasMaxVal.Visible = visible;
            textI_OUT_T_MeasMaxVal.Visible = visible;
            textV_BULK_MeasMaxVal.Visible = visible;
            textV_BULK_DC_DC_MeasMaxVal.Visible = visible;

            // ReadOnly takes the visibility flag rather than its inverse, so the K/Q boxes accept
            // typing only while the acquisition controls are hidden. Example: checked gives
            // visible false, which gives ReadOnly false and a White background.
            textI_IN_1_K.ReadOnly = visible;
            textI_IN_1_K.BackColor = color;

            textI_IN_2_K.ReadOnly = visible;
            textI_IN_2_K.BackColor = color;

            textV_IN_1_K.ReadOnly = visible;
            textV_IN_1_K.BackColor = color;

            textV_IN_2_K.ReadOnly = visible;
            textV_IN_2_K.BackColor = color;

            textV_OUT_R_K.ReadOnly = visible;
            textV_OUT_R_K.BackColor = color;

            textV_OUT_S_K.ReadOnly = visible;
            textV_OUT_S_K.BackColor = color;

            textV_OUT_T_K.ReadOnly = visible;
            textV_OUT_T_K.BackColor = color;

            textP_OUT_K.ReadOnly = visible;
            textP_OUT_K.BackColor = color;

            textI_OUT_R_K.ReadOnly = visible;
            textI_OUT_R_K.BackColor = color;

            textI_OUT_S_K.ReadOnly = visible;
            textI_OUT_S_K.BackColor = color;

            textI_OUT_T_K.ReadOnly = visible;
            textI_OUT_T_K.BackColor = color;

            textV_BULK_K.ReadOnly = visible;
            textV_BULK_K.BackColor = color;

            textV_BULK_DC_DC_K.ReadOnly = visible;
            textV_BULK_DC_DC_K.BackColor = color;

            textI_IN_1_Q.ReadOnly = visible;
            textI_IN_1_Q.BackColor = color;

            textI_IN_2_Q.ReadOnly = visible;
            textI_IN_2_Q.BackColor = color;

            textV_IN_1_Q.ReadOnly = visible;
            textV_IN_1_Q.BackColor = color;

            textV_IN_2_Q.ReadOnly = visible;
            textV_IN_2_Q.BackColor = color;

            textV_OUT_R_Q.ReadOnly = visible;
            textV_OUT_R_Q.BackColor = color;

            textV_OUT_S_Q.ReadOnly = visible;
            textV_OUT_S_Q.BackColor = color;

            textV_OUT_T_Q.ReadOnly = visible;
            textV_OUT_T_Q.BackColor = color;

            textP_OUT_Q.ReadOnly = visible;
            textP_OUT_Q.BackColor = color;

            textI_OUT_R_Q.ReadOnly = visible;
            textI_OUT_R_Q.BackColor = color;

            textI_OUT_S_Q.ReadOnly = visible;
            textI_OUT_S_Q.BackColor = color;

            textI_OUT_T_Q.ReadOnly = visible;
            textI_OUT_T_Q.BackColor = color;

            textV_BULK_Q.ReadOnly = visible;
            textV_BULK_Q.BackColor = color;

            textV_BULK_DC_DC_Q.ReadOnly = visible;
            textV_BULK_DC_DC_Q.BackColor = color;
        }
        /// <summary>
        /// Writes the current factor text to a user-chosen XML file. Before building the table it
        /// waits for the calibration refresh thread to finish. It then calls
        /// RefreshCalibrationSettings and RefreshDC_Inj_Settings with the calibration timer and
        /// monitoring bar stopped, and restarts them. The main form stays disabled from the start
        /// of the wait until the dialog work is over.
        /// </summary>
        private void butSaveCalibrations_Click(object sender, EventArgs e)
        {
            // Disabling the main form while DoEvents pumps messages keeps user clicks from
            // starting other work during the wait loop below.
            MainForm.Enabled = false;

            try
            {
                // The thread field stays null until a refresh has been started, so the wait is
                // skipped in that case. Any exception raised while polling ThreadState is caught
                // and ignored, and saving goes on.
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped) System.Windows.Forms.Application.DoEvents();
                }
            }
            catch { }
            // The timer and bar are stopped before the two refresh calls and restarted right
            // after. Only the calibration timer is restarted here; the DC injection timers are
            // left as they were.
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            RefreshCalibrationSettings();

            RefreshDC_Inj_Settings();

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            // Load builds a table with the same name and the same two string columns, so rows
            // written here map back onto it through ReadXml. Renaming the table or either column
            // on one side only breaks that round trip.
            DataTable calibrationTable = new DataTable("CALIBRATION_FACTORS_3_PHASE");
            DataColumn col0 = calibrationTable.Columns.Add("PAR_Name", System.Type.GetType("System.String"));
            DataColumn col1 = calibrationTable.Columns.Add("PAR_Value_3_Phase", System.Type.GetType("System.String"));
            // PAR_Name is the primary key, so each parameter name may appear only once. Adding a
            // second row with a name already present makes Rows.Add throw.
            calibrationTable.PrimaryKey = new DataColumn[] { col0 };

            // Each row pairs a fixed parameter name with the raw Text of its box, stored unparsed
            // as a string. Example: if textI_IN_1_K shows "1.0025", the row holds ("I_IN_1_K",
            // "1.0025"). The 32 rows cover 11 K/Q pairs, 6 DC injection offsets and 2 bulk pairs.
            DataRow InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_IN_1_K";
            InsertRow["PAR_Value_3_Phase"] = textI_IN_1_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_IN_1_Q";
            InsertRow["PAR_Value_3_Phase"] = textI_IN_1_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_IN_2_K";
            InsertRow["PAR_Value_3_Phase"] = textI_IN_2_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_IN_2_Q";
            InsertRow["PAR_Value_3_Phase"] = textI_IN_2_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_IN_1_K";
            InsertRow["PAR_Value_3_Phase"] = textV_IN_1_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_IN_1_Q";
            InsertRow["PAR_Value_3_Phase"] = textV_IN_1_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_IN_2_K";
            InsertRow["PAR_Value_3_Phase"] = textV_IN_2_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_IN_2_Q";
            InsertRow["PAR_Value_3_Phase"] = textV_IN_2_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_OUT_R_K";
            InsertRow["PAR_Value_3_Phase"] = textV_OUT_R_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_OUT_R_Q";
            InsertRow["PAR_Value_3_Phase"] = textV_OUT_R_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_OUT_S_K";
            InsertRow["PAR_Value_3_Phase"] = textV_OUT_S_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_OUT_S_Q";
            InsertRow["PAR_Value_3_Phase"] = textV_OUT_S_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_OUT_T_K";
            InsertRow["PAR_Value_3_Phase"] = textV_OUT_T_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_OUT_T_Q";
            InsertRow["PAR_Value_3_Phase"] = textV_OUT_T_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "P_OUT_K";
            InsertRow["PAR_Value_3_Phase"] = textP_OUT_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "P_OUT_Q";
            InsertRow["PAR_Value_3_Phase"] = textP_OUT_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_OUT_R_K";
            InsertRow["PAR_Value_3_Phase"] = textI_OUT_R_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_OUT_R_Q";
            InsertRow["PAR_Value_3_Phase"] = textI_OUT_R_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_OUT_S_K";
            InsertRow["PAR_Value_3_Phase"] = textI_OUT_S_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_OUT_S_Q";
            InsertRow["PAR_Value_3_Phase"] = textI_OUT_S_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_OUT_T_K";
            InsertRow["PAR_Value_3_Phase"] = textI_OUT_T_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_OUT_T_Q";
            InsertRow["PAR_Value_3_Phase"] = textI_OUT_T_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            // The six DC injection offset rows come from the MEAS and READ boxes for phases R, S
            // and T. Their names must match the case labels in the load switch below.
            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "DC_INJECTION_OFFSET_MEAS_R";
            InsertRow["PAR_Value_3_Phase"] = textDC_Inj_R_Offset_MEAS.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "DC_INJECTION_OFFSET_MEAS_S";
            InsertRow["PAR_Value_3_Phase"] = textDC_Inj_S_Offset_MEAS.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "DC_INJECTION_OFFSET_MEAS_T";
            InsertRow["PAR_Value_3_Phase"] = textDC_Inj_T_Offset_MEAS.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "DC_INJECTION_OFFSET_READ_R";
            InsertRow["PAR_Value_3_Phase"] = textDC_Inj_R_Offset_READ.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "DC_INJECTION_OFFSET_READ_S";
            InsertRow["PAR_Value_3_Phase"] = textDC_Inj_S_Offset_READ.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "DC_INJECTION_OFFSET_READ_T";
            InsertRow["PAR_Value_3_Phase"] = textDC_Inj_T_Offset_READ.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_BULK_K";
            InsertRow["PAR_Value_3_Phase"] = textV_BULK_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_BULK_Q";
            InsertRow["PAR_Value_3_Phase"] = textV_BULK_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_BULK_DC_DC_K";
            InsertRow["PAR_Value_3_Phase"] = textV_BULK_DC_DC_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_BULK_DC_DC_Q";
            InsertRow["PAR_Value_3_Phase"] = textV_BULK_DC_DC_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            // The suggested file name is built from the unit's serial number, so UnitRow["SN"]
            // must hold a string for the cast to succeed. Example: SN "12345" gives
            // "SN12345_Calibration_Factors.xml".
            saveFileDialog.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + "_Calibration_Factors.xml";
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Cancelling the dialog skips writing. A write failure shows the exception text in
                // an error box instead of propagating.
                try { calibrationTable.WriteXml(saveFileDialog.FileName); }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }

            // Reached after OK, cancel or a caught write error alike, so the form is re-enabled in
            // each of those cases.
            MainForm.Enabled = true;
        }
        /// <summary>
        /// Reads an XML file written by the save handler and copies each known parameter into its
        /// box. Rows with unrecognized names are ignored, and boxes whose names are absent from the
        /// file keep their current text. Any failure while reading or applying the file shows the
        /// localized wrong-format message.
        /// </summary>
        private void butLoadCalibrations_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Must match the schema in butSaveCalibrations_Click exactly, or ReadXml will not
                // map the saved rows into this table.
                DataTable calibrationTable = new DataTable("CALIBRATION_FACTORS_3_PHASE");
                DataColumn col0 = calibrationTable.Columns.Add("PAR_Name", System.Type.GetType("System.String"));
                DataColumn col1 = calibrationTable.Columns.Add("PAR_Value_3_Phase", System.Type.GetType("System.String"));
                calibrationTable.PrimaryKey = new DataColumn[] { col0 };
                try
                {
                    // With DtdProcessing set to Prohibit, the reader throws on any DOCTYPE. With a
                    // null XmlResolver, no external resources are fetched. A file with a DOCTYPE
                    // therefore ends up in the catch below with the wrong-format message.
                    System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                    readerSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;
                    using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(openFileDialog.FileName, readerSettings))
                    {
                        // ReadXml fills the table from the reader. The using block closes the file
                        // before the rows are applied to the form.
                        calibrationTable.ReadXml(reader);
                    }

                    // Each row is dispatched by its PAR_Name. A row whose value is not a string,
                    // for example a missing value element read as DBNull, makes the cast throw.
                    // Boxes already set by earlier rows keep their new text when that happens.
                    foreach (DataRow calib in calibrationTable.Rows)
                    {
                        switch ((string)calib["PAR_Name"])
                        {
                            case "I_IN_1_K":
                                textI_IN_1_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_IN_1_Q":
                                textI_IN_1_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_IN_2_K":
                                textI_IN_2_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_IN_2_Q":
                                textI_IN_2_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_IN_1_K":
                                textV_IN_1_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_IN_1_Q":
                                textV_IN_1_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_IN_2_K":
                                textV_IN_2_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_IN_2_Q":
                                textV_IN_2_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_OUT_R_K":
                                textV_OUT_R_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_OUT_R_Q":
                                textV_OUT_R_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_OUT_S_K":
                                textV_OUT_S_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_OUT_S_Q":
                                textV_OUT_S_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_OUT_T_K":
                                textV_OUT_T_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_OUT_T_Q":
                                textV_OUT_T_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "P_OUT_K":
                                textP_OUT_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "P_OUT_Q":
                                textP_OUT_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_OUT_R_K":
                                textI_OUT_R_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_OUT_R_Q":
                                textI_OUT_R_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_OUT_S_K":
                                textI_OUT_S_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_OUT_S_Q":
                                textI_OUT_S_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_OUT_T_K":
                                textI_OUT_T_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_OUT_T_Q":
                                textI_OUT_T_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "DC_INJECTION_OFFSET_MEAS_R":
                                textDC_Inj_R_Offset_MEAS.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "DC_INJECTION_OFFSET_MEAS_S":
                                textDC_Inj_S_Offset_MEAS.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "DC_INJECTION_OFFSET_MEAS_T":
                                textDC_Inj_T_Offset_MEAS.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "DC_INJECTION_OFFSET_READ_R":
                                textDC_Inj_R_Offset_READ.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "DC_INJECTION_OFFSET_READ_S":
                                textDC_Inj_S_Offset_READ.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "DC_INJECTION_OFFSET_READ_T":
                                textDC_Inj_T_Offset_READ.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_BULK_K":
                                textV_BULK_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_BULK_Q":
                                textV_BULK_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_BULK_DC_DC_K":
                                textV_BULK_DC_DC_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_BULK_DC_DC_Q":
                                textV_BULK_DC_DC_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                        }
                    }

                    // Ticking the checkboxes after the values are in place switches the form to
                    // explicit mode. When the value actually changes, this raises
                    // checkUseExplicitFactors_CheckedChanged, which unlocks the K/Q boxes. If a
                    // box was already checked, no event fires and the current state is kept.
                    checkUseExplicitFactors.Checked = true;
                    checkUseExplicitFactors_DC_Inj.Checked = true;
                }
                catch
                {
                    // One generic message covers every failure in the try block: XML parsing, a
                    // prohibited DTD, a cast error or a checkbox handler exception.
                    MessageBox.Show(TranslateLabel.GetStringFromName("WrongFileFormat"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// Runs when the control's parent changes. It waits for each of the three refresh threads
        /// in turn to reach Stopped, stopping that thread's timer, and then stops all three timers
        /// and the monitoring bar no matter which threads existed. The main form is disabled for
        /// the whole sequence.
        /// </summary>
        private void Workspace_Calibration_3_PHASE_ParentChanged(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            #region Close Threads of automatic bar-monitoring
            // A null thread field skips both the wait and the timer stop inside the block. The
            // unconditional stops further down cover that case.
            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped) System.Windows.Forms.Application.DoEvents();

                    timerCalibrationMonitoring.Stop();
                }
            }
            catch { }

            // Each thread gets its own try block, so an exception while waiting on one thread does
            // not skip the waits for the others.
            try
            {
                if (RefreshDC_Inj_Measures_Thread != null)
                {
                    while (RefreshDC_Inj_Measures_Thread.ThreadState != System.Threading.ThreadState.Stopped) System.Windows.Forms.Application.DoEvents();

                    timerDC_Inj_Monitoring.Stop();
                }
            }
            catch { }

            try
            {
                if (RefreshDC_Inj_Measures_NEW_Thread != null)
                {
                    while (RefreshDC_Inj_Measures_NEW_Thread.ThreadState != System.Threading.ThreadState.Stopped) System.Windows.Forms.Application.DoEvents();

                    timerDC_Inj_Monitoring_NEW.Stop();
                }
            }
            catch { }
            #endregion




            // These stops run whether or not the thread fields were null, so every timer ends up
            // stopped even when some threads were never created.
            timerCalibrationMonitoring.Stop();
            timerDC_Inj_Monitoring.Stop();
            timerDC_Inj_Monitoring_NEW.Stop();

            MonitoringBar.Stop();



            // Enabled is also set to false on every timer, so after this handler all three are off
            // regardless of which branch ran above.
            timerCalibrationMonitoring.Enabled = false;
            timerDC_Inj_Monitoring.Enabled = false;
            timerDC_Inj_Monitoring_NEW.Enabled = false;

            MainForm.Enabled = true;
        }
        /// <summary>
        /// Public way for other code to halt monitoring. It follows the same wait-then-disable
        /// sequence as the parent-change handler, but it turns timers off through Enabled and
        /// leaves MonitoringBar running. The main form is re-enabled at the end.
        /// </summary>
        public void StopMonitoring()
        {
            MainForm.Enabled = false;

            #region Close Threads of automatic bar-monitoring
            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped) System.Windows.Forms.Application.DoEvents();

                    timerCalibrationMonitoring.Enabled = false;
                }
            }
            catch { }

            try
            {
                if (RefreshDC_Inj_Measures_Thread != null)
                {
                    while (RefreshDC_Inj_Measures_Thread.ThreadState != System.Threading.ThreadState.Stopped) System.Windows.Forms.Application.DoEvents();

                    timerDC_Inj_Monitoring.Enabled = false;
                }
            }
            catch { }

            try
            {
                if (RefreshDC_Inj_Measures_NEW_Thread != null)
                {
                    while (RefreshDC_Inj_Measures_NEW_Thread.ThreadState != System.Threading.ThreadState.Stopped) System.Windows.Forms.Application.DoEvents();

                    timerDC_Inj_Monitoring_NEW.Enabled = false;
                }
            }
            catch { }
            #endregion

            // Repeated outside the thread blocks so each timer is disabled even when its thread
            // field is null or its wait threw.
            timerCalibrationMonitoring.Enabled = false;
            timerDC_Inj_Monitoring.Enabled = false;
            timerDC_Inj_Monitoring_NEW.Enabled = false;

            MainForm.Enabled = true;
        }
        /// <summary>
        /// Normalizes the reference voltage when Enter (character 13) is pressed; other keys pass
        /// through untouched. The text is stripped of the localized Volt label, parsed, and
        /// rewritten with two decimals and the SpaceAndVolt label. Example: "230.5" parses to 230.5
        /// and becomes "230.50" followed by that label. Unparseable or empty text is replaced by
        /// the TwoHundredVolt label text.
        /// </summary>
        private void textVinRef_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                try
                {
                    // Removing the unit label first lets text that was already formatted be parsed
                    // again. Convert.ToSingle accepts leading and trailing whitespace and uses the
                    // current culture's decimal separator.
                    textVinRef.Text = textVinRef.Text.Replace(TranslateLabel.GetStringFromName("Volt"), "");

                    float value = Convert.ToSingle(textVinRef.Text);

                    // The "0.00" format always yields exactly two decimals. Example: 200 becomes
                    // "200.00".
                    textVinRef.Text = value.ToString("0.00") + TranslateLabel.GetStringFromName("SpaceAndVolt");
                }
                catch
                {
                    textVinRef.Text = TranslateLabel.GetStringFromName("TwoHundredVolt");
                }
            }
        }
        /// <summary>
        /// Applies the same normalization as the Enter handler whenever focus leaves the box, so
        /// the text is tidied even if Enter was never pressed. The two bodies are identical and
        /// must be kept in step.
        /// </summary>
        private void textVinRef_Leave(object sender, EventArgs e)
        {
            try
            {
                textVinRef.Text = textVinRef.Text.Replace(TranslateLabel.GetStringFromName("Volt"), "");

                float value = Convert.ToSingle(textVinRef.Text);

                textVinRef.Text = value.ToString("0.00") + TranslateLabel.GetStringFromName("SpaceAndVolt");
            }
            catch
            {
                // Any parse failure falls back to the localized TwoHundredVolt text rather than
                // leaving invalid input in the box.
                textVinRef.Text = TranslateLabel.GetStringFromName("TwoHundredVolt");
            }
        }
    }
}
