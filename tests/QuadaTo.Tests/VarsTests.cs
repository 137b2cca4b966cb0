using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuadaTo.Workspaces;
using Xunit;
using static QuadaTo.Tests.RunningProgram;

namespace QuadaTo.Tests
{
    /// <summary>The VARS tab's page of all variables (Workspace_GridTied_VARS) for inverter 2 of the stand-in.</summary>
    [Collection("Program")]
    public class VarsTests
    {
        private readonly RunningProgram P;

        public VarsTests(RunningProgram Program)
        {
            P = Program;
        }

        [Fact]
        public void VarsAll_WrittenVariableReadsBack_SavedPageLoadsBack()
        {
            string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "QuadaTo.Tests.Vars", Guid.NewGuid().ToString("N"))).FullName;
            string Xml = Path.Combine(Dir, "SN100002_VARS.xml"), Xls = Path.Combine(Dir, "SN100002_VARS.xlsx");
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit(ThroughPlant: true);
                try
                {
                    F<TabControl>(G, "tabMain").SelectedTab = F<TabPage>(G, "tabVARS");
                    F<TabControl>(G, "tabVARS_Sections").SelectedTab = F<TabPage>(G, "tabVARS_ALL");
                    Control W = F<TabPage>(G, "tabVARS_ALL").Controls.Cast<Control>().Single();
                    DataGridView Grid = Find<DataGridView>(W, "gridVARS");
                    // variable 152 (inverter temperature, 1/16 degree): write and read marks, the value to write, the EEPROM and DSP values read
                    Func<string> Row = () => string.Join(" ", Grid.Rows[152].Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value));
                    int Notices = P.Notices.Count;
                    string[] s = new string[5];
                    // 40.5 typed as the value to write, the row's write box ticked, Write; its read box ticked, Read
                    Grid.Rows[152].Cells[3].Value = "40.5";
                    Click(W, "gridVARS_CellEndEdit", new DataGridViewCellEventArgs(3, 152), Grid);
                    // (the grid's own content click: its check box cell enters edit mode, left as Write takes the focus)
                    Grid.CurrentCell = Grid.Rows[152].Cells[1];
                    typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid, new object[] { new DataGridViewCellEventArgs(1, 152) });
                    Grid.EndEdit();
                    Click(W, "butWriteVARS_Click");
                    Click(W, "gridVARS_CellContentClick", new DataGridViewCellEventArgs(2, 152), Grid);
                    Click(W, "butReadVARS_Click");
                    s[0] = Row();
                    // saved as Xml and Xls; shown in DEC, the write marks cleared; each file loaded back
                    P.FileAnswers.Enqueue(Xml);
                    Click(W, "butSaveToXml_Click");
                    P.FileAnswers.Enqueue(Xls);
                    Click(W, "butSaveToXls_Click");
                    F<RadioButton>(W, "radioDEC").Checked = true;
                    Click(W, "radioHEX_DEC_Click", null, F<RadioButton>(W, "radioDEC"));
                    Click(W, "butClearWRITE_Marked_Click");
                    s[1] = Row();
                    P.FileAnswers.Enqueue(Xml);
                    Click(W, "butLoadFromXml_Click");
                    s[2] = Row();
                    Click(W, "butClearWRITE_Marked_Click");
                    P.FileAnswers.Enqueue(Xls);
                    Click(W, "butLoadFromXls_Click");
                    s[3] = Row();
                    s[4] = string.Join(" ", P.Notices.Skip(Notices));
                    return s;
                }
                finally { P.CloseUnit(BackToFirstTab: true); }
            });
            Directory.Delete(Dir, true);
            Assert.Equal(new[] { "true true 40.50000 0x0288 40.50000 0x0288 40.50000 0x0288", "false true 40.50000 648 40.50000 648 40.50000 648",
                                 "true true 40.50000 648 0.00000 0 0.00000 0", "true true 40.50000 648 0.00000 0 0.00000 0", "" }, Shown);
        }
    }
}
