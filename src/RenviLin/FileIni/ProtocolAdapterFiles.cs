/*
 * Holds four static path strings, for measure, state, in/out and parameter files, each exposed
 * through a plain get/set property. Nothing in this class opens, checks or combines the paths, so
 * their values are whatever other code assigns.
 */
#region USING DIRECTIVES

using System.Windows.Forms;

using static RenviLin.Aurora.AuroraData.AuroraInverterData;
using System.IO.Ports;
#endregion
namespace RenviLin.FileIni
{
    #region CLASS
    static public class ProtocolAdapterFiles
    {
        #region STATIC FIELDS

        #region PRIVATE ...
        /// <summary>
        /// Each field starts as "", so reading a property before anything is assigned returns an
        /// empty string rather than null.
        /// </summary>
        private static string _pathFileMeasure   = "";
        private static string _pathFileState     = "";
        private static string _pathFileInOut     = "";
        private static string _pathFileParameters= "";
        #endregion

        #endregion

        #region STATIC PROPERTIES

        public static string pathFileMeasure
        {
            get 
            { 
                return _pathFileMeasure;
            }
            set 
            { 
                _pathFileMeasure = value;
            }
        }

        public static string pathFileParameters
        {
            get 
            { 
                return _pathFileParameters;
            }
            set 
            { 
                _pathFileParameters = value;
            }
        }

        public static string pathFileInOut
        {
            get 
            { 
                return _pathFileInOut;
            }
            set 
            { 
                _pathFileInOut = value;
            }
        }

        public static string pathFileState
        {
            get 
            { 
                return _pathFileState;
            }
            set 
            { 
                _pathFileState = value;
            }
        }
        #endregion
    }

    #endregion
}
