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

            public GS_States GS_States = new GS_States();
            private System.Data.DataRow[] UnitRows = new System.Data.DataRow[1];
            public System.Collections.Generic.List<UserParameter_Item> PARS_LIST = new System.Collections.Generic.List<UserParameter_Item>();
            public Aurora_GlobalSettings.Node_ID Target_NodeId = Aurora_GlobalSettings.Node_ID.POW_Booster;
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
	            /// <summary>
	            /// A private const, so it is reachable only from this class and its partial files,
	            /// and every use takes the value in at compile time.
	            /// </summary>
	            private const int INDEX_SIZE = 1986;
            #endregion
        #endregion

        #region "COUNTRY TABLE ASSOCIATED CONSTANTS, FIELDS & PROPERTIES"
            #region "COUNTRY TABLE VALUES"
	            /// <summary>
	            /// Fixed size for the country table. Like the other sizes here, it is a private
	            /// const that only this class can use.
	            /// </summary>
	            private const int COUNTRY_TABLE_SIZE = 768;
            #endregion
        #endregion
        
        #region "PARS_LIST ASSOCIATED CONSTANTS, FIELDS & PROPERTIES"
            #region "PARS_LIST CONSTANTS"
	            /// <summary>
	            /// The item count and the per-item size are kept as separate constants. Together
	            /// they give 2048 × 45 = 92160 for the whole list.
	            /// </summary>
	            private const int PARS_LIST_Items_NUM = 2048;
	        
	            private const int PARS_LIST_Item_SIZE = 45;
            #endregion

            #region "USER_PARS CONSTANTS"
	            /// <summary>
	            /// Kept apart from PARS_LIST_Item_SIZE (45), so changing the size of one item
	            /// layout never changes the other.
	            /// </summary>
	            private const int USER_PAR_Item_SIZE = 25;
            #endregion
        #endregion

        #region "PARS_LIST ASSOCIATED VARIABLES AND CONSTANTS"
            #region "GRID COLUMN INDEXES"
                /// <summary>
                /// -1 is below any valid grid row index, so it stands for no previous match.
                /// </summary>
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

        public Workspace_Parameters_Core(Workspace_GridTied MyParent, AuroraData.UnitSelection MySelection, string POWERCOM_Parameters_FilePath)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            UnitSelection = MySelection;
            ParentWorkspace = MyParent;
            // UnitRows is passed by reference to Parameters_GUI below. Slot 0 must be filled
            // before that call, and replacing the array later would not reach the GUI object.
            UnitRows[0] = MySelection.UnitRow;

            //Setup tooltip
            this.toolTip_butGS_Refresh.SetToolTip(this.butGS_Refresh, "Refresh the parameter list by accessing the unit Global-Settings data.");

            //Setup contextMenu for column check-boxes
            contextMenuStrip_gridVARS.Items.Clear();
            foreach (DataGridViewColumn dataGridViewColumn in gridVARS.Columns)
            {
                // The menu title is the same on every pass. Only the label, editor and separator
                // are added once per column.
                contextMenuStrip_gridVARS.Text = "COLUMN PROPERTIES";

                ToolStripLabel Label_iterColumn = new ToolStripLabel();
                Label_iterColumn.Text = "Show/Hide <" + dataGridViewColumn.HeaderText + "> column";
                contextMenuStrip_gridVARS.Items.Add(Label_iterColumn);

                ToolStripPropertyEditor PropertyEditor_iterColumn = new ToolStripPropertyEditor(dataGridViewColumn, "Visible");
                // Toggling a column's visibility in the context menu saves the workspace settings
                // straight away, so the column layout persists.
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
            // This replaces any delegate already set, rather than adding to it. Operation errors
            // from PARS_LIST_GUI go only to this workspace's EVENT_Op_Error.
            this.PARS_LIST_GUI._EVENT_Op_Error = new Parameters_GUI.EVENT_Op_Error(EVENT_Op_Error);

            //Get the loaded load-policies list
            foreach (string item in Enum.GetNames(typeof(GS_Load_Policy)))
            {
                // The three load-policy combos share one item order, so the same index means the
                // same GS_Load_Policy name in each.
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
                int LineIndex = 0;
                foreach (DataGridViewRow row in gridCountryTable.Rows)
                {
                    // Each row is labelled with its index as two hex digits, 0 becoming "00" and
                    // 255 becoming "FF". Rows.Add(256) ensures "X2" never needs a third digit.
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
            comboTargetNodeId.SelectedIndex = 0;
            // Runs the handler by hand, with null sender and args, so that Target_NodeId and the
            // dependent controls match the first entry. Assigning SelectedIndex just before may
            // already have raised the event, so the handler can run twice here. It must not read
            // sender or e.
            comboTargetNodeId_SelectedIndexChanged(null, null);
            //........
            //POWERCOM PARAMETERS
            //........

            //Control configuration controls
            for (int i = 0; i < 32; i++)
                comboDeratingSlot_Sel.Items.Add(i.ToString());
            comboDeratingSlot_Sel.SelectedIndex = 0;
            foreach (string item in Enum.GetNames(typeof(Parameter_ID.DataType_POWERCOM)))
            {
            }

            for (int i = 0; i < 16; i++)
                comboThermalProtectionSlot_Sel.Items.Add(i.ToString());
            comboThermalProtectionSlot_Sel.SelectedIndex = 0;
            foreach (string item in Enum.GetNames(typeof(Parameter_ID.DataType_POWERCOM)))
            {
                comboThermalProtectionSlot_InputId_DataType.Items.Add(item.ToString());
            }
            comboThermalProtectionSlot_InputId_DataType.SelectedIndex = 0;

            //FANS
            for (int i = 0; i < 16; i++)
                comboFanSlot_Sel.Items.Add(i.ToString());
            comboFanSlot_Sel.SelectedIndex = 0;
            foreach (string item in Enum.GetNames(typeof(Parameter_ID.DataType_POWERCOM)))
            {
                comboFanSlot_OnwerId_DataType.Items.Add(item.ToString());
                comboFanSlot_OutputId_DataType.Items.Add(item.ToString());
            }
            comboFanSlot_OnwerId_DataType.SelectedIndex = 0;
            comboFanSlot_OutputId_DataType.SelectedIndex = 0;

            //DIN slots
            for (int i = 0; i < 16; i++)
                comboDINSlot_Sel.Items.Add(i.ToString());
            comboDINSlot_Sel.SelectedIndex = 0;
            foreach (string item in Enum.GetNames(typeof(DIN_Slots.DIN.Mode)))
            {
                // The Custom mode is left out of the list, so the combo indexes no longer match
                // the enum values once Custom falls before another entry.
                if (item.ToString() != DIN_Slots.DIN.Mode.Custom.ToString()) //Only "Standard" configuration
                    { comboDINMode.Items.Add(item.ToString());}
            }
            comboDINMode.SelectedIndex = 0;

            //DOUT slots
            for (int i = 0; i < 16; i++)
                comboDOUTSlot_Sel.Items.Add(i.ToString());
            comboDOUTSlot_Sel.SelectedIndex = 0;
            foreach (string item in Enum.GetNames(typeof(DIN_Slots.DOUT.Mode)))
            {
                // Same filtering as for DIN: Custom is excluded, so combo positions and enum
                // values can differ.
                if (item.ToString() != DIN_Slots.DOUT.Mode.Custom.ToString()) //Only "Standard" configuration
                { comboDOUTMode.Items.Add(item.ToString()); }
            }
            comboDOUTMode.SelectedIndex = 0;

            //Insert 256 rows inside the alarm gridview
            {
                gridAlarmContact_Conf.Rows.Clear();
                // Both tables hold a fixed 256 rows. Column 2 of the alarm grid is hidden but
                // stays in the grid, so its index still counts.
                gridAlarmContact_Conf.Rows.Add(256);
                gridAlarmContact_Conf.Columns[2].Visible = false;
            }

            //PWM slot
            for (int i = 0; i < 16; i++)
                comboPwmSlot_Sel.Items.Add(i.ToString());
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
            // Plots[0] is the scatter plot added just above only while the collection starts out
            // empty. Any plot defined in the designer would shift this index, and Plots[1] below
            // with it.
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

            // The second plot draws neither lines nor points and stays hidden. Cursors set to
            // SnapToAnyPlot may still snap to it, so keep it in this slot.
            graphDeratingSlot.Graph.Plots.Add(new ScatterPlot());
            graphDeratingSlot.Graph.Plots[1].ClearData();
            graphDeratingSlot.Graph.Plots[1].LineStyle = LineStyle.None;
            graphDeratingSlot.Graph.Plots[1].PointStyle = NationalInstruments.UI.PointStyle.None;
            graphDeratingSlot.Graph.Plots[1].Visible = false;

            // The code below addresses Cursors[1] to Cursors[4] after adding four cursors. So
            // exactly one cursor must already be present, at index 0, before these adds, or
            // Cursors[4] would be out of range.
            this.graphDeratingSlot.Graph.Cursors.Add(new XYCursor());
            this.graphDeratingSlot.Graph.Cursors.Add(new XYCursor());
            this.graphDeratingSlot.Graph.Cursors.Add(new XYCursor());
            this.graphDeratingSlot.Graph.Cursors.Add(new XYCursor());
            this.graphDeratingSlot.Graph.Cursors[1].Color = System.Drawing.Color.White;
            this.graphDeratingSlot.Graph.Cursors[1].HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Never;
            this.graphDeratingSlot.Graph.Cursors[1].VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Never;
            this.graphDeratingSlot.Graph.Cursors[1].LabelDisplay = XYCursorLabelDisplay.Point;
            this.graphDeratingSlot.Graph.Cursors[1].LabelXFormat = new FormatString(FormatStringMode.Numeric, "0.#");
            this.graphDeratingSlot.Graph.Cursors[1].LabelYFormat = new FormatString(FormatStringMode.Numeric, "0.#");
            this.graphDeratingSlot.Graph.Cursors[1].LabelAlignment = NationalInstruments.UI.PointAlignment.Auto;
            this.graphDeratingSlot.Graph.Cursors[1].LabelVisible = false;
            this.graphDeratingSlot.Graph.Cursors[1].PointSize = new Size(UNIT_RESTART_Startup_Timeout_s, UNIT_RESTART_Startup_Timeout_s);
            this.graphDeratingSlot.Graph.Cursors[1].PointStyle = NationalInstruments.UI.PointStyle.EmptyCircle;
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

            this.legendDeratingSlot_Graph.Items.Add(new LegendItem());
            this.legendDeratingSlot_Graph.Items.Add(new LegendItem());
            // The legend shows only the yellow cursors: index 3 is labelled as the set-point and
            // index 4 as the run-point. Renumbering the cursors above means updating these Source
            // bindings too.
            this.legendDeratingSlot_Graph.Items[0].Source = ((ILegendItemSource)(this.graphDeratingSlot.Graph.Cursors[3]));
            this.legendDeratingSlot_Graph.Items[0].Text = "Set-point";
            this.legendDeratingSlot_Graph.Items[1].Source = ((ILegendItemSource)(this.graphDeratingSlot.Graph.Cursors[4]));
            this.legendDeratingSlot_Graph.Items[1].Text = "Run-point";

            //Last, initialize the workspace with the default settings
            LoadWorkspaceSettings();
        }

        public bool EnterInTabpage()
        {
            checkWriteMarked.Checked = true;
            checkReadChecked.Checked = true;

            // When the state query fails the labels show "N/A", and the error check below uses
            // whatever GS_States already holds.
            if (Aurora_GlobalSettings.GS_Get_MainStates((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ref GS_States) == 0)
            {
                labelGS_State_Main.Text = GS_States.Main.ToString();

                labelGS_State_Operative.Text = GS_States.Operative.ToString();
                labelGS_State_Memory.Text = GS_States.GS_Memory.ToString();
                labelUSER_State_Memory.Text = GS_States.USER_Memory.ToString();
            }
            else
            {
                labelGS_State_Main.Text = "N/A";

                labelGS_State_Operative.Text = "N/A";
                labelGS_State_Memory.Text = "N/A";
                labelUSER_State_Memory.Text = "N/A";
            }

            // The list is cleared before the main-state check, so an error return leaves PARS_LIST
            // empty.
            PARS_LIST.Clear();

            if ((GS_States.Main == Aurora_GlobalSettings.GS_State_Main.Error_InvalidId) || 
                (GS_States.Main == Aurora_GlobalSettings.GS_State_Main.Error_InvalidGsData) ||
                (GS_States.Main == Aurora_GlobalSettings.GS_State_Main.Error_InvalidGsFat) ||
                (GS_States.Main == Aurora_GlobalSettings.GS_State_Main.Error_InvalidId))
            {
                MessageBox.Show("ERROR: GS Main State is not OK-->" + GS_States.Main.ToString(), "ERROR", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (Aurora_GlobalSettings.GS_Get_GRID_Info((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ref GS_GRID_Info) == 0)
            {
                labelGRID_actual_ID.Text = GS_GRID_Info.ID_Actual.Bytes[1].ToString("X2") + ", " + GS_GRID_Info.ID_Actual.Bytes[0].ToString("X2");
            }
            else
            {
                labelGRID_actual_ID.Text = "N/A";
            }

            if (Aurora_GlobalSettings.GS_Get_MODEL_Info((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], ref GS_MODEL_Info) == 0)
            {
                labelMODEL_actual_ID.Text = GS_MODEL_Info.ID_Actual.Bytes[1].ToString("X2") + ", " + GS_MODEL_Info.ID_Actual.Bytes[0].ToString("X2");
            }
            else
            {
                labelMODEL_actual_ID.Text = "N/A";
            }

            gridVARS_Init();

            bool IsRefreshDone = true;

            // The user is asked only when the list has been loaded before; a first entry always
            // downloads.
            if (IsRefreshed_PARS_LIST && (MessageBox.Show("Do you want to refresh the PARS LIST?", "PARS LIST", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes))
            {
                IsRefreshDone = false;
            }

            if (IsRefreshDone)
            {
                bool IsRepeatRequested;

                // The whole download restarts from row 0 whenever the user chooses to repeat after
                // a block error.
                do
                {
                    IsRepeatRequested = false;

                    PARS_LIST.Clear();

                    try
                    {
                        // ParentForm can be null when the control is not hosted in a form, and the
                        // empty catch covers that case. Here the form is disabled so the user
                        // cannot act during the download.
                        ParentForm.Enabled = false;
                    }
                    catch
                    { }

                    gridVARS.Visible = false;

                    AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_Items_NUM, 0, "PARS LIST DOWNLOAD");

                    // Fast communication mode is switched on only for the download loop. Line 144
                    // restores normal mode after every attempt, including failed ones.
                    AuroraBoot.SetComm_FAST_MODE((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true, false, false);

                    // Rows are requested in blocks starting at i and stepping by 5. Each returned
                    // row is placed at grid row i + j, so the grid order follows the unit's list
                    // order.
                    for (int i = 0; i < PARS_LIST_Items_NUM; i += 5)
                    {
                        List<byte[]> Row_Data_List = new List<byte[]>();
                        bool IsListEnded = false;

                        AuroraLog.WaitForm.SetProgressBar(i);
                        // DoEvents keeps the wait panel painting while the UI thread is blocked.
                        Application.DoEvents();

                        if (Aurora_GlobalSettings.GS_Get_USER_PAR_Rows((byte)UnitSelection.UnitRow["Address"], ref Row_Data_List, (ushort)i) != 0)
                        {
                            if (MessageBox.Show("Error during the download process.\r\n\r\nDo you want to repeat the operation?", "PARS LIST", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                            {
                                IsRepeatRequested = true;
                            }

                            break;
                        }

                        for (int j = 0; j < Row_Data_List.Count; j++)
                        {
                            // This guard skips rows beyond the grid's row count.
                            if ((i + j) < gridVARS.Rows.Count)
                            {
                                if (IsNull_ParsListItem_ParseAndShow(Row_Data_List[j], Convert.ToUInt16(i + j)))
                                {
                                    IsListEnded = true;
                                    break;
                                }
                            }
                        }

                        if (IsListEnded)
                        {
                            break;
                        }
                    }
                }
                while (IsRepeatRequested);

                AuroraBoot.SetComm_NORMAL_MODE((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true, false, false);

                AuroraLog.WaitForm.Hide();

                try
                {
                    ParentForm.Enabled = true;
                }
                catch
                { }

                gridVARS.Visible = true;

                // Grid rows past the downloaded count are hidden so stale rows from a longer list
                // are not shown.
                foreach (DataGridViewRow item in gridVARS.Rows)
                { 
                    if (item.Index >= PARS_LIST.Count)
                    {
                        item.Visible = false;
                        Application.DoEvents();
                    }
                }
                Application.DoEvents();

                // The GUI list is rebuilt in the same order as PARS_LIST. butReadVARS_Click relies
                // on GUI item i and grid row i referring to the same parameter.
                PARS_LIST_GUI.Parameter_GUI_List.Clear();
                #region PARAMETERS GUI
                for (int j = 0; j < PARS_LIST.Count ; j++)
                {
                    Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI pgm_x;

                    pgm_x = new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI(PARS_LIST[j]._ID.ID,
                                                                                   4,
                                                                                   new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object(gridVARS.Rows[j].Cells["CH_READ"], "Value"),
                                                                                   new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object(gridVARS.Rows[j].Cells["CH_W_REAL"], "Value"),
                                                                                   new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object(gridVARS.Rows[j].Cells["CH_VAL_NODE_CONF"], "Value"),
                                                                                   new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object(gridVARS.Rows[j].Cells["CH_VAL_NODE_RUN_TIME"], "Value"),
                                                                                   new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object(gridVARS.Rows[j].Cells["CH_VAL_DEFAULT"], "Value"),
                                                                                   new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object(gridVARS.Rows[j].Cells["CH_VAL_DEFAULT_BY_OBJ"], "Value")
                        );
                    PARS_LIST_GUI.Parameter_GUI_List.Add(pgm_x);
                }
                #endregion
            }

            // Values are always read on entry, even when the user declined the refresh, so the
            // grid shows current data.
            butReadVARS_Click(null, null);

            return true;
        }

        private void EVENT_Op_Error(ref Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event)
        {
            Event._IsAbortPending = true;
            Event._IsUserTextToBeUsed = true;

            switch (Event._Op_Result)
            {
                case Aurora_GlobalSettings.Op_Result.Error_Memory:
                    switch (Event._Op_Type)
                    {
                        case Aurora_GlobalSettings.Op_Type.TargetPar_Get_UserValue_Configuration:
                        case Aurora_GlobalSettings.Op_Type.TargetPar_Get_UserValue_RunTime:
                            Event._UserText = "N/A";
                            break;

                        default:
                            Event._UserText = "error";
                            break;
                    }
                    break;

                default:
                    Event._UserText = "error";
                    break;
            }
        }

        private void PropertyEditor_SourceValueChanged(object sender, EventArgs e)
        {
            //Save the workspace settings
            this.SaveWorkspaceSettings();
        }

        public void gridVARS_Init()
        {
            //Setup the starting content of the 'gridVARS'
            this.gridVARS.Rows.Clear();
            // Rows.Add(int) throws if PARS_LIST_Items_NUM is below 1, so the list size must be
            // positive when this runs.
            this.gridVARS.Rows.Add(PARS_LIST_Items_NUM);
            foreach (DataGridViewRow row in gridVARS.Rows)
            {
                row.Cells["CH_DESC"].Value = "N/A";
                // Columns 1 and 2 are reached by index and cast to check-box cells. Reordering the
                // columns, or changing their type, makes this cast throw InvalidCastException.
                DataGridViewCheckBoxCell CHK_Cell = (DataGridViewCheckBoxCell)row.Cells[1];
                // FalseValue is used instead of false so the cleared state matches whatever value
                // the column defines as unchecked.
                CHK_Cell.Value = CHK_Cell.FalseValue;
                CHK_Cell = (DataGridViewCheckBoxCell)row.Cells[2];
                CHK_Cell.Value = CHK_Cell.FalseValue;
                row.Cells["CH_PAR_ID_Index"].Value = "N/A";
                row.Cells["CH_PAR_ID_DataType"].Value = "N/A";
                row.Cells["CH_PAR_ID_OwnerId"].Value = "N/A";
                row.Cells["CH_PAR_ID_OwnerGroup"].Value = "N/A";
                row.Cells["CH_RANGE_Conf"].Value = "N/A";
                row.Cells["CH_RANGE_MIN"].Value = "N/A";
                row.Cells["CH_RANGE_MAX"].Value = "N/A";
                row.Cells["CH_RANGE_STEP"].Value = "N/A";
                row.Cells["CH_MU"].Value = "N/A";
                row.Cells["CH_READ"].Value = "N/A";
                row.Cells["CH_W_REAL"].Value = "N/A";
                // Only the write column is locked here. The other cells keep whatever ReadOnly
                // state the grid gives them.
                row.Cells["CH_W_REAL"].ReadOnly = true;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Setting the selection color as well keeps a placeholder row gray when it is
                    // selected.
                    cell.Style.BackColor = Color.Gray;
                    cell.Style.SelectionBackColor = Color.Gray;
                }
                // These cells are filled after the color loop, but they are still grayed by it,
                // because the loop covers every cell of the row.
                row.Cells["CH_PREDEFINEDLOADPOLICY"].Value = "N/A";
                row.Cells["CH_INTERCOMINDEX"].Value = "N/A";
                row.Cells["CH_INTERCOMDATATYPE"].Value = "N/A";
                row.Cells["CH_INTERCOMSHARINGPRIORITY"].Value = "N/A";
                row.Cells["CH_DEBUG_COUNTER_VALUE"].Value = "N/A";
            }
        }

        private void butReadVARS_Click(object sender, EventArgs e)
        {
            // With the threshold at UInt32.MaxValue no counter can exceed it, so no warning
            // appears while the threshold box is hidden.
            uint CounterThreshold_Value = UInt32.MaxValue;

            if (checkAccessTargetNode.Checked)
            {
                if (MessageBox.Show("Read operations on <shared> parameters will be performed on the target: " + (string)comboTargetNodeId.SelectedItem + "_" + (Target_ModuleIndex + 1).ToString() + "\r\n\r\nDo you want to proceed?", "WARNING", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) { return; }
            }
            else
            {
                Target_NodeId = Aurora_GlobalSettings.Node_ID.None;
                Target_ModuleIndex = 0;
            }


            Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event_Report = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

            #region READ PARS
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, "PARS READ");
            for (int i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();

                // Only rows whose read cell is painted yellow are read. Other rows keep the values
                // they already show.
                if (gridVARS.Rows[i].Cells["CH_READ"].Style.BackColor == Color.Yellow)
                {
                    // The object id is built from two hexadecimal text boxes, low byte first.
                    // Convert.ToByte with base 16 throws on empty or invalid text.
                    Aurora_GlobalSettings.GS_OBJECT_ID OBJECT_ID = null;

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
                    if (IsBlocking_Check_Errors(Event_Report, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
                    {
                        break;
                    }

                    if (false)
                    {
                        byte[] Row_Data = new byte[PARS_LIST_Item_SIZE];
                        bool IsDownloadFailed = false;

                        // The additional properties start at byte 28 of each list item and are
                        // fetched four bytes at a time. The address is item i's offset,
                        // PARS_LIST_Item_SIZE * i, plus k.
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
                                    // Bytes beyond PARS_LIST_Item_SIZE are dropped, so the last
                                    // chunk may be partial when the item size is not a multiple of
                                    // 4.
                                    if ((k + j) < PARS_LIST_Item_SIZE) { Row_Data[k + j] = data[j]; }
                                }                                
                            }
                        }

                        if (IsDownloadFailed)
                        {
                            break;
                        }

                        // The parsed bytes start at offset 28, the same offset the fetch loop
                        // began at. The bytes before it are left zero.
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

                            // The comparison is strict, so a counter exactly equal to the
                            // threshold is not flagged.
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

                    // A data type shown as "255" is displayed as "---".
                    if ((string)gridVARS.Rows[i].Cells["CH_INTERCOMDATATYPE"].Value == "255")
                    {
                        gridVARS.Rows[i].Cells["CH_INTERCOMDATATYPE"].Value = "---";
                    }

                    // "N/A" comes from EVENT_Op_Error, set when a configuration or run-time read
                    // hit a memory error.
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
                            // Values are compared as formatted text with four decimals, so two
                            // values that format the same count as equal. An "N/A" run-time cell
                            // keeps its Tomato colour rather than turning gold.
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

                    // The default cell is flagged only when the run-time value and the default
                    // value were both read in this pass.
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
                        gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.SelectionBackColor = Color.White;
                    }

                    // The writable column is reset to the value just read, so any earlier edit in
                    // that row is discarded.
                    gridVARS.Rows[i].Cells["CH_W_REAL"].Value = gridVARS.Rows[i].Cells["CH_READ"].Value;
                }
            }
#endregion
            AuroraLog.WaitForm.Hide();
        }

        private void butWriteVARS_Click(object sender, EventArgs e)
        {
            RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct error;
            RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions options;
            RenviLin.Aurora.Aurora_GlobalSettings.GS_OBJECT_ID object_id;

            // Check if WRITE parameters for target node
            if (checkAccessTargetNode.Checked == true)
            {
                DialogResult result;
                
                // Display warning to ask confirmation to proceed with the parameter write operations
                result = MessageBox.Show("Write operations on <selected> parameters will be performed on the target: " + (string)comboTargetNodeId.SelectedItem + "\r\n\r\nDo you want to proceed?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                // Check if user does not confirm on the displayed warning
                if (result == DialogResult.No)
                {
                    return;
                }
            }

            error = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

            // The progress range is 0 to the list count, and SetProgressBar(i) moves it forward
            // one row at a time.
            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, "PARS WRITE");
            // Service mode is switched on once before the loop and switched off after it. Every
            // break below only leaves the loop, so the switch-off at the end still runs after a
            // blocking error.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            for (int i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(i);
                // This lets the wait panel repaint and its progress bar move while the writes run
                // on the UI thread.
                Application.DoEvents();

                // A red background on CH_W_REAL is what marks a row for writing, and grey rows are
                // never painted red. Row i of the grid is taken to be the same item as
                // Parameter_GUI_List[i], so the grid and the list must keep the same order and
                // count.
                if (this.gridVARS.Rows[i].Cells["CH_W_REAL"].Style.BackColor == Color.Red)
                {
                    // Check if WRITE parameters for PCOM
                    if (checkAccessTargetNode.Checked == false)
                    {
                        // Form options apply only to the PCOM write path. Writes to the target
                        // node go through Set_RunTimeValue_Single, which takes no options.
                        options = RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None;
                        // Check if WRITE parameters with form calculation of related parameters 
                        if (checkUpdateRelatedParsByForm.Checked == true)
                        {
                            options = RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.CalculateFormValueForRelatedPars;
                        }

                        PARS_LIST_GUI.Set_UserValue_Single(ref error, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false,
                                                           options);

                        // Check write result
                        if (IsBlocking_Check_Errors(error, PARS_LIST_GUI.Parameter_GUI_List[i]._ID) == true)
                        {
                            break;
                        }

                        // Check if need to read back the value just written
                        if (checkReadBackAfterWrite.Checked == true)
                        {
                            // The object id is built from two hex text boxes, low byte first and
                            // high byte second. The Leave and Enter handlers below keep them as
                            // two-digit hex, such as "0A", so Convert.ToByte(..., 16) gets text it
                            // can parse.
                            object_id = null;

                            // On the PCOM path the read-back passes 255 and 0 in place of the node
                            // id and module index that the target-node path passes.
                            PARS_LIST_GUI.Get_UserValue_Single(ref error, 0, PARS_LIST_GUI.Parameter_GUI_List[i],
                                                               checkReadAlsoConfValue.Checked,
                                                               checkReadAlsoRunTimeValue.Checked,
                                                               false,
                                                               false,
                                                               (RenviLin.Aurora.Aurora_GlobalSettings.GS_Object_Type)0,
                                                               object_id,
                                                               255, 0);

                            // Check read result
                            if (IsBlocking_Check_Errors(error, PARS_LIST_GUI.Parameter_GUI_List[i]._ID) == true)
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
                                // Gold marks a run-time value that is available but differs from
                                // the value in CH_READ. This only happens when run-time values are
                                // read back and the compare option is on.
                                if ((string)this.gridVARS.Rows[i].Cells["CH_READ"].Value != (string)this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value &&
                                    ((string)(this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value) != "N/A"))
                                {
                                    // The rows saved when only invalid values are exported are
                                    // chosen by this gold colour, so the colour is used as data as
                                    // well as for display.
                                    this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.BackColor = Color.Gold;
                                    this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.SelectionBackColor = Color.Gold;
                                }
                            }

                            // Check if need to check OBJ2 value VS DEFAULT value to determine a change by user
                            if (false == true && checkReadAlsoRunTimeValue.Checked == true && false == true &&
                                (string)this.gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Value != (string)this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value &&
                                ((string)(this.gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Value) != "N/A"))
                            {
                                // Gold on CH_VAL_DEFAULT means the run-time value differs from a
                                // default that is available. This needs both run-time and default
                                // values to be read and the compare option to be on. In every
                                // other case the cell goes back to white.
                                this.gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.BackColor = Color.Gold;
                                this.gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.SelectionBackColor = Color.Gold;
                            }
                            else
                            {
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
                        if (IsBlocking_Check_Errors(error, PARS_LIST_GUI.Parameter_GUI_List[i]._ID) == true)
                        {
                            break;
                        }

                        // Check if need to read back the value just written
                        if (checkReadBackAfterWrite.Checked == true)
                        {
                            object_id = null;

                            // The target-node path reads back with the selected node id and module
                            // index, but it does not recolour any grid cells.
                            PARS_LIST_GUI.Get_UserValue_Single(ref error, 0, PARS_LIST_GUI.Parameter_GUI_List[i],
                                                               checkReadAlsoConfValue.Checked,
                                                               checkReadAlsoRunTimeValue.Checked,
                                                               false,
                                                               false,
                                                               (RenviLin.Aurora.Aurora_GlobalSettings.GS_Object_Type)0,
                                                               object_id,
                                                               (byte)Target_NodeId, Target_ModuleIndex);

                            // Check read result
                            if (IsBlocking_Check_Errors(error, PARS_LIST_GUI.Parameter_GUI_List[i]._ID) == true)
                            {
                                break;
                            }
                        }
                    }
                }
            }

            // This pairs with the service-mode switch-on before the loop. It runs whether the loop
            // finished or stopped at a blocking error.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            RenviLin.Aurora.AuroraLog.WaitForm.Hide();
        }

        private bool IsNull_ParsListItem_ParseAndShow(byte[] Row_Data, UInt16 PARS_LIST_Index)
        {
            Aurora_GlobalSettings.UserParameter_Item pars_list_item;
            Aurora_GlobalSettings.Parameter_Value_Get par_null_value;

            pars_list_item = new Aurora_GlobalSettings.UserParameter_Item(Row_Data, 0);

            // A row with Index 0xFFFF and DataType 0xFF marks the end of the list. Every grid row
            // from the current list count onward is hidden, and returning true stops the download
            // loops.
            if ((pars_list_item._ID.ID.Index == 0xFFFF) && (pars_list_item._ID.ID.DataType == 0xFF))
            {
                for (int i = PARS_LIST.Count; i < PARS_LIST_Items_NUM; i++)
                {
                    gridVARS.Rows[i].Visible = false;
                }

                return true;
            }

            // The item is added before the grid is filled, so PARS_LIST.Count stays one past the
            // last filled row. The end-marker branch and the row hiding after download both rely
            // on this.
            PARS_LIST.Add(pars_list_item);

            gridVARS.Rows[PARS_LIST_Index].Cells["CH_DESC"].Value = pars_list_item._ID.ID.Descriptor_Str + " - Index (" + pars_list_item._ID.ID.Index.ToString() + ")";
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_PAR_ID_Index"].Value = pars_list_item._ID.ID.Index.ToString();
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_PAR_ID_DataType"].Value = Aurora_GlobalSettings.GS_GetStr_FromDataType(pars_list_item._ID.ID);
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_PAR_ID_OwnerId"].Value = pars_list_item._ID.ID._Owner._Node_ID.ToString();
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_PAR_ID_OwnerGroup"].Value = pars_list_item._ID.ID._Owner._Group.ToString();
            #region RANGE MODE
            string range_mode;

            range_mode  = "";
            range_mode += pars_list_item._Range._Mode.ToString();

            // The range-mode colour goes on the CH_RANGE_Conf cell. Modes not listed keep the
            // cell's existing colour.
            switch (pars_list_item._Range._Mode)
            {
                case Aurora_GlobalSettings.Parameter_Mode.Free:
                    gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Style.BackColor = Color.White;
                    gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Style.SelectionBackColor = Color.White;
                    break;

                case Aurora_GlobalSettings.Parameter_Mode.MinMax:
                    gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Style.BackColor = Color.Tomato;
                    gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Style.SelectionBackColor = Color.Tomato;
                    break;

                case Aurora_GlobalSettings.Parameter_Mode.Form:
                    gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Style.BackColor = Color.Gray;
                    gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Style.SelectionBackColor = Color.Gray;
                    break;

                case Aurora_GlobalSettings.Parameter_Mode.Form_Req:
                    gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Style.BackColor = Color.CornflowerBlue;
                    gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Style.SelectionBackColor = Color.CornflowerBlue;
                    break;

                default:
                    break;
            }

            if (pars_list_item._Range._IsRangeToBeChecked)
            {
                range_mode += ", check";
            }

            gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_Conf"].Value = range_mode;
            #endregion
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_MIN"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(pars_list_item._ID.ID, pars_list_item._Range._MIN, 4);
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_MAX"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(pars_list_item._ID.ID, pars_list_item._Range._MAX, 4);
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_RANGE_STEP"].Value = "N/A";
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_MU"].Value = pars_list_item._ID.ID.MeasureUnit_Str;

            // A four-byte zero value fills the configured, run-time and default-by-object cells
            // until butReadVARS_Click reads the real values.
            par_null_value = new Aurora_GlobalSettings.Parameter_Value_Get(new byte[] { 0, 0, 0, 0 }, 0, false);
            
            // The read and write cells both start from the stored USER value, so an unedited row
            // writes back what it read.
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_READ"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(pars_list_item._ID.ID, pars_list_item._Values.USER, 4);
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_W_REAL"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(pars_list_item._ID.ID, pars_list_item._Values.USER, 4);

            gridVARS.Rows[PARS_LIST_Index].Cells["CH_VAL_NODE_CONF"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(pars_list_item._ID.ID, par_null_value, 4);
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_VAL_NODE_RUN_TIME"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(pars_list_item._ID.ID, par_null_value, 4);

            gridVARS.Rows[PARS_LIST_Index].Cells["CH_VAL_DEFAULT"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(pars_list_item._ID.ID, pars_list_item._Values.DEFAULT, 4);
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_VAL_DEFAULT_BY_OBJ"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(pars_list_item._ID.ID, par_null_value, 4);

            // Every cell except column 7 is reset to white first, because grid rows are reused
            // across refreshes. Column 7 keeps the range-mode colour set above.
            foreach (DataGridViewCell item in gridVARS.Rows[PARS_LIST_Index].Cells)
            {
                if ((item.ColumnIndex != 7))
                {
                    item.Style.BackColor = Color.White;
                    item.Style.SelectionBackColor = Color.White;
                }

                // Columns 0 to 5 then take the group colour. It is derived from the high byte of
                // the index; for example, Index 0x0312 gives 0x0312 / 256 = 3.
                if ((item.ColumnIndex == 0) ||
                    (item.ColumnIndex == 1) ||
                    (item.ColumnIndex == 2) ||
                    (item.ColumnIndex == 3) ||
                    (item.ColumnIndex == 4) ||
                    (item.ColumnIndex == 5))
                {
                    item.Style.BackColor = RowColorByIdGroupView(pars_list_item._ID.ID.Index / 256);
                    item.Style.SelectionBackColor = RowColorByIdGroupView(pars_list_item._ID.ID.Index / 256);
                }
            }

            gridVARS.Rows[PARS_LIST_Index].Cells["CH_W_REAL"].ReadOnly = false;
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_DESC"].Style.SelectionBackColor = Color.CornflowerBlue;
            gridVARS.Rows[PARS_LIST_Index].Cells["CH_DESC"].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

            return false;
        }

        private bool IsBlocking_Check_Errors(Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct EVENTS, Aurora_GlobalSettings.Parameter_ID PAR_ID)
        {
            #region PRIORITY MANAGEMENT
            if (EVENTS._IsAbortPending)
            {
                string msg_title = "";
                string msg_string = "";

                switch (EVENTS._Op_Result)
                {
                    case Aurora_GlobalSettings.Op_Result.Error_Communication:
                        msg_title += "COMMUNICATION ERROR";
                        break;

                    case Aurora_GlobalSettings.Op_Result.Error_ParOutOfRange:
                        msg_title += "PARAMETER OUT OF RANGE ERROR";
                        break;

                    case Aurora_GlobalSettings.Op_Result.Error_TargetParNotSet:
                        msg_title += "TARGET PARAMETER NOT SET ERROR";
                        break;

                    case Aurora_GlobalSettings.Op_Result.Error_Invalid_GridModel_ObjectId:
                        msg_title += "INVALID GRID/MODEL OBJECT";
                        break;

                    default:
                        msg_title += "UNKNOWN ERROR";
                        break;
                }

                msg_string += "TARGET PARAMETER:";
                msg_string += "\r\n";
                msg_string += "- Index: " + PAR_ID.Index.ToString();
                msg_string += "\r\n";
                msg_string += "- Data-type: " + Aurora_GlobalSettings.GS_GetStr_FromDataType(PAR_ID);
                msg_string += "\r\n";
                msg_string += "- Device ID: " + PAR_ID._Owner._Node_ID.ToString();
                msg_string += "\r\n";
                msg_string += "\r\n";
                msg_string += "Do you want to continue operation?";
                #region STATE DEPENDANCE
                // Configuration and run-time read failures never prompt. The abort is cleared so
                // the remaining parameters are still read.
                switch (EVENTS._Op_Type)
                {
                    case Aurora_GlobalSettings.Op_Type.TargetPar_Get_UserValue_Configuration:
                    case Aurora_GlobalSettings.Op_Type.TargetPar_Get_UserValue_RunTime:
                        EVENTS._IsAbortPending = false;
                        EVENTS._IsUserTextToBeUsed = false;
                        break;

                    default:
                        if (MessageBox.Show(msg_string, msg_title, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                        {
                            EVENTS._IsAbortPending = false;
                            EVENTS._IsUserTextToBeUsed = false;
                        }
                        else
                        {
                            return true;
                        }
                        break;
                }
                #endregion
            }
            #endregion

            return false;
        }

        private static Color RowColorByIdGroupView(int idGroup)
        {
            idGroup %= USER_PAR_Item_SIZE;

            if (idGroup == 1) { return Color.White; }
            if (idGroup == 2) { return Color.Aqua; }
            if (idGroup == 3) { return Color.Bisque; }
            if (idGroup == 4) { return Color.Plum; }
            if (idGroup == 5) { return Color.Coral; }
            if (idGroup == 6) { return Color.Fuchsia; }
            if (idGroup == 7) { return Color.Gold; }
            if (idGroup == 8) { return Color.Gray; }
            if (idGroup == 9) { return Color.Green; }
            if (idGroup == 10) { return Color.Pink; }
            if (idGroup == 11) { return Color.Magenta; }
            if (idGroup == 12) { return Color.Orange; }
            if (idGroup == 13) { return Color.Salmon; }
            if (idGroup == 14) { return Color.SeaGreen; }
            if (idGroup == 15) { return Color.LightBlue; }
            if (idGroup == 16) { return Color.LightCoral; }
            if (idGroup == 17) { return Color.LightGray; }
            if (idGroup == 18) { return Color.LightGreen; }
            if (idGroup == 19) { return Color.LightPink; }
            if (idGroup == 20) { return Color.LightSalmon; }
            if (idGroup == 21) { return Color.LightSeaGreen; }
            if (idGroup == 22) { return Color.Silver; }
            if (idGroup == 23) { return Color.GreenYellow; }
            if (idGroup == 24) { return Color.Azure; }
            if (idGroup == 25) { return Color.DarkGray; }
            if (idGroup == 26) { return Color.DarkOrange; }

            return Color.Coral;
        }
    }
}
