/*
 * Builds a docked Windows Forms control with several configuration panels for one selected unit: a
 * parameter grid, a 256-row country table, slot selectors for derating, thermal protection, fan,
 * digital input/output and PWM slots, stand-alone mode lists, a 256-row alarm grid and a derating
 * graph. The constructor works in a fixed order. It stores the unit row, builds a column show/hide
 * menu whose changes are saved through SaveWorkspaceSettings, loads an ID list from the given XML
 * path, fills the selectors, and configures the graph plots and cursors. Only after all of that
 * does it call LoadWorkspaceSettings. The static gridVARS_Init resets any grid with the expected
 * columns to 2048 grey placeholder rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using System.Data;
using System.ComponentModel;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

using WSMBS;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using static RenviLin.Aurora.AuroraTestInterface;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Parameters : UserControl
    {
        public GS_States GS_States = new GS_States();
        /// <summary>
        /// Single-element array whose only entry is set to the selected unit's row in the
        /// constructor, then handed to Parameters_GUI, which takes an array of rows.
        /// </summary>
        private DataRow[] UnitRows = new DataRow[1];
        public List<UserParameter_Item> PARS_LIST = new List<UserParameter_Item>();
        public Aurora_GlobalSettings.Node_ID Target_NodeId = Aurora_GlobalSettings.Node_ID.POW_Booster;
        public byte Target_ModuleIndex = 0;

        private Workspace_GridTied ParentWorkspace = null;
        private UnitSelection UnitSelection = null;

        public GS_OBJECT_Info GS_GRID_Info;
        public GS_OBJECT_Info GS_MODEL_Info;
        public GS_COUNTRY_Info GS_COUNTRY_Info;
        public GS_Index INDEX;
        public GS_Country_Table COUNTRY_TABLE;

        /// <summary>
        /// Starts false. The Parameters_GUI instance is created in the constructor from UnitRows
        /// and reports its errors through EVENT_Op_Error.
        /// </summary>
        private bool IsRefreshed_PARS_LIST = false;
        private Parameters_GUI PARS_LIST_GUI = null;

        /// <summary>
        /// The derating slot data holders and the run-point refresh thread start null, and the
        /// constructor never assigns them, so any code that uses them must cope with that state.
        /// </summary>
        private Data_Pointer DeratingSlot_Input = null;
        private Data_Explicit DeratingSlot_Input_Offset = null;
        private Data_Explicit DeratingSlot_Output_SetPoint = null;
        private Data_Explicit DeratingSlot_Output_RunPoint = null;
        private System.Threading.Thread DeratingSlot_Graph_RunPoint_Refresh_Thread = null;

        /// <summary>
        /// Fixed sizes. Of these, only PARS_LIST_Items_NUM is used in this class, and it sets the
        /// number of rows gridVARS_Init creates.
        /// </summary>
        private const int INDEX_SIZE = 1986;
        private const int COUNTRY_TABLE_SIZE = 768;
        private const int PARS_LIST_Items_NUM = 2048;
        private const int PARS_LIST_Item_SIZE = 45;
        private const int USER_PAR_Item_SIZE = 25;
        /// <summary>
        /// Starts at -1, which is below any valid row index.
        /// </summary>
        private int UserPars_Search_LastIndex = -1;
        /// <summary>
        /// Public constant with the value 10. Apart from its name, it also sets the derating graph
        /// cursor markers to 10 by 10.
        /// </summary>
        public const int UNIT_RESTART_Startup_Timeout_s = 10;

        /// <summary>
        /// Takes the owning workspace, the selected unit and the path of the XML file holding the
        /// parameter ID list. InitializeComponent must run first because every later step uses the
        /// controls it creates.
        /// </summary>
        public Workspace_Parameters(Workspace_GridTied MyParent, AuroraData.UnitSelection MySelection, string POWERCOM_Parameters_FilePath)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            UnitSelection = MySelection;
            ParentWorkspace = MyParent;
            UnitRows[0] = MySelection.UnitRow;

            //Setup tooltip
            this.toolTip_butGS_Refresh.SetToolTip(this.butGS_Refresh, "Refresh the parameter list by accessing the unit Global-Settings data.");

            //Setup contextMenu for column check-boxes
            contextMenuStrip_gridVARS.Items.Clear();
            // For each grid column, adds three menu entries: a label naming the column, a property
            // editor bound to the column's Visible property, and a separator. A grid with N
            // columns therefore gets 3N entries.
            foreach (DataGridViewColumn dataGridViewColumn in gridVARS.Columns)
            {
                contextMenuStrip_gridVARS.Text = "COLUMN PROPERTIES";

                ToolStripLabel Label_iterColumn = new ToolStripLabel();
                Label_iterColumn.Text = "Show/Hide <" + dataGridViewColumn.HeaderText + "> column";
                contextMenuStrip_gridVARS.Items.Add(Label_iterColumn);

                ToolStripPropertyEditor PropertyEditor_iterColumn = new ToolStripPropertyEditor(dataGridViewColumn, "Visible");
                // Every time a column is shown or hidden through the menu, the workspace settings
                // are saved at once.
                PropertyEditor_iterColumn.SourceValueChanged += new EventHandler(PropertyEditor_SourceValueChanged);
                contextMenuStrip_gridVARS.Items.Add(PropertyEditor_iterColumn);

                ToolStripSeparator Separator_iterColumn = new ToolStripSeparator();
                contextMenuStrip_gridVARS.Items.Add(Separator_iterColumn);
            }

            //Load the ID list which manages the GridVARS items from the XML file
            POWERCOM_Parameters.IsOk_Get_ID_LIST_FromXmlFile(POWERCOM_Parameters_FilePath); 

            //Fill the object type list
            foreach (string item in Enum.GetNames(typeof(GS_Object_Type)))
                comboObjectType.Items.Add(item);
            // The first enum name becomes the default. Changing SelectedIndex from -1 to 0 raises
            // SelectedIndexChanged, so any handler wired to this combo runs here during
            // construction.
            comboObjectType.SelectedIndex = 0;

            //Create the PARS_LIST_GUI object
            this.PARS_LIST_GUI = new Parameters_GUI(this.UnitRows);
            // Errors raised inside Parameters_GUI are routed to this control's EVENT_Op_Error
            // handler.
            this.PARS_LIST_GUI._EVENT_Op_Error = new Parameters_GUI.EVENT_Op_Error(EVENT_Op_Error);

            //Get the loaded load-policies list
            foreach (string item in Enum.GetNames(typeof(GS_Load_Policy)))
            {
                // The same load-policy names fill the GRID, MODEL and COUNTRY selectors in the
                // same order, so an index means the same policy in all three.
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
                // Labels the 256 rows with a two-digit uppercase hex index, 0 giving 00 and 255
                // giving FF. The other two cells receive placeholder text until real data is
                // shown.
                int LineIndex = 0;
                foreach (DataGridViewRow row in gridCountryTable.Rows)
                {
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
            // Calls the handler directly with null sender and event args, so it runs for the
            // initial node selection whether or not the event fired. The handler must therefore
            // not rely on either argument.
            comboTargetNodeId_SelectedIndexChanged(null, null);
            //........
            //POWERCOM PARAMETERS
            //........

            //Control configuration controls
            for (int i = 0; i < 32; i++)
                comboDeratingSlot_Sel.Items.Add(i.ToString());
            // Offers 32 derating slots, numbered 0 to 31. The thermal protection, fan, DIN, DOUT
            // and PWM selectors further down each offer 16 slots, numbered 0 to 15.
            comboDeratingSlot_Sel.SelectedIndex = 0;
            foreach (string item in Enum.GetNames(typeof(Parameter_ID.DataType_POWERCOM)))
            {
                comboDeratingSlot_InputValue_DataType.Items.Add(item.ToString());
                comboDeratingSlot_OutputValue_DataType.Items.Add(item.ToString());
            }
            comboDeratingSlot_InputValue_DataType.SelectedIndex = 0;
            comboDeratingSlot_OutputValue_DataType.SelectedIndex = 0;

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
                comboFanSlot_InputON_ID_DataType.Items.Add(item.ToString());
                comboFanSlot_InputOFF_ID_DataType.Items.Add(item.ToString());
                comboFanSlot_OutputId_DataType.Items.Add(item.ToString());
                comboFanSlot_DatatypeForcingFanStop.Items.Add(item.ToString());
            }
            comboFanSlot_OnwerId_DataType.SelectedIndex = 0;
            comboFanSlot_InputON_ID_DataType.SelectedIndex = 0;
            comboFanSlot_InputOFF_ID_DataType.SelectedIndex = 0;
            comboFanSlot_OutputId_DataType.SelectedIndex = 0;
            comboFanSlot_DatatypeForcingFanStop.SelectedIndex = 0;

            //DIN slots
            for (int i = 0; i < 16; i++)
                comboDINSlot_Sel.Items.Add(i.ToString());
            comboDINSlot_Sel.SelectedIndex = 0;
            foreach (string item in Enum.GetNames(typeof(DIN_Slots.DIN.Mode)))
            {
                // Compares enum names so that Custom is left out of the DIN mode list. Index 0 of
                // comboDINMode is therefore the first non-Custom mode, and list positions can
                // differ from the enum's own order.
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
                // Applies the same Custom exclusion to the DOUT modes.
                if (item.ToString() != DIN_Slots.DOUT.Mode.Custom.ToString()) //Only "Standard" configuration
                { comboDOUTMode.Items.Add(item.ToString()); }
            }
            comboDOUTMode.SelectedIndex = 0;

            //Insert 256 rows inside the alarm gridview
            {
                // Clears the grid first so that no rows from the designer remain alongside the 256
                // added rows. The column at index 2 is hidden.
                gridAlarmContact_Conf.Rows.Clear();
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

            // Entries are added in a fixed order, so the selected index is the mode's position: 0
            // is None (disabled), 1 and 2 are the manual modes, and 3 is Mode Auto.
            comboStandAlone_Mode.Items.Add("None (disabled)");
            comboStandAlone_Mode.Items.Add("Mode Manual 1");
            comboStandAlone_Mode.Items.Add("Mode Manual 2");
            comboStandAlone_Mode.Items.Add("Mode Auto");
            comboStandAlone_Mode.SelectedIndex = 0;
            // Same fixed ordering: 0 is NONE, 1 External Alarm, 2 User Consent, 3 Not Used.
            comboStandAlone_InputMode.Items.Add("NONE");
            comboStandAlone_InputMode.Items.Add("External Alarm");
            comboStandAlone_InputMode.Items.Add("User Consent");
            comboStandAlone_InputMode.Items.Add("Not Used");
            comboStandAlone_InputMode.SelectedIndex = 0;
            #endregion

            //Initialize the graph for the DERATING function
            graphDeratingSlot.Graph.Plots.Add(new ScatterPlot());
            // Plot 0 draws the derating curve as a red 2-pixel solid line with no point markers.
            // It is filled down to the Y base, with white dashed lines to the base.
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

            // Plot 1 is invisible and has neither a line nor point markers.
            graphDeratingSlot.Graph.Plots.Add(new ScatterPlot());
            graphDeratingSlot.Graph.Plots[1].ClearData();
            graphDeratingSlot.Graph.Plots[1].LineStyle = LineStyle.None;
            graphDeratingSlot.Graph.Plots[1].PointStyle = NationalInstruments.UI.PointStyle.None;
            graphDeratingSlot.Graph.Plots[1].Visible = false;

            // Four cursors are added, but indices 1 to 4 are the ones configured. One cursor at
            // index 0 must therefore already exist, or Cursors[4] would be out of range.
            this.graphDeratingSlot.Graph.Cursors.Add(new XYCursor());
            this.graphDeratingSlot.Graph.Cursors.Add(new XYCursor());
            this.graphDeratingSlot.Graph.Cursors.Add(new XYCursor());
            this.graphDeratingSlot.Graph.Cursors.Add(new XYCursor());
            // Cursors 1 and 2 are white empty circles with no crosshairs and hidden labels. Each
            // snaps to any plot and shows values with at most one decimal place.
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
            // Cursor 3 is a yellow empty diamond and is the only cursor whose label is visible.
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
            // Cursor 4 is a yellow solid diamond with its label hidden, which distinguishes it
            // from cursor 3 by fill only.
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

            // Legend entry 0 takes its marker from cursor 3 and reads Set-point; entry 1 takes
            // cursor 4 and reads Run-point. Both cursors must be configured before these sources
            // are assigned.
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
        /// Shared handler for every column visibility editor in the grid context menu. It saves the
        /// full workspace settings on each change, not just the affected column.
        /// </summary>
        private void PropertyEditor_SourceValueChanged(object sender, EventArgs e)
        {
            //Save the workspace settings
            this.SaveWorkspaceSettings();
        }

        /// <summary>
        /// Static and takes the grid as a parameter, so it can reset any grid with this column
        /// layout. Cells are looked up by column name, so a grid missing any of these columns
        /// throws. Cells 1 and 2 must be check-box cells or the casts fail.
        /// </summary>
        public static void gridVARS_Init(DataGridView gridVARS)
        {
            //Setup the starting content of the 'gridVARS'
            gridVARS.Rows.Clear();
            // Clears the grid, then adds 2048 rows. Every listed cell starts as N/A text or as an
            // unchecked box.
            gridVARS.Rows.Add(PARS_LIST_Items_NUM);
            foreach (DataGridViewRow row in gridVARS.Rows)
            {
                row.Cells["CH_DESC"].Value = "N/A";
                // Unchecks the box by writing the cell's own FalseValue rather than a fixed false.
                DataGridViewCheckBoxCell CHK_Cell = (DataGridViewCheckBoxCell)row.Cells[1];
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
                // CH_W_REAL is the only cell this method makes read-only.
                row.Cells["CH_W_REAL"].ReadOnly = true;
                // Paints every cell grey for both normal and selected states, including the five
                // cells filled after this loop. Selecting a placeholder row therefore shows no
                // highlight.
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Style.BackColor = Color.Gray;
                    cell.Style.SelectionBackColor = Color.Gray;
                }
                row.Cells["CH_PREDEFINEDLOADPOLICY"].Value = "N/A";
                row.Cells["CH_INTERCOMINDEX"].Value = "N/A";
                row.Cells["CH_INTERCOMDATATYPE"].Value = "N/A";
                row.Cells["CH_INTERCOMSHARINGPRIORITY"].Value = "N/A";
                row.Cells["CH_DEBUG_COUNTER_VALUE"].Value = "N/A";
            }
        }
    }
}
