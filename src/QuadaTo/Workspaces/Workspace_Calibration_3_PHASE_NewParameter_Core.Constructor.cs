/*
 * Builds the three-phase calibration view for one selected unit. The constructor stores the
 * caller's form, monitoring bar and parent workspace, and keeps its own copy of the unit
 * selection. It shows or hides the sub-firmware label depending on the access level and fills in a
 * default diode voltage drop. It then reads the parent workspace's already-built parameter list
 * and, for each parameter whose ID index it recognises, creates a Parameter_GUI that binds the
 * parameter to text boxes on this control. Each of these bindings goes into one of three lists
 * (PARS_LIST_GUI, PARS_LIST_GUI_Q or PARS_LIST_GUI_MPPT), and the matching text box is enabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using WSMBS;



using Parameter_GUI = RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI;
using QuadaTo.UtilityClasses.LabelTranslation;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_3_PHASE_NewParameter_Core : UserControl
    {
        /// <summary>
        /// One-element row array given to each of the three Parameters_GUI instances; slot 0 is
        /// filled in the constructor before any of them is created.
        /// </summary>
        DataRow[] UnitRows = new DataRow[1];
        /// <summary>
        /// Starts true; nothing in this constructor changes it.
        /// </summary>
        bool IsCalRefreshDone = true;

        public Workspace_Calibration_3_PHASE_NewParameter_Core(UnitSelection SelectedUnit, 
                                                        ActiveBar MyMonitoringBar, 
                                                        frmMain MyMainForm,
                                                        Workspace_GridTied MyParent)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            #region ControlSetup

            // Add any initialization code after the InitializeComponent() call.
            this.Dock = DockStyle.Fill;


            // The form, parent and bar are the caller's own objects, held by reference, so
            // anything done to them through these fields is seen by the caller.
            MainForm = MyMainForm;
            UnitSelection = new RenviLin.Aurora.AuroraData.UnitSelection { UnitType = SelectedUnit.UnitType, UnitRow = SelectedUnit.UnitRow };   // its own copy: the tree sets the shared one to the next node while the measures thread still polls
            ParentWorkspace = MyParent;
            MonitoringBar = MyMonitoringBar;
            // Zeroes Perc on the bar passed in, so building this view changes that bar's state as
            // soon as it is constructed.
            MonitoringBar.Perc = 0;

            // show sub firmware version only at access level 2
            if ((int)(AccessLevel.UnitWorkspace_AccessLevel) == 2)
            {
                // The three columns are joined with no separator after the prefix; for example,
                // values "1", "2" and "3" give "TAR:123". At any other access level the label is
                // hidden and its text is left as it was.
                labelSubFW.Text =
                        "TAR:" +
                        UnitSelection.UnitRow["subFW_A"] +
                        UnitSelection.UnitRow["subFW_B"] +
                        UnitSelection.UnitRow["subFW_C"];
            }
            else
                labelSubFW.Visible = false;

            // Set defaults
            textDiodeVoltageDrop.Text = "1.000";

            #endregion ControlSetup

            #region Setup Parameter GUIs
            // The caller's DataRow goes into slot 0. The copied selection above holds the same
            // row, so either one reaches the same data.
            UnitRows[0] = SelectedUnit.UnitRow;
            // All three lists are built on the same one-row array, which must already be filled at
            // this point.
            PARS_LIST_GUI = new Parameters_GUI(UnitRows);
            PARS_LIST_GUI_Q = new Parameters_GUI(UnitRows);
            PARS_LIST_GUI_MPPT = new Parameters_GUI(UnitRows);
            Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();
            // Walks the parent's parameter list in order, so the parent must have built PARS_LIST
            // before this view is created. The checks below are separate ifs rather than an else
            // chain. A parameter is tested against every index, but it can match at most one,
            // because the indices are all different.
            for (int i = 0; i < MyParent._Workspace_Parameters_Core.PARS_LIST.Count; i++)
            {
                // The first three indices are bound into PARS_LIST_GUI_MPPT. Their third and
                // fourth IO objects are dedicated _CONF and _RUN boxes.
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 2048)
                {
                    // The same text box's Text is given as both the first and the second IO
                    // object. The literal 3 is passed unchanged to every Parameter_GUI built in
                    // this loop.
                    Parameter_GUI _VINREG = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textVinReg, "Text"),
                        new Parameter_GUI.IO_Object(textVinReg, "Text"),
                        new Parameter_GUI.IO_Object(textVinReg_CONF, "Text"),
                        new Parameter_GUI.IO_Object(textVinReg_RUN, "Text"));

                    // The MPPT bindings do not change any Enabled property, unlike the calibration
                    // bindings further down.
                    PARS_LIST_GUI_MPPT.Parameter_GUI_List.Add(_VINREG);
                }
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 2053)
                {
                    Parameter_GUI _VINREG = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textVinRef1, "Text"),
                        new Parameter_GUI.IO_Object(textVinRef1, "Text"),
                        new Parameter_GUI.IO_Object(textVinRef1_CONF, "Text"),
                        new Parameter_GUI.IO_Object(textVinRef1_RUN, "Text"));

                    // The box for index 2053 is textVinRef1, even though the local variable name
                    // is shared with the 2048 block.
                    PARS_LIST_GUI_MPPT.Parameter_GUI_List.Add(_VINREG);
                }
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 2054)
                {
                    Parameter_GUI _VINREF2 = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textVinRef2, "Text"),
                        new Parameter_GUI.IO_Object(textVinRef2, "Text"),
                        new Parameter_GUI.IO_Object(textVinRef2_CONF, "Text"),
                        new Parameter_GUI.IO_Object(textVinRef2_RUN, "Text"));

                    PARS_LIST_GUI_MPPT.Parameter_GUI_List.Add(_VINREF2);
                }
                // From here on, every calibration binding uses the shared textBox2 and textBox3 as
                // its third and fourth IO objects instead of per-field boxes.
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7728)
                {
                    Parameter_GUI _I_IN_1_K = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textI_IN_1_K, "Text"),
                        new Parameter_GUI.IO_Object(textI_IN_1_K, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    // Boxes ending in _K are added to PARS_LIST_GUI. The order of entries follows
                    // the order of the parent's list, not the order of these checks.
                    PARS_LIST_GUI.Parameter_GUI_List.Add(_I_IN_1_K);
                    // Enabled is only ever set to true here, so a box becomes enabled only when a
                    // matching parameter is present.
                    textI_IN_1_K.Enabled = true;
                }
                // This index binds the same textI_IN_1_K box as 7728. If the list holds both,
                // PARS_LIST_GUI gets two entries that share one box.
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7736)
                {
                    Parameter_GUI _I_IN_1_K = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textI_IN_1_K, "Text"),
                        new Parameter_GUI.IO_Object(textI_IN_1_K, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI.Parameter_GUI_List.Add(_I_IN_1_K);
                    textI_IN_1_K.Enabled = true;
                }

                // Boxes ending in _Q are added to PARS_LIST_GUI_Q. Each _K index here is paired
                // with an index one higher that binds the _Q box, for example 7728 with 7729.
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7729)
                {
                    Parameter_GUI _I_IN_1_Q = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textI_IN_1_Q, "Text"),
                        new Parameter_GUI.IO_Object(textI_IN_1_Q, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    // Adds the entry to the _Q list and enables its box, in the same way as the _K
                    // case.
                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(_I_IN_1_Q);
                    textI_IN_1_Q.Enabled = true;

                }
                // Like 7736, this is a second index that binds a box already in use, here
                // textI_IN_1_Q.
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7737)
                {
                    Parameter_GUI _I_IN_1_Q = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textI_IN_1_Q, "Text"),
                        new Parameter_GUI.IO_Object(textI_IN_1_Q, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(_I_IN_1_Q);
                    textI_IN_1_Q.Enabled = true;

                }

                // The V_IN_1 pair, 7720 and 7721, follows the same pattern of _K to PARS_LIST_GUI
                // and _Q to PARS_LIST_GUI_Q.
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7720)
                {
                    Parameter_GUI _V_IN_1_K = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textV_IN_1_K, "Text"),
                        new Parameter_GUI.IO_Object(textV_IN_1_K, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI.Parameter_GUI_List.Add(_V_IN_1_K);
                    textV_IN_1_K.Enabled = true;

                }
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7721)
                {
                    Parameter_GUI _V_IN_1_Q = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textV_IN_1_Q, "Text"),
                        new Parameter_GUI.IO_Object(textV_IN_1_Q, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(_V_IN_1_Q);
                    textV_IN_1_Q.Enabled = true;

                }

                // The I_IN_2 pair uses 7730 and 7731, with 7738 and 7739 as second indices bound
                // to the same two boxes.
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7730)
                {
                    Parameter_GUI _I_IN_2_K = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textI_IN_2_K, "Text"),
                        new Parameter_GUI.IO_Object(textI_IN_2_K, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI.Parameter_GUI_List.Add(_I_IN_2_K);
                    textI_IN_2_K.Enabled = true;
                }
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7738)
                {
                    Parameter_GUI _I_IN_2_K = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textI_IN_2_K, "Text"),
                        new Parameter_GUI.IO_Object(textI_IN_2_K, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI.Parameter_GUI_List.Add(_I_IN_2_K);
                    textI_IN_2_K.Enabled = true;
                }

                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7731)
                {
                    Parameter_GUI _I_IN_2_Q = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textI_IN_2_Q, "Text"),
                        new Parameter_GUI.IO_Object(textI_IN_2_Q, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(_I_IN_2_Q);
                    textI_IN_2_Q.Enabled = true;

                }
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7739)
                {
                    Parameter_GUI _I_IN_2_Q = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textI_IN_2_Q, "Text"),
                        new Parameter_GUI.IO_Object(textI_IN_2_Q, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(_I_IN_2_Q);
                    textI_IN_2_Q.Enabled = true;

                }
                // 7722 and 7723 bind the V_IN_2 boxes.
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7722)
                {
                    Parameter_GUI _V_IN_2_K = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textV_IN_2_K, "Text"),
                        new Parameter_GUI.IO_Object(textV_IN_2_K, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI.Parameter_GUI_List.Add(_V_IN_2_K);
                    textV_IN_2_K.Enabled = true;

                }
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7723)
                {
                    Parameter_GUI _V_IN_2_Q = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textV_IN_2_Q, "Text"),
                        new Parameter_GUI.IO_Object(textV_IN_2_Q, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(_V_IN_2_Q);
                    textV_IN_2_Q.Enabled = true;

                }


                // The output-side pairs start here. Indices 7680 to 7685 bind voltage boxes for R,
                // S and T, and 7688 to 7693 bind current boxes, with even indices going to _K and
                // odd indices to _Q.
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7680)
                {

                    Parameter_GUI _V_OUT_R_K = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textV_OUT_R_K, "Text"),
                        new Parameter_GUI.IO_Object(textV_OUT_R_K, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI.Parameter_GUI_List.Add(_V_OUT_R_K);
                    textV_OUT_R_K.Enabled = true;
                }
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7681)
                {

                    Parameter_GUI _V_OUT_R_Q = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textV_OUT_R_Q, "Text"),
                        new Parameter_GUI.IO_Object(textV_OUT_R_Q, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(_V_OUT_R_Q);
                    textV_OUT_R_Q.Enabled = true;

                }
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7682)
                {

                    Parameter_GUI _V_OUT_S_K = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textV_OUT_S_K, "Text"),
                        new Parameter_GUI.IO_Object(textV_OUT_S_K, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI.Parameter_GUI_List.Add(_V_OUT_S_K);
                    textV_OUT_S_K.Enabled = true;
                }
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7683)
                {

                    Parameter_GUI _V_OUT_S_Q = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textV_OUT_S_Q, "Text"),
                        new Parameter_GUI.IO_Object(textV_OUT_S_Q, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(_V_OUT_S_Q);
                    textV_OUT_S_Q.Enabled = true;

                }

                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7684)
                {

                    Parameter_GUI _V_OUT_T_K = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textV_OUT_T_K, "Text"),
                        new Parameter_GUI.IO_Object(textV_OUT_T_K, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI.Parameter_GUI_List.Add(_V_OUT_T_K);
                    textV_OUT_T_K.Enabled = true;
                }
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7685)
                {

                    Parameter_GUI _V_OUT_T_Q = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textV_OUT_T_Q, "Text"),
                        new Parameter_GUI.IO_Object(textV_OUT_T_Q, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(_V_OUT_T_Q);
                    textV_OUT_T_Q.Enabled = true;

                }

                // The current pairs skip 7686 and 7687. Those indices are not checked in this
                // loop, so their parameters get no binding here.
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7688)
                {

                    Parameter_GUI _I_OUT_R_K = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textI_OUT_R_K, "Text"),
                        new Parameter_GUI.IO_Object(textI_OUT_R_K, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI.Parameter_GUI_List.Add(_I_OUT_R_K);
                    textI_OUT_R_K.Enabled = true;
                }
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7689)
                {

                    Parameter_GUI _I_OUT_R_Q = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textI_OUT_R_Q, "Text"),
                        new Parameter_GUI.IO_Object(textI_OUT_R_Q, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(_I_OUT_R_Q);
                    textI_OUT_R_Q.Enabled = true;

                }
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7690)
                {

                    Parameter_GUI _I_OUT_S_K = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textI_OUT_S_K, "Text"),
                        new Parameter_GUI.IO_Object(textI_OUT_S_K, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI.Parameter_GUI_List.Add(_I_OUT_S_K);
                    textI_OUT_S_K.Enabled = true;
                }
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7691)
                {

                    Parameter_GUI _I_OUT_S_Q = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textI_OUT_S_Q, "Text"),
                        new Parameter_GUI.IO_Object(textI_OUT_S_Q, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(_I_OUT_S_Q);
                    textI_OUT_S_Q.Enabled = true;

                }

                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7692)
                {

                    Parameter_GUI _I_OUT_T_K = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textI_OUT_T_K, "Text"),
                        new Parameter_GUI.IO_Object(textI_OUT_T_K, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI.Parameter_GUI_List.Add(_I_OUT_T_K);
                    textI_OUT_T_K.Enabled = true;
                }
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7693)
                {

                    Parameter_GUI _I_OUT_T_Q = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
                        new Parameter_GUI.IO_Object(textI_OUT_T_Q, "Text"),
                        new Parameter_GUI.IO_Object(textI_OUT_T_Q, "Text"),
                        new Parameter_GUI.IO_Object(textBox2, "Text"),
                        new Parameter_GUI.IO_Object(textBox3, "Text"));

                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(_I_OUT_T_Q);
                    textI_OUT_T_Q.Enabled = true;

                }

                // The bulk parameter is routed by the node that owns it, not only by its index.
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7712)
                {
                	Parameter_GUI _V_BULK_K = null;
                	// The translated label format is looked up once, before the switch, and used
                	// as the format string in the booster, safety and default cases.
                	string labelText = TranslateLabel.GetStringFromName("VBulkXV");

                	// The owner's _Node_ID decides which box gets the binding and whether
                	// label_BULK is rewritten.
                	switch (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID._Owner._Node_ID)
                	{
                	case Node_ID.POW_Booster:
                		_V_BULK_K = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
							new Parameter_GUI.IO_Object(textV_BULK_K, "Text"),
							new Parameter_GUI.IO_Object(textV_BULK_K, "Text"),
							new Parameter_GUI.IO_Object(textBox2, "Text"),
							new Parameter_GUI.IO_Object(textBox3, "Text"));
						
						PARS_LIST_GUI.Parameter_GUI_List.Add(_V_BULK_K);
						// Formatting an enum value writes its member name, so a booster-owned
						// parameter puts POW_Booster into the label.
						label_BULK.Text = string.Format(labelText,
							MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID._Owner._Node_ID);
						textV_BULK_K.Enabled = true;
                		break;
                		
					// An inverter-owned parameter is bound to the redundant box and leaves
					// label_BULK unchanged. If the parent's list holds both a booster and an
					// inverter 7712, both boxes end up enabled.
					case Node_ID.POW_Inverter:
                		_V_BULK_K = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
							new Parameter_GUI.IO_Object(textV_BULK_redundant_K, "Text"),
							new Parameter_GUI.IO_Object(textV_BULK_redundant_K, "Text"),
							new Parameter_GUI.IO_Object(textBox2, "Text"),
							new Parameter_GUI.IO_Object(textBox3, "Text"));
						
						PARS_LIST_GUI.Parameter_GUI_List.Add(_V_BULK_K);
						textV_BULK_redundant_K.Enabled = true;
                		break;
                		
					// The safety case binds and labels exactly as the booster case does, with
					// POW_Safety as the node name.
					case Node_ID.POW_Safety:
                		_V_BULK_K = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
							new Parameter_GUI.IO_Object(textV_BULK_K, "Text"),
							new Parameter_GUI.IO_Object(textV_BULK_K, "Text"),
							new Parameter_GUI.IO_Object(textBox2, "Text"),
							new Parameter_GUI.IO_Object(textBox3, "Text"));
						
						PARS_LIST_GUI.Parameter_GUI_List.Add(_V_BULK_K);
						label_BULK.Text = string.Format(labelText,
							MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID._Owner._Node_ID);
						textV_BULK_K.Enabled = true;
                		break;
                		
                	// Any other owner is still bound to textV_BULK_K, but the label shows "????"
                	// in place of a node name.
                	default:
                		_V_BULK_K = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
							new Parameter_GUI.IO_Object(textV_BULK_K, "Text"),
							new Parameter_GUI.IO_Object(textV_BULK_K, "Text"),
							new Parameter_GUI.IO_Object(textBox2, "Text"),
							new Parameter_GUI.IO_Object(textBox3, "Text"));
						
						PARS_LIST_GUI.Parameter_GUI_List.Add(_V_BULK_K);
						label_BULK.Text = string.Format(labelText, "????");
						textV_BULK_K.Enabled = true;
						break;
					}
                }

                // Routes the _Q bulk parameter with the same owner switch, but label_BULK is never
                // touched in any of its cases.
                if (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID.Index == 7713)
                {
                	Parameter_GUI _V_BULK_Q = null;
                	
                	switch (MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID._Owner._Node_ID)
                	{
					case Node_ID.POW_Booster:
                		_V_BULK_Q = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
							new Parameter_GUI.IO_Object(textV_BULK_Q, "Text"),
							new Parameter_GUI.IO_Object(textV_BULK_Q, "Text"),
							new Parameter_GUI.IO_Object(textBox2, "Text"),
							new Parameter_GUI.IO_Object(textBox3, "Text"));
						
						PARS_LIST_GUI_Q.Parameter_GUI_List.Add(_V_BULK_Q);
						textV_BULK_Q.Enabled = true;
                		break;
                		
					// As for _K, an inverter-owned parameter goes to the redundant _Q box.
					case Node_ID.POW_Inverter:
                		_V_BULK_Q = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
							new Parameter_GUI.IO_Object(textV_BULK_redundant_Q, "Text"),
							new Parameter_GUI.IO_Object(textV_BULK_redundant_Q, "Text"),
							new Parameter_GUI.IO_Object(textBox2, "Text"),
							new Parameter_GUI.IO_Object(textBox3, "Text"));
						
						PARS_LIST_GUI_Q.Parameter_GUI_List.Add(_V_BULK_Q);
						textV_BULK_redundant_Q.Enabled = true;
                		break;
                		
					case Node_ID.POW_Safety:
                		_V_BULK_Q = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
							new Parameter_GUI.IO_Object(textV_BULK_Q, "Text"),
							new Parameter_GUI.IO_Object(textV_BULK_Q, "Text"),
							new Parameter_GUI.IO_Object(textBox2, "Text"),
							new Parameter_GUI.IO_Object(textBox3, "Text"));
						
						PARS_LIST_GUI_Q.Parameter_GUI_List.Add(_V_BULK_Q);
						textV_BULK_Q.Enabled = true;
                		break;

                	// An unknown owner falls back to textV_BULK_Q, the same box used by the
                	// booster and safety cases.
                	default:
                		_V_BULK_Q = new Parameter_GUI(MyParent._Workspace_Parameters_Core.PARS_LIST[i]._ID.ID, 3,
							new Parameter_GUI.IO_Object(textV_BULK_Q, "Text"),
							new Parameter_GUI.IO_Object(textV_BULK_Q, "Text"),
							new Parameter_GUI.IO_Object(textBox2, "Text"),
							new Parameter_GUI.IO_Object(textBox3, "Text"));
						
						PARS_LIST_GUI_Q.Parameter_GUI_List.Add(_V_BULK_Q);
						textV_BULK_Q.Enabled = true;
						break;
					}
                }
            }
            #endregion Setup Parameter GUIs
        }
    }
}
