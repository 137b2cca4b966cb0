namespace QuadaTo.Workspaces
{
    using System;
    using System.Windows.Forms;
    using ClosedXML.Excel;

    public partial class Workspace_Creation_Lang_Flash : UserControl
    {
        /// <summary>
        /// Fills the messages of the selected language from a worksheet: message n is the cell
        /// n rows below the start row (textXlsRow) in the column textXlsColumn (a number or a
        /// column letter). Each message is cut or padded to 0x10 characters, as the list edit does.
        /// </summary>
        private void butImportMessagesFromXls_Click(object sender, EventArgs e)
        {
            if (this.openXlsFileDialog.ShowDialog() != DialogResult.OK) return;
            try
            {
                using (XLWorkbook book = new XLWorkbook(this.openXlsFileDialog.FileName))
                {
                    IXLWorksheet sheet = book.Worksheet(1);
                    int row = Convert.ToInt32(this.textXlsRow.Text);
                    int column;
                    if (!int.TryParse(this.textXlsColumn.Text, out column))
                    {
                        column = XLHelper.GetColumnNumberFromLetter(this.textXlsColumn.Text.Trim());
                    }
                    for (int i = 0; i < this.listLANGS.Items.Count; i++)
                    {
                        string str = sheet.Cell(row + i, column).GetString();
                        if (str.Length > 0x10) str = str.Substring(0, 0x10);
                        str = str.PadRight(0x10);
                        this.MyLANG_OBJECT.MESSAGES[i] = str;
                        this.listLANGS.Items[i].SubItems[0].Text = str;
                    }
                }
                try
                {
                    this.Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
