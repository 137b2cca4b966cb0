/*
 * Declares nested types for the partner BMS workspace control: a parameter identifier pairing an
 * index byte with a data-type byte, a relay mode enumeration, and delegate signatures that take a
 * label or textbox with a string.
 */
using System;
using System.Drawing.Drawing2D;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Windows.Forms.DataVisualization.Charting;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_BMS
     : System.Windows.Forms.UserControl
    {
        #region Data Definitions



        public class INTERCOM_PAR_ID
        {
            /// <summary>
            /// Both fields start at byte.MaxValue (255) rather than zero until assigned.
            /// </summary>
            public byte Index = byte.MaxValue;
            public byte DataType = byte.MaxValue;
        }
        public enum RelayMode : byte
        {
            Auto = 0,
            Off = 1,
            On = 2,
            /// <summary>
            /// Its value 3 equals the count of the three modes above it.
            /// </summary>
            _LastIndex_ = 3
        }

        #endregion

        #region Strings and Constants
        private delegate void SetLabelCallback(System.Windows.Forms.Label MyBox, string Text);
        //my textbox handling stuff
        private delegate void SetTextCallback(System.Windows.Forms.TextBox MyBox, string Text);

        #endregion
    }
}
