using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using ClosedXML.Excel;
using RenviLin;
using NationalInstruments.UI;
using System.Media;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        // ENUMERATIONS
        public enum VarSetupResult : int
        {
            OK = 0,
            COMM_ERROR = 1,
            VAL_OUT_OF_RANGE = 2,
            /// <summary>
            /// last_value sits one past the highest outcome, so it equals the count of codes (3).
            /// </summary>
            last_value = 3
        };
        /// <summary>
        /// Ordinals run from 0, so _LastVal_ equals the count of real outcomes (5) and can size
        /// arrays or bound loops.
        /// </summary>
        private enum WindTableCheckResult : int { OK, EMPTY, BAD_VALUE, BAD_FORMAT, WARNING, _LastVal_ };
        private enum WindTableMode : int { VOLTAGE, FREQUENCY, _LastVal_ };
        public enum STATISTICS_Selection : byte
        {
            /// <summary>
            /// Explicit values 200 and 201 are fixed, so they do not follow the 0-based order of
            /// the other enums.
            /// </summary>
            SelfConsumption = 200,
            SelfSufficiency = 201
        }
        private enum Workspace_ReactivePower_PAR : byte
        {
            CosPhi_func_P_LockIn_Threshold,
            CosPhi_func_P_LockOut_Threshold,
            Q_func_U_LockIn_Threshold,
            Q_func_U_LockOut_Threshold,
            Q_func_U_IntentionalDelay,
            Q_func_U_VAC_Nominal,
            /// <summary>
            /// _NUM_ comes out as 6, the parameter count, and must stay last.
            /// </summary>
            _NUM_
        };
        /// <summary>
        /// These callbacks let worker threads hand graph and text updates to the UI thread.
        /// </summary>
        private delegate void SetGraphCursorLabelYFormat_Callback(RenviLin_Graph MyGraph, int CursorIndex, FormatStringMode MyFormat, string MyStr);
        private delegate void SetGraphCursorPosition_Callback(RenviLin_Graph MyGraph, int CursorIndex, double XPosition, double YPosition, bool Visible);
        private delegate void SetTextCallback(TextBox MyBox, string Text);
        private delegate void SetTextVisibleCallback(TextBox MyBox, bool Visible);
    }
}
