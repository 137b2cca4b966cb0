using System.Windows.Forms;

using RenviLin;
using RenviLin.Aurora;
using RenviLin.Aurora.AuroraData;
using RenviLin.Aurora.AuroraModel;
using RenviLin.Aurora.AuroraParams;
using RenviLin.Aurora.AuroraTestCompiler;
using RenviLin.Aurora.AuroraTestInterface;
using RenviLin.Aurora.Aurora_Modbus;
using RenviLin.Aurora.Aurora_GlobalSettings;
using RenviLin.Aurora_EEPROM;

using Automated_Testing_Library;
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
    }
}
