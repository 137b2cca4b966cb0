using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Anti-islanding panel of the GridTied Debug tab for three-phase units: the single-phase panel
    /// (same settings, timer and pulse-enable box) with the grid measures read per phase, by the
    /// command-59 codes the three-phase monitor uses (AuroraCommTables: V RN/SN/TN, I, P and F R/S/T).
    /// </summary>
    public class Workspace_GridTied_Debug_AntiIslanding_3_Phase : Workspace_GridTied_Debug_AntiIslanding_1_Phase
    {
        public Workspace_GridTied_Debug_AntiIslanding_3_Phase(AuroraData.UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied MyParent)
            : base(SelectedUnit, MyMonitoringBar, MyMainForm, MyParent,
                   new string[] { "Grid Voltage R [V]", "Grid Voltage S [V]", "Grid Voltage T [V]",
                                  "Grid Current R [A]", "Grid Current S [A]", "Grid Current T [A]",
                                  "Grid Power R [W]", "Grid Power S [W]", "Grid Power T [W]",
                                  "Grid Frequency R [Hz]", "Grid Frequency S [Hz]", "Grid Frequency T [Hz]" },
                   new byte[] { 0x3D, 0x3E, 0x3F, 0x27, 0x28, 0x29, 0x47, 0x48, 0x49, 0x2A, 0x2B, 0x2C })
        {
            this.Name = "Workspace_GridTied_Debug_AntiIslanding_3_Phase";
        }
    }
}
