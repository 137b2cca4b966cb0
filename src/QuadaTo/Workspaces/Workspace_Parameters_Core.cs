/*
 * Builds and runs a parameter workspace for one selected unit. The constructor fills the grids,
 * the combo boxes, the column context menu and the derating graph, then restores the saved
 * settings. EnterInTabpage hands the workspace state to the shared Workspace_Parameters helper.
 * The read button walks the gridVARS rows marked yellow and fetches their values through
 * PARS_LIST_GUI, from the unit or from a chosen target node and module. The write button walks the
 * rows marked red, with the unit held in service mode. Both loops assume that row i of gridVARS
 * and item i of PARS_LIST_GUI.Parameter_GUI_List describe the same parameter, and both use
 * Target_NodeId and Target_ModuleIndex as shared state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

using RenviLin;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraTestInterface;
using static RenviLin.Aurora.Aurora_GlobalSettings;

using System.Threading;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Parameters_Core : UserControl
    {
        #region "PRIVATE VARIABLES"

        #region "OPERATIVE VARIABLES"
	        /// <summary>
	        /// REFERENCE TO PARENT WORKSPACE
	        /// </summary>
            private Workspace_GridTied ParentWorkspace = null;

            /// <summary>
            /// Public state of this workspace. It is passed by reference to
            /// Workspace_Parameters.EnterInTabpage, so that call may replace the instance held
            /// here.
            /// </summary>
            public GS_States GS_States = new GS_States();
            /// <summary>
            /// A one-element array holding the selected unit's row. The constructor fills it before
            /// PARS_LIST_GUI is built from it.
            /// </summary>
            private System.Data.DataRow[] UnitRows = new System.Data.DataRow[1];
            public System.Collections.Generic.List<UserParameter_Item> PARS_LIST = new System.Collections.Generic.List<UserParameter_Item>();
            /// <summary>
            /// Node that parameter reads address when target access is on. The read handler
            /// overwrites it with None whenever target access is off, and that value stays in the
            /// field afterwards.
            /// </summary>
            public Aurora_GlobalSettings.Node_ID Target_NodeId = Aurora_GlobalSettings.Node_ID.POW_Booster;
            /// <summary>
            /// Zero-based module index sent with target reads. The read confirmation shows it plus
            /// one, so module 0 appears as "_1".
            /// </summary>
            public byte Target_ModuleIndex = 0;

            /// <summary>
            /// REFERENCE TO UNIT SELECTION
            /// </summary>
	        private UnitSelection UnitSelection = null;

            #region "GS INFORMATION"
                /// <summary>
                /// GS INFORMATION OF THE GRID CONFIGURATION OF THE SELECTED UNIT
                /// </summary>
                public GS_OBJECT_Info GS_GRID_Info = new GS_OBJECT_Info();

                /// <summary>
                /// GS INFORMATION OF THE MODEL CONFIGURATION OF THE SELECTED UNIT
                /// </summary>
                public GS_OBJECT_Info GS_MODEL_Info = new GS_OBJECT_Info();

                /// <summary>
                /// GS INFORMATION OF THE COUNTRY CONFIGURATION OF THE SELECTED UNIT
                /// </summary>
                public GS_COUNTRY_Info GS_COUNTRY_Info = new GS_COUNTRY_Info();
                                                       
                /// <summary>                                                   
                /// GS INDEX OF THE SELECTED UNIT                                
                /// </summary>                                                  
                public GS_Index INDEX = new GS_Index();                        

                /// <summary>
                /// GS COUNTRY_TABLE OF THE SELECTED UNIT
                /// </summary>
                public GS_Country_Table COUNTRY_TABLE = new GS_Country_Table();
            #endregion 

            #region "PARS_LIST"
                /// <summary>
                /// INDICATES IF THE PARS_LIST HAS BEEN ALREADY LOADED IN THE APPLICATION FROM THE EMBEDDED RESOURCES
                /// </summary>
                private bool IsRefreshed_PARS_LIST = false;
                                               
                /// <summary>                  
                /// PARS_LIST                  
                /// THIS OBJECT CONTAINS ALL   
                /// THE INFORMATION RELATED TO 
                /// ALL THE PARAMETERS DEFINED 
                /// FOR EACH MODEL AND EACH    
                /// APPLICATION.               
                /// THE DATA CONTAINED IN IS   
                /// USEFULL TO OBTAIN AN GUI   
                /// TO THE PARAMETER USER      
                /// INTEFRACE.                 
                /// </summary>
                private Parameters_GUI PARS_LIST_GUI = new Parameters_GUI();
            #endregion
        #endregion
	        
        #region "DERATING SLOT GRAPH"
	        /// <summary>
	        /// INPUT_PARAMETER (POINTER FOR CONFIGURATION SELECTION)
	        /// WHICH IS RUN MEASURED IN THE OSCILLOSCOPE GRAPH.
	        /// </summary>
	        private Data_Pointer DeratingSlot_Input = new Data_Pointer();
	        
	        /// <summary>
	        /// EXPLICIT PARAMETER WHICH REPRESENTS THE INPUT_OFFSET OF THE DERATING SLOT UNDER TEST.
	        /// </summary>
	        private Data_Explicit DeratingSlot_Input_Offset = null;

	        /// <summary>
	        /// EXPLICIT PARAMETER WHICH REPRESENTS THE OUTPUT SETPOINT OF THE DERATING SLOT TO BE MONITORED IN THE GUI.
	        /// </summary>
	        private Data_Explicit DeratingSlot_Output_SetPoint = null;
	        
	        /// <summary>
	        /// EXPLICIT PARAMETER WHICH REPRESENTS THE OUTPUT RUN POINT OF THE DERATING SLOT TO BE MONITORED IN THE GUI.
	        /// </summary>
	        private Data_Explicit DeratingSlot_Output_RunPoint = null;

	        /// <summary>
	        /// DERATING INPUT GRAPH THREAD TO REFRESH THE RUN POINT OF THE GRAPH
	        /// </summary>
	        private Thread DeratingSlot_Graph_RunPoint_Refresh_Thread = null;
        #endregion   
     
        #region "INDEX ASSOCIATED CONSTANTS, FIELDS & PROPERTIES"	
            #region "OPTION VALUES"
	            private const int INDEX_SIZE = 1986;
            #endregion
        #endregion

        #region "COUNTRY TABLE ASSOCIATED CONSTANTS, FIELDS & PROPERTIES"
            #region "COUNTRY TABLE VALUES"
	            private const int COUNTRY_TABLE_SIZE = 768;
            #endregion
        #endregion
        
        #region "PARS_LIST ASSOCIATED CONSTANTS, FIELDS & PROPERTIES"
            #region "PARS_LIST CONSTANTS"
	            private const int PARS_LIST_Items_NUM = 2048;
	        
	            /// <summary>
	            /// Byte length of one PARS_LIST record. Byte k of record i sits at offset k + 45 ×
	            /// i, so byte 28 of record 2 is at offset 118.
	            /// </summary>
	            private const int PARS_LIST_Item_SIZE = 45;
            #endregion

            #region "USER_PARS CONSTANTS"
	            private const int USER_PAR_Item_SIZE = 25;
            #endregion
        #endregion

        #region "PARS_LIST ASSOCIATED VARIABLES AND CONSTANTS"
            #region "GRID COLUMN INDEXES"
                private int UserPars_Search_LastIndex = -1;

                private const int DecimalDigitsPars = 4;
            #endregion

            #region "UNIT ASSOCIATED CONSTANTS"
                /// <summary>
                /// UNIT_RESTART_Startup_Timeout_s [s]
                /// It is a fixed period of time which is waitted after the execution of
                /// a unit restart command (ex: Type7x_RestartUnit).
                /// 
                /// It is assumed that after that startup timeout the unit will be
                /// retored completelly (fully operative once again) just after at that moment.
                /// 
                /// This way, the reading of all those parameters which must be reloaded is
                /// not started until this timeout period is elapsed.
                /// </summary>
                public const int UNIT_RESTART_Startup_Timeout_s = 10;
            
                /// <summary>
                /// UNIT_RESTART_Verify_Period_s [s]
                /// Once UNIT_RESTART_Startup_Timeout_s is elapsed without having recvd
                /// anything from the unit, the Unit communications must be checked periodically.
                /// 
                /// So, its is being executed the User parameter UP_778 [NODE_STATUS]
                /// to check unit communications and unit restorement.
                /// 
                /// This parameter must periodically be read once after
                /// the UNIT_RESTART_Startup_Timeout_s is elapsed until the 
                /// unit is restored and communicated once again with the PC.
                /// </summary>
                public const int UNIT_RESTART_Verify_Period_s = 1;
            
                /// <summary>
                /// UNIT_RESTART_Verify_Attempts_MAX
                /// This is the maximum number that the UP_778 is read trying
                /// to check unit communications and unit restorement.
                /// </summary>
                public const int UNIT_RESTART_Verify_Attempts_MAX = 30;
            #endregion
        #endregion
        #endregion

        /// <summary>
        /// Wires up every control for the unit in MySelection. It loads the parameter ID list from
        /// POWERCOM_Parameters_FilePath and ends by loading the saved workspace settings.
        /// </summary>
        public Workspace_Parameters_Core(Workspace_GridTied MyParent, AuroraData.UnitSelection MySelection, string POWERCOM_Parameters_FilePath)
        {
            InitializeComponent();
            // Fills the parent container so the workspace takes the whole tab area.
            this.Dock = DockStyle.Fill;
            UnitSelection = MySelection;
            ParentWorkspace = MyParent;
            // Must run before PARS_LIST_GUI is created below, because that object is built from
            // UnitRows.
            UnitRows[0] = MySelection.UnitRow;

            //Setup tooltip
            this.toolTip_butGS_Refresh.SetToolTip(this.butGS_Refresh, "Refresh the parameter list by accessing the unit Global-Settings data.");

            //Setup contextMenu for column check-boxes
            contextMenuStrip_gridVARS.Items.Clear();
            // For each grid column, adds three menu entries: a label, an editor bound to the
            // column's Visible property, and a separator. Three columns give nine entries.
            foreach (DataGridViewColumn dataGridViewColumn in gridVARS.Columns)
            {
                contextMenuStrip_gridVARS.Text = "COLUMN PROPERTIES";

                ToolStripLabel Label_iterColumn = new ToolStripLabel();
                Label_iterColumn.Text = "Show/Hide <" + dataGridViewColumn.HeaderText + "> column";
                contextMenuStrip_gridVARS.Items.Add(Label_iterColumn);

                // Binds to the column's Visible property by name, so the context menu can show or
                // hide the column directly.
                ToolStripPropertyEditor PropertyEditor_iterColumn = new ToolStripPropertyEditor(dataGridViewColumn, "Visible");
                // Each visibility change is saved straight away through SaveWorkspaceSettings.
                PropertyEditor_iterColumn.SourceValueChanged += new EventHandler(PropertyEditor_SourceValueChanged);
                contextMenuStrip_gridVARS.Items.Add(PropertyEditor_iterColumn);

                ToolStripSeparator Separator_iterColumn = new ToolStripSeparator();
                contextMenuStrip_gridVARS.Items.Add(Separator_iterColumn);
            }

            //Load the ID list which manages the GridVARS items from the XML file
            POWERCOM_Parameters.IsOk_Get_ID_LIST_FromXmlFile(POWERCOM_Parameters_FilePath); 

            //Fill the object type list
            // SelectedIndex = 0 requires the enum to have at least one name, or
            // ArgumentOutOfRangeException is thrown. The same applies to every combo filled from
            // an enum below.

            //Create the PARS_LIST_GUI object
            this.PARS_LIST_GUI = new Parameters_GUI(this.UnitRows);
            // Routes operation errors raised by PARS_LIST_GUI to the shared static handler in
            // Workspace_Parameters.
            this.PARS_LIST_GUI._EVENT_Op_Error = new Parameters_GUI.EVENT_Op_Error(Workspace_Parameters.EVENT_Op_Error);

            //Get the loaded load-policies list
            foreach (string item in Enum.GetNames(typeof(GS_Load_Policy)))
            {
                // The three load-policy combos share one item list, so a given index means the
                // same GS_Load_Policy name in each of them.
                comboGRID_Load_Policy.Items.Add(item);
                comboMODEL_Load_Policy.Items.Add(item);
                comboCOUNTRY_Load_Policy.Items.Add(item);
            }
            comboGRID_Load_Policy.SelectedIndex = 0;
            comboMODEL_Load_Policy.SelectedIndex = 0;
            comboCOUNTRY_Load_Policy.SelectedIndex = 0;
            
            //Prepare the COUNTRY table panel
            gridCountryTable.Rows.Add(256);
            {
                // Labels the 256 country-table rows with two-digit hex indexes, from "00" to "FF";
                // row 10, for example, becomes "0A". Cells 1 and 2 get placeholder text until real
                // data arrives.
                int LineIndex = 0;
                foreach (DataGridViewRow row in gridCountryTable.Rows)
                {
                    // The label is written before LineIndex is incremented, so the first row is
                    // "00", not "01".
                    row.Cells[0].Value = LineIndex.ToString("X2");
                    LineIndex++;

                    row.Cells[1].Value = "<--, -->";
                    row.Cells[2].Value = "--";
                }
            }

            //POWERCOM management
            #region
            //The list of the CAN paramater exchange nodes
            foreach (string item in Enum.GetNames(typeof(Node_ID)))
                comboTargetNodeId.Items.Add(item.ToString());
            // Items follow Enum.GetNames order, so index 0 is the first Node_ID name.
            comboTargetNodeId.SelectedIndex = 0;
            // Calls the handler directly so the target fields match the initial selection. Because
            // sender and e are null here, the handler must not use them.
            comboTargetNodeId_SelectedIndexChanged(null, null);
            //........
            //POWERCOM PARAMETERS
            //........

            //Control configuration controls
            for (int i = 0; i < 32; i++)
                comboDeratingSlot_Sel.Items.Add(i.ToString());
            // The derating slot combo lists "0" to "31", so its SelectedIndex equals the slot
            // number.
            comboDeratingSlot_Sel.SelectedIndex = 0;
            foreach (string item in Enum.GetNames(typeof(Parameter_ID.DataType_POWERCOM)))
            {
            }

            for (int i = 0; i < 16; i++)
                comboThermalProtectionSlot_Sel.Items.Add(i.ToString());
            // The thermal protection slot combo lists "0" to "15", and its index equals the slot
            // number.
            comboThermalProtectionSlot_Sel.SelectedIndex = 0;
            foreach (string item in Enum.GetNames(typeof(Parameter_ID.DataType_POWERCOM)))
            {
                // The data-type list follows Enum.GetNames order for DataType_POWERCOM, so a combo
                // index maps to an enum name by position.
                comboThermalProtectionSlot_InputId_DataType.Items.Add(item.ToString());
            }
            comboThermalProtectionSlot_InputId_DataType.SelectedIndex = 0;

            //FANS
            for (int i = 0; i < 16; i++)
                comboFanSlot_Sel.Items.Add(i.ToString());
            // The fan slot combo lists "0" to "15", and its index equals the slot number.
            comboFanSlot_Sel.SelectedIndex = 0;
            foreach (string item in Enum.GetNames(typeof(Parameter_ID.DataType_POWERCOM)))
            {
                comboFanSlot_OnwerId_DataType.Items.Add(item.ToString());
                comboFanSlot_OutputId_DataType.Items.Add(item.ToString());
            }
            // The owner and output data-type combos start on the first DataType_POWERCOM name.
            comboFanSlot_OnwerId_DataType.SelectedIndex = 0;
            comboFanSlot_OutputId_DataType.SelectedIndex = 0;

            //DIN slots
            for (int i = 0; i < 16; i++)
                comboDINSlot_Sel.Items.Add(i.ToString());
            // The DIN slot combo lists "0" to "15", and its index equals the slot number.
            comboDINSlot_Sel.SelectedIndex = 0;
            foreach (string item in Enum.GetNames(typeof(DIN_Slots.DIN.Mode)))
            {
                // Custom is left out of the list. A combo index therefore matches the enum name's
                // position only for names that come before Custom; names after it shift down by
                // one.
                if (item.ToString() != DIN_Slots.DIN.Mode.Custom.ToString()) //Only "Standard" configuration
                    { comboDINMode.Items.Add(item.ToString());}
            }
            // Starts on the first non-Custom DIN mode.
            comboDINMode.SelectedIndex = 0;

            //DOUT slots
            for (int i = 0; i < 16; i++)
                comboDOUTSlot_Sel.Items.Add(i.ToString());
            // The DOUT slot combo lists "0" to "15", and its index equals the slot number.
            comboDOUTSlot_Sel.SelectedIndex = 0;
            foreach (string item in Enum.GetNames(typeof(DIN_Slots.DOUT.Mode)))
            {
                // The same filtering as for DIN applies, so DOUT combo indexes after Custom sit
                // one below their enum position.
                if (item.ToString() != DIN_Slots.DOUT.Mode.Custom.ToString()) //Only "Standard" configuration
                { comboDOUTMode.Items.Add(item.ToString()); }
            }
            comboDOUTMode.SelectedIndex = 0;

            //Insert 256 rows inside the alarm gridview
            {
                // Clearing first leaves the alarm grid with exactly 256 data rows, whatever rows
                // the designer added.
                gridAlarmContact_Conf.Rows.Clear();
                gridAlarmContact_Conf.Rows.Add(256);
                // Hides the third column of the alarm grid.
                gridAlarmContact_Conf.Columns[2].Visible = false;
            }

            //PWM slot
            for (int i = 0; i < 16; i++)
                comboPwmSlot_Sel.Items.Add(i.ToString());
            // The PWM slot combo lists "0" to "15", and its index equals the slot number.
            comboPwmSlot_Sel.SelectedIndex = 0;
            foreach (string item in Enum.GetNames(typeof(Parameter_ID.DataType_POWERCOM)))
            {
                comboPwmSlot_InputId_DataType.Items.Add(item.ToString());
                comboPwmSlot_OutputId_DataType.Items.Add(item.ToString());
            }
            comboPwmSlot_InputId_DataType.SelectedIndex = 0;

            // The position of each entry is its index, from 0 for disabled to 3 for auto.
            // Inserting or reordering entries changes what each index means.
            // As with the mode list, the entry order defines the index: 0 is NONE and 3 is Not
            // Used.
            #endregion

            //Initialize the graph for the DERATING function
            graphDeratingSlot.Graph.Plots.Add(new ScatterPlot());
            // Plot 0 is the visible derating curve: a solid red 2-pixel line, filled down to the Y
            // base, with white dashed base lines and no point markers.
            graphDeratingSlot.Graph.Plots[0].ClearData();
            graphDeratingSlot.Graph.Plots[0].LineColor = System.Drawing.Color.Red;
            graphDeratingSlot.Graph.Plots[0].LineStyle = LineStyle.Solid;
            graphDeratingSlot.Graph.Plots[0].LineWidth = 2;
            graphDeratingSlot.Graph.Plots[0].FillBase = NationalInstruments.UI.XYPlotFillBase.Y;
            graphDeratingSlot.Graph.Plots[0].FillMode = NationalInstruments.UI.PlotFillMode.ToBase;
            graphDeratingSlot.Graph.Plots[0].LineToBaseColor = System.Drawing.Color.White;
            graphDeratingSlot.Graph.Plots[0].LineToBaseStyle = LineStyle.Dash;
            graphDeratingSlot.Graph.Plots[0].LineToBaseWidth = 1;
            graphDeratingSlot.Graph.Plots[0].PointStyle = NationalInstruments.UI.PointStyle.None;
            graphDeratingSlot.Graph.Plots[0].Visible = true;

            // Plot 1 is hidden and draws neither line nor points.
            graphDeratingSlot.Graph.Plots.Add(new ScatterPlot());
            graphDeratingSlot.Graph.Plots[1].ClearData();
            graphDeratingSlot.Graph.Plots[1].LineStyle = LineStyle.None;
            graphDeratingSlot.Graph.Plots[1].PointStyle = NationalInstruments.UI.PointStyle.None;
            graphDeratingSlot.Graph.Plots[1].Visible = false;

            this.graphDeratingSlot.Graph.Cursors.Add(new XYCursor());
            this.graphDeratingSlot.Graph.Cursors.Add(new XYCursor());
            this.graphDeratingSlot.Graph.Cursors.Add(new XYCursor());
            this.graphDeratingSlot.Graph.Cursors.Add(new XYCursor());
            // Cursors 1 and 2 are white empty circles with their labels hidden.
            this.graphDeratingSlot.Graph.Cursors[1].Color = System.Drawing.Color.White;
            this.graphDeratingSlot.Graph.Cursors[1].HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Never;
            this.graphDeratingSlot.Graph.Cursors[1].VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Never;
            this.graphDeratingSlot.Graph.Cursors[1].LabelDisplay = XYCursorLabelDisplay.Point;
            // The "0.#" format shows at most one decimal, so 12.34 displays as "12.3" and 12
            // displays as "12".
            this.graphDeratingSlot.Graph.Cursors[1].LabelXFormat = new FormatString(FormatStringMode.Numeric, "0.#");
            this.graphDeratingSlot.Graph.Cursors[1].LabelYFormat = new FormatString(FormatStringMode.Numeric, "0.#");
            this.graphDeratingSlot.Graph.Cursors[1].LabelAlignment = NationalInstruments.UI.PointAlignment.Auto;
            this.graphDeratingSlot.Graph.Cursors[1].LabelVisible = false;
            // The marker size comes from UNIT_RESTART_Startup_Timeout_s, so it is 10 by 10 and
            // changes whenever that constant changes.
            this.graphDeratingSlot.Graph.Cursors[1].PointSize = new Size(UNIT_RESTART_Startup_Timeout_s, UNIT_RESTART_Startup_Timeout_s);
            this.graphDeratingSlot.Graph.Cursors[1].PointStyle = NationalInstruments.UI.PointStyle.EmptyCircle;
            // Snapping to any plot lets the cursor sit on either plot 0 or plot 1.
            this.graphDeratingSlot.Graph.Cursors[1].SnapMode = NationalInstruments.UI.CursorSnapMode.SnapToAnyPlot;
            this.graphDeratingSlot.Graph.Cursors[1].Visible = true;
            this.graphDeratingSlot.Graph.Cursors[2].Color = System.Drawing.Color.White;
            this.graphDeratingSlot.Graph.Cursors[2].HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Never;
            this.graphDeratingSlot.Graph.Cursors[2].VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Never;
            this.graphDeratingSlot.Graph.Cursors[2].LabelDisplay = XYCursorLabelDisplay.Point;
            this.graphDeratingSlot.Graph.Cursors[2].LabelXFormat = new FormatString(FormatStringMode.Numeric, "0.#");
            this.graphDeratingSlot.Graph.Cursors[2].LabelYFormat = new FormatString(FormatStringMode.Numeric, "0.#");
            this.graphDeratingSlot.Graph.Cursors[2].LabelAlignment = NationalInstruments.UI.PointAlignment.Auto;
            this.graphDeratingSlot.Graph.Cursors[2].LabelVisible = false;
            this.graphDeratingSlot.Graph.Cursors[2].PointSize = new Size(UNIT_RESTART_Startup_Timeout_s, UNIT_RESTART_Startup_Timeout_s);
            this.graphDeratingSlot.Graph.Cursors[2].PointStyle = NationalInstruments.UI.PointStyle.EmptyCircle;
            this.graphDeratingSlot.Graph.Cursors[2].SnapMode = NationalInstruments.UI.CursorSnapMode.SnapToAnyPlot;
            this.graphDeratingSlot.Graph.Cursors[2].Visible = true;
            // Cursor 3 is a yellow empty diamond and the only cursor that shows its point label.
            // The legend ties it to the set-point.
            this.graphDeratingSlot.Graph.Cursors[3].Color = System.Drawing.Color.Yellow;
            this.graphDeratingSlot.Graph.Cursors[3].HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Never;
            this.graphDeratingSlot.Graph.Cursors[3].VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Never;
            this.graphDeratingSlot.Graph.Cursors[3].LabelDisplay = XYCursorLabelDisplay.Point;
            this.graphDeratingSlot.Graph.Cursors[3].LabelXFormat = new FormatString(FormatStringMode.Numeric, "0.#");
            this.graphDeratingSlot.Graph.Cursors[3].LabelYFormat = new FormatString(FormatStringMode.Numeric, "0.#");
            this.graphDeratingSlot.Graph.Cursors[3].LabelAlignment = NationalInstruments.UI.PointAlignment.Auto;
            this.graphDeratingSlot.Graph.Cursors[3].LabelVisible = true;
            this.graphDeratingSlot.Graph.Cursors[3].PointSize = new Size(UNIT_RESTART_Startup_Timeout_s, UNIT_RESTART_Startup_Timeout_s);
            this.graphDeratingSlot.Graph.Cursors[3].PointStyle = NationalInstruments.UI.PointStyle.EmptyDiamond;
            this.graphDeratingSlot.Graph.Cursors[3].SnapMode = NationalInstruments.UI.CursorSnapMode.SnapToAnyPlot;
            this.graphDeratingSlot.Graph.Cursors[3].Visible = true;
            // Cursor 4 is a yellow solid diamond with its label hidden. The legend ties it to the
            // run-point.
            this.graphDeratingSlot.Graph.Cursors[4].Color = System.Drawing.Color.Yellow;
            this.graphDeratingSlot.Graph.Cursors[4].HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Never;
            this.graphDeratingSlot.Graph.Cursors[4].VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Never;
            this.graphDeratingSlot.Graph.Cursors[4].LabelDisplay = XYCursorLabelDisplay.Point;
            this.graphDeratingSlot.Graph.Cursors[4].LabelXFormat = new FormatString(FormatStringMode.Numeric, "0.#");
            this.graphDeratingSlot.Graph.Cursors[4].LabelYFormat = new FormatString(FormatStringMode.Numeric, "0.#");
            this.graphDeratingSlot.Graph.Cursors[4].LabelAlignment = NationalInstruments.UI.PointAlignment.Auto;
            this.graphDeratingSlot.Graph.Cursors[4].LabelVisible = false;
            this.graphDeratingSlot.Graph.Cursors[4].PointSize = new Size(UNIT_RESTART_Startup_Timeout_s, UNIT_RESTART_Startup_Timeout_s);
            this.graphDeratingSlot.Graph.Cursors[4].PointStyle = NationalInstruments.UI.PointStyle.SolidDiamond;
            this.graphDeratingSlot.Graph.Cursors[4].SnapMode = NationalInstruments.UI.CursorSnapMode.SnapToAnyPlot;
            this.graphDeratingSlot.Graph.Cursors[4].Visible = true;

            // Each legend item takes its symbol from the cursor it is bound to, so changing a
            // cursor's style also changes the legend.
            this.legendDeratingSlot_Graph.Items.Add(new LegendItem());
            this.legendDeratingSlot_Graph.Items.Add(new LegendItem());
            this.legendDeratingSlot_Graph.Items[0].Source = ((ILegendItemSource)(this.graphDeratingSlot.Graph.Cursors[3]));
            this.legendDeratingSlot_Graph.Items[0].Text = "Set-point";
            this.legendDeratingSlot_Graph.Items[1].Source = ((ILegendItemSource)(this.graphDeratingSlot.Graph.Cursors[4]));
            this.legendDeratingSlot_Graph.Items[1].Text = "Run-point";

            //Last, initialize the workspace with the default settings
            LoadWorkspaceSettings();
        }

        /// <summary>
        /// Returns whatever Workspace_Parameters.EnterInTabpage returns. GS_States, GS_GRID_Info
        /// and GS_MODEL_Info are passed by ref, so that call may replace these fields.
        /// IsRefreshed_PARS_LIST is passed by value, so the call cannot update this field.
        /// butReadVARS_Click is passed as a callback the helper can trigger.
        /// </summary>
        public bool EnterInTabpage()
        {
            return Workspace_Parameters.EnterInTabpage(ParentForm, UnitSelection, ref GS_States, ref GS_GRID_Info, ref GS_MODEL_Info, PARS_LIST, PARS_LIST_GUI, IsRefreshed_PARS_LIST, gridVARS, checkWriteMarked, checkReadChecked,
                labelGS_State_Main, labelGS_State_Operative, labelGS_State_Memory, labelUSER_State_Memory, labelGRID_actual_ID, labelMODEL_actual_ID, butReadVARS_Click);
        }

        /// <summary>
        /// Runs for every column-visibility change made through the context menu, so each toggle is
        /// saved at once.
        /// </summary>
        private void PropertyEditor_SourceValueChanged(object sender, EventArgs e)
        {
            //Save the workspace settings
            this.SaveWorkspaceSettings();
        }

        /// <summary>
        /// Reads every gridVARS row whose CH_READ cell is yellow, updates its value cells and
        /// highlight colours, and copies the read value into CH_W_REAL. A blocking error stops the
        /// loop at that parameter, and the wait panel is still closed afterwards.
        /// </summary>
        private void butReadVARS_Click(object sender, EventArgs e)
        {
            uint CounterThreshold_Value = UInt32.MaxValue;

            // With target access on, the user must confirm, and the current Target_NodeId and
            // Target_ModuleIndex are used. Answering No returns before the wait panel opens.
            if (checkAccessTargetNode.Checked)
            {
                if (MessageBox.Show("Read operations on <shared> parameters will be performed on the target: " + (string)comboTargetNodeId.SelectedItem + "_" + (Target_ModuleIndex + 1).ToString() + "\r\n\r\nDo you want to proceed?", "WARNING", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) { return; }
            }
            else
            {
                // With target access off, the reads go to node None, module 0. These values stay
                // in the public fields after the method returns.
                Target_NodeId = Aurora_GlobalSettings.Node_ID.None;
                Target_ModuleIndex = 0;
            }


            Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event_Report = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

            #region READ PARS
            // The progress range is 0 to Count, and the loop advances it once per parameter,
            // whether or not that row is read.
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, "PARS READ");
            for (int i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                // DoEvents keeps the form repainting. It also lets queued UI events, including
                // other button clicks, run in the middle of the loop.
                Application.DoEvents();

                // Row i must exist for every list index, or the indexer throws
                // ArgumentOutOfRangeException. A row counts as selected only if its CH_READ cell
                // background is exactly Color.Yellow.
                if (gridVARS.Rows[i].Cells["CH_READ"].Style.BackColor == Color.Yellow)
                {
                    Aurora_GlobalSettings.GS_OBJECT_ID OBJECT_ID = null;

                    // Event_Report is passed by ref and filled by the call. The conf and run-time
                    // flags come from the two "read also" checkboxes. The target node and module
                    // are passed as bytes, so Node_ID values must fit in a byte.
                    PARS_LIST_GUI.Get_UserValue_Single(ref Event_Report,
                                                       0,
                                                       PARS_LIST_GUI.Parameter_GUI_List[i],
                                                       checkReadAlsoConfValue.Checked,
                                                       checkReadAlsoRunTimeValue.Checked,
                                                       false,
                                                       false,
                                                       (Aurora_GlobalSettings.GS_Object_Type)0,
                                                       OBJECT_ID,
                                                       (byte)Target_NodeId,
                                                       Target_ModuleIndex
                        );
                    // A blocking error ends the whole read loop, not just this row, so later
                    // selected rows stay unread.
                    if (Workspace_Parameters.IsBlocking_Check_Errors(Event_Report, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
                    {
                        break;
                    }

                    if (false)
                    {
                        byte[] Row_Data = new byte[PARS_LIST_Item_SIZE];
                        bool IsDownloadFailed = false;

                        for (int k = 28; k < PARS_LIST_Item_SIZE; k += 4)
                        {
                            byte[] data = new byte[4];

                            if (Aurora_GlobalSettings.GS_Get_HeaderSection_Data((byte)UnitSelection.UnitRow["Address"], Aurora_GlobalSettings.Header_Section.PARS_LIST, Convert.ToUInt16(k + (PARS_LIST_Item_SIZE * i)), ref data) != 0)
                            {
                                MessageBox.Show("Error during the download process.", "PARS LIST", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                                IsDownloadFailed = true;
                                break;
                            }
                            else
                            {
                                for (int j = 0; j < 4; j++)
                                {
                                    if ((k + j) < PARS_LIST_Item_SIZE) { Row_Data[k + j] = data[j]; }
                                }                                
                            }
                        }

                        if (IsDownloadFailed)
                        {
                            break;
                        }

                        Aurora_GlobalSettings.ParameterList_Item.Properties pars_list_item = new Aurora_GlobalSettings.ParameterList_Item.Properties(Row_Data, 28);
                        gridVARS.Rows[i].Cells["CH_PREDEFINEDLOADPOLICY"].Value = pars_list_item.PredefinedLoadPolicy.ToString();

                        gridVARS.Rows[i].Cells["CH_INTERCOMINDEX"].Value = pars_list_item._INTERCOM_DataSharing.Index.ToString();
                        gridVARS.Rows[i].Cells["CH_INTERCOMDATATYPE"].Value = pars_list_item._INTERCOM_DataSharing.DataType.ToString();
                        gridVARS.Rows[i].Cells["CH_INTERCOMSHARINGPRIORITY"].Value = pars_list_item._INTERCOM_DataSharing.IsHighPriority.ToString();
                        Application.DoEvents();
                    }

                    if (false)
                    {
                        Aurora_GlobalSettings.Parameter_Value_Get par_value = null;

                        if (Aurora_GlobalSettings.GS_Get_TargetParameter_DebugCounterValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], PARS_LIST_GUI.Parameter_GUI_List[i]._ID, ref par_value) != 0)
                        {
                            MessageBox.Show("Error during the download process.", "PARS LIST", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);

                            gridVARS.Rows[i].Cells["CH_DEBUG_COUNTER_VALUE"].Value = "N/A";
                            gridVARS.Rows[i].Cells["CH_DEBUG_COUNTER_VALUE"].Style.BackColor = Color.Tomato;
                            gridVARS.Rows[i].Cells["CH_DEBUG_COUNTER_VALUE"].Style.SelectionBackColor = Color.Tomato;
                            break;
                        }
                        else
                        {
                            gridVARS.Rows[i].Cells["CH_DEBUG_COUNTER_VALUE"].Value = par_value.UI32.ToString();
                            Application.DoEvents();

                            if (par_value.UI32 > CounterThreshold_Value)
                            {
                                MessageBox.Show("The DEBUG counter value of the parameter of index " + PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index.ToString() + " is major than the warning threshold value!", "WARNING", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                gridVARS.Rows[i].Cells["CH_DEBUG_COUNTER_VALUE"].Style.BackColor = Color.Tomato;
                                gridVARS.Rows[i].Cells["CH_DEBUG_COUNTER_VALUE"].Style.SelectionBackColor = Color.Tomato;
                            }
                            else
                            {
                                gridVARS.Rows[i].Cells["CH_DEBUG_COUNTER_VALUE"].Style.BackColor = Color.White;
                                gridVARS.Rows[i].Cells["CH_DEBUG_COUNTER_VALUE"].Style.SelectionBackColor = Color.White;
                            }
                        }
                    }

                    // Shows "---" instead of the raw "255" data type. The cast assumes the cell
                    // holds a string or null, and any other object type throws
                    // InvalidCastException.
                    if ((string)gridVARS.Rows[i].Cells["CH_INTERCOMDATATYPE"].Value == "255")
                    {
                        gridVARS.Rows[i].Cells["CH_INTERCOMDATATYPE"].Value = "---";
                    }

                    // A configuration value of "N/A" turns the cell tomato. Any other value turns
                    // it white, which also clears a tomato colour left by an earlier read.
                    if ((string)gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Value == "N/A")
                    {
                        gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Style.BackColor = Color.Tomato;
                        gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Style.SelectionBackColor = Color.Tomato;
                    }
                    else
                    {
                        gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Style.SelectionBackColor = Color.White;
                    }

                    // The run-time value cell is coloured the same way: tomato for "N/A", white
                    // otherwise.
                    if ((string)gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value == "N/A")
                    {
                        gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.BackColor = Color.Tomato;
                        gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.SelectionBackColor = Color.Tomato;
                    }
                    else
                    {
                        gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.SelectionBackColor = Color.White;
                    }

                    if (checkReadAlsoRunTimeValue.Checked)
                    {
                        if (false)
                        {
                            if ((string)gridVARS.Rows[i].Cells["CH_READ"].Value != (string)gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value)
                            {
                                if ((string)gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value != "N/A")
                                {
                                    {
                                        gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.BackColor = Color.Gold;
                                        gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.SelectionBackColor = Color.Gold;
                                    }
                                }
                            }
                        }
                    }

                    if (false &&
                        checkReadAlsoRunTimeValue.Checked &&
                        false &&
                        ((string)gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Value != (string)gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value))
                    {
                        gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.BackColor = Color.Gold;
                        gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.SelectionBackColor = Color.Gold;
                    }
                    else
                    {
                        // Clears any earlier highlight of the default-value cell on each row read.
                        gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.SelectionBackColor = Color.White;
                    }

                    // Seeds the write column with the value just read, so the write step starts
                    // from the unit's current value.
                    gridVARS.Rows[i].Cells["CH_W_REAL"].Value = gridVARS.Rows[i].Cells["CH_READ"].Value;
                }
            }
#endregion
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Writes every gridVARS row whose CH_W_REAL cell is red. It writes to the unit through
        /// Set_UserValue_Single or to the target node through Set_RunTimeValue_Single, optionally
        /// reading each value back. A blocking error after any write or read-back ends the loop.
        /// </summary>
        private void butWriteVARS_Click(object sender, EventArgs e)
        {
            RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct error;
            RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions options;
            RenviLin.Aurora.Aurora_GlobalSettings.GS_OBJECT_ID object_id;

            // Check if WRITE parameters for target node
            if (checkAccessTargetNode.Checked == true)
            {
                // Unlike the read confirmation, this message names only the node and not the
                // module.
                DialogResult result;
                
                // Display warning to ask confirmation to proceed with the parameter write operations
                result = MessageBox.Show("Write operations on <selected> parameters will be performed on the target: " + (string)comboTargetNodeId.SelectedItem + "\r\n\r\nDo you want to proceed?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                // Check if user does not confirm on the displayed warning
                if (result == DialogResult.No)
                {
                    return;
                }
            }

            // One error structure is reused for every write and read-back, and each checked call
            // overwrites it.
            error = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, "PARS WRITE");
            // Switches the unit into service mode before the first write. The matching call after
            // the loop switches it back. A break still reaches that call, but an exception thrown
            // inside the loop would skip it.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            for (int i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();

                // Selection for writing is a CH_W_REAL background of exactly Color.Red, separate
                // from the yellow CH_READ selection used for reading.
                if (this.gridVARS.Rows[i].Cells["CH_W_REAL"].Style.BackColor == Color.Red)
                {
                    // Check if WRITE parameters for PCOM
                    if (checkAccessTargetNode.Checked == false)
                    {
                        // Options stay None unless the related-parameters checkbox asks the form
                        // to recalculate dependent values.
                        options = RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None;
                        // Check if WRITE parameters with form calculation of related parameters 
                        if (checkUpdateRelatedParsByForm.Checked == true)
                        {
                            options = RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.CalculateFormValueForRelatedPars;
                        }

                        PARS_LIST_GUI.Set_UserValue_Single(ref error, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false,
                                                           options);

                        // Check write result
                        if (Workspace_Parameters.IsBlocking_Check_Errors(error, PARS_LIST_GUI.Parameter_GUI_List[i]._ID) == true)
                        {
                            break;
                        }

                        // Check if need to read back the value just written
                        if (checkReadBackAfterWrite.Checked == true)
                        {
                            object_id = null;

                            // In this branch the read-back passes node 255 and module 0 instead of
                            // Target_NodeId and Target_ModuleIndex.
                            PARS_LIST_GUI.Get_UserValue_Single(ref error, 0, PARS_LIST_GUI.Parameter_GUI_List[i],
                                                               checkReadAlsoConfValue.Checked,
                                                               checkReadAlsoRunTimeValue.Checked,
                                                               false,
                                                               false,
                                                               (RenviLin.Aurora.Aurora_GlobalSettings.GS_Object_Type)0,
                                                               object_id,
                                                               255, 0);

                            // Check read result
                            if (Workspace_Parameters.IsBlocking_Check_Errors(error, PARS_LIST_GUI.Parameter_GUI_List[i]._ID) == true)
                            {
                                break;
                            }

                            // Update state in grid for VAL NODE CONF column
                            if ((string)(this.gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Value) == "N/A")
                            {
                                this.gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Style.BackColor = Color.Tomato;
                                this.gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Style.SelectionBackColor = Color.Tomato;
                            }
                            else
                            {
                                this.gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Style.BackColor = Color.White;
                                this.gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Style.SelectionBackColor = Color.White;
                            }

                            // Update state in grid for VAL NODE RUN column
                            if ((string)(this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value) == "N/A")
                            {
                                this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.BackColor = Color.Tomato;
                                this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.SelectionBackColor = Color.Tomato;
                            }
                            else
                            {
                                this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.BackColor = Color.White;
                                this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.SelectionBackColor = Color.White;
                            }

                            // Check if need to check EEPROM EERPOM value VS OBJ2 value to determine a backup
                            if (checkReadAlsoRunTimeValue.Checked == true && false == true)
                            {
                                if ((string)this.gridVARS.Rows[i].Cells["CH_READ"].Value != (string)this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value &&
                                    ((string)(this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value) != "N/A"))
                                {
                                    this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.BackColor = Color.Gold;
                                    this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.SelectionBackColor = Color.Gold;
                                }
                            }

                            // Check if need to check OBJ2 value VS DEFAULT value to determine a change by user
                            if (false == true && checkReadAlsoRunTimeValue.Checked == true && false == true &&
                                (string)this.gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Value != (string)this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value &&
                                ((string)(this.gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Value) != "N/A"))
                            {
                                this.gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.BackColor = Color.Gold;
                                this.gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.SelectionBackColor = Color.Gold;
                            }
                            else
                            {
                                // Resets the default-value cell to white after each read-back in
                                // this branch.
                                this.gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.BackColor = Color.White;
                                this.gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.SelectionBackColor = Color.White;
                            }

                        }
                    }
                    // Manage WRITE parameters for target node
                    else
                    {
                        // Write parameter
                        PARS_LIST_GUI.Set_RunTimeValue_Single(ref error, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, (byte)Target_NodeId);
                        
                        // Check write result
                        if (Workspace_Parameters.IsBlocking_Check_Errors(error, PARS_LIST_GUI.Parameter_GUI_List[i]._ID) == true)
                        {
                            break;
                        }

                        // Check if need to read back the value just written
                        if (checkReadBackAfterWrite.Checked == true)
                        {
                            object_id = null;

                            // Reads back from the same target node and module. Unlike the unit
                            // branch, this branch does not recolour the grid cells.
                            PARS_LIST_GUI.Get_UserValue_Single(ref error, 0, PARS_LIST_GUI.Parameter_GUI_List[i],
                                                               checkReadAlsoConfValue.Checked,
                                                               checkReadAlsoRunTimeValue.Checked,
                                                               false,
                                                               false,
                                                               (RenviLin.Aurora.Aurora_GlobalSettings.GS_Object_Type)0,
                                                               object_id,
                                                               (byte)Target_NodeId, Target_ModuleIndex);

                            // Check read result
                            if (Workspace_Parameters.IsBlocking_Check_Errors(error, PARS_LIST_GUI.Parameter_GUI_List[i]._ID) == true)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            // Leaves service mode once the loop ends, whether it finished or broke on an error,
            // and then closes the wait panel.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            RenviLin.Aurora.AuroraLog.WaitForm.Hide();
        }
    }
}
