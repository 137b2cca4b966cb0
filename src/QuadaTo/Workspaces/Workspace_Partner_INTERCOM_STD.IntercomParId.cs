/*
 * Nests a small class with two public byte fields, both starting at 255, inside the partial
 * intercom partner workspace control.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.Serialization;
using QuadaTo;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_INTERCOM_STD : UserControl
    {
        #region Class Type INTERCOM

        public class INTERCOM_PAR_ID
        {
            /// <summary>
            /// A new instance holds 255, the largest Byte value, rather than zero, until a caller
            /// assigns these fields.
            /// </summary>
            public Byte Index = 255;
            public Byte DataType = 255;
        }

        #endregion
        
    }
}
