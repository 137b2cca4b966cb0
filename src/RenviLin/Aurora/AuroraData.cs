/*
 * Keeps the whole plant model in static DataTables and mirrors it into a WinForms TreeView.
 * AuroraPlantInit must run first. It builds the column schemas, adds rackTable and windboxTable to
 * the AuroraPlant DataSet, keeps inverterTable and stringcombTable outside as templates, hooks the
 * row events and sets up the tree. UnitPark adds units into per-rack clones of those templates,
 * and the row-event handlers turn each added, changed or deleted row into a tree node keyed by a
 * type prefix plus the serial number. Selecting a node runs the reverse lookup, fills the shared
 * ActualSelectedUnit and raises UnitSelected, while the nested classes hold values decoded from
 * register bits and Protocol_Adapter polls partner devices through AuroraComm's shared buffers.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace RenviLin.Aurora
{
    /// <summary>
    /// Everything in this class is static: the tables, the tree reference, the picture list and the
    /// current selection are single shared instances, so there is one plant model per process and
    /// every caller works on the same rows and the same tree.
    /// </summary>
    public static class AuroraData
    {
        /// <summary>
        /// Serial number that marks the grid-tied case. Rack and wind-box rows with this SN get no
        /// tree node. Inverters whose rackSN equals it are hung directly under the plant node, with
        /// their RS-485 address in the label.
        /// </summary>
        public const string FakeRackSN_GridTied = "XXXXXX";
        /// <summary>
        /// Length of every per-channel array in AuroraInverterData.DC, so valid channel indexes run
        /// from 0 to 11.
        /// </summary>
        public const int MAX_INPUT_CHANNEL_NUMBER = 12;


        //list of ALL the units inside the network...
        public static DataSet AuroraPlant = new DataSet("AuroraPlant");

        //Racks DataTable identifies a rack container
        public static DataTable rackTable = new DataTable("Racks");

        //Inverter DataTable identifies a central inverter
        public static DataTable inverterTable = new DataTable("Inverters");

        //String-Comb DataTable identifies a string-comb
        public static DataTable stringcombTable = new DataTable("StringCombs");

        //WindBox DataTable identifies a wind box
        public static DataTable windboxTable = new DataTable("WindBoxes");


        //
        //  Tree Pictures
        //
        public static ImageList UnitTreeMenuPicSet = new ImageList();

        /// <summary>
        /// Each value is the position of a picture in UnitTreeMenuPicSet and is cast to int for
        /// TreeNode.ImageIndex. The order here must therefore match the order of the Images.Add
        /// calls in UnitTreePicInit; a mismatch shows the wrong icon without raising any error.
        /// </summary>
        public enum UnitTreeMenuPics : int
        {
            /// <summary>
            /// Plant, rack, module, string-comb, master-module and wind-box pictures take indexes 0
            /// to 5, the first six images loaded.
            /// </summary>
            PLANT_PIC = 0,
            RACK_PIC = 1,
            MODULE_PIC = 2,
            STRINGCOMB_PIC = 3,
            MODULE_MASTER_PIC = 4,
            WINDBOX_PIC = 5,
            /// <summary>
            /// Inverter pictures follow from index 6, in the same order as the resource images
            /// added after the wind-box picture.
            /// </summary>
            INVERTER_3600_IND_PIC = 6,
            INVERTER_3600_OUTD_PIC = 7,
            INVERTER_6000_IND_PIC = 8,
            INVERTER_1_PHASE_NEW_OUTD_PIC = 9,
            INVERTER_3_PHASE_NEW_OUTD_PIC = 10,
            INVERTER_UNO_OUTD_PIC = 11,
            INVERTER_TRIO_OUTD_PIC = 12,
            INVERTER_UNO_OUTD_WIND_PIC = 13,
            INVERTER_TRIO_OUTD_WIND_PIC = 14,
            INVERTER_TRIO_8_OUTD_PIC = 15,
            INVERTER_REACT_4_6_PIC = 16,
            /// <summary>
            /// _LastVal_ counts the named pictures and is not an image itself. UnitTreePicInit
            /// loads 22 images, so indexes 17 to 21 exist without names here, and the inverter
            /// handler uses 21 as a literal.
            /// </summary>
            _LastVal_ = 17,
        };

        //The tree view is set by AuroraTreeInit
        public static TreeView AuroraTree = null;

        /// <summary>
        /// Builds the schemas of all four unit tables, attaches the rack and wind-box tables to
        /// AuroraPlant and wires their row events. It must run before any UnitPark or UnitSearch
        /// call. The columns are added to the static tables themselves, so it belongs at start-up,
        /// once. A null MyTreeView skips tree setup and leaves AuroraTree unset until
        /// AuroraTreeInit runs; the row handlers need that tree before the first row is added.
        /// </summary>
        public static void AuroraPlantInit(string PlantName, TreeView MyTreeView)
        {
            // Empties the DataSet's table collection, so the Tables.Add calls below do not meet a
            // table of the same name already in it.
            AuroraPlant.Tables.Clear();
            // The DataSet name becomes the text of the root plant node created in AuroraTreeInit.
            AuroraPlant.DataSetName = PlantName;

            /*
             * RackTable
             * 
             * SN: (string) rack serial number
             * PN: (string) rack product number
             * N:  (string) rack hardware number
            */
            DataColumn PK;
            // PK holds the SN column of the table being built and is reused for each table's
            // PrimaryKey below.
            PK = rackTable.Columns.Add("SN", typeof(string));
            // PN, N and Type are strings. The rack handlers cast them to string for the node text
            // and tooltip.
            rackTable.Columns.Add("PN", typeof(string));
            rackTable.Columns.Add("N", typeof(string));
            // Type is placed in front of the SN in the rack node text once a change event fires
            // for the row.
            rackTable.Columns.Add("Type", typeof(string));
            rackTable.Columns.Add("Nationality", typeof(string));
            rackTable.Columns.Add("TrafoInfo", typeof(string));
            //Inverters and StringCombs tables must be added for each new rack by doing a clone table...
            rackTable.Columns.Add("Inverters", typeof(DataTable));
            // Columns typed DataTable make each rack row carry its own inverter and string-comb
            // tables. UnitPark.AddUnitToRack fills them with clones of inverterTable and
            // stringcombTable when the rack row is first added.
            rackTable.Columns.Add("StringCombs", typeof(DataTable));

            // UnitSelected is a plain flag column. The tree selection itself is tracked through
            // ActualSelectedUnit instead.
            rackTable.Columns.Add("UnitSelected", typeof(bool));
            // CommState is typed with the UnitCommStates enum, so only COMM_OK or COMM_FAULT are
            // meaningful values.
            rackTable.Columns.Add("CommState", typeof(UnitCommStates));

            // Pic keeps a Bitmap per rack. Tree nodes do not use it; they take their pictures from
            // the ImageList indexes.
            rackTable.Columns.Add("Pic", typeof(Bitmap));
            // UnitData holds the AuroraRackData object for the rack, stored by reference in the
            // cell.
            rackTable.Columns.Add("UnitData", typeof(AuroraRackData));

            // SN is the key, so rackTable.Rows.Find(SN) works, and Rows.Add rejects a second rack
            // with the same SN.
            rackTable.PrimaryKey = new DataColumn[] { PK };
            // Only rackTable and windboxTable join the DataSet. inverterTable and stringcombTable
            // stay outside it as schema templates for the per-rack clones.
            AuroraPlant.Tables.Add(rackTable);

            /*
             * InverterTable
             * 
             * SN: (string) inverter serial number
             * PN: (string) inverter product number
             * WY: (string) production date by year/week
             * TracId: (string) Master/slave TRAC ID, the TRAC ID allows to identify the next sequence
             *          of FW installed in master and slave modules, in case of SLAVE modules is the
             *          corresponding TRAC ID of the linked master module...
             * FW_A/FW_B/FW_C: (string) inverter firmware versions
             * subFW_A/subFW_B/subFW_C: (string) inverter sub firmware versions, if not present is empty
             * Type: (string) description of the unit Type
             * TypeChar: (byte) determines the type of unit
             * SecondaryTypeChar: (byte) it is the second character that identifies the unit type...
             * GridStandard: (byte) inverter grid standard nationality character
             * GridCode: (ushort) grid code of the newer generation inverters
             * Address: (byte) RS-485 channel address
             * UnitSelected: (bool) setted if the inverter is selected in the user interface
             * CommState: states that could be done with comm...
             * rackSN: (string) sn of the rack associeted at this inverter
             * rackSN_TEMP: (string) used for SN sending...
             * rackPN: (string) pn of the rack associeted at this inverter
             * rackN: (byte) hardware number of the rack associeted at this inverter
             * MasterSlave: (string) Master/Slave inverter feature
             * StringCombManager: (string) if true inverter manage string comb and therefore String comb tab will be enabled...
             * StringCombsToMonitor: (byte) It states how many String comb we want to monitor,
             *                            master could also not monitor string comb
             * StringCombsFound: (byte) record the number of string comb found
             * TrafoOnboard: (string) states if the unit has transformer on-board
             * ModulesOnTrafo: (byte) used in module inverter to indicate the module number
             * StandAloneModule: (bool) used for grid-tied units...
             * ISrule21: (bool) External feature, affects grid max voltage/frequency protection
             *                      and underfrequency frequency protection
             * Pic: bitmap picture to display in GUI in inverter insertion procedure
             * 
             * PARAMETERS MODE PROTOCOL
             * ParametersMode: (byte) parameters protocol that we have to use...
             *                  OLD_FixedMap: for OLD central inverters...
             *                  NEW_GlobalSettingsMap: for new central units OR single d2d converter parameters...
             * POWERCOM_Commands_Supported: (bool) if the inverter could support POWERCOM ID_TABLE COMMANDS for POWERCOM...
             * POWERCOM_Devices: (AuroraPOWERCOM.ID_TABLE_List) List of the board SW versions
             * POWERCOM_Dict: (Dictionary<string, int>) it has the associations: map register number <-> setting parameter...
             * 
             * InputChannels: manages the count of input channel that are present
             * 
             * Battery Info:
             * Battery_NominalVoltage
             * Battery_NominalCapacity
             * Battery_InitialCapacity
             * 
             * DC BOX INFO
             * SN_DCBOX
             * PN_DCBOX
             * WY_DCBOX
            */
            PK = inverterTable.Columns.Add("SN", typeof(string));
            // Inverter columns below are copied into every rack's clone, so their order is also
            // the order AddUnitToRack expects in NewUnit.ItemArray.
            inverterTable.Columns.Add("PN", typeof(string));
            // WY is kept as text; nothing in this class parses it into a date.
            inverterTable.Columns.Add("WY", typeof(string));
            inverterTable.Columns.Add("TracId", typeof(string));
            inverterTable.Columns.Add("FW_A", typeof(string));//Older inverters FW version...
            inverterTable.Columns.Add("FW_B", typeof(string));//Older inverters FW version...
            inverterTable.Columns.Add("FW_C", typeof(string));//New inverters and DC-DC converter FW...
            inverterTable.Columns.Add("LangFlashVer", typeof(string));
            inverterTable.Columns.Add("subFW_A", typeof(string));
            inverterTable.Columns.Add("subFW_B", typeof(string));
            inverterTable.Columns.Add("subFW_C", typeof(string));
            inverterTable.Columns.Add("ExtFlash_VER", typeof(string));
            inverterTable.Columns.Add("ExtFlash_ID", typeof(string));
            inverterTable.Columns.Add("Update_VER", typeof(string));
            inverterTable.Columns.Add("Type", typeof(string));
            // TypeChar and SecondaryTypeChar are byte columns, which makes the (byte) unboxing in
            // inverterTable_RowChanged valid when it picks the tree picture.
            inverterTable.Columns.Add("TypeChar", typeof(byte));
            inverterTable.Columns.Add("SecondaryTypeChar", typeof(byte));
            // GridStandard is a byte and GridCode a ushort; neither is read by the tree handlers.
            inverterTable.Columns.Add("GridStandard", typeof(byte));
            inverterTable.Columns.Add("GridCode", typeof(ushort));
            inverterTable.Columns.Add("TrafoType", typeof(byte));
            // PvWind is compared with 87 in inverterTable_RowChanged to choose between the wind
            // and the ordinary family picture lookup.
            inverterTable.Columns.Add("PvWind", typeof(byte));
            // Pic is a Bitmap for the insertion screens, separate from the ImageList index used by
            // the tree node.
            inverterTable.Columns.Add("Pic", typeof(Bitmap));
            //Specifies which mode we have to use to talk with the unit
            inverterTable.Columns.Add("ParametersMode", typeof(byte));
            //By POWERCOM
            inverterTable.Columns.Add("POWERCOM_Commands_Supported", typeof(bool)); //Populated ONLY of protocol !=  OLD
            inverterTable.Columns.Add("POWERCOM_Devices", typeof(AuroraPOWERCOM.ID_TABLE_List)); //Populated ONLY of protocol !=  OLD
            inverterTable.Columns.Add("POWERCOM_Dict", typeof(Dictionary<string, int>));//Populated ONLY of protocol !=  OLD
            // The column name includes the question mark, so code must index it exactly as
            // Row["Is_ESS?"].
            inverterTable.Columns.Add("Is_ESS?", typeof(bool));
            // InMode is printed in the grid-tied inverter tooltip, and GndMode below is kept
            // alongside it.
            inverterTable.Columns.Add("InMode", typeof(string));
            inverterTable.Columns.Add("GndMode", typeof(string));
            // rackSN links the inverter to its rack. inverterTable_RowChanged looks up the node
            // named RACK plus this value, and FakeRackSN_GridTied here means the unit has no rack
            // node.
            inverterTable.Columns.Add("rackSN", typeof(string));
            inverterTable.Columns.Add("rackSN_TEMP", typeof(string));
            // rackPN is shown in the module tooltips next to rackSN.
            inverterTable.Columns.Add("rackPN", typeof(string));
            inverterTable.Columns.Add("rackN", typeof(byte));
            // MasterSlave is compared with the exact text SLAVE to choose the module picture;
            // every other text gets the master picture.
            inverterTable.Columns.Add("MasterSlave", typeof(string));
            // StringCombManager is printed in the module tooltips as text.
            inverterTable.Columns.Add("StringCombManager", typeof(string));
            inverterTable.Columns.Add("StringCombsToMonitor", typeof(byte));
            inverterTable.Columns.Add("StringCombsFound", typeof(byte));
            // TrafoOnboard is text while ModulesOnTrafo below is a byte count.
            inverterTable.Columns.Add("TrafoOnboard", typeof(string));
            inverterTable.Columns.Add("ModulesOnTrafo", typeof(byte));
            // StandAloneModule decides whether a rack-bound inverter is hung under the plant node
            // instead of its rack node. It is unboxed with (bool) whenever rackSN is not the
            // grid-tied value, so such rows need a value here.
            inverterTable.Columns.Add("StandAloneModule", typeof(bool));
            // ISrule21 is a flag column only; no code in this class reads it.
            inverterTable.Columns.Add("ISrule21", typeof(bool));
            // Address is the RS-485 address. UnitPark.DeleteUnitFromRackByAddress temporarily
            // makes it the key of a rack's inverter table, so its values must be unique and set
            // for that call to work.
            inverterTable.Columns.Add("Address", typeof(byte));
            inverterTable.Columns.Add("UnitSelected", typeof(bool));
            // CommState holds a UnitCommStates value, as in the rack table.
            inverterTable.Columns.Add("CommState", typeof(UnitCommStates));
            // UnitData holds the AuroraInverterData object that UnitSearch.GetInverterData hands
            // out by reference.
            inverterTable.Columns.Add("UnitData", typeof(AuroraInverterData));
            //Battery Info
            inverterTable.Columns.Add("Battery_NominalVoltage", typeof(string));
            // Battery totals are kept as text, not numbers.
            inverterTable.Columns.Add("Battery_NominalCapacity", typeof(string));
            inverterTable.Columns.Add("Battery_InitialCapacity", typeof(string));
            // Battery_PacksNumber is text. Protocol_Adapter converts it with Convert.ToInt32 to
            // size its pack array, and falls back to one pack when that fails.
            inverterTable.Columns.Add("Battery_PacksNumber", typeof(string));
            //By POWERCOM
            //Battery1
            inverterTable.Columns.Add("Battery1_DeviceName", typeof(string));
            // Battery1, Battery2 and Battery3 repeat the same eight text fields, one group per
            // pack.
            inverterTable.Columns.Add("Battery1_SN", typeof(string));
            inverterTable.Columns.Add("Battery1_Year", typeof(string));
            inverterTable.Columns.Add("Battery1_Week", typeof(string));
            inverterTable.Columns.Add("Battery1_Month", typeof(string));
            inverterTable.Columns.Add("Battery1_Day", typeof(string));
            inverterTable.Columns.Add("Battery1_NominalCapacity", typeof(string));
            inverterTable.Columns.Add("Battery1_InitialCapacity", typeof(string));
            //Battery2
            inverterTable.Columns.Add("Battery2_DeviceName", typeof(string));
            // Same layout as the Battery1 group, for the second pack.
            inverterTable.Columns.Add("Battery2_SN", typeof(string));
            inverterTable.Columns.Add("Battery2_Year", typeof(string));
            inverterTable.Columns.Add("Battery2_Week", typeof(string));
            inverterTable.Columns.Add("Battery2_Month", typeof(string));
            inverterTable.Columns.Add("Battery2_Day", typeof(string));
            inverterTable.Columns.Add("Battery2_NominalCapacity", typeof(string));
            inverterTable.Columns.Add("Battery2_InitialCapacity", typeof(string));
            //Battery3
            inverterTable.Columns.Add("Battery3_DeviceName", typeof(string));
            // Same layout again, for the third pack.
            inverterTable.Columns.Add("Battery3_SN", typeof(string));
            inverterTable.Columns.Add("Battery3_Year", typeof(string));
            inverterTable.Columns.Add("Battery3_Week", typeof(string));
            inverterTable.Columns.Add("Battery3_Month", typeof(string));
            inverterTable.Columns.Add("Battery3_Day", typeof(string));
            inverterTable.Columns.Add("Battery3_NominalCapacity", typeof(string));
            inverterTable.Columns.Add("Battery3_InitialCapacity", typeof(string));

            //Energy Meter Info
            //By POWERCOM
            inverterTable.Columns.Add("METER_Type", typeof(string));//Internal of External
            // Meter identity fields are plain strings; manufacturing year and week are stored
            // separately as text.
            inverterTable.Columns.Add("METER_SN", typeof(string));
            inverterTable.Columns.Add("METER_PN", typeof(string));
            inverterTable.Columns.Add("METER_ManufacturingYear", typeof(string));
            inverterTable.Columns.Add("METER_ManufacturingWeek", typeof(string));

            // MODULESNUMBER is text like the DC box fields that follow.
            inverterTable.Columns.Add("MODULESNUMBER", typeof(string));
            inverterTable.Columns.Add("SN_DCBOX", typeof(string));
            inverterTable.Columns.Add("PN_DCBOX", typeof(string));
            inverterTable.Columns.Add("WY_DCBOX", typeof(string));
            // InputChannels is stored as text; the channel arrays in AuroraInverterData.DC are
            // sized by MAX_INPUT_CHANNEL_NUMBER, not by this column.
            inverterTable.Columns.Add("InputChannels", typeof(string));

            // The SN key makes Rows.Find work on each rack's inverter clone, since DataTable.Clone
            // copies the primary key along with the columns.
            inverterTable.PrimaryKey = new DataColumn[] { PK };


            /*
             * StringCombTable
             * 
             * SN: (string) string comb serial number
             * PN: (string) string comb product number
             * WY: (string) production date by year/week
             * FW: (string) string comb firmware version
             * rackSN: (string) sn of the Rack in which the String Comb is inserted...
             * Address: (byte) RS-485 field number setted in the field (in the new/latest version)
             * ManagerAddress: (byte) RS-485 channel address of the inverter which is managing this String Comb
             * StandAloneModule: (bool) used for String Comb Not Associated with inverters...
             * UnitSelected: (bool) setted if the string comb is selected in the user interface
             * CommState: states that could be done with comm...
             * Pic: bitmap picture to display in GUI in insertion procedure
            */
            PK = stringcombTable.Columns.Add("SN", typeof(string));
            // String-comb columns are copied into each rack's string-comb clone, so NewUnit rows
            // for string combs must follow this order.
            stringcombTable.Columns.Add("PN", typeof(string));
            stringcombTable.Columns.Add("WY", typeof(string));
            stringcombTable.Columns.Add("FW", typeof(string));
            // rackSN names the rack that holds the string comb. stringcombTable_RowChanged finds
            // the rack node through it unless StandAloneModule is true.
            stringcombTable.Columns.Add("rackSN", typeof(string));
            // Address is printed as the Field-Number in the string-comb tooltip.
            stringcombTable.Columns.Add("Address", typeof(byte));
            // ManagerAddress is a byte like Address; no code in this class reads it.
            stringcombTable.Columns.Add("ManagerAddress", typeof(byte));
            stringcombTable.Columns.Add("UnitSelected", typeof(bool));
            stringcombTable.Columns.Add("CommState", typeof(UnitCommStates));
            // StandAloneModule is unboxed with (bool) before anything else in
            // stringcombTable_RowChanged, so an added row needs a value here.
            stringcombTable.Columns.Add("StandAloneModule", typeof(bool));
            stringcombTable.Columns.Add("Pic", typeof(Bitmap));


            // UnitData holds the AuroraStringCombData object returned by
            // UnitSearch.GetStringCombData.
            stringcombTable.Columns.Add("UnitData", typeof(AuroraStringCombData));

            // SN key. A field-number override stores text containing FN- in this column, and
            // AddUnitToRack lets such keys through its six-character check.
            stringcombTable.PrimaryKey = new DataColumn[] { PK };



            /*
             * WindBoxesTable
             * 
             * SN: (string) Wind box serial number
             * PN: (string) Wind box product number
             * WY: (string) production date by year/week
             * Type: (string) description of the unit Type
             * Nationality: (string) Wind box grid standard nationality
             * FW: (string) wind box firmware version
             * subFW: (string) wind box sub-firmware version
             * Address: (byte) RS-485 channel address
             * UnitSelected: (bool) setted if the wind box is selected in the user interface
             * Pic: bitmap picture to display in GUI in insertion procedure
             * Inverters: DataTable with a list of inverters associated with this wind box
             * 
            */
            PK = windboxTable.Columns.Add("SN", typeof(string));
            // Wind-box schema; its rows are shown by windboxTable_RowChanged as siblings of the
            // racks.
            windboxTable.Columns.Add("PN", typeof(string));
            windboxTable.Columns.Add("WY", typeof(string));
            windboxTable.Columns.Add("Type", typeof(string));
            // Nationality is text, as in the rack table.
            windboxTable.Columns.Add("Nationality", typeof(string));
            windboxTable.Columns.Add("FW", typeof(string));
            windboxTable.Columns.Add("subFW", typeof(string));
            // Address is a byte RS-485 address, as for inverters.
            windboxTable.Columns.Add("Address", typeof(byte));
            windboxTable.Columns.Add("Inverters", typeof(DataTable));
            windboxTable.Columns.Add("UnitSelected", typeof(bool));
            // CommState holds a UnitCommStates value.
            windboxTable.Columns.Add("CommState", typeof(UnitCommStates));

            windboxTable.Columns.Add("Pic", typeof(Bitmap));

            // UnitData holds an AuroraWindBoxData object.
            windboxTable.Columns.Add("UnitData", typeof(AuroraWindBoxData));
            // The SN key lets AuroraTree_AfterSelect find the wind-box row from the node name
            // through Rows.Find.
            windboxTable.PrimaryKey = new DataColumn[] { PK };
            // windboxTable joins the DataSet, while stringcombTable never does.
            AuroraPlant.Tables.Add(windboxTable);


            //Set the event on change of any unit value in the table
            rackTable.RowChanged += new DataRowChangeEventHandler(rackTable_RowChanged);
            // RowDeleting, not RowDeleted, is hooked so the handler can still read Row["SN"]; once
            // the deletion is done, reading the row's current values throws.
            rackTable.RowDeleting += new DataRowChangeEventHandler(rackTable_RowDeleted);

            // Wind-box rows get the same pair of handlers as racks, keyed with the WINDBOX prefix.
            windboxTable.RowChanged += new DataRowChangeEventHandler(windboxTable_RowChanged);
            // Also hooked on RowDeleting so the SN is still readable.
            windboxTable.RowDeleting += new DataRowChangeEventHandler(windboxTable_RowDeleted);

            // Loads the 22 tree pictures that AuroraTreeInit gives to the TreeView. The enum
            // indexes assume the list was empty before this call.
            UnitTreePicInit();

            // Without a TreeView the tree stays unset. The rack and wind-box handlers use
            // AuroraTree unconditionally, so AuroraTreeInit must run before the first row is
            // added.
            if (MyTreeView != null)
            {
                // true makes the plant node selected right away, which raises AfterSelect and so
                // UnitSelected.
                AuroraTreeInit(MyTreeView, true);
            }


        }//public void AuroraPlantInit()

        /*--------------------------------------------*/
        //Description: Reset the AURORA DSP network
        /*--------------------------------------------*/
        public static void AuroraPlantReset(bool SelectPlantNode)
        {
            // Clearing rackTable drops every rack row together with the inverter and string-comb
            // tables held in its cells.
            rackTable.Rows.Clear();
            // Wind boxes are cleared the same way.
            windboxTable.Rows.Clear();
            // Rebuilds the tree with only the plant node, so the nodes of cleared rows go away
            // here rather than one by one through the delete handlers. AuroraTree must already be
            // set.
            AuroraTreeInit(AuroraTree, SelectPlantNode);
        }//public static void AuroraPlantReset(bool RemovePlantNode)



        /*--------------------------------------------*/
        //Description: Initializes the pictures of the unit tree
        /*--------------------------------------------*/
        public static void UnitTreePicInit()
        {
            // Every image is shown at 32 by 32 pixels; ImageList resizes each added image to this
            // size.
            UnitTreeMenuPicSet.ImageSize = new Size(32, 32);
            // 32-bit depth keeps the pictures' transparency.
            UnitTreeMenuPicSet.ColorDepth = ColorDepth.Depth32Bit;
            // Order matters: each Add takes the next index, and these first six match PLANT_PIC
            // through WINDBOX_PIC.
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.plant);
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.rack);
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.module);
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.stringcomb);
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.module_master);
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.wind_box);

            
            // Indexes 6 to 16 continue the enum, from INVERTER_3600_IND_PIC to
            // INVERTER_REACT_4_6_PIC.
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.pvi3600ind_LITTLE);
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.pvi3600outd_LITTLE);
            // This image lands at index 8, the INVERTER_6000_IND_PIC slot, whatever its resource
            // name says.
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.pvi6000outd_LITTLE);//UnitTreeMenuPics.INVERTER_6000_IND_PIC
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.pvi4_2outd_LITTLE);
            // Index 10, the INVERTER_3_PHASE_NEW_OUTD_PIC slot.
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.pvi12_5outd_LITTLE);//UnitTreeMenuPics.INVERTER_3_PHASE_NEW_OUTD_PIC
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.pviTRIO30outd_LITTLE);
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.pviUNO2outd_LITTLE);
            // Indexes 13 and 14 are the wind variants that the PvWind lookup can lead to.
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.pviUNO2outd_LITTLE_WIND);//UnitTreeMenuPics.INVERTER_UNO_OUTD_WIND_PIC
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.pviTRIO30outd_LITTLE_WIND);//UnitTreeMenuPics.INVERTER_TRIO_OUTD_WIND_PIC
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.pviTRIO8outd_LITTLE);//UnitTreeMenuPics.INVERTER_TRIO_8_OUTD_PIC
            // Index 16, the last picture with an enum name.
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.NewReact_LITTLE);//UnitTreeMenuPics.INVERTER_REACT_4_6_PIC
            // Indexes 17 to 21 have no enum names and are reached only through numbers returned by
            // AuroraUnitList or through the literal 21.
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.UNO_7_6_LITTLE);
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.pviUNOLC_LITTLE);
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.PVITRIO50_LITTLE);
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.V2Q_100kW_LITTLE);
            // Index 21, the picture inverterTable_RowChanged falls back to when no family picture
            // can be chosen.
            UnitTreeMenuPicSet.Images.Add(QuadaTo.Properties.Resources.Unknown_LITTLE);
            
        }



        /*--------------------------------------------*/
        //Description: Initializes the unit tree with the plant node
        /*--------------------------------------------*/
        public static void AuroraTreeInit(TreeView MyTreeView, bool SelectPlantNode)
        {
            // Stores the tree in the static field used by every row handler and by
            // AuroraTree_AfterSelect.
            AuroraTree = MyTreeView;
            // Removes all existing nodes, including any rack, wind-box, inverter or string-comb
            // nodes left from earlier rows.
            AuroraTree.Nodes.Clear();
            // Node ImageIndex values set by the handlers refer to this list.
            AuroraTree.ImageList = UnitTreeMenuPicSet;
            // Tooltips built by the row handlers stay hidden while this is false.
            AuroraTree.ShowNodeToolTips = false;
            // Each call subscribes the handler once more on the given TreeView. The PrvNode check
            // in AuroraTree_AfterSelect makes the extra invocations for the same selection return
            // early.
            AuroraTree.AfterSelect += new TreeViewEventHandler(AuroraTree_AfterSelect);


            // The key PLANT is what AuroraTree_AfterSelect matches. The handlers add nodes under
            // Nodes[0], which is this node.
            TreeNode newNode = AuroraTree.Nodes.Add("PLANT", AuroraPlant.DataSetName);
            // The plant picture is index 0.
            newNode.ImageIndex = (int)UnitTreeMenuPics.PLANT_PIC;
            newNode.SelectedImageIndex = (int)UnitTreeMenuPics.PLANT_PIC;

            //Starts from the plant node route node
            if (SelectPlantNode)
            {
                // Setting SelectedNode raises AfterSelect, so UnitSelected fires with the PLANT
                // selection; UnitSelected needs a subscriber by then.
                AuroraTree.SelectedNode = newNode;
            }
        }//public static void AuroraTreeInit()


        /* Description: EVENTS
         *           rackTable_RowChanged
        */
        // rackTable ROW CHANGED
        private static void rackTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Shared handler for rack rows. Add creates the node; Change rewrites its text and
            // tooltip.
            DataRow Row = e.Row;
            string SN;
            string Text;
            TreeNode[] foundNodes;
            TreeNode node;

            // RowChanged also fires for actions such as Commit; only Add and Change are handled
            // here.
            if (e.Action == DataRowAction.Add)
            {
                // SN must be a string; a null SN fails this cast before any node is made.
                SN = (string)Row["SN"];
                // Node keys join a type prefix and the SN, e.g. SN 123456 gives key RACK123456,
                // which AuroraTree_AfterSelect strips back off to find the row.
                SN = "RACK" + SN;
                // Searching with true covers the whole tree, so any existing node with this key
                // blocks a duplicate.
                foundNodes = AuroraTree.Nodes.Find(SN, true);
                // The grid-tied rack row gets no node, so units attached to it are shown at plant
                // level instead.
                if ((foundNodes.Length == 0) && ((string)Row["SN"] != FakeRackSN_GridTied))
                {
                    // Rack nodes always go directly under the plant node, with the label Rack SN
                    // followed by the serial number.
                    node = AuroraTree.Nodes[0].Nodes.Add(SN, "Rack SN" + (string)Row["SN"]);                    
                    // ImageIndex and SelectedImageIndex are both set so the picture does not
                    // change when the node is selected.
                    node.ImageIndex = (int)UnitTreeMenuPics.RACK_PIC;
                    node.SelectedImageIndex = (int)UnitTreeMenuPics.RACK_PIC;
                    // The try covers the string casts of Type, PN and N; a null in any of them
                    // throws InvalidCastException, and the node then keeps no tooltip.
                    try
                    {
                        Text = "Aurora-Central inverter\r\n\r\n- Type: " + (string)Row["Type"] + "\r\n- SN: " + (string)Row["SN"] +
                                "\r\n- PN: " + (string)Row["PN"] +
                                "\r\n- RackNumber: " + (string)Row["N"];
                        node.ToolTipText = Text;
                    }
                    catch
                    {
                    }
                    // Expands the parent and scrolls so the new node is visible.
                    node.EnsureVisible();
                }
            }//DataRowAction.Add
            // Change fires after a column is assigned on a row already in the table, so the text
            // and tooltip follow later edits; a rack without a node is left alone.
            if (e.Action == DataRowAction.Change)
            {
                // The SN is re-read from the row, so the key matches the one built on Add.
                SN = (string)Row["SN"];
                SN = "RACK" + SN;
                foundNodes = AuroraTree.Nodes.Find(SN, true);
                if (foundNodes.Length > 0)
                {
                    node = foundNodes[0];
                    // The changed label starts with Type, e.g. Type T and SN 123456 give T -
                    // SN123456, unlike the Rack SN label set on Add.
                    node.Text = (string)Row["Type"] + " - SN" + (string)Row["SN"];
                    try
                    {
                        // Same tooltip text as on Add, rebuilt from the current values.
                        Text = "Aurora-Central inverter\r\n\r\n- Type: " + (string)Row["Type"] + "\r\n- SN: " + (string)Row["SN"] + 
                                "\r\n- PN: " + (string)Row["PN"] +
                                "\r\n- RackNumber: " + (string)Row["N"];
                        node.ToolTipText = Text;
                    }
                    catch
                    {
                    }
                    // Keeps the edited node in view.
                    node.EnsureVisible();
                }//if (foundNodes.Length > 0)
            }//DataRowAction.Change
        }//rackTable_RowChanged

        // rackTable ROW DELETED
        private static void rackTable_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            // Runs on RowDeleting, while the row's values are still readable.
            DataRow Row = e.Row;

            string SN;
            SN = (string)Row["SN"];
            // Same RACK plus SN key as the change handler; a rack without a node, such as the
            // grid-tied one, is skipped.
            SN = "RACK" + SN;
            TreeNode[] foundNodes = AuroraTree.Nodes.Find(SN, true);
            if (foundNodes.Length > 0)
            {
                // Moving the selection to the plant node first keeps the tree from holding a
                // removed node as selected, and raises UnitSelected for PLANT.
                if (foundNodes[0] == AuroraTree.SelectedNode)
                {
                    AuroraTree.SelectedNode = AuroraTree.Nodes[0];
                }
                // Removing the rack node also removes the inverter and string-comb nodes under it.
                foundNodes[0].Remove();
            }
        }//rackTable_RowDeleted



        /* Description: EVENTS
         *   windboxTable_RowChanged
        */
        // windboxTable ROW CHANGED
        private static void windboxTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Wind-box twin of rackTable_RowChanged, using the WINDBOX prefix.
            DataRow Row = e.Row;
            string SN;
            string Text;
            TreeNode[] foundNodes;
            TreeNode node;

            // Only Add and Change are handled, as for racks.
            if (e.Action == DataRowAction.Add)
            {
                SN = (string)Row["SN"];
                // e.g. SN 654321 gives key WINDBOX654321.
                SN = "WINDBOX" + SN;
                foundNodes = AuroraTree.Nodes.Find(SN, true);
                // Wind boxes use the same FakeRackSN_GridTied filter as racks.
                if ((foundNodes.Length == 0) && ((string)Row["SN"] != FakeRackSN_GridTied))
                {
                    // Wind-box nodes are siblings of rack nodes under the plant node.
                    node = AuroraTree.Nodes[0].Nodes.Add(SN, "Wind Box - SN" + (string)Row["SN"]);
                    node.ImageIndex = (int)UnitTreeMenuPics.WINDBOX_PIC;
                    node.SelectedImageIndex = (int)UnitTreeMenuPics.WINDBOX_PIC;
                    // The try covers the PN cast; a null PN leaves the node without a tooltip.
                    try
                    {
                        Text = "Aurora Wind Box"  + "\r\n\r\n- SN: " + (string)Row["SN"] +"\r\n- PN: " + (string)Row["PN"];
                        node.ToolTipText = Text;
                    }
                    catch
                    {
                    }
                    node.EnsureVisible();
                }
            }//DataRowAction.Add
            // A change rewrites the node only if it already exists.
            if (e.Action == DataRowAction.Change)
            {
                SN = (string)Row["SN"];
                SN = "WINDBOX" + SN;
                foundNodes = AuroraTree.Nodes.Find(SN, true);
                if (foundNodes.Length > 0)
                {
                    node = foundNodes[0];
                    // Change sets the same fixed label as Add, so only the tooltip's PN can differ
                    // after an edit.
                    node.Text = "Wind Box - SN" + (string)Row["SN"];
                    try
                    {
                        Text = "Aurora Wind Box"  + "\r\n\r\n- SN: " + (string)Row["SN"] + "\r\n- PN: " + (string)Row["PN"];
                        node.ToolTipText = Text;
                    }
                    catch
                    {
                    }
                    node.EnsureVisible();
                }//if (foundNodes.Length > 0)
            }//DataRowAction.Change
        }//windboxTable_RowChanged

        // windboxTable ROW DELETED
        private static void windboxTable_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            // Runs on RowDeleting, so the SN is still readable.
            DataRow Row = e.Row;

            string SN;
            SN = (string)Row["SN"];
            // Same WINDBOX plus SN key as the change handler.
            SN = "WINDBOX" + SN;
            TreeNode[] foundNodes = AuroraTree.Nodes.Find(SN, true);
            if (foundNodes.Length > 0)
            {
                // Selection moves to the plant node before removal, which raises UnitSelected for
                // PLANT.
                if (foundNodes[0] == AuroraTree.SelectedNode)
                {
                    AuroraTree.SelectedNode = AuroraTree.Nodes[0];
                }
                // Removes the wind-box node from the tree.
                foundNodes[0].Remove();
            }
        }//windboxTable_RowDeleted






        /* === === === === === === === === === === === === === === === === === === === ===
         *                                INVERTER TABLE 
         * === === === === === === === === === === === === === === === === === === === ===
        */
        // inverterTable ROW CHANGED
        private static void inverterTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Attached to each rack's inverter clone in AddUnitToRack, so it runs for rows added
            // to any rack.
            DataRow Row = e.Row;
            string SN;
            string Text;
            string AddrString;
            byte AddrValue;
            TreeNode[] foundNodes;
            TreeNode node;
            TreeNode rackNode;
            string rackSN;

            // Only Add is handled; later edits to an inverter row leave its node text and tooltip
            // as they were.
            if (e.Action == DataRowAction.Add)
            {
                SN = (string)Row["SN"];
                // e.g. SN 123456 gives key INVERTER123456.
                SN = "INVERTER" + SN;
                foundNodes = AuroraTree.Nodes.Find(SN, true);
                // A node with this key anywhere in the tree means the unit is already shown, and
                // nothing is done.
                if (foundNodes.Length == 0)
                {
                    rackSN = (string)Row["rackSN"];
                    // Three placements follow. Grid-tied units and stand-alone modules go under
                    // the plant node; other modules go under their rack node.
                    if (rackSN == FakeRackSN_GridTied)
                    {
                        // The grid-tied label adds the RS-485 address, e.g. Type T, SN 123456 and
                        // Address 2 give T - SN123456 - ADDR. 2. ToString on a null address gives
                        // an empty tail instead of an error.
                        node = AuroraTree.Nodes[0].Nodes.Add(SN, (string)Row["Type"] + " - SN" + (string)Row["SN"] + " - ADDR. "  + Row["Address"].ToString());
                        
                        
                        // TypeId is the result of AuroraUnitList.SelectDeviceListIDChar_IDFamily
                        // for the two type bytes, used as the key of the picture lookups below.
                        string TypeId = Aurora.AuroraUnitList.SelectDeviceListIDChar_IDFamily((byte)Row["TypeChar"], (byte)Row["SecondaryTypeChar"]);
                        // Starts from index 21, the last picture loaded by UnitTreePicInit, and
                        // stays there unless a lookup below succeeds.
                        int un_img_index = 21;//Unknown picture
                        try
                        {
                            // Only units whose output type is SINGLE-PHASE or THREE-PHASE get a
                            // family picture; any other output type keeps the fallback index.
                            if ((AuroraUtility.GetAuroraUnitOutputType((byte)Row["TypeChar"], (byte)Row["SecondaryTypeChar"]) == "SINGLE-PHASE") ||
                                (AuroraUtility.GetAuroraUnitOutputType((byte)Row["TypeChar"], (byte)Row["SecondaryTypeChar"]) == "THREE-PHASE"))
                            {
                                byte PvWindVal = (byte)Row["PvWind"];
                                // PvWind equal to 87 selects the wind picture lookup; every other
                                // value uses the ordinary one.
                                if (PvWindVal == 87)
                                {
                                    // The lookup result is converted to an int ImageList index; a
                                    // failing lookup or conversion is swallowed by the catch and
                                    // leaves the fallback.
                                    un_img_index = Convert.ToInt32(AuroraUnitList.SelectFamilyList_IDBitmapWind(TypeId));
                                }
                                else
                                {
                                    un_img_index = Convert.ToInt32(AuroraUnitList.SelectFamilyList_IDBitmap(TypeId));
                                }
                            }
                        }
                        catch
                        {
                        }

                        // The chosen index is used both normally and when selected.
                        node.ImageIndex = un_img_index;
                        node.SelectedImageIndex = un_img_index;
                        

                        // The tooltip needs Address, InMode, FW_A and FW_B; a null in any of them
                        // throws in the casts and the node keeps no tooltip.
                        try
                        {
                            AddrValue = (byte)Row["Address"];
                            AddrString = AddrValue.ToString();
                            Text = "Aurora stand-alone inverter" + "\r\n\r\n- Type: " + (string)Row["Type"] + "\r\n- IN-Mode: " + (string)Row["InMode"] + "\r\n\r\n- SN: " + (string)Row["SN"] + "\r\n- PN: " + (string)Row["PN"] +
                                    "\r\n- FW version A: " + (string)Row["FW_A"] + "\r\n- FW version B: " + (string)Row["FW_B"] + "\r\n\r\n- RS-485 Addr: " + AddrString;
                            node.ToolTipText = Text;
                        }
                        catch
                        {
                        }
                        node.EnsureVisible();
                        // TreeView.Sort reorders all nodes by text after each insert.
                        AuroraTree.Sort();
                    }
                    else
                    {
                        // Rack-bound modules with StandAloneModule true are shown at plant level
                        // like grid-tied units, but with the module pictures.
                        if ((bool)Row["StandAloneModule"])
                        {
                            node = AuroraTree.Nodes[0].Nodes.Add(SN, (string)Row["Type"] + " - SN" + (string)Row["SN"]);
                            // Only the exact text SLAVE gives the slave picture; every other value
                            // gets the master picture.
                            if ((string)Row["MasterSlave"] == "SLAVE")
                            {
                                node.ImageIndex = (int)UnitTreeMenuPics.MODULE_PIC;
                                node.SelectedImageIndex = (int)UnitTreeMenuPics.MODULE_PIC;
                            }
                            else
                            {
                                node.ImageIndex = (int)UnitTreeMenuPics.MODULE_MASTER_PIC;
                                node.SelectedImageIndex = (int)UnitTreeMenuPics.MODULE_MASTER_PIC;
                            }
                            // The tooltip for stand-alone modules also lists rack SN, rack PN,
                            // master/slave role and string-comb manager, all cast from the row.
                            try
                            {
                                AddrValue = (byte)Row["Address"];
                                AddrString = AddrValue.ToString();
                                Text = "Aurora module (displayed as stand-alone)" + "\r\n\r\n- Type: " + (string)Row["Type"] + "\r\n\r\n- SN: " + (string)Row["SN"] +
                                        "\r\n- PN: " + (string)Row["PN"] + "\r\n- Rack SN: " + (string)Row["rackSN"] + "\r\n- Rack PN: " + (string)Row["rackPN"] +
                                        "\r\n- FW version A: " + (string)Row["FW_A"] + "\r\n\r\n- RS-485 Addr: " + AddrString + 
                                        "\r\n\r\n- Master/Slave: " + (string)Row["MasterSlave"] + "\r\n- String-Comb Manager: " + (string)Row["StringCombManager"];
                                node.ToolTipText = Text;
                            }
                            catch
                            {
                            }
                            node.EnsureVisible();
                            AuroraTree.Sort();
                            // Returning skips the rack lookup below, which would otherwise add a
                            // second node with the same key under the rack.
                            return;
                        }
                        rackSN = (string)Row["rackSN"];
                        // e.g. rackSN 111111 gives the rack node key RACK111111.
                        rackSN = "RACK" + rackSN;
                        // The rack node must already exist. AddUnitToRack adds the rack row, and
                        // so its node, before the unit row.
                        foundNodes = AuroraTree.Nodes.Find(rackSN, true);
                        // If no rack node is found, the inverter stays in its table but gets no
                        // tree node.
                        if (foundNodes.Length > 0)
                        {
                            rackNode = foundNodes[0];
                            // Module nodes go under the rack node, labelled Type - SN plus serial
                            // number.
                            node = rackNode.Nodes.Add(SN, (string)Row["Type"] + " - SN" + (string)Row["SN"]);
                            if ((string)Row["MasterSlave"] == "SLAVE")
                            {
                                node.ImageIndex = (int)UnitTreeMenuPics.MODULE_PIC;
                                node.SelectedImageIndex = (int)UnitTreeMenuPics.MODULE_PIC;
                            }
                            else
                            {
                                node.ImageIndex = (int)UnitTreeMenuPics.MODULE_MASTER_PIC;
                                node.SelectedImageIndex = (int)UnitTreeMenuPics.MODULE_MASTER_PIC;
                            }
                            // Same tooltip fields as the stand-alone case, with a different
                            // heading.
                            try
                            {
                                AddrValue = (byte)Row["Address"];
                                AddrString = AddrValue.ToString();
                                Text = "Aurora module" + "\r\n\r\n- Type: " + (string)Row["Type"] + "\r\n\r\n- SN: " + (string)Row["SN"] +
                                        "\r\n- PN: " + (string)Row["PN"] + "\r\n- Rack SN: " + (string)Row["rackSN"] + "\r\n- Rack PN: " + (string)Row["rackPN"] +
                                        "\r\n- FW version A: " + (string)Row["FW_A"] + "\r\n\r\n- RS-485 Addr: " + AddrString +
                                        "\r\n\r\n- Master/Slave: " + (string)Row["MasterSlave"] + "\r\n- String-Comb Manager: " + (string)Row["StringCombManager"];
                                node.ToolTipText = Text;
                            }
                            catch
                            {
                            }
                            node.EnsureVisible();
                            // Sorts after the child is added so rack children are ordered by text
                            // too.
                            AuroraTree.Sort();
                        }//if (foundNodes.Length > 0)
                    }//else
                }//if(foundNodes.Length == 0)
            }//DataRowAction.Add
        }//inverterTable_RowChanged

        // inverterTable ROW DELETED
        private static void inverterTable_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            // Attached to each rack's inverter clone on RowDeleting, so the SN is still readable.
            DataRow Row = e.Row;

            string SN;
            SN = (string)Row["SN"];
            // Same INVERTER plus SN key as the add handler.
            SN = "INVERTER" + SN;
            TreeNode[] foundNodes = AuroraTree.Nodes.Find(SN, true);
            if (foundNodes.Length > 0)
            {
                // Selection moves to the plant node before removal, which raises UnitSelected for
                // PLANT.
                if (foundNodes[0] == AuroraTree.SelectedNode)
                {
                    AuroraTree.SelectedNode = AuroraTree.Nodes[0];
                }
                // Removes only the first node found with the key; the add handler never creates
                // two.
                foundNodes[0].Remove();
            }
        }//inverterTable_RowDeleted




        /* === === === === === === === === === === === === === === === === === === === ===
         *                               STRING COMB TABLE 
         * === === === === === === === === === === === === === === === === === === === ===
        */
        // stringcombTable ROW CHANGED
        private static void stringcombTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // Attached to each rack's string-comb clone in AddUnitToRack.
            DataRow Row = e.Row;
            string SN;
            string Text;
            TreeNode node;
            string RackSN;
            byte AddrValue;
            string AddrString;

            TreeNode[] rackFoundNodes;
            TreeNode[] stringcombFoundNodes;

            // As with inverters, only Add is handled.
            if (e.Action == DataRowAction.Add)
            {
                SN = (string)Row["SN"];
                // e.g. SN 222222 gives key STRINGCOMB222222, and a field-number SN FN-3 gives
                // STRINGCOMBFN-3.
                SN = "STRINGCOMB" + SN;

                stringcombFoundNodes = AuroraTree.Nodes.Find(SN, true);
                if (stringcombFoundNodes.Length == 0)
                {
                    // Stand-alone string combs go under the plant node and return before the rack
                    // lookup.
                    if ((bool)Row["StandAloneModule"])
                    {
                        string OriginalSN = (string)Row["SN"];
                        // An SN containing FN- holds a field number in place of a serial number.
                        // The label drops the SN prefix, e.g. FN-3 gives StringComb FN-3, and the
                        // tooltip notes the override.
                        if (OriginalSN.Contains("FN-"))
                        {
                            node = AuroraTree.Nodes[0].Nodes.Add(SN, "StringComb " + (string)Row["SN"]);
                            // Only the tooltip copy is changed; Row["SN"] and the node key keep
                            // the plain value.
                            OriginalSN += " (overriding SN with field-number)";
                        }
                        else
                        {
                            node = AuroraTree.Nodes[0].Nodes.Add(SN, "StringComb SN" + (string)Row["SN"]);
                        }
                        

                        node.ImageIndex = (int)UnitTreeMenuPics.STRINGCOMB_PIC;
                        node.SelectedImageIndex = (int)UnitTreeMenuPics.STRINGCOMB_PIC;
                        try
                        {
                            // Address is printed as the field number.
                            AddrValue = (byte)Row["Address"];
                            AddrString = AddrValue.ToString();
                            Text = "Aurora String-Comb (displayed as stand-alone)" +
                                    "\r\n\r\n- SN: " + OriginalSN+ "\r\n- PN: " + (string)Row["PN"] +
                                    "\r\n- FW version: " + (string)Row["FW"] + "\r\n\r\n- Field-Number: " + AddrString;
                            node.ToolTipText = Text;                            
                        }
                        catch
                        {
                        }
                        node.EnsureVisible();
                        
                        // Sorts the tree by text after the insert.
                        AuroraTree.Sort();
                        // Returning skips the rack placement below, so the unit gets exactly one
                        // node.
                        return;
                    }
                    RackSN = (string)Row["rackSN"];
                    // The rack node is found by the RACK prefix plus the row's rackSN.
                    RackSN = "RACK" + RackSN;
                    rackFoundNodes = AuroraTree.Nodes.Find(RackSN, true);
                    // With no rack node found, no node is added for this string comb.
                    if (rackFoundNodes.Length > 0)
                    {
                        string OriginalSN = (string)Row["SN"];
                        // Same FN- labelling rule as the stand-alone case.
                        if (OriginalSN.Contains("FN-"))
                        {
                            node = rackFoundNodes[0].Nodes.Add(SN, "StringComb " + (string)Row["SN"]);
                            OriginalSN += " (overriding SN with field-number)";
                        }
                        else
                        {
                            node = rackFoundNodes[0].Nodes.Add(SN, "StringComb SN" + (string)Row["SN"]);
                        }
                        node.ImageIndex = (int)UnitTreeMenuPics.STRINGCOMB_PIC;
                        node.SelectedImageIndex = (int)UnitTreeMenuPics.STRINGCOMB_PIC;
                        try
                        {
                            AddrValue = (byte)Row["Address"];
                            AddrString = AddrValue.ToString();
                            Text = "Aurora String-Comb" +
                                    "\r\n\r\n- SN: " + OriginalSN + "\r\n- PN: " + (string)Row["PN"] +
                                    "\r\n- FW version: " + (string)Row["FW"] + "\r\n\r\n- Field-Number: " + AddrString;
                            node.ToolTipText = Text;
                        }
                        catch
                        {
                        }
                        node.EnsureVisible();
                        // Sorts after the insert, as the other handlers do.
                        AuroraTree.Sort();
                    }//if(foundNodes.Length > 0)
                }//if(foundNodes.Length == 0)
            }//DataRowAction.Add
        }//stringcombTable_RowChanged

        // stringcombTable ROW DELETED
        private static void stringcombTable_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            // Runs on RowDeleting, while the SN is still readable.
            DataRow Row = e.Row;

            string SN;
            SN = (string)Row["SN"];
            // Same STRINGCOMB plus SN key as the add handler.
            SN = "STRINGCOMB" + SN;
            TreeNode[] foundNodes = AuroraTree.Nodes.Find(SN, true);
            if (foundNodes.Length > 0)
            {
                if (foundNodes[0] == AuroraTree.SelectedNode)
                {
                    // Selection moves to the plant node before removal, which raises UnitSelected
                    // for PLANT.
                    AuroraTree.SelectedNode = AuroraTree.Nodes[0];
                }
                foundNodes[0].Remove();
            }
        }//stringcombTable_RowDeleted









        /* === === === === === === === === === === === === === === === === === === === ===
         *                               USER INTERFACE EXTERNAL EVENTS  
         * === === === === === === === === === === === === === === === === === === === ===
        */



        //Description: Set Selected unit parameters
        //The data is copied... pay attention!!
        public static event EventHandler UnitSelected;

        /// <summary>
        /// Single shared selection object. AuroraTree_AfterSelect overwrites its fields on each
        /// selection and passes this same instance as the event sender, so a handler that keeps it
        /// sees later selections as well.
        /// </summary>
        public static UnitSelection ActualSelectedUnit = new UnitSelection();
        /// <summary>
        /// Carries the selected unit's type, its row and the control that raised the selection.
        /// </summary>
        public class UnitSelection
        {
            /// <summary>
            /// Set from the node name prefix in AuroraTree_AfterSelect.
            /// </summary>
            public UnitTypes UnitType;
            /// <summary>
            /// UnitRow is the row object from the unit tables, so edits through it change the table
            /// and fire its row events; it is null for the plant.
            /// </summary>
            public DataRow UnitRow;
            /// <summary>
            /// The sender of the AfterSelect event, cast to Control.
            /// </summary>
            public Control SenderControl;

            /// <summary>
            /// UnitString repeats UnitType as text: PLANT, RACK, WINDBOX, INVERTER or STRINGCOMB.
            /// </summary>
            public string UnitString = "";

            /// <summary>
            /// Both measurement DataSets start null; AuroraTree_AfterSelect does not set them.
            /// </summary>
            public DataSet MeasDataSet = null;
            public DataSet MeasDataSet_New = null;
        }//public class UnitSelection

        /// <summary>
        /// Last node handled by AuroraTree_AfterSelect; used to ignore repeat events for the same
        /// node.
        /// </summary>
        public static TreeNode PrvNode = null;
        /// <summary>
        /// Maps the selected node back to its row by stripping the type prefix from the node name
        /// and searching the matching tables, then raises UnitSelected.
        /// </summary>
        public static void AuroraTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode SelectedNode = e.Node;
            string FindName = null;
            DataRow FindRow = null;
            DataTable FindTable = null;
            EventArgs ea = new EventArgs();

            // Compares with AuroraTree.SelectedNode rather than e.Node; a second subscription or a
            // repeated event for the same node returns here without raising UnitSelected.
            if (PrvNode == AuroraTree.SelectedNode)
            {
                return;
            }

            PrvNode = AuroraTree.SelectedNode;

            // The cast throws if the sender is not a Control.
            ActualSelectedUnit.SenderControl = (Control)sender;

            // The checks are separate ifs that each test a substring of the node name; the later
            // ones overwrite fields set by earlier ones.
            if (SelectedNode.Name.Contains("PLANT"))
            {
                ActualSelectedUnit.UnitType = UnitTypes.PLANT;
                ActualSelectedUnit.UnitRow = null;
                ActualSelectedUnit.UnitString = "PLANT";
            }
            if (SelectedNode.Name.Contains("RACK"))
            {
                // Stripping the prefix gives the SN, e.g. RACK123456 gives 123456. A rack that is
                // not found still sets UnitRow to null.
                FindName = SelectedNode.Name.Replace("RACK", "");
                FindRow = rackTable.Rows.Find(FindName);
                ActualSelectedUnit.UnitRow = FindRow;
                ActualSelectedUnit.UnitType = UnitTypes.RACK;
                ActualSelectedUnit.UnitString = "RACK";
                
            }
            if (SelectedNode.Name.Contains("WINDBOX"))
            {
                FindName = SelectedNode.Name.Replace("WINDBOX", "");
                FindRow = windboxTable.Rows.Find(FindName);
                // A missing wind box leaves the previous UnitRow and UnitType in place.
                if (FindRow != null)
                {
                    ActualSelectedUnit.UnitRow = FindRow;
                    ActualSelectedUnit.UnitType = UnitTypes.WINDBOX;
                    ActualSelectedUnit.UnitString = "WINDBOX";
                }
            }
            if (SelectedNode.Name.Contains("INVERTER"))
            {
                FindName = SelectedNode.Name.Replace("INVERTER", "");
                // Inverters live in per-rack tables, so every rack's table is searched and the
                // first match wins.
                foreach (DataRow Row in rackTable.Rows)
                {
                    FindTable = (DataTable)Row["Inverters"];
                    FindRow = FindTable.Rows.Find(FindName);
                    // If no rack holds the SN, UnitRow and UnitType keep their values from the
                    // previous selection.
                    if (FindRow != null)
                    {
                        ActualSelectedUnit.UnitRow = FindRow;
                        ActualSelectedUnit.UnitType = UnitTypes.INVERTER;
                        ActualSelectedUnit.UnitString = "INVERTER";
                        break;
                    }
                }
            }
            if (SelectedNode.Name.Contains("STRINGCOMB"))
            {
                
                // Field-number names keep everything after the prefix; other names go through
                // StringScan.GetNumericOfString on the full node name to get the key.
                if (SelectedNode.Name.Contains("FN-"))
                {
                    FindName = SelectedNode.Name.Replace("STRINGCOMB", "");
                }
                else
                {
                    FindName = StringScan.GetNumericOfString(SelectedNode.Name);
                }
                // Like inverters, string combs are searched rack by rack and the first match wins.
                foreach (DataRow Row in rackTable.Rows)
                {
                    FindTable = (DataTable)Row["StringCombs"];
                    FindRow = FindTable.Rows.Find(FindName);
                    if (FindRow != null)
                    {
                        ActualSelectedUnit.UnitRow = FindRow;
                        ActualSelectedUnit.UnitType = UnitTypes.STRINGCOMB;
                        ActualSelectedUnit.UnitString = "STRINGCOMB";
                        break;
                    }
                }
            }

            // Invoke is called on the event field directly, so at least one handler must be
            // subscribed, otherwise this throws NullReferenceException. The sender argument is
            // ActualSelectedUnit, not the tree.
            UnitSelected.Invoke(ActualSelectedUnit, ea);
        }//public static void AuroraTree_AfterSelect(object sender, TreeViewEventArgs e)




        /* === === === === === === === === === === === === === === === === === === === ===
         *                               OTHER USER INTERFACE METHODS  
         * === === === === === === === === === === === === === === === === === === === ===
        */
        public enum UnitTypes:int
        {
            /// <summary>
            /// UnitPark and UnitSearch treat only INVERTER and STRINGCOMB specially; any other
            /// value falls to their default branch and uses the Inverters table.
            /// </summary>
            INVERTER = 0,
            STRINGCOMB = 1,
	        RACK = 2,
	        /// <summary>
	        /// PLANT is set only by AuroraTree_AfterSelect, for the root node.
	        /// </summary>
	        PLANT = 3,
            WINDBOX = 4,
	        _LastVal_ = 5,
        };
        
        /* === === === === === === === === === === === === === === === === === === === ===
         *                               UNITS COMM STATE 
         * === === === === === === === === === === === === === === === === === === === ===
        */
        public enum UnitCommStates:int
        {
            /// <summary>
            /// CommState columns of all four unit tables hold these values.
            /// </summary>
            COMM_OK = 0,
            COMM_FAULT = 1,
            _LastVal_ = 2,
        };
        public enum NewFamilyCodes : byte
        {
            /// <summary>
            /// Byte-backed codes; this class does not compare any column against them.
            /// </summary>
            Three_Phase_String_Inverter_Family = 0x5C,
            Single_Phase_String_Inverter_Family = 0xED,
            _LastVal_ = 0xEE,
        };

        /* === === === === === === === === === === === === === === === === === === === ===
         *                               PARAMETERS MODE 
         * === === === === === === === === === === === === === === === === === === === ===
        */
        public enum AuroraData_ParametersMode : byte
        {
            /// <summary>
            /// Stored cast to byte in the inverter ParametersMode column.
            /// </summary>
            OLD_FixedMap = 0x00,
            NEW_GlobalSettingsMap = 0x01,
            _LastValue_ = 0x02
        };




        /* === === === === === === === === === === === === === === === === === === === ===
         *                                  AURORA INVERTER DATA  
         * === === === === === === === === === === === === === === === === === === === ===
        */
        public class AuroraInverterData
        {
            /// <summary>
            /// Clock stays at the default DateTime until set.
            /// </summary>
            public DateTime Clock;
            /// <summary>
            /// Each register wrapper is built from 0, so every decoded flag starts false.
            /// </summary>
            public MPPT_STATE_CORE _MPPT_STATE_CORE = new MPPT_STATE_CORE(0x00);
            public AI_STATE_CORE _AI_STATE_CORE = new AI_STATE_CORE(0x00);
            public INV_RELAYCONFIG _INV_RELAYCONFIG = new INV_RELAYCONFIG(0x00);
            public STATES_DERATING_CORE _STATE_derating_core = new STATES_DERATING_CORE(0x00);

            /// <summary>
            /// Partner_Devices is created empty; its Protocol_Adapter stays null until one is
            /// constructed, and that constructor is what performs the bus reads.
            /// </summary>
            public Partner_Devices _Partner_Devices = new Partner_Devices();

            /// <summary>
            /// Every group object is allocated here, so readers never meet a null group.
            /// </summary>
            public STATES STATE_Values = new STATES();
            public STATES_CORE STATE_Values_Core = new STATES_CORE();
            public DC DC_Values = new DC();
            public AC AC_Values = new AC();
            public TEMP TEMP_Values = new TEMP();
            public FANS FAN_Values = new FANS();
            public ENERGY ENE_Values = new ENERGY();
            public P_PEAK P_PEAK_Values = new P_PEAK();
            public ILEAK_RISO ILEAK_RISO_Values = new ILEAK_RISO();
            public WIND WIND_Values = new WIND();
            public SysControllerData SYS_Values = new SysControllerData();
            public BATTERY BATTERY_Values = new BATTERY();
            /// <summary>
            /// Display states of the inverter: text states, switch flags and the decoded derating
            /// and input registers.
            /// </summary>
            public class STATES
            {
                #region STATE_GLOBAL_REGISTERS

                public bool STATE_SwitchDEN;
                public byte STATE_power;
                /// <summary>
                /// Text states start as --- and the alarm as No Alarm until a read overwrites them.
                /// </summary>
                public string STATE_Global = "---";
                public string STATE_Inverter = "---";
                public string STATE_DcDc1 = "---";
                public string STATE_DcDc2 = "---";
                public string STATE_Alarm = "No Alarm";
                public string STATE_Station = "---";
                public string STATE_Charger = "---";
                /// <summary>
                /// Switch flags start true, unlike the false defaults of the decoded register
                /// flags.
                /// </summary>
                public bool STATE_SwitchONOFF = true;
                public bool STATE_SwitchDC = true;
                public bool STATE_SwitchAC = true;
                #endregion STATE_GLOBAL_REGISTERS

                #region MPPT_State
                /// <summary>
                /// Splits the two low bits of the register into one value per PV input: 1 when the
                /// bit is set and 0 when it is clear. A register of 0xFF leaves both at 2.
                /// </summary>
                public class MPPT_State
                {
                    public uint _Register;
                    /// <summary>
                    /// 2 is the value kept when the constructor gets 0xFF.
                    /// </summary>
                    public int PV_Input_1 = 2;
                    public int PV_Input_2 = 2;

                    public MPPT_State(uint Register)
                    {
                        _Register = Register;

                        // 0xFF is the only value that leaves both inputs at 2. For example, 0x03
                        // gives 1 and 1, 0x02 gives 0 and 1, and 0x07 also gives 1 and 1 because
                        // higher bits are ignored.
                        if (_Register != 0xFF)
                        {
                            if ((_Register & 0x01) != 0)
                            {
                                PV_Input_1 = 1;
                            }
                            else if ((_Register & 0x01) == 0)
                            {
                                PV_Input_1 = 0;
                            }
                            
                            if ((_Register & 0x02) != 0)
                            {
                                PV_Input_2 = 1;
                            }
                            else if ((_Register & 0x02) == 0)
                            {
                                PV_Input_2 = 0;
                            }
                        }

                        // Pumps pending Windows messages on every construction, including the
                        // field initializer below, which runs whenever a STATES object is created.
                        Application.DoEvents();
                    }
                };

                /// <summary>
                /// Built with 0xFF, so both inputs read 2 until a real register is decoded.
                /// </summary>
                public MPPT_State _MPPT_State = new MPPT_State(0xFF);

                #endregion MPPT_State

                #region MPPT_State_INPUT_DIGITS_SYS_1
                /// <summary>
                /// Flags for the bits of one system input register; they start false and are set
                /// outside this class.
                /// </summary>
                public class INPUT_DIGITS_SYS_1
                {
                    public bool DOOR_OPEN_AC;//Firmware #2.4C.ax/2.4D.ax -------(82) - Register HMI_IN_DGT_SYS_1__(b0)
                    public bool DOOR_OPEN_DC;//Firmware #2.4C.ax/2.4D.ax -------(82) - Register HMI_IN_DGT_SYS_1__(b1)
                    public bool SPD_AC_GRID;//Firmware #2.4C.ax/2.4D.ax -------(82) - Register HMI_IN_DGT_SYS_1__(b2)
                    public bool SPD_AUX;//Firmware #2.4C.ax/2.4D.ax -------(82) - Register HMI_IN_DGT_SYS_1__(b3)
                    public bool AUX_SEZ_AC1; //Firmware #2.50.ax ------------(82) - Register HMI_IN_DGT_SYS_1__(b4)
                    public bool EMERG;//Firmware #2.5D.ax ------------(82) - Register HMI_IN_DGT_SYS_1__(b5)
                    public bool KEYSW;//Firmware #2.5D.ax ------------(82) - Register HMI_IN_DGT_SYS_1__(b6)
                    public bool RTC_BATTERY;//Firmware #2.5D.ax ----------(82) - Register HMI_IN_DGT_SYS_1__(b7)
                    public bool ANY_DOOR;//Firmware #2.5D.ax -------------(82) - Register HMI_IN_DGT_SYS_1__(b8)
                    public bool ANY_FUSE;//Firmware #2.5D.ax -------------(82) - Register HMI_IN_DGT_SYS_1__(b9)
                    public bool ALARM_MOD_AUX_1;//Firmware #2.50.ax -------(82) - Register HMI_IN_DGT_SYS_1__(b10)
                    public bool ALARM_MOD_AUX_2;//Firmware #2.5C.ax -------(82) - Register HMI_IN_DGT_SYS_1__(b11)
                    public bool RTC_FAIL;//Firmware #2.5D.ax ------------(82) - Register HMI_IN_DGT_SYS_1__(b12)
                    public bool DERATING_FOR_TEMPERATURE;//Firmware #2.5D.ax --------(82) - Register HMI_IN_DGT_SYS_1__(b13)
                    public bool LVRT_DTC;//Firmware #2.5D.ax ------(82) - Register HMI_IN_DGT_SYS_1__(b14)
                };
                #endregion MPPT_State_INPUT_DIGITS_SYS_1

                #region MPPT_State_INPUT_DIGITS_SYS_2
                /// <summary>
                /// Four flags for a second input register, all starting false.
                /// </summary>
                public class INPUT_DIGITS_SYS_2
                {

                    public bool DOOR_OPEN_1;//Firmware #2.4C.ax/2.4D.ax -------(socket for recombiner box and AC manual switchboard (alarm for PUNO connector)
                    public bool DOOR_OPEN_2;//Firmware #2.5C.ax ---------------(Strings Combares Board)
                    public bool FUSE_AC_OPEN_1;//Firmware #2.50.ax ------------(differs depending on models)
                    public bool FUSE_AC_OPEN_2;//Firmware #2.5C.ax -----------(differs depending on models)
                } 
                #endregion MPPT_State_INPUT_DIGITS_SYS_2

                #region MPPT_State_INPUT_DIGITS_SYS_3
                /// <summary>
                /// MPPT_SWEEP_STATE, AN1_MODE and AN2_MODE start at 50 until a read replaces them;
                /// the flags start false.
                /// </summary>
                public class INPUT_DIGITS_SYS_3
                {
                    public int MPPT_SWEEP_STATE = 50;
                    public bool SPD_DC_1;//Firmware #2.4C.ax/2.4D.ax ------------(84) - Register HMI_IN_DGT_SYS_3_(b0)
                    public bool SPD_DC_2;//Firmware #2.4C.ax/2.4D.ax ------------(84) - Register HMI_IN_DGT_SYS_3_(b1)
                    public bool AUX_DC_SWITCH_1;//Firmware #2.50.ax ------------(84) - Register HMI_IN_DGT_SYS_3_(b2)
                    public bool AUX_DC_SWITCH_2;//Firmware #2.50.ax ------------(84) - Register HMI_IN_DGT_SYS_3_(b3)
                    public bool REMOTE_ON_OFF;//Firmware #2.5C.ax --------------(84) - Register HMI_IN_DGT_SYS_3_(b4)
                    public bool IN_DGT_1;//Firmware #2.5D.ax --------------(84) - Register HMI_IN_DGT_SYS_3_(b5)
                    public bool IN_DGT_2;//Firmware #2.5D.ax --------------(84) - Register HMI_IN_DGT_SYS_3_(b6)
                    public bool IN_DGT_3;//Firmware #2.5D.ax --------------(84) - Register HMI_IN_DGT_SYS_3_(b7)
                    public bool IN_DGT_4;//Firmware #2.5D.ax --------------(84) - Register HMI_IN_DGT_SYS_3_(b8)
                    public bool IN_DGT_5;//Firmware #2.5D.ax --------------(84) - Register HMI_IN_DGT_SYS_3_(b9)
                    public bool IN_DGT_6;//Firmware #2.5D.ax --------------(84) - Register HMI_IN_DGT_SYS_3_(b10)

                    public int AN1_MODE = 50;
                    public int AN2_MODE = 50;
                }
                #endregion MPPT_State_INPUT_DIGITS_SYS_3

                /// <summary>
                /// The three derating wrappers start from 0, so every flag is false.
                /// </summary>
                public STATE_derating_register_PAC _STATE_derating_register_PAC = new STATE_derating_register_PAC(0x00);
                public STATE_derating_register_QAC _STATE_derating_register_QAC = new STATE_derating_register_QAC(0x00);
                public STATE_derating_register_SAC _STATE_derating_register_SAC = new STATE_derating_register_SAC(0x00);
                /// <summary>
                /// The field named _INPUT_DIGITS_SYS holds the INPUT_DIGITS_SYS_1 object.
                /// </summary>
                public INPUT_DIGITS_SYS_1 _INPUT_DIGITS_SYS = new INPUT_DIGITS_SYS_1();
                public INPUT_DIGITS_SYS_2 _INPUT_DIGITS_SYS_2 = new INPUT_DIGITS_SYS_2();
                public INPUT_DIGITS_SYS_3 _INPUT_DIGITS_SYS_3 = new INPUT_DIGITS_SYS_3();

                #region STATE_derating_register_PAC
                /// <summary>
                /// Maps bits 0 to 7 of the register to eight flags in order, from UserSetpoint at
                /// 0x01 to ESS_Limit at 0x80. For example, 0x21 sets UserSetpoint and OTH, and bits
                /// above 0x80 are ignored.
                /// </summary>
                public class STATE_derating_register_PAC
                {
                    public uint _Register;

                    public bool UserSetpoint;
                    public bool OF; 
                    public bool VgridAvg;
                    public bool AntiInslanding;
                    public bool MaxIgrid; 
                    public bool OTH; 
                    public bool OVin; 
                    public bool ESS_Limit; 


                    public STATE_derating_register_PAC(uint Register)
                    {
                        // Flags are only ever set true here, never cleared, so a new object is
                        // needed for each register value.
                        _Register = Register;                        

                        if ((_Register & 0x01) != 0)//0b00000001
                        {
                            UserSetpoint = true;
                        }
                        if ((_Register & 0x02) != 0)//0b00000010
                        {
                            OF = true;
                        }

                        if ((_Register & 0x04) != 0)//0b00000100
                        {
                            VgridAvg = true;
                        }

                        if ((_Register & 0x08) != 0)//0b00001000
                        {
                            AntiInslanding = true;
                        }

                        if ((_Register & 0x10) != 0)//0b00010000
                        {
                            MaxIgrid = true;
                        }

                        if ((_Register & 0x20) != 0)//0b00100000
                        {
                            OTH = true;
                        }

                        if ((_Register & 0x40) != 0)//0b01000000
                        {
                            OVin = true;
                        }

                        if ((_Register & 0x80) != 0)//0b10000000
                        {
                            ESS_Limit = true;
                        }

                    }
                                
                };
                #endregion STATE_derating_register_PAC

                #region STATE_derating_register_QAC
                /// <summary>
                /// Keeps only the raw register; no bits are decoded.
                /// </summary>
                public class STATE_derating_register_QAC
                {
                    public uint _Register;
                    public STATE_derating_register_QAC(uint Register)
                    {
                        _Register = Register;
                    }                               
                };
                #endregion STATE_derating_register_QAC

                #region STATE_derating_register_SAC
                
                /// <summary>
                /// Only bit 0 is decoded, into OTH; for example, 0x01 and 0x03 both set it.
                /// </summary>
                public class STATE_derating_register_SAC
                {
                    public uint _Register;

                    public bool OTH;

                    public STATE_derating_register_SAC(uint Register)
                    {
                        _Register = Register;

                        if ((_Register & 0x01) != 0)//0b00000001
                        {
                            OTH = true;
                        }
                    }
                };
                #endregion STATE_derating_register_SAC

            }




            /// <summary>
            /// Raw core state values plus six flag arrays fixed at 32 entries each; they are filled
            /// outside this class.
            /// </summary>
            public class STATES_CORE
            {
                
                #region STATE_GLOBAL_REGISTERS_STATE_CORE

                public uint OpenLoop;
                public uint MPPT_STATE;
                public uint AI_STATE;
                public bool[] ALARMSTATE = new bool[32];
                public bool[] CRTLREGSTATE = new bool[32];
                public bool[] FIRSTALARMSTATE = new bool[32];
                public bool[] GRIDSTATUSREG = new bool[32];
                public bool[] STATUSREGSTATE = new bool[32];
                public bool[] ISRREGSTATE = new bool[32];
                #endregion STATE_GLOBAL_REGISTERS_STATE_CORE

            }

            #region MPPT_STATE_CORE
            
            /// <summary>
            /// Bit 0 alone sets mpptstate; for example, 0x01 and 0x03 give true and 0x02 gives
            /// false.
            /// </summary>
            public class MPPT_STATE_CORE
            {
                public bool mpptstate = false;

                public uint _Register;

                public MPPT_STATE_CORE(uint Register)
                {
                    _Register = Register;
                    
                    if ((_Register & 0x01) != 0)
                    {
                        mpptstate = true;
                    }

                }



            };

            #endregion MPPT_STATE_CORE  

            #region AI_STATE_CORE

            /// <summary>
            /// Same single-bit rule as MPPT_STATE_CORE, into AIstate.
            /// </summary>
            public class AI_STATE_CORE
            {
                public bool AIstate = false;

                public uint _Register;

                public AI_STATE_CORE(uint Register)
                {
                    _Register = Register;

                    if ((_Register & 0x01) != 0)
                    {
                        AIstate = true;
                    }

                }

            };

            #endregion AI_STATE_CORE 

            #region INV_RELAYCONFIG

            /// <summary>
            /// Same single-bit rule, into AC_contactor.
            /// </summary>
            public class INV_RELAYCONFIG
            {
                public bool AC_contactor = false;

                public uint _Register;

                public INV_RELAYCONFIG(uint Register)
                {
                    _Register = Register;

                    if ((_Register & 0x01) != 0)
                    {
                        AC_contactor = true;
                    }

                }

            };

            #endregion INV_RELAYCONFIG


            #region STATE_derating_register_CORE

            /// <summary>
            /// Bits 0 to 7 map in order to userreqderating, gridofderating, gridavgovderating,
            /// antiislandingderating, gridocderating, othderating, inputovderating and
            /// tempvsvinderating. For example, 0x81 sets the first and the last, and flags are
            /// never cleared once set.
            /// </summary>
            public class STATES_DERATING_CORE
            {
                public bool userreqderating = false;
                public bool gridofderating = false;
                public bool gridavgovderating = false;
                public bool antiislandingderating = false;
                public bool gridocderating = false;
                public bool othderating = false;
                public bool inputovderating = false;
                public bool tempvsvinderating = false;

                public uint _Register;

                public STATES_DERATING_CORE(uint Register)
                {
                    _Register = Register;
                    
                    if ((_Register & 0x01) != 0)
                    {
                        userreqderating = true;
                    }
                    
                    if ((_Register & 0x02) != 0)
                    {
                        gridofderating = true;
                    }

                    if ((_Register & 0x04) != 0)
                    {
                        gridavgovderating = true;
                    }

                    if ((_Register & 0x08) != 0)
                    {
                        antiislandingderating = true;
                    }

                    if ((_Register & 0x10) != 0)
                    {
                        gridocderating = true;
                    }

                    if ((_Register & 0x20) != 0)
                    {
                        othderating = true;
                    }

                    if ((_Register & 0x40) != 0)
                    {
                        inputovderating = true;
                    }

                    if ((_Register & 0x80) != 0)
                    {
                        tempvsvinderating = true;
                    }

                }




            };

            #endregion STATE_derating_register_CORE



    
            /// <summary>
            /// DC-side values; totals are single floats, and per-channel values are arrays.
            /// </summary>
            public class DC
            {
                public float Vin;
                public float Iin;
                public float Pin;

                /// <summary>
                /// The per-channel arrays hold MAX_INPUT_CHANNEL_NUMBER entries each, with indexes
                /// 0 to 11.
                /// </summary>
                public float[] V_channel = new float[MAX_INPUT_CHANNEL_NUMBER];
                public float[] I_channel = new float[MAX_INPUT_CHANNEL_NUMBER];
                public float[] P_channel = new float[MAX_INPUT_CHANNEL_NUMBER];

                public float[] MPPT_SetPoint_Run = new float[MAX_INPUT_CHANNEL_NUMBER];

                public float V_bulk_pos;
                public float V_bulk_neg;
                public float V_bulk_mid;
                public float V_bulk_inv;
                public float V_bulk_dc_dc;
                public float V_bulk_ref_inv;
                public float V_bulk_ref_dc_dc;
                public float V_bulk_int_inv;
                public float V_bulk_int_dc_dc;
                public float Vunbalance;
                public float Vunbalance_avg;
                public float Vgnd_inv_R_closed;
                public float Vgnd_bst_R_closed;
                public float Vgnd_inv_R_open;
                public float Vgnd_bst_R_open;

                /// <summary>
                /// Zeroes every channel slot and bulk value. The loop bound is the same constant
                /// that sized the arrays, so it stays within them.
                /// </summary>
                public DC()
                {
                    for (int i = 0; i < MAX_INPUT_CHANNEL_NUMBER; i++)
                    {
                        V_channel[i] = (float)0.00;
                        I_channel[i] = (float)0.00;
                        P_channel[i] = (float)0.00;
                        MPPT_SetPoint_Run[i] = (float)0.00;
                    }
                    V_bulk_pos = (float)0.00;
                    V_bulk_neg = (float)0.00;
                    V_bulk_mid = (float)0.00;
                    V_bulk_inv = (float)0.00;
                    V_bulk_dc_dc = (float)0.00;
                    V_bulk_ref_inv = (float)0.00;
                    V_bulk_ref_dc_dc = (float)0.00;
                    V_bulk_int_inv = (float)0.00;
                    V_bulk_int_dc_dc = (float)0.00;
                    Vunbalance = (float)0.00;
                    Vunbalance_avg = (float)0.00;
                    Vgnd_inv_R_closed = (float)0.00;
                    Vgnd_bst_R_closed = (float)0.00;
                    Vgnd_inv_R_open = (float)0.00;
                    Vgnd_bst_R_open = (float)0.00;
                }
            }

            /// <summary>
            /// AC-side values per phase and in total; the DELTA_CYCLES fields are the only signed
            /// 16-bit integers here.
            /// </summary>
            public class AC
            {
                public float VAC;
                public float IAC;
                public float PAC;
                public float QAC;
                public float VAC_peak;
                public float PAC_ActualLimit;
                public float PAC_Nominal;
                public float PAC_REG_MaxVal;
                public float FAC;
                public float FAC_Booster;

                public float V_RN;
                public float V_SN;
                public float V_TN;
                public float V_RS;
                public float V_ST;
                public float V_TR;

                public float I_R;
                public float I_S;
                public float I_T;

                public float F_R;
                public float F_S;
                public float F_T;

                public float P_R;
                public float P_S;
                public float P_T;

                public float V_PH_1_N;
                public float V_PH_2_N;

                public float VAC_RN_DcDc;
                public float VAC_SN_DcDc;
                public float VAC_TN_DcDc;
                public float FAC_DcDc;
                public float VAC_AVG_RN;
                public float VAC_AVG_SN;
                public float VAC_AVG_TN;

                public float I_OFFSET_R;
                public float I_OFFSET_S;
                public float I_OFFSET_T;

                public float I_DC_INJECTION_R;
                public float I_DC_INJECTION_S;
                public float I_DC_INJECTION_T;

                public Int16 DELTA_CYCLES_R;
                public Int16 DELTA_CYCLES_S;
                public Int16 DELTA_CYCLES_T;

                public float I_CAP_R;
                public float I_CAP_S;
                public float I_CAP_T;
            }
            
            
            /// <summary>
            /// Temperature readings as floats, all starting at 0.
            /// </summary>
            public class TEMP
            {
                public float T_INNER;
                public float T_SINK;
                public float T_SUPERVISOR;
                public float T_POWER;
                public float T_AUX_2;
                public float T_AUX_3;

                public float T_INV_R;
                public float T_INV_S;
                public float T_INV_T;
                public float T_AMB;

                public float T_IGBT1_R;
                public float T_IGBT2_R;
                public float T_IGBT1_S;
                public float T_IGBT2_S;
                public float T_IGBT1_T;
                public float T_IGBT2_T;

                public float T_MODULE;

                //NEW Temperatures
                public float T_ACBOX;
                public float T_BOOSTERMAX;
                public float T_INVERTERMAX;
            }
            
            /// <summary>
            /// Fan speeds as floats; the comments group them by the firmware marker that introduced
            /// them.
            /// </summary>
            public class FANS
            {
                //#2.45
                public float FanSpeed_Old_1;
                public float FanSpeed_Old_2;
                public float FanSpeed_Old_3;
                //#2.4D
                public float FanSpeed_0;
                public float FanSpeed_1;
                public float FanSpeed_2;
                public float FanSpeed_3;
                //#2.52
                public float FanSpeed_4;
                public float FanSpeed_5;
                public float FanSpeed_6;
                public float FanSpeed_7;
                public float FanSpeed_8;
                public float FanSpeed_9;
                public float FanSpeed_10;
                public float FanSpeed_11;
                public float FanSpeed_12;
                public float FanSpeed_13;
                public float FanSpeed_14;
                public float FanSpeed_15;
            }

            /// <summary>
            /// Battery voltage, current and power, four slots each.
            /// </summary>
            public class BATTERY
            {
                public float VBATT1;
                public float VBATT2;
                public float VBATT3;
                public float VBATT4;
                public float IBATT1;
                public float IBATT2;
                public float IBATT3;
                public float IBATT4;
                public float PBATT1;
                public float PBATT2;
                public float PBATT3;
                public float PBATT4;
            }

            /// <summary>
            /// Energy counters kept both as floats and as raw UInt32 values, plus the slot
            /// selector.
            /// </summary>
            public class ENERGY
            {
                /// <summary>
                /// Slot_0 is 0. Each later slot is 7 above the one before, starting at 100: Slot_n
                /// = 100 + 7 × (n − 1) for n from 1 to 15, e.g. Slot_3 = 114 and Slot_15 = 198, all
                /// within a byte.
                /// </summary>
                public enum ENERGY_Slot_Offset : byte
                {
                    Slot_0 = 0,
                    Slot_1 = 100,
                    Slot_2 = 107,
                    Slot_3 = 114,
                    Slot_4 = 121,
                    Slot_5 = 128,
                    Slot_6 = 135,
                    Slot_7 = 142,
                    Slot_8 = 149,
                    Slot_9 = 156,
                    Slot_10 = 163,
                    Slot_11 = 170,
                    Slot_12 = 177,
                    Slot_13 = 184,
                    Slot_14 = 191,
                    Slot_15 = 198
                }
                /// <summary>
                /// 7 equals the step between consecutive slot offsets above.
                /// </summary>
                public const int ENERGY_Counters_NUM = 7;
                /// <summary>
                /// Selected slot, starting at 0.
                /// </summary>
                public byte ENE_Counters_Slot_Selection = 0x00;
                public float ENE_Total;
                public float ENE_Partial;
                public float ENE_Today;
                public float ENE_Week;
                public float ENE_Month;
                public float ENE_Year;
                /// <summary>
                /// Raw counterparts of the float counters above, one per counter.
                /// </summary>
                public UInt32 UInt32_ENE_Total;
                public UInt32 UInt32_ENE_Partial;
                public UInt32 UInt32_ENE_Today;
                public UInt32 UInt32_ENE_Week;
                public UInt32 UInt32_ENE_Month;
                public UInt32 UInt32_ENE_Year;
            }

            /// <summary>
            /// Peak power values, absolute and daily.
            /// </summary>
            public class P_PEAK
            {
                public float PPEAK_Absolute;
                public float PPEAK_Today;
            }

            /// <summary>
            /// Leakage current and insulation resistance values, all floats starting at 0.
            /// </summary>
            public class ILEAK_RISO
            {
                public float Ileak_inverter;
                public float Ileak_dc_dc;
                public float Ileak_unphiltered;
                public float Riso_inverter;
                public float Riso_dc_dc;
                public float Riso_Effective;
                public float ILeakBoosterTotal;
                public float ILeakInverterTotal;
                public float ILeakSupervisorTotal;
                public float ILeakBoosterResistive;
                public float ILeakInverterResistive;
                public float ILeakSupervisorResistive;
            }

            public class WIND
            {
                public float WIND_F;
            }

            /// <summary>
            /// Values is allocated once here, so the nested object is never null.
            /// </summary>
            public class SysControllerData
            {

                public class VALUES_SYSCONTROLLER
                {
                    public float HUMIDITY;
                    public float BOARDTEMP;
                    public float AN_IN_1;
                    public float AN_IN_2;

                    public float SYSACTIVEPOWER;
                    public float SYSREACTIVEPOWER;
                 
                    public float SYSGRIDFREQUENCY;

                    public float SYSGRIDCURRENT_R;
                    public float SYSGRIDCURRENT_S;
                    public float SYSGRIDCURRENT_T;
                    public float SYSGRIDAVGCURRENT;

                    public float SYSGRIDVOLTAGE_R;
                    public float SYSGRIDVOLTAGE_S;
                    public float SYSGRIDVOLTAGE_T;
                    public float SYSGRIDAVGVOLTAGE;

                    public float SYSPOWERFACTOR;

                    public float SYSINVOLTAGE;
                    public float SYSINCURRENT;
                    public float SYSINPOWER;
                    public float SYSGROUNDCURRENT;
                }
                public VALUES_SYSCONTROLLER Values = new VALUES_SYSCONTROLLER();
            }



            /* === === === === === === === === === === === === === === === === === === === ===
             *                               AURORA MEASURES DEFINITIONS 
             * === === === === === === === === === === === === === === === === === === === ===
            */
            public static void OnAuroraUpdateDelegate(AuroraMeasureList aml)
            {
                // Replaces the shared list with the caller's instance; later GetInverterDataSet
                // calls read that object, not a copy.
                aurora_meas_list = aml;
            }
            /// <summary>
            /// Static, so one measurement list is shared by every AuroraInverterData.
            /// </summary>
            public static AuroraMeasureList aurora_meas_list = new AuroraMeasureList();
            /// <summary>
            /// Describes one measurement. GetInverterDataSet filters on MeasType and lists only
            /// entries whose MeasDataType is exactly Float or Int.
            /// </summary>
            public class MeasElement
            {
                public string MeasType { get; set; }
                public string MeasLabel { get; set; }
                public string MeasProtocol { get; set; }
                public string MeasTxFrame { get; set; }
                public int MeasRxOffset { get; set; }
                public string MeasDataType { get; set; }
                public string MeasNetworkByteOrder { get; set; }
            }
            /// <summary>
            /// Value is untyped and is unboxed as float or int according to MeasDataType.
            /// </summary>
            public class AuroraMeasure
            {
                public MeasElement AuroraMeas { get; set; }
                public object Value { get; set; }
            }
            /// <summary>
            /// Thin wrapper over a private list that turns bad indexes into null instead of
            /// exceptions.
            /// </summary>
            public class AuroraMeasureList
            {
                private List<AuroraMeasure> aurora_meas_list = new List<AuroraMeasure>();
                public AuroraMeasureList()
                {

                }
                public void Add(AuroraMeasure aur_meas)
                {
                    aurora_meas_list.Add(aur_meas);
                }
                /// <summary>
                /// Negative indexes return null without touching the list. Indexes past the end
                /// raise ArgumentOutOfRangeException, which is caught and also yields null.
                /// </summary>
                public AuroraMeasure Get(int index)
                {
                    try
                    {
                        if (index >= 0)
                        {
                            return aurora_meas_list[index];
                        }
                    }
                    catch (Exception)
                    {
                    }
                    return null;
                }
                /// <summary>
                /// Clears only when the list has entries; the result is an empty list either way.
                /// </summary>
                public void RemoveAll()
                {
                    if (aurora_meas_list.Count > 0)
                    {
                        aurora_meas_list.Clear();
                    }
                }
                public int GetCount()
                {
                    return aurora_meas_list.Count;
                }
            }
            /// <summary>
            /// Builds a one-table DataSet named Measurements with Label and Value columns, holding
            /// every measurement whose MeasType equals mType, in list order.
            /// </summary>
            public static System.Data.DataSet GetInverterDataSet(string mType)
            {
                System.Data.DataSet ds = new DataSet();
                System.Data.DataTable dt = new DataTable("Measurements");
                // Columns created by name alone are string columns, so both the formatted floats
                // and the int values are stored as text.
                dt.Columns.Add("Label");
                dt.Columns.Add("Value");
                // Indexes stay below GetCount, so Get returns the stored entry rather than null.
                for (int i = 0; i < aurora_meas_list.GetCount(); i++)
                {
                    AuroraMeasure aur_meas = aurora_meas_list.Get(i);
                    if (aur_meas.AuroraMeas.MeasType == mType)
                    {
                        if (aur_meas.AuroraMeas.MeasDataType == "Float")
                        {
                            // Float values get one decimal in invariant culture, e.g. 230.46f
                            // becomes 230.5 whatever the system decimal separator is.
                            dt.Rows.Add(new object[] { aur_meas.AuroraMeas.MeasLabel, ((float)aur_meas.Value).ToString("F1", System.Globalization.CultureInfo.InvariantCulture) });
                        }
                        if (aur_meas.AuroraMeas.MeasDataType == "Int")
                        {
                            // Value must be a boxed int for this unboxing; other MeasDataType
                            // texts are skipped entirely.
                            dt.Rows.Add(new object[] { aur_meas.AuroraMeas.MeasLabel, (int)aur_meas.Value });
                        }
                    }
                }
                ds.Tables.Add(dt);
                return ds;
            }
            /// <summary>
            /// Uses only the first measurement, and only if it is Float; an empty list gives an
            /// empty Measurements table.
            /// </summary>
            public static System.Data.DataSet GetInverterDataSetNew()
            {
                System.Data.DataSet ds = new DataSet();
                System.Data.DataTable dt = new DataTable("Measurements");
                dt.Columns.Add("Label");
                dt.Columns.Add("Value");
                AuroraMeasure aur_meas = aurora_meas_list.Get(0);
                if ((aur_meas != null) && (aur_meas.AuroraMeas.MeasDataType == "Float"))
                {
                    // The float goes in without the F1 formatting used in GetInverterDataSet.
                    dt.Rows.Add(new object[] { aur_meas.AuroraMeas.MeasLabel, (float)aur_meas.Value });
                }
                ds.Tables.Add(dt);
                return ds;
            }





            /* === === === === === === === === === === === === === === === === === === === ===
             *                                  PARTNER DEVICES 
             * === === === === === === === === === === === === === === === === === === === ===
            */
            public class Partner_Devices
            {
                /// <summary>
                /// Starts null; constructing a Protocol_Adapter is what queries the partner
                /// devices.
                /// </summary>
                public Protocol_Adapter _Protocol_Adapter;
                /// <summary>
                /// Pairs a request index with a data-type byte. Both are fixed at construction, and
                /// _Value is filled once a read succeeds.
                /// </summary>
                public class INTERCOM_DATA
                {
                    public readonly byte _Index;
                    public readonly byte _Data_Type;
                    public Aurora_GlobalSettings.Parameter_Value_Get _Value;
                    //Constructor
                    public INTERCOM_DATA(byte Index, byte DataType)
                    {
                        // Index and data type are readonly, so each entry describes one fixed
                        // request.
                        _Index = Index;
                        _Data_Type = DataType;
                    }
                }


                /// <summary>
                /// Queries, in its constructor, an energy meter, a BMS and the battery packs behind
                /// an inverter and stores the decoded values in the nested lists.
                /// </summary>
                public class Protocol_Adapter
                {
                    /// <summary>
                    /// Present and Communication_Error are the two outcomes callers can check after
                    /// construction.
                    /// </summary>
                    public bool Present = false;
                    public bool Communication_Error = false;
                    public Energy_Meter _Energy_Meter = new Energy_Meter();
                    public BMS _BMS = new BMS();
                    /// <summary>
                    /// Stays null when the partner is not found or when a read fails before the
                    /// battery step.
                    /// </summary>
                    public Battery_Pack[] _Battery_Packs;

                    /* CONSTRUCTOR */
                    public Protocol_Adapter(byte UNIT_Address)
                    {

                        bool FindIntercomNode_Existing = false;
                        // Looks for the partner node with the 'P' argument and sets it as the
                        // target. A result of 0 counts as present, and any other value as absent,
                        // in which case no reads are made.
                        byte Search_Result = Aurora.AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget(UNIT_Address, 'P', ref FindIntercomNode_Existing);

                        if (Search_Result == 0)
                        {
                            Present = true;
                        }
                        else
                        {
                            Present = false;
                        }

                        // Reads run in a fixed order: 22 energy-meter measures, 1 energy-meter
                        // state, 11 BMS measures, 6 BMS states, then the battery packs. The first
                        // failure stops everything after it.
                        if (Present)
                        {
                            //#1 Energy_Meter
                            //#1 Energy_Meter_Measures
                            for (int j = 0; j < (int)Energy_Meter.Measure_Codes._Last_Value_; j++)
                            {
                                // Measure request layout: byte 0 is 100, byte 1 is 3, bytes 2 and
                                // 3 carry the entry's index and data type, and byte 4 is 0.
                                Aurora.AuroraComm.TX_DataBuffer[0] = 100;
                                Aurora.AuroraComm.TX_DataBuffer[1] = 3;
                                Aurora.AuroraComm.TX_DataBuffer[2] = Convert.ToByte(_Energy_Meter.Measures[j]._Index);
                                Aurora.AuroraComm.TX_DataBuffer[3] = Convert.ToByte(_Energy_Meter.Measures[j]._Data_Type);
                                Aurora.AuroraComm.TX_DataBuffer[4] = 0x00;
                                // The send uses the shared AuroraComm TX and RX buffers, so each
                                // reply is decoded before the next request overwrites RX_Buffer.
                                int TXRX_Result = (int)Aurora.AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 0x74, Aurora.AuroraComm.TX_DataBuffer, true, 1);

                                // A transport error or a non-zero first reply byte sets
                                // Communication_Error and leaves this and all later _Value fields
                                // null.
                                if ((TXRX_Result != 0) || (Aurora.AuroraComm.RX_Buffer[0] != 0))
                                {
                                    Communication_Error = true;
                                    return;
                                }

                                // The value is decoded from the reply starting at offset 2.
                                _Energy_Meter.Measures[j]._Value = new Aurora_GlobalSettings.Parameter_Value_Get(Aurora.AuroraComm.RX_Buffer, 2, true);
                            }
                            //#1 Energy_Meter_States
                            int Address = 0x00;
                            // One pass per state entry; the energy meter has a single one.
                            for (int j = 0; j < (int)Energy_Meter.State_Codes._Last_Value_; j++)
                            {
                                // State reads use the entry's index as a starting address and read
                                // it twice, 4 apart, to gather 8 bytes.
                                Address = Convert.ToByte(_Energy_Meter.States[j]._Index);
                                Aurora.AuroraComm.TX_DataBuffer[0] = 100;
                                // Byte 1 is 2 for state requests; the _Data_Type of state entries
                                // is never sent.
                                Aurora.AuroraComm.TX_DataBuffer[1] = 2;
                                Aurora.AuroraComm.TX_DataBuffer[2] = (byte)Address;
                                // Byte 2 set here is overwritten inside the loop with the address
                                // high byte.
                                Aurora.AuroraComm.TX_DataBuffer[4] = 0x00;
                                byte[] StatesValues = new byte[8];

                                for (int i = 0; i < 2; i++)
                                {
                                    // The address goes out high byte first: low byte in slot 3,
                                    // high byte in slot 2. For example, index 0x01 gives requests
                                    // for 1 and then 5.
                                    Aurora.AuroraComm.TX_DataBuffer[3] = (byte)Address;
                                    Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(Address >> 8);
                                    int TXRX_Result = (int)Aurora.AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 0x74, Aurora.AuroraComm.TX_DataBuffer, true, 1);

                                    if ((TXRX_Result != 0) || (Aurora.AuroraComm.RX_Buffer[0] != 0))
                                    {
                                        Communication_Error = true;
                                        return;
                                    }
                                    else
                                    {
                                        for (int k = 0; k < 4; k++)
                                        {
                                            // Bytes 2 to 5 of each reply fill half of
                                            // StatesValues: the first read fills entries 0 to 3
                                            // and the second fills 4 to 7.
                                            StatesValues[i * 4 + k] = Aurora.AuroraComm.RX_Buffer[2 + k];
                                        }
                                        Address = Address + 4;
                                    }
                                }
                                // The 8 gathered bytes are decoded from offset 0 with the flag
                                // false, unlike the measures.
                                _Energy_Meter.States[j]._Value = new Aurora_GlobalSettings.Parameter_Value_Get(StatesValues, 0, false);                            
                            }


                            //#2 BMS
                            //#2 BMS_Measures
                            for (int j = 0; j < (int)BMS.Measure_Codes._Last_Value_; j++)
                            {
                                // Same request layout as the energy-meter measures.
                                Aurora.AuroraComm.TX_DataBuffer[0] = 100;
                                Aurora.AuroraComm.TX_DataBuffer[1] = 3;
                                Aurora.AuroraComm.TX_DataBuffer[2] = Convert.ToByte(_BMS.Measures[j]._Index);
                                Aurora.AuroraComm.TX_DataBuffer[3] = Convert.ToByte(_BMS.Measures[j]._Data_Type);
                                Aurora.AuroraComm.TX_DataBuffer[4] = 0x00;
                                int TXRX_Result = (int)Aurora.AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 0x74, Aurora.AuroraComm.TX_DataBuffer, true, 1);

                                if ((TXRX_Result != 0) || (Aurora.AuroraComm.RX_Buffer[0] != 0))
                                {
                                    Communication_Error = true;
                                    return;
                                }

                                // Decoded from offset 2 of the reply, as for the energy meter.
                                _BMS.Measures[j]._Value = new Aurora_GlobalSettings.Parameter_Value_Get(Aurora.AuroraComm.RX_Buffer, 2, true);
                            }
                            //#2_BMS_States
                            Address = 0x00;
                            for (int j = 0; j < (int)BMS.State_Codes._Last_Value_; j++)
                            {
                                // BMS states start at indexes 0x02 to 0x07, so for example Load1
                                // at 0x04 reads addresses 4 and 8.
                                Address = Convert.ToByte(_BMS.States[j]._Index);
                                Aurora.AuroraComm.TX_DataBuffer[0] = 100;
                                Aurora.AuroraComm.TX_DataBuffer[1] = 2;
                                Aurora.AuroraComm.TX_DataBuffer[2] = (byte)Address;
                                Aurora.AuroraComm.TX_DataBuffer[4] = 0x00;
                                byte[] StatesValues = new byte[8];

                                for (int i = 0; i < 2; i++)
                                {
                                    Aurora.AuroraComm.TX_DataBuffer[3] = (byte)Address;
                                    Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(Address >> 8);
                                    int TXRX_Result = (int)Aurora.AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 0x74, Aurora.AuroraComm.TX_DataBuffer, true, 1);

                                    if ((TXRX_Result != 0) || (Aurora.AuroraComm.RX_Buffer[0] != 0))
                                    {
                                        Communication_Error = true;
                                        return;
                                    }
                                    else
                                    {
                                        for (int k = 0; k < 4; k++)
                                        {
                                            StatesValues[i * 4 + k] = Aurora.AuroraComm.RX_Buffer[2 + k];
                                        }
                                        Address = Address + 4;
                                    }
                                }
                                _BMS.States[j]._Value = new Aurora_GlobalSettings.Parameter_Value_Get(StatesValues, 0, false);
                            }

                            //#3 Battery_Pack
                            try
                            {
                                // The pack count comes from the currently selected unit's row, not
                                // from UNIT_Address, so the selection should be this unit when the
                                // adapter is built. A count of 0 still yields one pack.
                                if (Convert.ToInt32(AuroraData.ActualSelectedUnit.UnitRow["Battery_PacksNumber"]) == 0)
                                {
                                    _Battery_Packs = new Battery_Pack[1];
                                }
                                else
                                {
                                    _Battery_Packs = new Battery_Pack[Convert.ToInt32(AuroraData.ActualSelectedUnit.UnitRow["Battery_PacksNumber"])];
                                }
                            }
                            catch
                            {
                                // A null selection, a missing column or text that is not a number
                                // all fall back to one pack.
                                _Battery_Packs = new Battery_Pack[1];
                            }
                            for (int k = 0; k < _Battery_Packs.Length; k++)
                            {
                                // Battery_Pack(k) fills its request lists only for k from 0 to 2;
                                // for larger k the entries stay null.
                                _Battery_Packs[k] = new Battery_Pack(k);
                                // For each pack there are 4 measures, and for each measure the 3
                                // states are read twice, so 4 × (1 + 6) = 28 requests per pack.
                                // The state values kept are those from the last measure pass.
                                for (int j = 0; j < (int)Battery_Pack.Measure_Codes._Last_Value_; j++)
                                {
                                    Aurora.AuroraComm.TX_DataBuffer[0] = 100;
                                    Aurora.AuroraComm.TX_DataBuffer[1] = 3;
                                    Aurora.AuroraComm.TX_DataBuffer[2] = Convert.ToByte(_Battery_Packs[k].Measures[j]._Index);
                                    Aurora.AuroraComm.TX_DataBuffer[3] = Convert.ToByte(_Battery_Packs[k].Measures[j]._Data_Type);
                                    Aurora.AuroraComm.TX_DataBuffer[4] = 0x00;
                                    int TXRX_Result = (int)Aurora.AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 0x74, Aurora.AuroraComm.TX_DataBuffer, true, 1);

                                    if ((TXRX_Result != 0) || (Aurora.AuroraComm.RX_Buffer[0] != 0))
                                    {
                                        Communication_Error = true;
                                        return;
                                    }
                                    _Battery_Packs[k].Measures[j]._Value = new Aurora_GlobalSettings.Parameter_Value_Get(Aurora.AuroraComm.RX_Buffer, 2, true);

                                    //#3 Battery_Pack
                                    Address = 0x00;
                                    for (int i = 0; i < (int)Battery_Pack.State_Codes._Last_Value_; i++)
                                    {
                                        // The state address is (0x10 + index) × 6. For example,
                                        // Warnings with index 0x02 gives 108 and then 112 on the
                                        // second read, and Type2Fault with 0x04 gives 120.
                                        Address = (0x10 + _Battery_Packs[k].States[i]._Index) * 6;
                                        Aurora.AuroraComm.TX_DataBuffer[0] = 100;
                                        Aurora.AuroraComm.TX_DataBuffer[1] = 2;
                                        Aurora.AuroraComm.TX_DataBuffer[2] = (byte)Address;
                                        Aurora.AuroraComm.TX_DataBuffer[4] = 0x00;
                                        byte[] StatesValues = new byte[8];

                                        for (int m = 0; m < 2; m++)
                                        {
                                            // Same high/low byte split as the energy-meter and BMS
                                            // states.
                                            Aurora.AuroraComm.TX_DataBuffer[3] = (byte)Address;
                                            Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(Address >> 8);
                                            int TXRX_Result_State = (int)Aurora.AuroraComm.TXRX.SendAuroraMessage(UNIT_Address, 0x74, Aurora.AuroraComm.TX_DataBuffer, true, 1);

                                            if ((TXRX_Result_State != 0) || (Aurora.AuroraComm.RX_Buffer[0] != 0))
                                            {
                                                Communication_Error = true;
                                                return;
                                            }
                                            else
                                            {
                                                for (int l = 0; l < 4; l++)
                                                {
                                                    StatesValues[m * 4 + l] = Aurora.AuroraComm.RX_Buffer[2 + l];
                                                }
                                                Address = Address + 4;
                                            }
                                        }
                                        // Decoded from the 8 gathered bytes at offset 0, like the
                                        // other states.
                                        _Battery_Packs[k].States[i]._Value = new Aurora_GlobalSettings.Parameter_Value_Get(StatesValues, 0, false);
                                    }
                                }
                            }

                        }//[if (Present)]
                    }//[CONSTRUCTOR]

                    /// <summary>
                    /// Request table for the energy meter: 22 measure entries and 1 state entry,
                    /// addressed by enum value.
                    /// </summary>
                    public class Energy_Meter
                    {

                        public enum Measure_Codes : int
                        {
                            Power_Grid_R = 0,
                            Power_Grid_S = 1,
                            Power_Grid_T = 2,
                            ActivePower_TOT = 3,
                            ActivePower_L1 = 4,
                            ActivePower_L2 = 5,
                            ActivePower_L3 = 6,
                            ReactivePower_TOT = 7,
                            ReactivePower_L1 = 8,
                            ReactivePower_L2 = 9,
                            ReactivePower_L3 = 10,
                            Current_L1 = 11,
                            Current_L2 = 12,
                            Current_L3 = 13,
                            Frequency = 14,
                            Voltage_L1 = 15,
                            Voltage_L2 = 16,
                            Voltage_L3 = 17,
                            ApparentPower_L1 = 18,
                            ApparentPower_L2 = 19,
                            ApparentPower_L3 = 20,
                            ApparentPower_TOT = 21,
                            _Last_Value_ = 22
                        }
                        /// <summary>
                        /// Indexed by Measure_Codes, so the list order must follow the enum.
                        /// </summary>
                        public List<INTERCOM_DATA> Measures = new List<INTERCOM_DATA>();

                        public enum State_Codes : int
                        {
                            Comm_Status = 0,
                            _Last_Value_ = 1

                        }
                        public List<INTERCOM_DATA> States = new List<INTERCOM_DATA>();//1

                        public Energy_Meter()
                        {
                            // The lists are first filled with nulls so every enum value has a slot
                            // to assign below.
                            for (int i = 0; i < (int)Measure_Codes._Last_Value_; i++)
                            {
                                Measures.Add(null);
                            }
                            for (int i = 0; i < (int)State_Codes._Last_Value_; i++)
                            {
                                States.Add(null);
                            }

                            // Grid powers use indexes 0x06 to 0x08 and the total 0x09, all with
                            // data type 0.
                            Measures[(int)Measure_Codes.Power_Grid_R] = new INTERCOM_DATA(0x06, 0x00);
                            Measures[(int)Measure_Codes.Power_Grid_S] = new INTERCOM_DATA(0x07, 0x00);
                            Measures[(int)Measure_Codes.Power_Grid_T] = new INTERCOM_DATA(0x08, 0x00);
                            Measures[(int)Measure_Codes.ActivePower_TOT] = new INTERCOM_DATA(0x09, 0x00);

                            // These three reuse indexes 0x06 to 0x08 of Power_Grid_R to
                            // Power_Grid_T, so both sets come from the same entries.
                            Measures[(int)Measure_Codes.ActivePower_L1] = new INTERCOM_DATA(0x06, 0x00);
                            Measures[(int)Measure_Codes.ActivePower_L2] = new INTERCOM_DATA(0x07, 0x00);
                            Measures[(int)Measure_Codes.ActivePower_L3] = new INTERCOM_DATA(0x08, 0x00);
                            Measures[(int)Measure_Codes.ReactivePower_TOT] = new INTERCOM_DATA(0x0D, 0x00);

                            // Reactive powers per line take 0x0A to 0x0C, just below the total at
                            // 0x0D.
                            Measures[(int)Measure_Codes.ReactivePower_L1] = new INTERCOM_DATA(0x0A, 0x00);
                            Measures[(int)Measure_Codes.ReactivePower_L2] = new INTERCOM_DATA(0x0B, 0x00);
                            Measures[(int)Measure_Codes.ReactivePower_L3] = new INTERCOM_DATA(0x0C, 0x00);

                            // Currents use 0x03 to 0x05 and frequency 0x12.
                            Measures[(int)Measure_Codes.Current_L1] = new INTERCOM_DATA(0x03, 0x00);
                            Measures[(int)Measure_Codes.Current_L2] = new INTERCOM_DATA(0x04, 0x00);
                            Measures[(int)Measure_Codes.Current_L3] = new INTERCOM_DATA(0x05, 0x00);
                            Measures[(int)Measure_Codes.Frequency] = new INTERCOM_DATA(0x12, 0x00);

                            //States
                            States[(int)State_Codes.Comm_Status] = new INTERCOM_DATA(0x01, 0x0C);//Address, NumberReg

                            // Voltages use indexes 0x00 to 0x02 and apparent powers 0x0E to 0x11;
                            // with the assignments above, every measure slot from 0 to 21 is set.
                            Measures[(int)Measure_Codes.Voltage_L1] = new INTERCOM_DATA(0x00, 0x00);
                            Measures[(int)Measure_Codes.Voltage_L2] = new INTERCOM_DATA(0x01, 0x00);
                            Measures[(int)Measure_Codes.Voltage_L3] = new INTERCOM_DATA(0x02, 0x00);
                            Measures[(int)Measure_Codes.ApparentPower_L1] = new INTERCOM_DATA(0x0E, 0x00);
                            Measures[(int)Measure_Codes.ApparentPower_L2] = new INTERCOM_DATA(0x0F, 0x00);
                            Measures[(int)Measure_Codes.ApparentPower_L3] = new INTERCOM_DATA(0x10, 0x00);
                            Measures[(int)Measure_Codes.ApparentPower_TOT] = new INTERCOM_DATA(0x11, 0x00);
                        }

                    }

                    /// <summary>
                    /// Request table for the BMS: 11 measures sent with their data type and 6
                    /// states sent by index only.
                    /// </summary>
                    public class BMS
                    {
                        public enum Measure_Codes : int
                        {
                            Power_Battery = 0,
                            Power_StateOfCharge_Percent = 1,
                            Voltage_Battery = 2, 
                            Power_In_Charge = 3,
                            Power_In_Discharge = 4,
                            Remaining_Time = 5, 
                            House_Active_Power_TOT = 6,
                            House_Active_Power_L1 = 7,
                            House_Active_Power_L2 = 8,
                            House_Active_Power_L3 = 9,
                            House_Active_Power_PV = 10,
                            _Last_Value_ = 11
                        }
                        public List<INTERCOM_DATA> Measures = new List<INTERCOM_DATA>();

                        //#1 BMS_States
                        public enum State_Codes : int
                        {
                            Comm_Status = 0,
                            Control_Status = 1,
                            Load1 = 2,
                            Load2 = 3,
                            Load3 = 4,
                            Load4 = 5,

                            _Last_Value_ = 6
                        }
                        public List<INTERCOM_DATA> States = new List<INTERCOM_DATA>();//1

                        public BMS()
                        {
                            // Null placeholders first, as in Energy_Meter, so the indexed
                            // assignments below have slots.
                            for (int i = 0; i < (int)Measure_Codes._Last_Value_; i++)
                            {
                                Measures.Add(null);
                            }
                            for (int i = 0; i < (int)State_Codes._Last_Value_; i++)
                            {
                                States.Add(null);
                            }

                            // Battery power and voltage use indexes 0x15 and 0x14; charge and
                            // discharge powers use 0x1A and 0x1B.
                            Measures[(int)Measure_Codes.Power_Battery] = new INTERCOM_DATA(0x15, 0x00);
                            // State of charge and remaining time carry data types 0x0B and 0x0A
                            // instead of 0.
                            Measures[(int)Measure_Codes.Power_StateOfCharge_Percent] = new INTERCOM_DATA(0x07, 0x0B);
                            Measures[(int)Measure_Codes.Voltage_Battery] = new INTERCOM_DATA(0x14, 0x00);
                            Measures[(int)Measure_Codes.Power_In_Charge] = new INTERCOM_DATA(0x1A, 0x00);
                            Measures[(int)Measure_Codes.Power_In_Discharge] = new INTERCOM_DATA(0x1B, 0x00);
                            Measures[(int)Measure_Codes.Remaining_Time] = new INTERCOM_DATA(0x00, 0x0A);


                            // House power entries are assigned out of enum order (L1 to L3, then
                            // TOT, then PV), using indexes 0x20 to 0x24.
                            Measures[(int)Measure_Codes.House_Active_Power_L1] = new INTERCOM_DATA(0x20, 0x00);
                            Measures[(int)Measure_Codes.House_Active_Power_L2] = new INTERCOM_DATA(0x21, 0x00);
                            Measures[(int)Measure_Codes.House_Active_Power_L3] = new INTERCOM_DATA(0x22, 0x00);
                            Measures[(int)Measure_Codes.House_Active_Power_TOT] = new INTERCOM_DATA(0x23, 0x00);
                            Measures[(int)Measure_Codes.House_Active_Power_PV] = new INTERCOM_DATA(0x24, 0x00);

                            //States (CONTROL BOARD)
                            States[(int)State_Codes.Comm_Status] = new INTERCOM_DATA(0x02, 0x0C);//Address, NumberReg
                            // Control status and the loads take consecutive indexes 0x03 to 0x07
                            // after Comm_Status at 0x02. The 0x0C kept in _Data_Type is not sent
                            // for states.
                            States[(int)State_Codes.Control_Status] = new INTERCOM_DATA(0x03, 0x0C);
                            States[(int)State_Codes.Load1] = new INTERCOM_DATA(0x04, 0x0C);
                            States[(int)State_Codes.Load2] = new INTERCOM_DATA(0x05, 0x0C);
                            States[(int)State_Codes.Load3] = new INTERCOM_DATA(0x06, 0x0C);
                            States[(int)State_Codes.Load4] = new INTERCOM_DATA(0x07, 0x0C);

                        }
                    }

                    #region Battery_Pack

                    /// <summary>
                    /// Request table for one battery pack: 4 measures and 3 states.
                    /// </summary>
                    public class Battery_Pack
                    {
                        public enum Measure_Codes : int
                        {
                            Temperature_Board = 0x00,
                            SOC = 0x01,
                            Voltage = 0x02,
                            Remaining_Time = 0x03,
                            _Last_Value_ = 0x04
                        }
                        public List<INTERCOM_DATA> Measures = new List<INTERCOM_DATA>();

                        public enum State_Codes : int
                        {
                            Warnings = 0x00,
                            Type1Fault = 0x01,
                            Type2Fault = 0x02,
                            _Last_Value_ = 0x03
                        }

                        public List<INTERCOM_DATA> States = new List<INTERCOM_DATA>();

                        public Battery_Pack(int index)
                        {
                            //Initialize
                            for (int j = 0; j < (int)Measure_Codes._Last_Value_; j++)
                            {
                                Measures.Add(null);
                            }
                            for (int j = 0; j < (int)State_Codes._Last_Value_; j++)
                            {
                                States.Add(null);
                            }
                            //Select Battery Pack
                            switch (index)
                            {
                                #region Battery1_Measure_Codes
                                // Pack 0 entries; packs 1 and 2 below assign the same indexes and
                                // data types.
                                case 0x00:
                                    {

                                        // Temperature, SOC, voltage and remaining time use indexes
                                        // 0x01, 0x15, 0x11 and 0x06.
                                        Measures[(int)Measure_Codes.Temperature_Board] = new INTERCOM_DATA(0x01, 0x65);
                                        Measures[(int)Measure_Codes.SOC] = new INTERCOM_DATA(0x15, 0x0B);
                                        Measures[(int)Measure_Codes.Voltage] = new INTERCOM_DATA(0x11, 0x0B);
                                        Measures[(int)Measure_Codes.Remaining_Time] = new INTERCOM_DATA(0x06, 0x0A);

                                        // State indexes 0x02 to 0x04 feed the (0x10 + index) × 6
                                        // address formula in the Protocol_Adapter constructor.
                                        States[(int)State_Codes.Warnings] = new INTERCOM_DATA(0x02, 0x0B);
                                        States[(int)State_Codes.Type1Fault] = new INTERCOM_DATA(0x03, 0x0B);
                                        States[(int)State_Codes.Type2Fault] = new INTERCOM_DATA(0x04, 0x0B);

                                        break;
                                    }
                                #endregion Battery1_Measure_Codes
                                #region Battery2_Measure_Codes
                                // Same entries as pack 0.
                                case 0x01:
                                    {

                                        Measures[(int)Measure_Codes.Temperature_Board] = new INTERCOM_DATA(0x01, 0x65);
                                        Measures[(int)Measure_Codes.SOC] = new INTERCOM_DATA(0x15, 0x0B);
                                        Measures[(int)Measure_Codes.Voltage] = new INTERCOM_DATA(0x11, 0x0B);
                                        Measures[(int)Measure_Codes.Remaining_Time] = new INTERCOM_DATA(0x06, 0x0A);

                                        States[(int)State_Codes.Warnings] = new INTERCOM_DATA(0x02, 0x0B);
                                        States[(int)State_Codes.Type1Fault] = new INTERCOM_DATA(0x03, 0x0B);
                                        States[(int)State_Codes.Type2Fault] = new INTERCOM_DATA(0x04, 0x0B);

                                        break;
                                    }
                                #endregion Battery2_Measure_Codes
                                #region Battery3_Measure_Codes
                                case 0x02: //The packID are not defined in the Aurora Manual, just this values (x00 and x02) are defined
                                    {

                                        Measures[(int)Measure_Codes.Temperature_Board] = new INTERCOM_DATA(0x01, 0x65);
                                        Measures[(int)Measure_Codes.SOC] = new INTERCOM_DATA(0x15, 0x0B);
                                        Measures[(int)Measure_Codes.Voltage] = new INTERCOM_DATA(0x11, 0x0B);
                                        Measures[(int)Measure_Codes.Remaining_Time] = new INTERCOM_DATA(0x06, 0x0A);

                                        States[(int)State_Codes.Warnings] = new INTERCOM_DATA(0x02, 0x0B);
                                        States[(int)State_Codes.Type1Fault] = new INTERCOM_DATA(0x03, 0x0B);
                                        States[(int)State_Codes.Type2Fault] = new INTERCOM_DATA(0x04, 0x0B);

                                        break;
                                    }
                                #endregion Battery3_Measure_Codes

                            }
                        }
                    }

                    #endregion Battery_Pack

                }

                //50kW
                public class Fuse_Control_50KW
                {
                    #region Fuse_Control_State

                    /// <summary>
                    /// One flag object per group; every flag starts true.
                    /// </summary>
                    public class Fuse_Control_State
                    {
                        //#1
                        public Fuse_States_1 _Fuse_States_1 = new Fuse_States_1();
                        public Fuse_States_2 _Fuse_States_2 = new Fuse_States_2();
                        public Fuse_States_3 _Fuse_States_3 = new Fuse_States_3();
                        public Fuse_States_4 _Fuse_States_4 = new Fuse_States_4();
                        public Par_Umbalanced_Current_State _Par_Umbalanced_Current_State = new Par_Umbalanced_Current_State();
                        public Par_OV_OC_State _Par_OV_OC_State = new Par_OV_OC_State();

                        #region Fuse_States__0_31

                        /// <summary>
                        /// Fuse0 to Fuse7; four such groups cover fuses 0 to 31.
                        /// </summary>
                        public class Fuse_States_1
                        {
                            public bool Fuse0 = true;
                            public bool Fuse1 = true;
                            public bool Fuse2 = true;
                            public bool Fuse3 = true;
                            public bool Fuse4 = true;
                            public bool Fuse5 = true;
                            public bool Fuse6 = true;
                            public bool Fuse7 = true;
                        }

                        public class Fuse_States_2
                        {
                            public bool Fuse8 = true;
                            public bool Fuse9 = true;
                            public bool Fuse10 = true;
                            public bool Fuse11 = true;
                            public bool Fuse12 = true;
                            public bool Fuse13 = true;
                            public bool Fuse14 = true;
                            public bool Fuse15 = true;
                        }

                        public class Fuse_States_3
                        {
                            public bool Fuse16 = true;
                            public bool Fuse17 = true;
                            public bool Fuse18 = true;
                            public bool Fuse19 = true;
                            public bool Fuse20 = true;
                            public bool Fuse21 = true;
                            public bool Fuse22 = true;
                            public bool Fuse23 = true;
                        }

                        public class Fuse_States_4
                        {
                            public bool Fuse24 = true;
                            public bool Fuse25 = true;
                            public bool Fuse26 = true;
                            public bool Fuse27 = true;
                            public bool Fuse28 = true;
                            public bool Fuse29 = true;
                            public bool Fuse30 = true;
                            public bool Fuse31 = true;
                        }

                        #endregion Fuse_States__0_31

                        #region Par_String_Currents
                        /// <summary>
                        /// Four unbalance flags, all starting true.
                        /// </summary>
                        public class Par_Umbalanced_Current_State
                        {
                            public bool Par_Umbalanced_Current_State_1 = true;
                            public bool Par_Umbalanced_Current_State_2 = true;
                            public bool Par_Umbalanced_Current_State_3 = true;
                            public bool Par_Umbalanced_Current_State_4 = true;
                        }
                        #endregion Par_String_Currents

                        #region Par_OC_OV_States
                        /// <summary>
                        /// Four OC and four OV flags, all starting true.
                        /// </summary>
                        public class Par_OV_OC_State
                        {
                            public bool Par_OC_State_1 = true;
                            public bool Par_OC_State_2 = true;
                            public bool Par_OC_State_3 = true;
                            public bool Par_OC_State_4 = true;
                            public bool Par_OV_State_1 = true;
                            public bool Par_OV_State_2 = true;
                            public bool Par_OV_State_3 = true;
                            public bool Par_OV_State_4 = true;
                        }
                        #endregion Par_OC_OV_States

                    }

                    #endregion Fuse_Control_State



                    #region Fuse_Control_Parameters
                    public class Fuse_Control_Parameters
                    {
                        #region Current_Weight

                        /// <summary>
                        /// Sixteen weight fields, starting at 0.
                        /// </summary>
                        public class Current_Weight
                        {
                            public int Current_Weight_1;
                            public int Current_Weight_2;
                            public int Current_Weight_3;
                            public int Current_Weight_4;
                            public int Current_Weight_5;
                            public int Current_Weight_6;
                            public int Current_Weight_7;
                            public int Current_Weight_8;
                            public int Current_Weight_9;
                            public int Current_Weight_10;
                            public int Current_Weight_11;
                            public int Current_Weight_12;
                            public int Current_Weight_13;
                            public int Current_Weight_14;
                            public int Current_Weight_15;
                            public int Current_Weight_16;
                            /// <summary>
                            /// Num equals the number of Current_Weight fields: 16 here and 24 in
                            /// the 100 kW variant.
                            /// </summary>
                            public int Num = 16;

                        }

                        public Current_Weight _Current_Weight = new Current_Weight();

                        #endregion Current_Weight

                    }
                    #endregion Fuse_Control_Parameters

                }

                //100kW
                public class Fuse_Control_100Kw
                {
                    #region Fuse_Control_State

                    /// <summary>
                    /// Same fuse and parallel groups as the 50 kW state, plus String_Unbalanced and
                    /// String_OC groups covering strings 0 to 31 in four groups of eight.
                    /// </summary>
                    public class Fuse_Control_State
                    {

                        //#1
                        public Fuse_States_1 _Fuse_States_1 = new Fuse_States_1();
                        public Fuse_States_2 _Fuse_States_2 = new Fuse_States_2();
                        public Fuse_States_3 _Fuse_States_3 = new Fuse_States_3();
                        public Fuse_States_4 _Fuse_States_4 = new Fuse_States_4();
                        public Par_Umbalanced_Current_State _Par_Umbalanced_Current_State = new Par_Umbalanced_Current_State();
                        public String_Unbalanced_Current_States_1 _Str_Unbalanced_States_1 = new String_Unbalanced_Current_States_1();
                        public String_Unbalanced_Current_States_2 _Str_Unbalanced_States_2 = new String_Unbalanced_Current_States_2();
                        public String_Unbalanced_Current_States_3 _Str_Unbalanced_States_3 = new String_Unbalanced_Current_States_3();
                        public String_Unbalanced_Current_States_4 _Str_Unbalanced_States_4 = new String_Unbalanced_Current_States_4();
                        public Par_OV_OC_State _Par_OV_OC_State = new Par_OV_OC_State();
                        public String_OC_States_1 _Str_OC_States_1 = new String_OC_States_1();
                        public String_OC_States_2 _Str_OC_States_2 = new String_OC_States_2();
                        public String_OC_States_3 _Str_OC_States_3 = new String_OC_States_3();
                        public String_OC_States_4 _Str_OC_States_4 = new String_OC_States_4();


                        #region Fuse_States__0_31

                        public class Fuse_States_1
                        {
                            public bool Fuse0 = true;
                            public bool Fuse1 = true;
                            public bool Fuse2 = true;
                            public bool Fuse3 = true;
                            public bool Fuse4 = true;
                            public bool Fuse5 = true;
                            public bool Fuse6 = true;
                            public bool Fuse7 = true;
                        }

                        public class Fuse_States_2
                        {
                            public bool Fuse8 = true;
                            public bool Fuse9 = true;
                            public bool Fuse10 = true;
                            public bool Fuse11 = true;
                            public bool Fuse12 = true;
                            public bool Fuse13 = true;
                            public bool Fuse14 = true;
                            public bool Fuse15 = true;
                        }

                        public class Fuse_States_3
                        {
                            public bool Fuse16 = true;
                            public bool Fuse17 = true;
                            public bool Fuse18 = true;
                            public bool Fuse19 = true;
                            public bool Fuse20 = true;
                            public bool Fuse21 = true;
                            public bool Fuse22 = true;
                            public bool Fuse23 = true;
                        }

                        public class Fuse_States_4
                        {
                            public bool Fuse24 = true;
                            public bool Fuse25 = true;
                            public bool Fuse26 = true;
                            public bool Fuse27 = true;
                            public bool Fuse28 = true;
                            public bool Fuse29 = true;
                            public bool Fuse30 = true;
                            public bool Fuse31 = true;
                        }

                        #endregion Fuse_States__0_31

                        #region Par_String_Currents
                        public class Par_Umbalanced_Current_State
                        {
                            public bool Par_Umbalanced_Current_State_1 = true;
                            public bool Par_Umbalanced_Current_State_2 = true;
                            public bool Par_Umbalanced_Current_State_3 = true;
                            public bool Par_Umbalanced_Current_State_4 = true;
                        }

                        /// <summary>
                        /// Strings 0 to 7; the next three classes continue to string 31.
                        /// </summary>
                        public class String_Unbalanced_Current_States_1
                        {
                            public bool String0 = true;
                            public bool String1 = true;
                            public bool String2 = true;
                            public bool String3 = true;
                            public bool String4 = true;
                            public bool String5 = true;
                            public bool String6 = true;
                            public bool String7 = true;
                        }

                        public class String_Unbalanced_Current_States_2
                        {
                            public bool String8 = true;
                            public bool String9 = true;
                            public bool String10 = true;
                            public bool String11 = true;
                            public bool String12 = true;
                            public bool String13 = true;
                            public bool String14 = true;
                            public bool String15 = true;
                        }

                        public class String_Unbalanced_Current_States_3
                        {
                            public bool String16 = true;
                            public bool String17 = true;
                            public bool String18 = true;
                            public bool String19 = true;
                            public bool String20 = true;
                            public bool String21 = true;
                            public bool String22 = true;
                            public bool String23 = true;
                        }

                        public class String_Unbalanced_Current_States_4
                        {
                            public bool String24 = true;
                            public bool String25 = true;
                            public bool String26 = true;
                            public bool String27 = true;
                            public bool String28 = true;
                            public bool String29 = true;
                            public bool String30 = true;
                            public bool String31 = true;
                        }
                        #endregion Par_String_Currents

                        #region Par_OC_OV_States
                        public class Par_OV_OC_State
                        {
                            public bool Par_OC_State_1 = true;
                            public bool Par_OC_State_2 = true;
                            public bool Par_OC_State_3 = true;
                            public bool Par_OC_State_4 = true;
                            public bool Par_OV_State_1 = true;
                            public bool Par_OV_State_2 = true;
                            public bool Par_OV_State_3 = true;
                            public bool Par_OV_State_4 = true;
                        }

                        /// <summary>
                        /// Strings 0 to 7 of the OC groups, again in four classes of eight.
                        /// </summary>
                        public class String_OC_States_1
                        {
                            public bool String0 = true;
                            public bool String1 = true;
                            public bool String2 = true;
                            public bool String3 = true;
                            public bool String4 = true;
                            public bool String5 = true;
                            public bool String6 = true;
                            public bool String7 = true;
                        }

                        public class String_OC_States_2
                        {
                            public bool String8 = true;
                            public bool String9 = true;
                            public bool String10 = true;
                            public bool String11 = true;
                            public bool String12 = true;
                            public bool String13 = true;
                            public bool String14 = true;
                            public bool String15 = true;
                        }

                        public class String_OC_States_3
                        {
                            public bool String16 = true;
                            public bool String17 = true;
                            public bool String18 = true;
                            public bool String19 = true;
                            public bool String20 = true;
                            public bool String21 = true;
                            public bool String22 = true;
                            public bool String23 = true;
                        }

                        public class String_OC_States_4
                        {
                            public bool String24 = true;
                            public bool String25 = true;
                            public bool String26 = true;
                            public bool String27 = true;
                            public bool String28 = true;
                            public bool String29 = true;
                            public bool String30 = true;
                            public bool String31 = true;
                        }
                        #endregion Par_OC_OV_States

                    }

                    #endregion Fuse_Control_State



                    #region Fuse_Control_Parameters
                    public class Fuse_Control_Parameters
                    {
                        #region Current_Weight

                        /// <summary>
                        /// Twenty-four weight fields, starting at 0.
                        /// </summary>
                        public class Current_Weight
                        {
                            public int Current_Weight_1;
                            public int Current_Weight_2;
                            public int Current_Weight_3;
                            public int Current_Weight_4;
                            public int Current_Weight_5;
                            public int Current_Weight_6;
                            public int Current_Weight_7;
                            public int Current_Weight_8;
                            public int Current_Weight_9;
                            public int Current_Weight_10;
                            public int Current_Weight_11;
                            public int Current_Weight_12;
                            public int Current_Weight_13;
                            public int Current_Weight_14;
                            public int Current_Weight_15;
                            public int Current_Weight_16;
                            public int Current_Weight_17;
                            public int Current_Weight_18;
                            public int Current_Weight_19;
                            public int Current_Weight_20;
                            public int Current_Weight_21;
                            public int Current_Weight_22;
                            public int Current_Weight_23;
                            public int Current_Weight_24;
                            /// <summary>
                            /// 24 matches the number of weight fields above.
                            /// </summary>
                            public int Num = 24;

                        }

                        public Current_Weight _Current_Weight = new Current_Weight();

                        #endregion Current_Weight

                    }
                    #endregion Fuse_Control_Parameters
                }

            }//public class Partner_Devices
        }//public class AuroraInverterData

        public class MeasConfig
        {       
        }
        

        /* === === === === === === === === === === === === === === === === === === === ===
         *                               DIRECT DATA ACCESS 
         * === === === === === === === === === === === === === === === === === === === ===
        */
        public class AuroraMeasElement
        {
            AuroraData.MeasConfig config;
            object data_value;
        }
        /// <summary>
        /// Object stored in a string-comb row's UnitData column and returned by
        /// UnitSearch.GetStringCombData.
        /// </summary>
        public class AuroraStringCombData
        {
            public STATES STATE_Values = new STATES();
            public ELECTRICAL ELECTRICAL_Values = new ELECTRICAL();
            public TEMP TEMP_Values = new TEMP();
            public DIGITAL_INPUTS DIN_Values = new DIGITAL_INPUTS();

            public class STATES
            {

                public byte STATE_Global;
                public byte STATE_StringCurrents1;
                /// <summary>
                /// Fuse states start at 0xFF and StringCurrents2 at 0xF0, while the global and
                /// first current states start at 0.
                /// </summary>
                public byte STATE_Fuse1 = 0xFF;
                public byte STATE_Fuse2 = 0xFF;

                public byte STATE_StringCurrents2 = 0xF0;
            }

            public class ELECTRICAL
            {
                /// <summary>
                /// Ten channel currents, named 1 to 10, plus global voltage, current and four
                /// auxiliary inputs.
                /// </summary>
                public float I_channel1;
                public float I_channel2;
                public float I_channel3;
                public float I_channel4;
                public float I_channel5;
                public float I_channel6;
                public float I_channel7;
                public float I_channel8;
                public float I_channel9;
                public float I_channel10;
                public float V_Global;
                public float I_Global;

                public float AUX_IN_1;
                public float AUX_IN_2;
                public float AUX_IN_3;
                public float AUX_IN_4;
            }

            public class TEMP
            {
                public float T_INNER;
            }

            public class DIGITAL_INPUTS
            {
                /// <summary>
                /// Three digital input flags, starting false.
                /// </summary>
                public bool D_IN_0;
                public bool D_IN_1;
                public bool D_IN_2;
            }
        }//public class AuroraStringCombData
        

        /// <summary>
        /// Rack-level totals. STATE_Global starts as OK, unlike the --- default of the inverter and
        /// wind-box states.
        /// </summary>
        public class AuroraRackData
        {
            public STATES STATE_Values = new STATES();
            public DC DC_Values = new DC();
            public AC AC_Values = new AC();
            public ENERGY ENE_Values = new ENERGY();

            public class STATES
            {
                public string STATE_Global = "OK";
            }
            public class DC
            {
                public float V_IN; 
                public float I_IN;
                public float P_IN;
            }
            public class AC
            {
                public float VAC;
                public float IAC;
                public float PAC;
                public float FAC;
            }
            /// <summary>
            /// Same float and UInt32 counter pairs as the inverter ENERGY class, without the slot
            /// selector.
            /// </summary>
            public class ENERGY
            {
                public float ENE_Total;
                public float ENE_Partial;
                public float ENE_Today;
                public float ENE_Week;
                public float ENE_Month;
                public float ENE_Year;
                public UInt32 UInt32_ENE_Total;
                public UInt32 UInt32_ENE_Partial;
                public UInt32 UInt32_ENE_Today;
                public UInt32 UInt32_ENE_Week;
                public UInt32 UInt32_ENE_Month;
                public UInt32 UInt32_ENE_Year;
            }
        }//public class AuroraRackData

        /// <summary>
        /// Object for a wind-box row's UnitData column, with one DC and one AC value and a total
        /// energy counter.
        /// </summary>
        public class AuroraWindBoxData
        {
            public DateTime Clock;
            public STATES STATE_Values = new STATES();
            public DC DC_Values = new DC();
            public AC AC_Values = new AC();
            public TEMP TEMP_Values = new TEMP();
            public ENERGY ENE_Values = new ENERGY();

            public class STATES
            {
                /// <summary>
                /// Starts as --- until set.
                /// </summary>
                public string STATE_Global = "---";
            }
            public class DC
            {
                public float DC_Value;
            }
            public class AC
            {
                public float AC_Value;
            }
            public class TEMP
            {
            }
            public class ENERGY
            {
                public float ENE_Total;          
            }
        }//public class AuroraWindBoxData

        /* === === === === === === === === === === === === === === === === === === === ===
         *                               UNIT PARKING 
         * === === === === === === === === === === === === === === === === === === === ===
        */
        public static class UnitPark
        {
            /*-------------------------------*/
            //Adding Unit In Actual Plant
            /*-------------------------------*/
            public static bool AddUnitToRack(DataRow NewUnit, DataRow Rack, UnitTypes Type, bool IgnoreStringCombSN)
            {
                // This new DataTable is only a placeholder; table is reassigned before each use.
                DataTable table = new DataTable();
                DataRow FindRow;
                DataRow rackRow;
                // Both casts need string SNs; a null SN throws here before any check.
                string finalRackSN = (string)Rack["SN"];
                string finalUnitSN = (string)NewUnit["SN"];

                // Rack SNs must be exactly 6 characters, e.g. 123456; 12345 returns false with
                // nothing added.
                if (finalRackSN.Length != 6)
                {
                    return false;
                }
                // Unit SNs must also be 6 characters, except string combs whose SN contains FN-,
                // which pass with any length.
                if (finalUnitSN.Length != 6)
                {
                    if ((Type == UnitTypes.STRINGCOMB) && (finalUnitSN.Contains("FN-")))
                    {
                        //Go ahead... (Considering NOT EXIST) because the Unit SN has been overridden
                    }
                    else
                    {
                        return false;
                    }
                }

                // Duplicate check across every rack: a unit SN already present in the matching
                // table of any rack makes the call return false.
                foreach (DataRow Row in rackTable.Rows)
                {
                    switch (Type)
                    {
                        case UnitTypes.INVERTER:
                            table = (DataTable)Row["Inverters"];
                            break;
                        case UnitTypes.STRINGCOMB:
                            table = (DataTable)Row["StringCombs"];
                            // With IgnoreStringCombSN the jump leaves on the first rack, so string
                            // combs skip the duplicate check entirely.
                            if (IgnoreStringCombSN)
                            {
                                goto FinishLoop;
                            }
                            break;    
                        // RACK, PLANT and WINDBOX types are checked against the Inverters tables.
                        default:
                            table = (DataTable)Row["Inverters"];
                            break;
                    }
                    // Find uses the SN primary key carried over from the template by Clone.
                    FindRow = table.Rows.Find(finalUnitSN);
                    if (FindRow != null)
                    {
                        return false;
                    }
                }
                FinishLoop:

                rackRow = rackTable.Rows.Find(finalRackSN);
                // A rack not yet in rackTable is added using the caller's Rack row, which must be
                // a row made by rackTable.NewRow and not yet added. An existing rack is reused,
                // and the caller's Rack row then matters only for its SN.
                if (rackRow == null)
                {   
                    rackRow = Rack;
                    // Clone copies the columns and the SN key but no rows and no event handlers,
                    // which is why the handlers are attached here.
                    rackRow["Inverters"] = (DataTable)inverterTable.Clone();
                    rackRow["StringCombs"] = stringcombTable.Clone();
                    table = (DataTable)rackRow["Inverters"];
                    // Handlers go on before any unit row is added, so the first unit already
                    // produces its tree node.
                    table.RowChanged += new DataRowChangeEventHandler(inverterTable_RowChanged);
                    table.RowDeleting += new DataRowChangeEventHandler(inverterTable_RowDeleted);
                    table = (DataTable)rackRow["StringCombs"];
                    table.RowChanged += new DataRowChangeEventHandler(stringcombTable_RowChanged);
                    table.RowDeleting += new DataRowChangeEventHandler(stringcombTable_RowDeleted);
                    // Adding the rack row fires rackTable_RowChanged, which creates the rack node.
                    // The unit node added next looks that node up, so this step must come before
                    // the unit row.
                    rackTable.Rows.Add(rackRow);
                }                
                // Picks the target table in the rack row, found or new, by unit type.
                switch (Type)
                {
                    case UnitTypes.INVERTER:
                        table = (DataTable)rackRow["Inverters"];
                        break;
                    case UnitTypes.STRINGCOMB:
                        table = (DataTable)rackRow["StringCombs"];
                        break;    
                    default:
                        table = (DataTable)rackRow["Inverters"];
                        break;
                }
                // A fresh row of the target table is needed because a DataRow belongs to one table
                // only; NewUnit itself is never added.
                FindRow = table.NewRow();
                // Values are copied by position, so NewUnit must have the same column order as
                // inverterTable or stringcombTable; extra columns make the assignment throw.
                FindRow.ItemArray = NewUnit.ItemArray;
                // Rows.Add fires the inverter or string-comb RowChanged handler, which adds the
                // tree node; an SN already in this table is refused by the primary key with an
                // exception.
                table.Rows.Add(FindRow);
                // true means the row was added; its tree node can still be missing if the rack
                // node was not found.
                return true;
            }

            /*-------------------------------*/
            //Adding Unit In Simulated Plant
            /*-------------------------------*/
            public static bool AddUnitToRack(DataRow NewUnit, DataRow Rack, UnitTypes Type, bool IgnoreStringCombSN, int i)
            {
                // Variant for generated plants: the extra argument i can replace the unit SN
                // before the same checks and insertion steps.
                DataTable table = new DataTable();
                DataRow FindRow;
                DataRow rackRow;
                string finalRackSN = "";
                string finalUnitSN = "";

                // An i of 0 keeps the unit's own SN. Any other i replaces it with i written as six
                // digits, e.g. 42 becomes 000042, so generated units get distinct SNs.
                if (i == 0)
                {
                    finalRackSN = (string)Rack["SN"];
                    finalUnitSN = (string)NewUnit["SN"];
                }
                else
                {
                    finalRackSN = (string)Rack["SN"];
                    // An i of 1000000 or more gives seven or more digits and fails the length
                    // check below; a negative i gives a minus sign, e.g. -5 becomes -000005, which
                    // also fails.
                    finalUnitSN = i.ToString("000000");
                }

                if (finalRackSN.Length != 6)
                {
                    return false;
                }
                if (finalUnitSN.Length != 6)
                {
                    if ((Type == UnitTypes.STRINGCOMB) && (finalUnitSN.Contains("FN-")))
                    {
                        //Go ahead... (Considering NOT EXIST) because the Unit SN has been overridden
                    }
                    else
                    {
                        return false;
                    }
                }

                // Same duplicate check as the first overload, against the generated SN.
                foreach (DataRow Row in rackTable.Rows)
                {
                    switch (Type)
                    {
                        case UnitTypes.INVERTER:
                            table = (DataTable)Row["Inverters"];
                            break;
                        case UnitTypes.STRINGCOMB:
                            table = (DataTable)Row["StringCombs"];
                            if (IgnoreStringCombSN)
                            {
                                goto FinishLoop;
                            }
                            break;
                        default:
                            table = (DataTable)Row["Inverters"];
                            break;
                    }
                    FindRow = table.Rows.Find(finalUnitSN);
                    if (FindRow != null)
                    {
                        return false;
                    }
                }

            FinishLoop:

                rackRow = rackTable.Rows.Find(finalRackSN);
                if (rackRow == null)
                {
                    rackRow = Rack;
                    // Clone and handler wiring as in the first overload, for a rack not yet
                    // present.
                    rackRow["Inverters"] = (DataTable)inverterTable.Clone();                    
                    rackRow["StringCombs"] = (DataTable)stringcombTable.Clone();                    
                    table = (DataTable)rackRow["Inverters"];
                    table.RowChanged += new DataRowChangeEventHandler(inverterTable_RowChanged);
                    table.RowDeleting += new DataRowChangeEventHandler(inverterTable_RowDeleted);
                    table = (DataTable)rackRow["StringCombs"];
                    table.RowChanged += new DataRowChangeEventHandler(stringcombTable_RowChanged);
                    table.RowDeleting += new DataRowChangeEventHandler(stringcombTable_RowDeleted);
                    // Adding the rack first creates its node before the unit row looks it up.
                    rackTable.Rows.Add(rackRow);
                }
                switch (Type)
                {
                    case UnitTypes.INVERTER:
                        table = (DataTable)rackRow["Inverters"];
                        break;
                    case UnitTypes.STRINGCOMB:
                        table = (DataTable)rackRow["StringCombs"];
                        break;
                    default:
                        table = (DataTable)rackRow["Inverters"];
                        break;
                }
                FindRow = table.NewRow();
                FindRow.ItemArray = NewUnit.ItemArray;
                // Column 0 is SN in both unit schemas, so the generated SN replaces the copied one
                // before the row is added.
                FindRow[0] = finalUnitSN;
                // Adding the row fires the unit's RowChanged handler under the new SN.
                table.Rows.Add(FindRow);
                return true;
            }

            /*----------------------------------*/
            //Deleting Unit By SN
            /*----------------------------------*/
            public static bool DeleteUnitFromRackBySN(string UnitSN, UnitTypes Type)
            {
                DataTable table = new DataTable();

                // Only 6-character SNs are looked up, so field-number SNs containing FN- return
                // false here.
                if (UnitSN.Length != 6)
                {
                    return false;
                }
                // The first rack whose table holds the SN is used. The method returns right after
                // deleting, so the loop never continues over a changed collection.
                foreach (DataRow Row in rackTable.Rows)
                {
                    switch (Type)
                    {
                        case UnitTypes.INVERTER:
                            table = (DataTable)Row["Inverters"];
                            break;
                        case UnitTypes.STRINGCOMB:
                            table = (DataTable)Row["StringCombs"];
                            break;
                        default:
                            table = (DataTable)Row["Inverters"];
                            break;
                    }
                    DataRow FindRow = table.Rows.Find(UnitSN);
                    if (FindRow != null)
                    {
                        // Delete fires the RowDeleting handler, which removes the node while the
                        // row's SN is still readable.
                        FindRow.Delete();
                        // Only the table of the given type is checked: a rack left with no
                        // inverters is deleted even if it still holds string combs, and the other
                        // way round.
                        if (table.Rows.Count == 0)
                        {
                            // Deleting the rack row fires rackTable_RowDeleted, which removes the
                            // rack node and every child node under it.
                            Row.Delete();
                        }
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Same as DeleteUnitFromRackBySN, but keyed by RS-485 address; racks are searched in
            /// turn, and the first rack with a matching address loses that unit.
            /// </summary>
            public static bool DeleteUnitFromRackByAddress(byte UnitAddr, UnitTypes Type)
            {
                DataTable table = new DataTable();

                foreach (DataRow Row in rackTable.Rows)
                {
                    switch (Type)
                    {
                        case UnitTypes.INVERTER:
                            table = (DataTable)Row["Inverters"];
                            break;
                        case UnitTypes.STRINGCOMB:
                            table = (DataTable)Row["StringCombs"];
                            break;
                        default:
                            table = (DataTable)Row["Inverters"];
                            break;
                    }
                    // Switches the key to Address so Rows.Find can search by it. DataTable rejects
                    // this key if Address holds duplicates or nulls in that table, and the call
                    // then throws.
                    table.PrimaryKey = new DataColumn[] { table.Columns["Address"] };
                    // UnitAddr is a byte, matching the Address column type.
                    DataRow FindRow = table.Rows.Find(UnitAddr);
                    if (FindRow != null)
                    {
                        FindRow.Delete();
                        if (table.Rows.Count == 0)
                        {
                            Row.Delete();
                        }
                        // The SN key is restored here on the found path, and below for racks
                        // without a match, so other lookups by SN keep working.
                        table.PrimaryKey = new DataColumn[] { table.Columns["SN"] };
                        return true;
                    }
                    table.PrimaryKey = new DataColumn[] { table.Columns["SN"] };
                }
                return false;
            }
        }//public static class UnitPark



        /* === === === === === === === === === === === === === === === === === === === ===
         *                               UNIT SEARCH 
         * === === === === === === === === === === === === === === === === === === === ===
        */
        public static class UnitSearch
        {
            /// <summary>
            /// Returns the rack's own inverter table, not a copy, so rows added to it fire the tree
            /// handlers; null if no rack has that SN.
            /// </summary>
            public static DataTable GetRackInverterTable(string RackSN)
            {
                DataTable FindTable = null;
                DataRow FindRow = rackTable.Rows.Find(RackSN);
                if (FindRow != null)
                {
                    FindTable = (DataTable)FindRow["Inverters"];
                }
                return FindTable;
            }
            /// <summary>
            /// Same lookup as GetRackInverterTable, returning the rack's string-comb table or null.
            /// </summary>
            public static DataTable GetRackStringCombTable(string RackSN)
            {
                DataTable FindTable = null;
                DataRow FindRow = rackTable.Rows.Find(RackSN);
                if (FindRow != null)
                {
                    FindTable = (DataTable)FindRow["StringCombs"];
                }
                return FindTable;
            }
            /// <summary>
            /// Searches every rack's table of the given type and returns the first row with the SN;
            /// null when the SN is not 6 characters long or nothing matches.
            /// </summary>
            public static DataRow GetRackUnit(string UnitSN, UnitTypes Type)
            {
                // Placeholder; reassigned per rack before use.
                DataTable table = new DataTable();
                DataRow FindRow = null;

                if (UnitSN.Length != 6)
                {
                    return FindRow;
                }
                foreach (DataRow Row in rackTable.Rows)
                {
                    switch (Type)
                    {
                        case UnitTypes.INVERTER:
                            table = (DataTable)Row["Inverters"];
                            break;
                        case UnitTypes.STRINGCOMB:
                            table = (DataTable)Row["StringCombs"];
                            break;
                        default:
                            table = (DataTable)Row["Inverters"];
                            break;
                    }
                    FindRow = table.Rows.Find(UnitSN);
                    if (FindRow != null)
                    {
                        return FindRow;
                    }
                }
                return FindRow;
            }

            #region GetInverterData

            /// <summary>
            /// Returns the AuroraInverterData stored in the found row's UnitData cell, the object
            /// itself rather than a copy; null when the SN is not 6 characters or is not found.
            /// </summary>
            public static AuroraInverterData GetInverterData(string UnitSN)
            {
                DataTable table = new DataTable();
                DataRow FindRow = null;
                AuroraInverterData UnitData = null;

                if (UnitSN.Length != 6)
                {
                    return UnitData;
                }

                FindRow = GetRackUnit(UnitSN, UnitTypes.INVERTER);
                if (FindRow != null)
                {
                    // The cast needs the cell to hold an AuroraInverterData; an unset cell holds
                    // DBNull, and the cast then throws.
                    UnitData = (AuroraInverterData)FindRow["UnitData"];
                }
                return UnitData;
            }
            #endregion GetInverterData
            #region GetStringCombData
            /// <summary>
            /// String-comb counterpart of GetInverterData. Field-number SNs of other lengths return
            /// null.
            /// </summary>
            public static AuroraStringCombData GetStringCombData(string UnitSN)
            {
                DataTable table = new DataTable();
                DataRow FindRow = null;
                AuroraStringCombData UnitData = null;

                if (UnitSN.Length != 6)
                {
                    return UnitData;
                }

                FindRow = GetRackUnit(UnitSN, UnitTypes.STRINGCOMB);
                if (FindRow != null)
                {
                    // Same cast rule: the cell must hold an AuroraStringCombData.
                    UnitData = (AuroraStringCombData)FindRow["UnitData"];
                }
                return UnitData;
            }
            #endregion GetStringCombData
        }//public static class UnitSearch
    }//public static class AuroraData
}//namespace RenviLin.Aurora
