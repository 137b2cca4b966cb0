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
    /// <summary>The VARS tab's pages of all variables (Workspace_GridTied_VARS) and of global variables (Workspace_GridTied_VARS_GLOBAL: written, read, saved and given defaults) for inverter 2 of the stand-in.</summary>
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

        [Fact]
        public void VarsGlobal_VariableWrittenReadsBack_PageSavedLoadsBack_WorkbookDefaultsCopied()
        {
            string Dir = Path.Combine(Path.GetTempPath(), "vg_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            string Xml = Path.Combine(Dir, "SN100002_GLOBAL_VARS.xml"), Xls = Path.Combine(Dir, "SN100002_GLOBAL_VARS.xlsx"), Defaults = Path.Combine(Dir, "defaults.xlsx");
            try
            {
                // the defaults on the second sheet, column B: variable n at row 4 + n (31, the grid frequency: 0x007D, 50 Hz)
                using (ClosedXML.Excel.XLWorkbook Book = new ClosedXML.Excel.XLWorkbook())
                {
                    Book.Worksheets.Add("Notes");
                    Book.Worksheets.Add("DEF").Cell("B35").Value = "0x007D";
                    Book.SaveAs(Defaults);
                }
                int Before = P.Notices.Count;
                string[] Shown = P.Run(() =>
                {
                    Workspace_GridTied G = P.OpenUnit(ThroughPlant: true);
                    try
                    {
                        F<TabControl>(G, "tabMain").SelectedTab = F<TabPage>(G, "tabVARS");
                        Until(() => F<TabPage>(G, "tabVARS_GLOBAL").Controls.Count > 0, 60);
                        F<TabControl>(G, "tabVARS_Sections").SelectedTab = F<TabPage>(G, "tabVARS_GLOBAL");
                        Control W = F<TabPage>(G, "tabVARS_GLOBAL").Controls.Cast<Control>().Single();
                        DataGridView Grid = Find<DataGridView>(W, "gridVARS");
                        DataGridViewRow Row = Grid.Rows[31];
                        Func<int, int, string> Cells = (From, To) => string.Join(" ", Enumerable.Range(From, To - From + 1).Select(c => (string)Row.Cells[c].Value));
                        // a real value typed into the row's write cell; a check box ticked as the grid's click on it does
                        Action<string> Type = Value => { Grid.CurrentCell = Row.Cells[3]; Grid.BeginEdit(true); Grid.EditingControl.Text = Value; Grid.EndEdit(); };
                        Action<int> Tick = Column => { Grid.CurrentCell = Row.Cells[Column]; Call(Grid, "OnCellContentClick", new DataGridViewCellEventArgs(Column, 31)); };
                        string[] s = new string[7];

                        Type("49.2");
                        Tick(1);
                        Tick(2);
                        Grid.CurrentCell = Row.Cells[0];
                        Click(W, "butWriteVARS_Click");
                        Click(W, "butReadVARS_Click");
                        s[0] = Cells(3, 8);

                        // saved as read; a value typed over it; each file loads the read value back as the one to write
                        P.FileAnswers.Enqueue(Xml);
                        Click(W, "butSaveToXml_Click");
                        P.FileAnswers.Enqueue(Xls);
                        Click(W, "butSaveToXls_Click");
                        Type("50");
                        P.FileAnswers.Enqueue(Xml);
                        Click(W, "butLoadFromXml_Click");
                        s[1] = Cells(3, 6);
                        Type("50");
                        P.FileAnswers.Enqueue(Xls);
                        Click(W, "butLoadFromXls_Click");
                        s[2] = Cells(3, 4);

                        P.FileAnswers.Enqueue(Defaults);
                        Click(W, "butOpenDefValXLSFile_Click");
                        F<ComboBox>(W, "comboWorksheet").SelectedItem = "DEF";
                        F<TextBox>(W, "textXLSColumn").Text = "B";
                        F<TextBox>(W, "textXLSRow").Text = "4";
                        Click(W, "butLoadDefVal_Click");
                        s[3] = Cells(9, 10);
                        Click(W, "butCopyDEF_Click");
                        s[4] = Cells(3, 4);
                        // the .ini file holds no defaults: none is left to copy
                        Click(W, "butGetDefValFromINIFile_Click");
                        Type("49.2");
                        Click(W, "butCopyDEF_Click");
                        s[5] = Cells(3, 4) + " " + Cells(9, 10);
                        s[6] = string.Join(" ", P.Notices.Skip(Before));
                        return s;
                    }
                    finally { P.CloseUnit(); }
                });
                Assert.Equal(new[] { "49.20000 0x007B 49.20000 0x007B 49.20000 0x007B", "49.20000 0x007B 0.00000 0x0000", "49.20000 0x007B",
                                     "50.00000 0x007D", "50.00000 0x007D", "49.20000 0x007B < NONE > < NONE >", "" }, Shown);
            }
            finally { Directory.Delete(Dir, true); }
        }
    }
}
