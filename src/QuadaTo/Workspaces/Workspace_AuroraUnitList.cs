using System;
using System.Windows.Forms;
using RenviLin.Aurora;
using RenviLin.Registry;
using QuadaTo.UtilityClasses.LabelTranslation;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Shows and edits the Aurora unit list (devices, grid standards, families, new families):
    /// loads it from an .aul file, removes items and saves it back to an .aul file.
    /// </summary>
    public partial class Workspace_AuroraUnitList : UserControl
    {
        private static readonly string[] DeviceColumns = { "ID char", "Secondary ID", "Label", "Description", "Nominal power", "Output type", "Input channels",
                                                           "FS V in", "FS I in", "FS V eff", "FS I eff", "FS V bulk",
                                                           "Partner 1", "Partner 2", "Partner 3", "Partner 4", "Partner 5", "Partner 6", "Partner 7", "Partner 8",
                                                           "Family", "ID number", "Active", "String/Central", "Family ID", "Process ID" };
        private static readonly string[] GridColumns = { "ID char", "Label", "Description" };
        private static readonly string[] FamilyColumns = { "ID number", "ID char", "Label", "Auth. key", "Flash type", "Description", "Bitmap", "Bitmap wind" };

        public Workspace_AuroraUnitList()
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;

            AddColumns(listDeviceID, DeviceColumns);
            AddColumns(listGridID, GridColumns);
            AddColumns(listFamilyID, FamilyColumns);
            AddColumns(listNewFamilyID, FamilyColumns);

            textUnitListFilePath.Text = AuroraUnitList.CurrentUnitListFilePath;
            AuroraUnitList.LoadUnitListIntoListView(listDeviceID, listGridID, listFamilyID, listNewFamilyID);
        }

        private static void AddColumns(ListView List, string[] Headers)
        {
            foreach (string Header in Headers)
            {
                List.Columns.Add(Header, 100);
            }
        }

        private void cmdLoadUnitList_Click(object sender, EventArgs e)
        {
            if (openUnitListDialog.ShowDialog() != DialogResult.OK) return;

            if (!AuroraUnitList.IsLoadUnitListFromAulOk(openUnitListDialog.FileName))
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotLoadAuroraUnitListFile"), TranslateLabel.GetStringFromName("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            AuroraUnitList.CurrentUnitListFilePath = openUnitListDialog.FileName;
            Registry.Write("Settings", "UNIT_LIST.FilePath", AuroraUnitList.CurrentUnitListFilePath);
            AuroraVars.Aurora_ExtFlashDevice_LoadTable();

            textUnitListFilePath.Text = AuroraUnitList.CurrentUnitListFilePath;
            AuroraUnitList.LoadUnitListIntoListView(listDeviceID, listGridID, listFamilyID, listNewFamilyID);
        }

        private void cmdSaveUnitList_Click(object sender, EventArgs e)
        {
            saveUnitListDialog.FileName = AuroraUnitList.CurrentUnitListFilePath;
            if (saveUnitListDialog.ShowDialog() != DialogResult.OK) return;

            AuroraUnitList.GetUnitListFromListView(listDeviceID, listGridID, listFamilyID, listNewFamilyID);
            AuroraUnitList.UnitList.WriteXml(saveUnitListDialog.FileName);

            AuroraUnitList.CurrentUnitListFilePath = saveUnitListDialog.FileName;
            Registry.Write("Settings", "UNIT_LIST.FilePath", AuroraUnitList.CurrentUnitListFilePath);
            AuroraVars.Aurora_ExtFlashDevice_LoadTable();
            textUnitListFilePath.Text = AuroraUnitList.CurrentUnitListFilePath;
        }

        private void cmdDeleteItem_Click(object sender, EventArgs e)
        {
            ListView List = (ListView)tabUnitList.SelectedTab.Controls[0];
            foreach (ListViewItem Item in List.SelectedItems)
            {
                List.Items.Remove(Item);
            }
        }
    }
}
