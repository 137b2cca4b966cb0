/*
 * Keeps the unit list as one static DataSet of six string-typed tables: devices, grids, families,
 * new families, flash types and input channels. It offers lookups, edits, ListView and ComboBox
 * transfer, and XML persistence over those tables. InitUnitList must run before anything else,
 * because it creates every table and the static fields stay null until then. Rows arrive from a
 * file through IsLoadUnitListFromAulOk or from edited ListViews through GetUnitListFromListView,
 * and leave through LoadUnitListIntoListView, the combo loaders and IsSaveUnitListToAulOk. The
 * lookups scan rows in table order, return the first match, and fall back to "", "-1", null or
 * 65535 when nothing matches or a row cannot be read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace RenviLin.Aurora
{
	/// <summary>
	/// Defines a DataSet to be used as a Unit List for Visual Studio Designer applications. 
	/// Within the unit list the main contril IDs can be found. 
	/// These IDs are then exchanged vai the communications to identify a single unit.
	/// </summary>
    public static class AuroraUnitList
    {
        public const int MAX_INPUT_CHANNEL_NUMBER_FOR_EACH_BOOSTER = 8;

		/// <summary>
		/// These select the scan in NewIDNumberUnitList. Only the DEVICE, FAMILY and NEW_FAMILY
		/// values pick a loop there; the other values leave the result at 1.
		/// </summary>
		public const int INDEX_VIEW_DEVICE_ID = 0;
		public const int INDEX_VIEW_GRID_ID = 1;
        public const int INDEX_VIEW_FAMILY_ID = 2;
		public const int INDEX_VIEW_FLASH_TYPE_ID = 3;
		public const int INDEX_VIEW_NEW_FAMILY_ID = 4;
		public const int INDEX_VIEW_INPUT_CHANNEL_ID = 5;

		/// <summary>
		/// The values 10 through 21 also serve as ListView subitem positions for device columns in
		/// GetUnitListFromListView and LoadUnitListIntoListView. Changing any of these numbers
		/// therefore also moves those columns.
		/// </summary>
		public const int INDEX_BITMAP_NONE = 0;
		public const int INDEX_BITMAP_RACK = 1;
		public const int INDEX_BITMAP_MODULE = 2;
		public const int INDEX_BITMAP_STRINGCOMB = 3;
		public const int INDEX_BITMAP_MODULE_MASTER = 4;
		public const int INDEX_BITMAP_WINDBOX = 5;
		public const int INDEX_BITMAP_3_6_IND = 6;
		public const int INDEX_BITMAP_3_6_OUTD = 7;
		public const int INDEX_BITMAP_6_0_OUTD = 8;
		public const int INDEX_BITMAP_4_2_OUTD = 9;
		public const int INDEX_BITMAP_12_5_OUTD = 10;
		public const int INDEX_BITMAP_TRIO_27_6 = 11;
		public const int INDEX_BITMAP_UNO = 12;
		public const int INDEX_BITMAP_UNO_WIND = 13;
		public const int INDEX_BITMAP_TRIO_27_6_WIND = 14;
		public const int INDEX_BITMAP_TRIO_8_5 = 15;
		public const int INDEX_BITMAP_REACT_4_6 = 16;
		public const int INDEX_BITMAP_UNO_7_6 = 17;
		public const int INDEX_BITMAP_UNO_LC = 18;
		public const int INDEX_BITMAP_TRIO_50 = 19;
		public const int INDEX_BITMAP_TRIO_100 = 20;
		public const int INDEX_BITMAP_UNKNOWN = 21;

		public const string DISPLAY_ID = "Display";
		public const string COMM_BOARD_ID = "Communication board";
		public const string FUSE_CONTROL_ID = "Fuse-control";
		public const string STRING_CONTROL_ID = "String-Control";
		public const string SERVICE_BOARD_ID = "Service board";
		public const string ETHERNET_ID = "Ethernet";
		public const string WI_FI_ID = "Wi-Fi";
		public const string ProtocolAdapter_ID = "Protocol adpter";
		public const string NETWORKING_ID = "Networking";

		/// <summary>
		/// Shared by every method below. IsLoadUnitListFromAulOk refills these same table objects
		/// instead of replacing them, so references taken after InitUnitList keep pointing at the
		/// live tables.
		/// </summary>
		public static DataSet UnitList;
		public static DataTable DeviceIDList;
		public static DataTable GridIDList;
		public static DataTable FamilyIDList;
		public static DataTable FlashTypeIdList;
        public static DataTable FamilyIDList_New;
        public static DataTable InputChannelIDList;

		public static string CurrentUnitListFilePath = "";

		/// <summary>
		/// Initialize the DataGrid UnitList
		/// </summary>
		public static void InitUnitList()
		{
			// Calling this a second time replaces every static field with fresh, empty tables, so
			// all rows loaded so far are dropped.
			UnitList = new DataSet("AURORA_UNIT_LIST");
			DeviceIDList = new DataTable("DEVICE_ID_LIST");
			GridIDList = new DataTable("GRID_ID_LIST");
            FamilyIDList = new DataTable("FAMILY_ID_LIST");
			FlashTypeIdList = new DataTable("FLASH_TYPE_ID_LIST");
            FamilyIDList_New = new DataTable("FAMILY_ID_LIST_NEW");
            InputChannelIDList = new DataTable("INPUT_CHANNEL_ID_LIST");
			//
			// Define the Table: DEVICE_ID_LIST Columns
			//
            DeviceIDList.Columns.Add("ID_Char", typeof(string));
			// Every column is typed string, including numeric ones such as ID_Number, Is_Obsolete,
			// ID_StringCentral and the FS_ values. Callers therefore parse on read, and
			// Is_Obsolete and ID_StringCentral hold "0" or "1" as text.
			DeviceIDList.Columns.Add("ID_Char_Secondary", typeof(string));
			DeviceIDList.Columns.Add("ID_Label", typeof(string));
			DeviceIDList.Columns.Add("ID_Description", typeof(string));
			DeviceIDList.Columns.Add("ID_NomPower", typeof(string));
			DeviceIDList.Columns.Add("ID_OutputType", typeof(string));
			DeviceIDList.Columns.Add("ID_InputChannels", typeof(string));
			DeviceIDList.Columns.Add("FS_V_IN", typeof(string));
			DeviceIDList.Columns.Add("FS_I_IN", typeof(string));
			DeviceIDList.Columns.Add("FS_V_EFF", typeof(string));
			DeviceIDList.Columns.Add("FS_I_EFF", typeof(string));
			DeviceIDList.Columns.Add("FS_V_BULK", typeof(string));
			DeviceIDList.Columns.Add("K_F", typeof(string));
			DeviceIDList.Columns.Add("partner_1", typeof(string));
			DeviceIDList.Columns.Add("partner_2", typeof(string));
			DeviceIDList.Columns.Add("partner_3", typeof(string));
			DeviceIDList.Columns.Add("partner_4", typeof(string));
			DeviceIDList.Columns.Add("partner_5", typeof(string));
			DeviceIDList.Columns.Add("partner_6", typeof(string));
			DeviceIDList.Columns.Add("partner_7", typeof(string));
			DeviceIDList.Columns.Add("partner_8", typeof(string));
            DeviceIDList.Columns.Add("FAMILY_STR", typeof(string));
			DeviceIDList.Columns.Add("ID_Number", typeof(string));
			DeviceIDList.Columns.Add("Is_Obsolete", typeof(string));
			DeviceIDList.Columns.Add("ID_StringCentral", typeof(string));		
			DeviceIDList.Columns.Add("ID_FamilyID", typeof(string));
            DeviceIDList.Columns.Add("ID_ProcessID", typeof(string));
            // No primary key is set on this table, so duplicate ID_Char or ID_Number rows are
            // stored and every lookup below returns the first of them. CaseSensitive makes Select
            // filters on this table compare text exactly.
            DeviceIDList.CaseSensitive = true;
			//
			// Define the Table: GRID_ID_LIST Columns
			//
			DataColumn column;
			column = GridIDList.Columns.Add("ID_Char", typeof(string));
			GridIDList.Columns.Add("ID_Label", typeof(string));
			GridIDList.Columns.Add("ID_Description", typeof(string));
			GridIDList.Columns.Add("ID_Number", typeof(string));
			// ID_Char becomes the primary key, which also forbids nulls. Adding a row with a
			// repeated ID_Char throws ConstraintException, and adding one with a null ID_Char
			// throws NoNullAllowedException.
			GridIDList.PrimaryKey = new DataColumn[] { column };
			GridIDList.CaseSensitive = true;
            //
            // Define the Table: FAMILY_ID_LIST Columns
            //
            column = FamilyIDList.Columns.Add("ID_Number", typeof(string));
			FamilyIDList.Columns.Add("ID_Char", typeof(string));
			FamilyIDList.Columns.Add("ID_Char_Secondary", typeof(string));
			FamilyIDList.Columns.Add("ID_Label", typeof(string));
			FamilyIDList.Columns.Add("ID_AuthKey", typeof(string));
			FamilyIDList.Columns.Add("ID_Type", typeof(string));
			FamilyIDList.Columns.Add("ID_Description", typeof(string));
			FamilyIDList.Columns.Add("ID_Bitmap", typeof(string));
			FamilyIDList.Columns.Add("ID_BitmapWind", typeof(string));
            FamilyIDList.CaseSensitive = true;
			//
			// Define the Table: FLASH_TYPE_ID_LIST Columns
			//
			column = FlashTypeIdList.Columns.Add("ID_Number", typeof(string));
			FlashTypeIdList.Columns.Add("ID_Description", typeof(string));
			// Keyed on ID_Number, so each flash type number occurs once. Descriptions may still
			// repeat, and the description-to-number lookup then returns the first.
			FlashTypeIdList.PrimaryKey = new DataColumn[] { column };
			FlashTypeIdList.CaseSensitive = true;
			//
			// Define the Table: FAMILY_ID_LIST_NEW Columns
			//
			column = FamilyIDList_New.Columns.Add("ID_Number", typeof(string));
			FamilyIDList_New.Columns.Add("ID_Char", typeof(string));
			FamilyIDList_New.Columns.Add("ID_Label", typeof(string));
			FamilyIDList_New.Columns.Add("ID_AuthKey", typeof(string));
			FamilyIDList_New.Columns.Add("ID_Type", typeof(string));
			FamilyIDList_New.Columns.Add("ID_Description", typeof(string));
			FamilyIDList_New.Columns.Add("ID_Bitmap", typeof(string));
			FamilyIDList_New.Columns.Add("ID_BitmapWind", typeof(string));
			FamilyIDList_New.CaseSensitive = true;
			//
			// Define the Table: INPUT_CHANNEL_ID_LIST Columns
			//
			column = InputChannelIDList.Columns.Add("ID_Number", typeof(string));
            InputChannelIDList.Columns.Add("ID_Vin_Measure", typeof(string));
            InputChannelIDList.Columns.Add("ID_Iin_Measure", typeof(string));
            InputChannelIDList.Columns.Add("ID_Pin_Measure", typeof(string));
            InputChannelIDList.Columns.Add("ID_VstringStart_Par", typeof(string));
			InputChannelIDList.Columns.Add("ID_VstringUV_Par", typeof(string));
			InputChannelIDList.Columns.Add("ID_VstringOV_Par", typeof(string));
			InputChannelIDList.Columns.Add("ID_MPPTSetPoint_Par", typeof(string));
			InputChannelIDList.Columns.Add("ID_Vstring_Cal_Gain", typeof(string));
			InputChannelIDList.Columns.Add("ID_Vstring_Cal_Offset", typeof(string));
			InputChannelIDList.Columns.Add("ID_Immpt_Cal_Gain", typeof(string));
			InputChannelIDList.Columns.Add("ID_Immpt_Cal_Offset", typeof(string));
            InputChannelIDList.CaseSensitive = true;
            //
            // Add the tables in the Data Set
            //
			UnitList.Tables.Add(DeviceIDList);
			UnitList.Tables.Add(GridIDList);
			UnitList.Tables.Add(FamilyIDList);
			UnitList.Tables.Add(FlashTypeIdList);
			UnitList.Tables.Add(FamilyIDList_New);
            UnitList.Tables.Add(InputChannelIDList);
		}

		/// <summary>
		/// Insert a family to FAMILY_ID_LIST
		/// </summary>
		/// <param name="index">List index</param>
		/// <param name="DR">Family row to copy</param>
		public static void InsertFamilyIDListFromDataRow(int index, DataRow DR)
		{
			// Writes into the row already at index, which must be below Rows.Count or the indexer
			// throws. The row made by NewRow is not added, so the row count stays the same.
			FamilyIDList.NewRow();
			DataRow dataRow = FamilyIDList.Rows[index];
			// Only the eight shared family columns are copied. DR must contain each of them by
			// name, or the indexer throws ArgumentException partway through and leaves the target
			// row half updated.
			dataRow["ID_Number"] = DR["ID_Number"];
			dataRow["ID_Char"] = DR["ID_Char"];
			dataRow["ID_Label"] = DR["ID_Label"];
			dataRow["ID_AuthKey"] = DR["ID_AuthKey"];
			dataRow["ID_Type"] = DR["ID_Type"];
			dataRow["ID_Description"] = DR["ID_Description"];
			dataRow["ID_Bitmap"] = DR["ID_Bitmap"];
			dataRow["ID_BitmapWind"] = DR["ID_BitmapWind"];
		}

		/// <summary>
		/// Delete a family from FAMILY_ID_LIST
		/// </summary>
		/// <param name="index">List index</param>
		public static void DeleteFamilyIDListFromDataRow(int index)
		{
			// Delete removes a row in the Added state at once, which shifts every later index down
			// by one. Any other row is only marked Deleted and keeps its position until
			// AcceptChanges or CreateFamilyIDListFromDataRow rebuilds the table.
			DataRow dataRow = FamilyIDList.Rows[index];
			dataRow.Delete();
		}

		/// <summary>
		/// Update a family from FAMILY_ID_LIST
		/// </summary>
		/// <param name="index">List index</param>
		/// <param name="DR">Family row to copy</param>
		public static void UpdateFamilyIDListFromDataRow(int index, DataRow DR)
		{
			// The same eight-column copy as the insert method, overwriting the row at index in
			// place. index must be below Rows.Count.
			DataRow dataRow = FamilyIDList.Rows[index];
			dataRow["ID_Number"] = DR["ID_Number"];
			dataRow["ID_Char"] = DR["ID_Char"];
			dataRow["ID_Label"] = DR["ID_Label"];
			dataRow["ID_AuthKey"] = DR["ID_AuthKey"];
			dataRow["ID_Type"] = DR["ID_Type"];
			dataRow["ID_Description"] = DR["ID_Description"];
			dataRow["ID_Bitmap"] = DR["ID_Bitmap"];
			dataRow["ID_BitmapWind"] = DR["ID_BitmapWind"];
		}

		/// <summary>
		/// Create all the families from FAMILY_ID_LIST
		/// </summary>
		public static void CreateFamilyIDListFromDataRow()
		{
			DataTable dt = new DataTable();
			// Clone copies the schema without rows, giving an empty holding table with matching
			// columns for ImportRow.
			dt = FamilyIDList.Clone();
			// Select returns current rows only, so rows marked Deleted are left out, as are rows
			// whose ID_Number is the text -1. The comparison is between strings, not numbers.
			DataRow[] rows = FamilyIDList.Select("ID_Number <> '-1'");
			foreach (DataRow dr in rows) { dt.ImportRow(dr); }
			// The import into dt keeps the surviving values alive across Clear. Each survivor is
			// then added back as a fresh Added row, so the rebuilt table holds no Deleted marks
			// and its indexes run from 0 without gaps.
			FamilyIDList.Rows.Clear();
			foreach (DataRow dr in dt.Rows)
			{
				DataRow dataRow = FamilyIDList.NewRow();
				dataRow["ID_Number"] = dr["ID_Number"];
				dataRow["ID_Char"] = dr["ID_Char"];
				dataRow["ID_Label"] = dr["ID_Label"];
				dataRow["ID_AuthKey"] = dr["ID_AuthKey"];
				dataRow["ID_Type"] = dr["ID_Type"];
				dataRow["ID_Description"] = dr["ID_Description"];
				dataRow["ID_Bitmap"] = dr["ID_Bitmap"];
				dataRow["ID_BitmapWind"] = dr["ID_BitmapWind"];
				FamilyIDList.Rows.Add(dataRow);
			}
		}

		/// <summary>
		/// Insert a family to FAMILY_ID_LIST_NEW
		/// </summary>
		/// <param name="index">List index</param>
		/// <param name="DR">Family row to copy</param>
		public static void InsertNewFamilyIDListFromDataRow(int index, DataRow DR)
		{
			// Writes into the existing row at index of FAMILY_ID_LIST_NEW, which must be below
			// Rows.Count. The row made by NewRow is not added to the table.
			FamilyIDList_New.NewRow();
			DataRow dataRow = FamilyIDList_New.Rows[index];
			dataRow["ID_Number"] = DR["ID_Number"];
			dataRow["ID_Char"] = DR["ID_Char"];
			dataRow["ID_Label"] = DR["ID_Label"];
			dataRow["ID_AuthKey"] = DR["ID_AuthKey"];
			dataRow["ID_Type"] = DR["ID_Type"];
			dataRow["ID_Description"] = DR["ID_Description"];
			dataRow["ID_Bitmap"] = DR["ID_Bitmap"];
			dataRow["ID_BitmapWind"] = DR["ID_BitmapWind"];
		}

		/// <summary>
		/// Delete a family from FAMILY_ID_LIST_NEW
		/// </summary>
		/// <param name="index">List index</param>
		public static void DeleteNewFamilyIDListFromDataRow(int index)
		{
			// Same Delete behaviour as the FAMILY_ID_LIST version: Added rows vanish at once and
			// shift later indexes, while other rows stay, marked Deleted.
			DataRow dataRow = FamilyIDList_New.Rows[index];
			dataRow.Delete();
		}

		/// <summary>
		/// Update a family from FAMILY_ID_LIST_NEW
		/// </summary>
		/// <param name="index">List index</param>
		/// <param name="DR">Family row to copy</param>
		public static void UpdateNewFamilyIDListFromDataRow(int index, DataRow DR)
		{
			// Overwrites the row at index with the eight shared family columns of DR.
			DataRow dataRow = FamilyIDList_New.Rows[index];
			dataRow["ID_Number"] = DR["ID_Number"];
			dataRow["ID_Char"] = DR["ID_Char"];
			dataRow["ID_Label"] = DR["ID_Label"];
			dataRow["ID_AuthKey"] = DR["ID_AuthKey"];
			dataRow["ID_Type"] = DR["ID_Type"];
			dataRow["ID_Description"] = DR["ID_Description"];
			dataRow["ID_Bitmap"] = DR["ID_Bitmap"];
			dataRow["ID_BitmapWind"] = DR["ID_BitmapWind"];
		}

		/// <summary>
		/// Create all the new families from FAMILY_ID_LIST_NEW
		/// </summary>
		public static void CreateNewFamilyIDListFromDataRow()
		{
			DataTable dt = new DataTable();
			dt = FamilyIDList_New.Clone();
			// Same rebuild as CreateFamilyIDListFromDataRow: it keeps current rows whose ID_Number
			// text is not -1 and re-adds them as fresh rows.
			DataRow[] rows = FamilyIDList_New.Select("ID_Number <> '-1'");
			foreach (DataRow dr in rows) { dt.ImportRow(dr); }
			FamilyIDList_New.Rows.Clear();
			foreach (DataRow dr in dt.Rows)
			{
				DataRow dataRow = FamilyIDList_New.NewRow();
				dataRow["ID_Number"] = dr["ID_Number"];
				dataRow["ID_Char"] = dr["ID_Char"];
				dataRow["ID_Label"] = dr["ID_Label"];
				dataRow["ID_AuthKey"] = dr["ID_AuthKey"];
				dataRow["ID_Type"] = dr["ID_Type"];
				dataRow["ID_Description"] = dr["ID_Description"];
				dataRow["ID_Bitmap"] = dr["ID_Bitmap"];
				dataRow["ID_BitmapWind"] = dr["ID_BitmapWind"];
				FamilyIDList_New.Rows.Add(dataRow);
			}
		}

		/// <summary>
		/// Copy the lists from ListView to DataGrid
		/// </summary>
		/// <param name="DeviceIDListView">List view for DEVICE_ID_LIST</param>
		/// <param name="GridIDListView">List view for GRID_ID_LIST</param>
		/// <param name="FamilyIDListView">List view for FAMILY_ID_LIST</param>
		/// <param name="NewFamilyIDListView">List view for NEW_FAMILY_ID_LIST</param>
		public static void GetUnitListFromListView(ListView DeviceIDListView, ListView GridIDListView, ListView FamilyIDListView, ListView NewFamilyIDListView)
        {
			// The device and grid tables are always rebuilt, so both of those views must be
			// non-null. A null family view leaves that table's rows untouched. FlashTypeIdList and
			// InputChannelIDList are never changed here.
			DeviceIDList.Rows.Clear();
			GridIDList.Rows.Clear();
			if (FamilyIDListView != null) FamilyIDList.Rows.Clear();
			if (NewFamilyIDListView != null) FamilyIDList_New.Rows.Clear();
			// Each device item needs at least 26 subitems, its text plus 25, in the order
			// LoadUnitListIntoListView builds. A shorter item throws ArgumentOutOfRangeException
			// after the tables have already been cleared.
			foreach (ListViewItem listviewitem in DeviceIDListView.Items)
			{
				DataRow datarow = DeviceIDList.NewRow();
				datarow["ID_Char"] = listviewitem.Text;
				datarow["ID_Char_Secondary"] = listviewitem.SubItems[1].Text;
				datarow["ID_Label"] = listviewitem.SubItems[2].Text;
				datarow["ID_Description"] = listviewitem.SubItems[3].Text;
				datarow["ID_NomPower"] = listviewitem.SubItems[4].Text;
				datarow["ID_OutputType"] = listviewitem.SubItems[5].Text;
				datarow["ID_InputChannels"] = listviewitem.SubItems[6].Text;
				datarow["FS_V_IN"] = listviewitem.SubItems[7].Text;
				datarow["FS_I_IN"] = listviewitem.SubItems[8].Text;
				datarow["FS_V_EFF"] = listviewitem.SubItems[9].Text;
				// INDEX_BITMAP constants act here as plain positions. 12_5_OUTD is 10 and
				// TRIO_27_6 is 11, and so on up to UNKNOWN at 21, which holds ID_Number.
				datarow["FS_I_EFF"] = listviewitem.SubItems[INDEX_BITMAP_12_5_OUTD].Text;
				datarow["FS_V_BULK"] = listviewitem.SubItems[INDEX_BITMAP_TRIO_27_6].Text;
				datarow["partner_1"] = listviewitem.SubItems[INDEX_BITMAP_UNO].Text;
				datarow["partner_2"] = listviewitem.SubItems[INDEX_BITMAP_UNO_WIND].Text;
				datarow["partner_3"] = listviewitem.SubItems[INDEX_BITMAP_TRIO_27_6_WIND].Text;
				datarow["partner_4"] = listviewitem.SubItems[INDEX_BITMAP_TRIO_8_5].Text;
				datarow["partner_5"] = listviewitem.SubItems[INDEX_BITMAP_REACT_4_6].Text;
				datarow["partner_6"] = listviewitem.SubItems[INDEX_BITMAP_UNO_7_6].Text;
				datarow["partner_7"] = listviewitem.SubItems[INDEX_BITMAP_UNO_LC].Text;
				datarow["partner_8"] = listviewitem.SubItems[INDEX_BITMAP_TRIO_50].Text;
				datarow["FAMILY_STR"] = listviewitem.SubItems[INDEX_BITMAP_TRIO_100].Text;
				datarow["ID_Number"] = listviewitem.SubItems[INDEX_BITMAP_UNKNOWN].Text;
				// Display words become flag numbers. Active gives 1 and Obsolete or any other text
				// gives 0; String gives 1 and Central or any other text gives 0. The int lands in
				// the string column as "0" or "1".
				datarow["Is_Obsolete"] = GetIs_ObsoleteInt(listviewitem.SubItems[22].Text);
				datarow["ID_StringCentral"] = GetID_StringCentralInt(listviewitem.SubItems[23].Text);
				datarow["ID_FamilyID"] = listviewitem.SubItems[24].Text;
				datarow["ID_ProcessID"] = listviewitem.SubItems[25].Text;                
				DeviceIDList.Rows.Add(datarow);
			}
			// Grid rows get no ID_Number. A repeated or empty-key ID_Char among the items throws
			// from Rows.Add, and by then the device table has already been refilled.
			foreach (ListViewItem listviewitem in GridIDListView.Items)
			{
				DataRow datarow = GridIDList.NewRow();
				datarow["ID_Char"] = listviewitem.Text;
                datarow["ID_Label"] = listviewitem.SubItems[1].Text;
				datarow["ID_Description"] = listviewitem.SubItems[2].Text;
				GridIDList.Rows.Add(datarow);
			}
			if (FamilyIDListView != null)
			{
				foreach (ListViewItem listviewitem in FamilyIDListView.Items)
				{
					DataRow datarow = FamilyIDList.NewRow();
					datarow["ID_Number"] = listviewitem.Text;
					datarow["ID_Char"] = listviewitem.SubItems[1].Text;
					datarow["ID_Label"] = listviewitem.SubItems[2].Text;
					datarow["ID_AuthKey"] = listviewitem.SubItems[3].Text;
					// The view shows the flash type description, which is turned back into its
					// FlashTypeIdList number here. An unknown description stores an empty string.
					datarow["ID_Type"] = SelectFlashTypeListIDNumber_IDDesc(listviewitem.SubItems[4].Text);
					datarow["ID_Description"] = listviewitem.SubItems[5].Text;
					datarow["ID_Bitmap"] = listviewitem.SubItems[6].Text;
					datarow["ID_BitmapWind"] = listviewitem.SubItems[7].Text;
					FamilyIDList.Rows.Add(datarow);
				}
			}
			if (NewFamilyIDListView != null)
			{
				foreach (ListViewItem listviewitem in NewFamilyIDListView.Items)
				{
					DataRow datarow = FamilyIDList_New.NewRow();
					datarow["ID_Number"] = listviewitem.Text;
					datarow["ID_Char"] = listviewitem.SubItems[1].Text;
					datarow["ID_Label"] = listviewitem.SubItems[2].Text;
					datarow["ID_AuthKey"] = listviewitem.SubItems[3].Text;
					datarow["ID_Type"] = SelectFlashTypeListIDNumber_IDDesc(listviewitem.SubItems[4].Text);
					datarow["ID_Description"] = listviewitem.SubItems[5].Text;
					datarow["ID_Bitmap"] = listviewitem.SubItems[6].Text;
					datarow["ID_BitmapWind"] = listviewitem.SubItems[7].Text;
					FamilyIDList_New.Rows.Add(datarow);
				}
			}
		}

		/// <summary>
		/// Copy the lists from  DataGrid to ListView
		/// </summary>
		/// <param name="DeviceIDListView">List view for DEVICE_ID_LIST</param>
		/// <param name="GridIDListView">List view for GRID_ID_LIST</param>
		/// <param name="FamilyIDListView">List view for FAMILY_ID_LIST</param>
		/// <param name="NewFamilyIDListView">List view for NEW_FAMILY_ID_LIST</param>
		public static void LoadUnitListIntoListView(ListView DeviceIDListView, ListView GridIDListView, ListView FamilyIDListView, ListView NewFamilyIDListView)
        {
			// Unlike GetUnitListFromListView, this method needs all four views to be non-null,
			// because each one is cleared unconditionally.
			DeviceIDListView.Items.Clear();
			GridIDListView.Items.Clear();
			FamilyIDListView.Items.Clear();
			NewFamilyIDListView.Items.Clear();
			ListViewItem listviewitem;
			// Each row is converted inside its own try. A row with a null or non-numeric field is
			// left out of the view on its own, and the catch removes the half-built item while the
			// other rows still load.
			foreach (DataRow datarow in DeviceIDList.Rows)
			{
				listviewitem = null;
				try
				{
					listviewitem = DeviceIDListView.Items.Add((String)datarow["ID_Char"]);
					// Twenty-five empty subitems are created first, so positions 1 to 25 exist
					// before being filled by index below.
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
					listviewitem.SubItems.Add("");
                    // A missing secondary ID falls back to "255" and missing input channels fall
                    // back to "1", so rows from files without these columns still load. Every
                    // other device column must be present.
                    try { listviewitem.SubItems[1].Text = (String)datarow["ID_Char_Secondary"]; }
                    catch { listviewitem.SubItems[1].Text = "255"; }
					listviewitem.SubItems[2].Text = (String)datarow["ID_Label"];
					listviewitem.SubItems[3].Text = (String)datarow["ID_Description"];
					listviewitem.SubItems[4].Text = (String)datarow["ID_NomPower"];
					listviewitem.SubItems[5].Text = (String)datarow["ID_OutputType"];
                    try { listviewitem.SubItems[6].Text = (String)datarow["ID_InputChannels"]; }
                    catch { listviewitem.SubItems[6].Text = "1"; }
					listviewitem.SubItems[7].Text = (String)datarow["FS_V_IN"];
					listviewitem.SubItems[8].Text = (String)datarow["FS_I_IN"];
					listviewitem.SubItems[9].Text = (String)datarow["FS_V_EFF"];
					listviewitem.SubItems[INDEX_BITMAP_12_5_OUTD].Text = (String)datarow["FS_I_EFF"];
					listviewitem.SubItems[INDEX_BITMAP_TRIO_27_6].Text = (String)datarow["FS_V_BULK"];
					listviewitem.SubItems[INDEX_BITMAP_UNO].Text = (String)datarow["partner_1"];
					listviewitem.SubItems[INDEX_BITMAP_UNO_WIND].Text = (String)datarow["partner_2"];
					listviewitem.SubItems[INDEX_BITMAP_TRIO_27_6_WIND].Text = (String)datarow["partner_3"];
					listviewitem.SubItems[INDEX_BITMAP_TRIO_8_5].Text = (String)datarow["partner_4"];
					listviewitem.SubItems[INDEX_BITMAP_REACT_4_6].Text = (String)datarow["partner_5"];
					listviewitem.SubItems[INDEX_BITMAP_UNO_7_6].Text = (String)datarow["partner_6"];
					listviewitem.SubItems[INDEX_BITMAP_UNO_LC].Text = (String)datarow["partner_7"];
					listviewitem.SubItems[INDEX_BITMAP_TRIO_50].Text = (String)datarow["partner_8"];
					listviewitem.SubItems[INDEX_BITMAP_TRIO_100].Text = (String)datarow["FAMILY_STR"];
					listviewitem.SubItems[INDEX_BITMAP_UNKNOWN].Text = (String)datarow["ID_number"];
					String Is_ObsoleteStr = (String)datarow["Is_Obsolete"];
					// An Is_Obsolete of 1 shows Active and 0 shows Obsolete; an ID_StringCentral
					// of 1 shows String and 0 shows Central. Other numbers show an empty cell, and
					// non-numeric text throws, which drops the row. The local Is_ObsoleteStr is
					// reused for the second flag.
					listviewitem.SubItems[22].Text = GetIs_ObsoleteStr(Convert.ToInt32(Is_ObsoleteStr));
					Is_ObsoleteStr = (String)datarow["ID_StringCentral"];
					listviewitem.SubItems[23].Text = GetID_StringCentralStr(Convert.ToInt32(Is_ObsoleteStr));
					listviewitem.SubItems[24].Text = (String)datarow["ID_FamilyID"];
					listviewitem.SubItems[25].Text = (String)datarow["ID_ProcessID"];
				}
				catch { if (listviewitem != null) DeviceIDListView.Items.Remove(listviewitem); }
			}
			// Grid items show ID_Char, label and description only. The ID_Number column is not
			// shown.
			foreach (DataRow datarow in GridIDList.Rows)
			{
				listviewitem = null;
				try
				{
					listviewitem = GridIDListView.Items.Add((String)datarow["ID_Char"]);
					listviewitem.SubItems.Add((String)datarow["ID_Label"]);
					listviewitem.SubItems.Add((String)datarow["ID_Description"]);
				}
				catch { if (listviewitem != null) GridIDListView.Items.Remove(listviewitem); }
			}
			foreach (DataRow datarow in FamilyIDList.Rows)
			{
				listviewitem = null;
				try
				{
					listviewitem = FamilyIDListView.Items.Add((String)datarow["ID_Number"]);
					listviewitem.SubItems.Add((String)datarow["ID_Char"]);
					listviewitem.SubItems.Add((String)datarow["ID_Label"]);
					listviewitem.SubItems.Add((String)datarow["ID_AuthKey"]);
					// The stored flash type number is shown as its description. A number not in
					// FlashTypeIdList gives an empty cell, and GetUnitListFromListView then stores
					// that as an empty ID_Type.
					listviewitem.SubItems.Add(SelectFlashTypeList_Description((String)datarow["ID_Type"]));
					listviewitem.SubItems.Add((String)datarow["ID_Description"]);
					listviewitem.SubItems.Add((String)datarow["ID_Bitmap"]);
					listviewitem.SubItems.Add((String)datarow["ID_BitmapWind"]);
				}
				catch { if (listviewitem != null) FamilyIDListView.Items.Remove(listviewitem); }
			}
			foreach (DataRow datarow in FamilyIDList_New.Rows)
			{
				listviewitem = null;
				try
				{
					listviewitem = NewFamilyIDListView.Items.Add((String)datarow["ID_Number"]);
					listviewitem.SubItems.Add((String)datarow["ID_Char"]);
					listviewitem.SubItems.Add((String)datarow["ID_Label"]);
					listviewitem.SubItems.Add((String)datarow["ID_AuthKey"]);
					listviewitem.SubItems.Add(SelectFlashTypeList_Description((String)datarow["ID_Type"]));
					listviewitem.SubItems.Add((String)datarow["ID_Description"]);
					listviewitem.SubItems.Add((String)datarow["ID_Bitmap"]);
					listviewitem.SubItems.Add((String)datarow["ID_BitmapWind"]);
				}
				catch { if (listviewitem != null) NewFamilyIDListView.Items.Remove(listviewitem); }
			}
		}

		/// <summary>
		/// Maps 1 to String and 0 to Central. Any other value yields an empty string.
		/// </summary>
		public static String GetID_StringCentralStr(int index) 
		{
			String str = "";
			if (index == 1)
				str = "String";
			else if (index == 0)
				str = "Central";
			else 
				str = "";
			return str;
		}

		/// <summary>
		/// Inverse of GetID_StringCentralStr, except that unknown text, null included, maps to 0
		/// and so reads as Central.
		/// </summary>
		public static int GetID_StringCentralInt(String str)
		{
			if (str == "String") 
				return 1;
			else if (str == "Central")
				return 0;
			return 0;
		}

		/// <summary>
		/// 0 means Obsolete and 1 means Active. That is why the filters below test Is_Obsolete ==
		/// "1" to find rows in use.
		/// </summary>
		public static String GetIs_ObsoleteStr(int index)
		{
			String str = "";
			if (index == 0)
				str = "Obsolete";
			else if (index == 1)
				str = "Active";
			else
				str = "";
			return str;
		}

		/// <summary>
		/// Inverse of GetIs_ObsoleteStr. Unknown text maps to 0, which reads as Obsolete, so such
		/// devices drop out of the active filters.
		/// </summary>
		public static int GetIs_ObsoleteInt(String str)
		{ 
			if (str == "Obsolete") 
				return 0;
			else if (str == "Active") 
				return 1;
			return 0;
		}

		/// <summary>
		/// Maps 0 to OLD and 1 to NEW. Any other value yields an empty string.
		/// </summary>
		public static String GetIs_IDProcessStr(int index)
		{
			String str = "";
			if (index == 0)
				str = "OLD";
			else if (index == 1)
				str = "NEW";
			else
				str = "";
			return str;
		}

		/// <summary>
		/// The text is upper-cased first, so old, Old and OLD all give 0 and new gives 1. Unknown
		/// text gives 0, and a null argument throws NullReferenceException from ToUpper.
		/// </summary>
		public static int GetIs_IDProcessInt(String str)
		{
			if (str.ToUpper() == "OLD")
				return 0;
			else if (str.ToUpper() == "NEW")
				return 1;
			return 0;
		}

        /// <summary>
        /// returns the current family main ID number, 
        /// used by Redirector.cs
        /// </summary>
        public static string SelectDeviceListIDNumber(byte IDByte, byte SecondaryIDByte) 
		{
            byte tempByte = 255, tempByteAux = 255;
			string strAux = "";
            foreach (DataRow dr in DeviceIDList.Rows)
            {
                tempByte = 255;
                tempByteAux = 255;
                strAux = "";
				try
				{
					// ID_Char is read two ways. A one-character string gives that character's
					// code, so A gives 65 and 7 gives 55. Longer text is parsed as a decimal byte,
					// so 200 gives 200. A null, empty or out-of-range value skips the row.
					strAux = (String)dr["ID_Char"];
					try
					{
						tempByte = Convert.ToByte(Convert.ToChar(strAux));
					}
					catch
					{
						try
						{
							tempByte = Convert.ToByte(strAux);
						}
						catch { continue;}
					}
				}
				catch { continue; }
				try
				{
					// The secondary ID is parsed as a number, so "5" gives 5. A null value,
					// non-numeric text or anything above 255 skips the row.
					tempByteAux = Convert.ToByte(dr["ID_Char_Secondary"]);
				}
				catch { continue;}

                // Both bytes must match. The first matching row wins, and an empty string means no
                // row matched.
                if (IDByte == tempByte && SecondaryIDByte == tempByteAux)
                {
					return (String)dr["ID_Number"];
				}
            }
            return "";
		}

		/// <summary>
		/// returns the ID number of the first active string device, 
		/// used by AuroraSerialPort.cs for UpdateICList methods
		/// </summary>
		public static string GetDeviceID()
		{
			foreach (DataRow dr in DeviceIDList.Rows)
			{
				try
				{
					// Picks the first row that is both Active and String. A row with a null flag
					// ends the scan with -1 instead of moving on to the next row.
					if ((string)dr["Is_Obsolete"] == "1" && (string)dr["ID_StringCentral"] == "1")
						return (String)dr["ID_Number"];
				}
				catch {return "-1";}
			}
			return "-1";
		}


		/// <summary>
		/// returns the family ID of a device, 
		/// used by Redirector.cs
		/// </summary>
		/// <param name="IDString">Device ID number</param>
		public static string SelectDeviceListIDNumber_IDFamily(String IDString)
		{
			foreach (DataRow dr in DeviceIDList.Rows)
			{
				try
				{
					// Exact, case-sensitive match on ID_Number text. A row with a null ID_Number
					// stops the scan with an empty result.
					if ((String)dr["ID_Number"] == IDString)
						return (String)dr["ID_FamilyID"];
				}
				catch { return ""; }
			}
			return "";
		}

		/// <summary>
		/// returns the family ID of a device, 
		/// used by Redirector.cs
		/// </summary>
		public static string SelectDeviceListIDChar_IDFamily(byte IDByte, byte SecondaryIDByte)
		{
			byte tempByte = 255, tempByteAux = 255;
			string strAux = "";
			foreach (DataRow dr in DeviceIDList.Rows)
			{
				tempByte = 255;
				tempByteAux = 255;
				strAux = "";
				try
				{
					// Uses the same two-way ID_Char parse and row skipping as
					// SelectDeviceListIDNumber; only the returned column differs.
					strAux = (String)dr["ID_Char"];
					try
					{
						tempByte = Convert.ToByte(Convert.ToChar(strAux));
					}
					catch
					{
						try
						{
							tempByte = Convert.ToByte(strAux);
						}
						catch { continue; }
					}
				}
				catch { continue; }
				try
				{
					tempByteAux = Convert.ToByte(dr["ID_Char_Secondary"]);
				}
				catch { continue; }

				if (IDByte == tempByte && SecondaryIDByte == tempByteAux)
				{
					return (String)dr["ID_FamilyID"];
				}
			}
			return "";
		}

		/// <summary>
		/// returns the main ID number, 
		/// used by FamilyList.cs
		/// </summary>
		public static string GetFamilyIDFromLabel(string IDString)
        {
			// Returns the first family with exactly this label. -1 covers both no match and an
			// unreadable row met first.
			foreach (DataRow dr in FamilyIDList.Rows)
			{
				try
				{
					if ((String)dr["ID_Label"] == IDString)
						return (String)dr["ID_Number"];
				}
				catch { return "-1"; }
			}
			return "-1";
		}

		/// <summary>
		/// returns the main ID number, 
		/// used by FamilyList.cs
		/// </summary>
		public static string GetNewFamilyIDFromLabel(string IDString)
		{
			// Same label search as GetFamilyIDFromLabel, run over FAMILY_ID_LIST_NEW.
			foreach (DataRow dr in FamilyIDList_New.Rows)
			{
				try
				{
					if ((String)dr["ID_Label"] == IDString)
						return (String)dr["ID_Number"];
				}
				catch { return "-1"; }
			}
			return "-1";
		}

		/// <summary>
		/// returns the table row, 
		/// used by FamilyList.cs
		/// </summary>
		public static DataRow SelectFamilyList_Row(string IDString)
		{
			// Returns the table's own DataRow, so anything the caller writes to it changes
			// FamilyIDList directly. null means not found or an unreadable row.
			foreach (DataRow dr in FamilyIDList.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return dr;
				}
				catch { return null; }
			}
			return null;
		}

		/// <summary>
		/// returns the table row, 
		/// used by FamilyList.cs
		/// </summary>
		public static DataRow SelectNewFamilyList_Row(string IDString)
		{
			// Same as SelectFamilyList_Row for FAMILY_ID_LIST_NEW. The returned row is the live
			// one.
			foreach (DataRow dr in FamilyIDList_New.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return dr;
				}
				catch { return null; }
			}
			return null;
		}

		/// <summary>
		/// returns the authentication key, 
		/// used by SerialPortDocument.cs
		/// </summary>
		public static string SelectFamilyList_IDAuthKey(string IDString)
		{
			// Returns the stored key text. An empty string stands for both no match and an
			// unreadable row, so callers cannot tell those cases apart.
			foreach (DataRow dr in FamilyIDList.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return (String)dr["ID_AuthKey"];
				}
				catch { return ""; }
			}
			return "";
		}

		/// <summary>
		/// returns the authentication key, 
		/// used by SerialPortDocument.cs
		/// </summary>
		public static string SelectNewFamilyList_IDAuthKey(string IDString)
		{
			foreach (DataRow dr in FamilyIDList_New.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return (String)dr["ID_AuthKey"];
				}
				catch { return ""; }
			}
			return "";
		}

		/// <summary>
		/// returns the flash Type, 
		/// used by AuroraSerialPort.cs for ProgramRequest method
		/// </summary>
		public static string SelectFamilyList_IDTypeFlash(string IDString)
		{
			// Returns the flash type number kept in ID_Type, not its description.
			// SelectFlashTypeList_Description turns that number into text.
			foreach (DataRow dr in FamilyIDList.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return (String)dr["ID_Type"];
				}
				catch { return ""; }
			}
			return "";
		}

		/// <summary>
		/// returns the flash Type, 
		/// used by AuroraSerialPort.cs for ProgramRequest method
		/// </summary>
		public static string SelectNewFamilyList_IDTypeFlash(string IDString)
		{
			// FAMILY_ID_LIST_NEW counterpart of SelectFamilyList_IDTypeFlash.
			foreach (DataRow dr in FamilyIDList_New.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return (String)dr["ID_Type"];
				}
				catch { return ""; }
			}
			return "";
		}

		/// <summary>
		/// returns the bitmap, 
		/// used by DeployTab.cs
		/// </summary>
		public static string SelectFamilyList_IDBitmap(string IDString)
		{
			// Returns the ID_Bitmap text unchanged, without checking it against the INDEX_BITMAP
			// constants.
			foreach (DataRow dr in FamilyIDList.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return (String)dr["ID_Bitmap"];
				}
				catch { return ""; }
			}
			return "";
		}

		/// <summary>
		/// returns the bitmap, 
		/// used by DeployTab.cs
		/// </summary>
		public static string SelectNewFamilyList_IDBitmap(string IDString)
		{
			// FAMILY_ID_LIST_NEW counterpart of SelectFamilyList_IDBitmap.
			foreach (DataRow dr in FamilyIDList_New.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return (String)dr["ID_Bitmap"];
				}
				catch { return ""; }
			}
			return "";
		}

		/// <summary>
		/// returns the windbox bitmap, 
		/// used by DeployTab.cs
		/// </summary>
		public static string SelectFamilyList_IDBitmapWind(string IDString)
        {
            // Windbox variant of SelectFamilyList_IDBitmap, reading ID_BitmapWind with the same
            // empty-string fallback.
            foreach (DataRow dr in FamilyIDList.Rows)
			{
				try
				{
                    if ((String)dr["ID_Number"] == IDString)
                    {
                        return (String)dr["ID_BitmapWind"];
                    }
				}
				catch { return ""; }
			}
			return "";
		}

		/// <summary>
		/// returns the windbox bitmap, 
		/// used by DeployTab.cs
		/// </summary>
		public static string SelectNewFamilyList_IDBitmapWind(string IDString)
		{
            // FAMILY_ID_LIST_NEW counterpart of SelectFamilyList_IDBitmapWind.
            foreach (DataRow dr in FamilyIDList_New.Rows)
			{
				try
				{
                    if ((String)dr["ID_Number"] == IDString)
                    {
                        return (String)dr["ID_BitmapWind"];
                    }
				}
				catch { return ""; }
			}
			return "";
		}

		/// <summary>
		/// returns the description, 
		/// used by AuroraSerialPort.cs for ProgramRequest method
		/// </summary>
		public static string SelectFlashTypeList_Description(string IDString)
		{
			// Number-to-description direction of the flash type map. LoadUnitListIntoListView uses
			// it to fill family subitem 4.
			foreach (DataRow dr in FlashTypeIdList.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return (String)dr["ID_Description"];
				}
				catch { return ""; }
			}
			return "";
		}

		/// <summary>
		/// returns the ID number, 
		/// used by Presenter.cs
		/// </summary>
		public static string SelectFlashTypeListIDNumber_IDDesc(string IDString)
		{
			// Description-to-number direction, used by GetUnitListFromListView. The first row with
			// exactly this description wins.
			foreach (DataRow dr in FlashTypeIdList.Rows)
			{
				try
				{
					if ((String)dr["ID_Description"] == IDString)
						return (String)dr["ID_Number"];
				}
				catch { return ""; }
			}
			return "";
		}

		/// <summary>
		/// Load Unit Adresses - combobox
		/// </summary>
		/// <param name="DeviceIdComboBox">ID combo Box</param>
		public static void LoadDeviceListIntoComboBox(ComboBox DeviceIdComboBox, bool IsToBeLoaded_String, bool IsToBeLoaded_Central)
        {
			string UnitName = "";
			DeviceIdComboBox.Items.Clear();
			// Only Active rows are listed: String rows when IsToBeLoaded_String is set, Central
			// rows when IsToBeLoaded_Central is set, in table order. Each entry reads <ID_Number>
			// - ID_Label, for example <12> - Pump, the form GetUnitListFromComboBox_SelectedIndex
			// parses. Rows with a null field are skipped silently by the empty catch.
			foreach (DataRow dr in DeviceIDList.Rows)
			{
				try
				{
					if ((string)dr["Is_Obsolete"] == "1")
					{
						if ((string)dr["ID_StringCentral"] == "1")
						{
							if (IsToBeLoaded_String)
							{
								UnitName = "<" + (String)dr["ID_Number"] + ">" + " - " + (String)dr["ID_Label"];
								DeviceIdComboBox.Items.Add(UnitName);
							}
						}
						if ((string)dr["ID_StringCentral"] == "0")
						{
							if (IsToBeLoaded_Central)
							{
								UnitName = "<" + (String)dr["ID_Number"] + ">" + " - " + (String)dr["ID_Label"];
								DeviceIdComboBox.Items.Add(UnitName);
							}
						}
					}
				}
				catch { }
			}
		}

		/// <summary>
		/// Load Families - combobox
		/// </summary>
		/// <param name="FamilyIdComboBox">Family combo Box</param>
		public static void LoadFamilyListIntoComboBox(ComboBox FamilyIdComboBox)
        {
			string UnitName = "";
			FamilyIdComboBox.Items.Clear();
			// Every family is listed by label in table order. A row with a null label is skipped,
			// and after that combo positions no longer equal row positions.
			foreach (DataRow dr in FamilyIDList.Rows)
			{
				try
				{
					UnitName = (String)dr["ID_Label"];
					FamilyIdComboBox.Items.Add(UnitName);
				}
				catch { }
			}
		}

		/// <summary>
		/// Load Flash Type List - combobox
		/// </summary>
		/// <param name="FlashTypeIdComboBox">Flash Type combo Box</param>
		public static void LoadFlashTypeListIntoComboBox(ComboBox FlashTypeIdComboBox)
        {
			string FlashTypeName = "";
			FlashTypeIdComboBox.Items.Clear();
			// Flash types are listed by description in table order, and rows with a null
			// description are skipped.
			foreach (DataRow dr in FlashTypeIdList.Rows)
			{
				try
				{
					FlashTypeName = (String)dr["ID_Description"];
					FlashTypeIdComboBox.Items.Add(FlashTypeName);
				}
				catch { }
			}
		}

		/// <summary>
		/// Sets unit list combobox SelectedIndex property.
		/// </summary>
		/// <param name="DeviceIdComboBox"></param>
		/// <param name="Index"></param>
		public static void SetUnitListFromComboBox_SelectedIndex(ComboBox DeviceIdComboBox, int Index)
		{
			int i = 0;
			// The counter advances only for Active String rows, so its value matches a combo
			// filled by LoadDeviceListIntoComboBox with only IsToBeLoaded_String set. A
			// non-numeric ID_Number skips its row without advancing the counter. An Index with no
			// match leaves SelectedIndex as it was.
			foreach (DataRow dr in DeviceIDList.Rows)
			{
				try
				{
					if ((string)dr["Is_Obsolete"] == "1" && (string)dr["ID_StringCentral"] == "1")
					{
                        if (Index == Convert.ToInt32((string)dr["ID_Number"]))
                        {
							// The scan goes on after a match, so if two rows share the number, the
							// later row's position is the one selected.
							DeviceIdComboBox.SelectedIndex = i;
						}
						i++;
					}
				}
				catch { }
			}
		}
		/// <summary>
		/// Gets the unit list combobox index of the device with the given ID chars.
		/// </summary>
		public static int Get_UnitListComboBox_FromIDChar_SelectedIndex(byte IDByte, byte SecondaryIDByte)
		{
			byte tempByte = 255, tempByteAux = 255;
			string strAux = "";
			int i = 0;
			// Counts every Active row, String and Central alike, which matches a combo loaded with
			// both flags set. Rows that fail to parse still advance i, so positions stay in step
			// with the combo. A row whose Is_Obsolete cannot be read ends the search with -1.
			foreach (DataRow dr in DeviceIDList.Rows)
			{
				try
				{
                    if ((string)dr["Is_Obsolete"] == "1")
                    {
                        tempByte = 255;
                        tempByteAux = 255;
                        strAux = "";
                        try
                        {
                            strAux = (String)dr["ID_Char"];
                            try
                            {
                                // Same two-way parse as SelectDeviceListIDNumber: one character
                                // gives its code, and longer text is read as a decimal byte.
                                tempByte = Convert.ToByte(Convert.ToChar(strAux));
                            }
                            catch
                            {
                                try
                                {
                                    tempByte = Convert.ToByte(strAux);
                                }
                                catch { i++; continue; }
                            }
                        }
                        catch { i++; continue; }
                        try
                        {
                            tempByteAux = Convert.ToByte(dr["ID_Char_Secondary"]);
                        }
                        catch { i++; continue; }

                        if (IDByte == tempByte && SecondaryIDByte == tempByteAux)
                        {
                            return i;
                        }
                        i++;
                    }
				}
				catch { return -1; }
			}
			return (-1);
		}
		/// <summary>
		/// Gets the ID number of the unit selected in the combobox.
		/// </summary>
		/// <param name="DeviceIdComboBox"></param>
		public static int GetUnitListFromComboBox_SelectedIndex(ComboBox DeviceIdComboBox)
		{
			int i = 0;
			i = DeviceIdComboBox.SelectedIndex;
			string UnitName, SubUnitName = (string)DeviceIdComboBox.SelectedItem;
			// The selected text must follow the <ID_Number> - ID_Label form. For <12> - Pump, ">
			// -" is found at 3 and Substring(7) yields Pump. A null selection throws here, because
			// SelectedItem is read outside any try.
			int index = SubUnitName.IndexOf("> -");

			foreach (DataRow dr in DeviceIDList.Rows)
			{
				try
				{
					UnitName = SubUnitName.Substring(index+4);
					// The device is found by its label, not by the number in brackets, and the
					// first row with that label wins. A row with a null label or a non-numeric
					// ID_Number returns -1.
					if (UnitName == (string)dr["ID_Label"])
						return Convert.ToInt32((string)dr["ID_Number"]);
					i++;
				}
				catch { return -1; }
			}
			return (-1);
		}

		/// <summary>
		/// Writes the current unit list to a file
		/// </summary>
		/// <param name="FilePath">File path</param>
		/// <returns>true if ok</returns>
		public static bool IsSaveUnitListToAulOk(string FilePath)
        {
			try
			{
				// WriteXml writes the rows of all six tables under the DataSet element. On failure
				// the exception message appears in a WARNING box and the method returns false.
				UnitList.WriteXml(FilePath);
			}
			catch(Exception exception)
			{
				MessageBox.Show(exception.Message,"WARNING");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Loads the unit list from a file
		/// </summary>
		/// <param name="FilePath">File path</param>
		/// <returns>true if ok</returns>
		public static bool IsLoadUnitListFromAulOk(string FilePath)
        {
			try
			{
				// Rows are cleared but the columns and keys made by InitUnitList stay, so the file
				// is read into that schema. Because clearing comes first, a failed read returns
				// false without a message and leaves the tables empty or partly filled.
				DeviceIDList.Rows.Clear();
				GridIDList.Rows.Clear();
				FamilyIDList.Rows.Clear();
				FlashTypeIdList.Rows.Clear();
				FamilyIDList_New.Rows.Clear();
				InputChannelIDList.Rows.Clear();
				UnitList.ReadXml(FilePath);
			}
			catch 
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns the next free ID number of the given list
		/// </summary>
		/// <param name="IdListView">List view to scan</param>
		/// <param name="index">List view kind</param>
		/// <returns>highest ID number plus one</returns>
		public static int NewIDNumberUnitList(ListView IdListView, int index)
        {
			// The result is the highest qualifying number plus one. An empty view, or an index
			// other than DEVICE, FAMILY or NEW_FAMILY, gives 1; numbers 3 and 7 give 8.
			int numberID = 0;
			switch (index)
			{
				case INDEX_VIEW_DEVICE_ID:
					foreach (ListViewItem listviewitem in IdListView.Items)
					{
						// Only Active String devices count, but subitem 21 is converted before the
						// flags are tested, so every item needs a numeric ID_Number. Non-numeric
						// text throws to the caller, since no try surrounds these loops.
						if (Convert.ToInt32(listviewitem.SubItems[INDEX_BITMAP_UNKNOWN].Text) > numberID && GetIs_ObsoleteInt(listviewitem.SubItems[22].Text) == 1 &&  GetID_StringCentralInt(listviewitem.SubItems[23].Text) == 1) numberID = Convert.ToInt32(listviewitem.SubItems[INDEX_BITMAP_UNKNOWN].Text);
					}
					break;
				case INDEX_VIEW_FAMILY_ID:
					foreach (ListViewItem listviewitem in IdListView.Items)
					{
						// Family views keep the number in the item text itself rather than in a
						// subitem.
						if (Convert.ToInt32(listviewitem.Text) > numberID) numberID = Convert.ToInt32(listviewitem.Text);
					}
					break;
				case INDEX_VIEW_NEW_FAMILY_ID:
					foreach (ListViewItem listviewitem in IdListView.Items)
					{
						if (Convert.ToInt32(listviewitem.Text) > numberID) numberID = Convert.ToInt32(listviewitem.Text);
					}
					break;
			}
			numberID++;  
			return numberID;
		}

		/// <summary>
		/// returns the vString measure index, 
		/// used by AuroraSerialPort.cs for UpdateDlTable method
		/// </summary>
		public static ushort SelectInputChannelList_VinMeasureIndex(string IDString)
        {
			// All the input channel lookups share one rule: take the first row whose ID_Number
			// equals IDString and parse the column with Convert.ToUInt16. 65535 is returned for no
			// match, a null field, or text that is not a number from 0 to 65535, so 70000 and abc
			// both give 65535. An unreadable earlier row ends the scan before a later match.
			foreach (DataRow dr in InputChannelIDList.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return Convert.ToUInt16((String)dr["ID_Vin_Measure"]);
				}
				catch { return 65535;}
			}
			return 65535;
		}

		/// <summary>
		/// returns the iString measure index, 
		/// used by AuroraSerialPort.cs for UpdateDlTable method
		/// </summary>
		public static ushort SelectInputChannelList_IinMeasureIndex(string IDString)
		{
			// Reads ID_Iin_Measure, with the same first-match rule and 65535 fallback as the Vin
			// lookup.
			foreach (DataRow dr in InputChannelIDList.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return Convert.ToUInt16((String)dr["ID_Iin_Measure"]);
				}
				catch { return 65535; }
			}
			return 65535;
		}

		/// <summary>
		/// returns the pString measure index, 
		/// used by AuroraSerialPort.cs for UpdateDlTable method
		/// </summary>
		public static ushort SelectInputChannelList_PinMeasureIndex(string IDString)
		{
			// Reads ID_Pin_Measure, with the same first-match rule and 65535 fallback as the Vin
			// lookup.
			foreach (DataRow dr in InputChannelIDList.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return Convert.ToUInt16((String)dr["ID_Pin_Measure"]);
				}
				catch { return 65535; }
			}
			return 65535;
		}

		/// <summary>
		/// returns the vStart index, 
		/// used by AuroraSerialPort.cs for UpdateParamTable method
		/// </summary>
		public static ushort SelectInputChannelList_VstringStartParIndex(string IDString)
		{
			// Reads ID_VstringStart_Par. A missing, unreadable or out-of-range value gives 65535.
			foreach (DataRow dr in InputChannelIDList.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return Convert.ToUInt16((String)dr["ID_VstringStart_Par"]);
				}
				catch { return 65535; }
			}
			return 65535;
		}

		/// <summary>
		/// returns the vString UV index, 
		/// used by AuroraSerialPort.cs for UpdateParamTable method
		/// </summary>
		public static ushort SelectInputChannelList_VstringUVParIndex(string IDString)
        {
			// Reads ID_VstringUV_Par. A missing, unreadable or out-of-range value gives 65535.
			foreach (DataRow dr in InputChannelIDList.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return Convert.ToUInt16((String)dr["ID_VstringUV_Par"]);
				}
				catch { return 65535; }
			}
			return 65535;
		}

		/// <summary>
		/// returns the vString OV index, 
		/// used by AuroraSerialPort.cs for UpdateParamTable method
		/// </summary>
		public static ushort SelectInputChannelList_VstringOVParIndex(string IDString)
        {
			// Reads ID_VstringOV_Par. A missing, unreadable or out-of-range value gives 65535.
			foreach (DataRow dr in InputChannelIDList.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return Convert.ToUInt16((String)dr["ID_VstringOV_Par"]);
				}
				catch { return 65535; }
			}
			return 65535;
		}

		/// <summary>
		/// returns the vSetPoint index, 
		/// used by AuroraSerialPort.cs for UpdateParamTable method
		/// </summary>
		public static ushort SelectInputChannelList_MPPTSetPointParIndex(string IDString)
		{
			// Reads ID_MPPTSetPoint_Par. A missing, unreadable or out-of-range value gives 65535.
			foreach (DataRow dr in InputChannelIDList.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return Convert.ToUInt16((String)dr["ID_MPPTSetPoint_Par"]);
				}
				catch { return 65535; }
			}
			return 65535;
		}

		/// <summary>
		/// returns the vMPPT gain index, 
		/// used by AuroraSerialPort.cs for UpdateParamTable method
		/// </summary>
		public static ushort SelectInputChannelList_VstringCalGainIndex(string IDString)
        {
			// Reads ID_Vstring_Cal_Gain. A missing, unreadable or out-of-range value gives 65535.
			foreach (DataRow dr in InputChannelIDList.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return Convert.ToUInt16((String)dr["ID_Vstring_Cal_Gain"]);
				}
				catch { return 65535; }
			}
			return 65535;
		}

		/// <summary>
		/// returns the vMPPT offset index, 
		/// used by AuroraSerialPort.cs for UpdateParamTable method
		/// </summary>
		public static ushort SelectInputChannelList_VstringCalOffsetIndex(string IDString)
		{
			// Reads ID_Vstring_Cal_Offset. A missing, unreadable or out-of-range value gives
			// 65535.
			foreach (DataRow dr in InputChannelIDList.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return Convert.ToUInt16((String)dr["ID_Vstring_Cal_Offset"]);
				}
				catch { return 65535; }
			}
			return 65535;
		}

		/// <summary>
		/// returns the vImmpt index, 
		/// used by AuroraSerialPort.cs for UpdateParamTable method
		/// </summary>
		public static ushort SelectInputChannelList_ImmptCalGainIndex(string IDString)
        {
			// Reads ID_Immpt_Cal_Gain. A missing, unreadable or out-of-range value gives 65535.
			foreach (DataRow dr in InputChannelIDList.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return Convert.ToUInt16((String)dr["ID_Immpt_Cal_Gain"]);
				}
				catch { return 65535; }
			}
			return 65535;
		}

		/// <summary>
		/// returns the iMPPT index, 
		/// used by AuroraSerialPort.cs for UpdateParamTable method
		/// </summary>
		public static ushort SelectInputChannelList_ImmptCalOffsetIndex(string IDString)
		{
			// Reads ID_Immpt_Cal_Offset. A missing, unreadable or out-of-range value gives 65535.
			foreach (DataRow dr in InputChannelIDList.Rows)
			{
				try
				{
					if ((String)dr["ID_Number"] == IDString)
						return Convert.ToUInt16((String)dr["ID_Immpt_Cal_Offset"]);
				}
				catch { return 65535; }
			}
			return 65535;
		}
	}
}
