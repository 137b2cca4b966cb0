/*
 * Three compile-time integers: a 90 sweep angle, minimum height 32 and width 96.
 */
using System.Windows.Forms;

namespace CallaVio.Controls
{
    public class GroupBoxConstants
    {
        public const int SweepAngle = 90;
        public const int MinControlHeight = 32;
        public const int MinControlWidth = 96;
    }
}
