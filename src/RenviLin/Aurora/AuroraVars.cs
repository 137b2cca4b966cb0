/*
 * Builds and searches one shared lookup table that maps a pair of ID bytes read from a device to
 * an auth key string and a flash type description. Aurora_ExtFlashDevice_InitTable creates the
 * table with its four columns and fills it with built-in rows. Aurora_ExtFlashDevice_LoadTable
 * empties those rows and refills the table from AuroraUnitList.DeviceIDList, resolving each row's
 * family through AuroraUnitList. Aurora_ExtFlashDevice_FindTableRow scans the table for an exact
 * match on both bytes. InitTable must run before either of the other two methods, because they
 * both use the static field, which stays null until InitTable assigns it, and LoadTable relies on
 * the columns InitTable adds.
 */
using System;
using System.Data;

namespace RenviLin.Aurora
{
    // Storage for variables needed throughout the program. Some of these may be needed by all three devices
    // while others are only needed by one of them.
    internal static class AuroraVars
    {
        #region Flash Update related declarations

        /// <summary>
        /// Shared by all three methods below; it is null until Aurora_ExtFlashDevice_InitTable
        /// runs, so calling LoadTable or FindTableRow before that throws a NullReferenceException.
        /// </summary>
        public static DataTable Aurora_ExtFlashDevice_Table;

        // Initialize the Aurora_ExtFlashDevice_Table to match the layout required. NOTE: If updated via an Excel file from SFTP, this table will not necessarily already have the correct layout
        public static void Aurora_ExtFlashDevice_InitTable()
        {
            // A new DataTable replaces the old one on every call, so any caller still holding the
            // previous table or its rows keeps seeing the old data rather than this one.
            Aurora_ExtFlashDevice_Table = new DataTable();

            // First index for each ID_Char value. First Char
            Aurora_ExtFlashDevice_Table.Columns.Add("IDByte", typeof(Byte));                     // The byte in the PWM device, retrieved using the Read MFR ID Flash command. In decimal
            // The column names are the keys that LoadTable and FindTableRow index by, and
            // FindTableRow unboxes both ID columns with a (Byte) cast, so renaming a column or
            // changing its type from Byte makes every lookup skip every row.
            Aurora_ExtFlashDevice_Table.Columns.Add("SecondaryIDByte", typeof(Byte));            // The second byte from the PWM device, retrieved using the Read VPD Info command. In decimal
            Aurora_ExtFlashDevice_Table.Columns.Add("AuthKeyString", typeof(String));            // The revision string from the family list
            Aurora_ExtFlashDevice_Table.Columns.Add("FlashTypeString", typeof(String));          // The flash description from the external flash family list

            // H
            DataRow NewRow_IDList;
            // One DataRow variable is reused for every entry: NewRow only builds a detached row
            // with this table's schema, and the row becomes part of the table only once Rows.Add
            // is called on it.
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(72);
            // Every built-in row stores 255 here, so FindTableRow matches a built-in entry only
            // when the caller also passes 255 as the secondary byte.
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3L13";
            NewRow_IDList["FlashTypeString"] = "Aurora I (3L13/3L78) or similar";

            // Rows are kept in the order they are added, and FindTableRow returns the first match,
            // so where an entry is placed in this sequence decides which one wins if an ID pair is
            // ever repeated.
            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // h
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(104);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            // Worked example: after InitTable, FindTableRow(72, 255) returns the first row, whose
            // AuthKeyString is "3L13", and FindTableRow(104, 255) returns this row with the same
            // key.
            NewRow_IDList["AuthKeyString"] = "3L13";
            NewRow_IDList["FlashTypeString"] = "Aurora I (3L13/3L78) or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // U
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(85);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            // From this row on, the first group's entries carry "3L78" as the key but keep the
            // same flash description as the "3L13" rows, so the description alone does not tell
            // the two keys apart.
            NewRow_IDList["AuthKeyString"] = "3L78";
            NewRow_IDList["FlashTypeString"] = "Aurora I (3L13/3L78) or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // u
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(117);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3L78";
            NewRow_IDList["FlashTypeString"] = "Aurora I (3L13/3L78) or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // T
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(84);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3L78";
            NewRow_IDList["FlashTypeString"] = "Aurora I (3L13/3L78) or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // t
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(116);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3L78";
            NewRow_IDList["FlashTypeString"] = "Aurora I (3L13/3L78) or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // V
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(86);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3L78";
            NewRow_IDList["FlashTypeString"] = "Aurora I (3L13/3L78) or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // v
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(118);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3L78";
            NewRow_IDList["FlashTypeString"] = "Aurora I (3L13/3L78) or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // Z
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(90);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3L78";
            NewRow_IDList["FlashTypeString"] = "Aurora I (3L13/3L78) or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // z
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(122);
            // Upper and lower case letters have different character codes, which is why each
            // letter labelled here needs its own row, for example 90 and 122.
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3L78";
            NewRow_IDList["FlashTypeString"] = "Aurora I (3L13/3L78) or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // 7
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(55);
            // Digit characters are stored by their character codes too, so this row matches ID
            // byte 55 and not 7.
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3L78";
            NewRow_IDList["FlashTypeString"] = "Aurora I (3L13/3L78) or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // 8
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(56);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3L78";
            NewRow_IDList["FlashTypeString"] = "Aurora I (3L13/3L78) or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // w
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(119);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3L78";
            NewRow_IDList["FlashTypeString"] = "Aurora I (3L13/3L78) or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // Y
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(89);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            // From here on the key strings and descriptions vary from row to row; each row is
            // written out in full, with no sharing between rows that carry the same key.
            NewRow_IDList["AuthKeyString"] = "V0LA";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // y
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(121);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "V0LA";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // G
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(71);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3M08";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // L
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(76);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "V0A7";
            NewRow_IDList["FlashTypeString"] = "Aurora ULTRA or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // B
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(66);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "V0AE";
            NewRow_IDList["FlashTypeString"] = "Aurora ULTRA or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // A
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(65);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "V0AA";
            NewRow_IDList["FlashTypeString"] = "Aurora ULTRA or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // F
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(70);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "V0LA";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // f
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(102);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "V0LA";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // N
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(78);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3G83";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // n
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(110);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3G83";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // Q
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(81);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3G83";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // p
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(112);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "V0LA";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // q
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(113);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3G83";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // R
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(82);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3M99";
            // AuthKeyString and FlashTypeString are set separately on each row, and nothing in the
            // code ties one key to a single description.
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO NEW or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // r
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(114);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3M99";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO NEW or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // K
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(75);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3G83";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO or similar";
                 
            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);
                    
            // k
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(107);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3M99";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO NEW or similar";
                    
            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // S
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(83);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3N08";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO NEW or similar";
                     
            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // s
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(115);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3N08";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO NEW or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // l
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(108);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3N19";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO NEW or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // m
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(109);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3N19";
            // This row carries the same key as the row above, "3N19", but a different flash
            // description; a lookup returns whatever this particular row holds.
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            // The rows from here to the end of the method have no character label comment; their
            // ID bytes appear only as the numbers in the code.
            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(40);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3N63";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO NEW or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(41);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3N63";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO NEW or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(59);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3N63";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO NEW or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(232);
            // 232 is still a valid Byte, so it needs no special handling here; if LoadTable later
            // rebuilds the table, such a value can only come from a one-character string with that
            // code or from the decimal text "232".
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "V1X4";
            NewRow_IDList["FlashTypeString"] = "Aurora ULTRA or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(42);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "V1XA";
            NewRow_IDList["FlashTypeString"] = "Aurora ULTRA or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(43);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "V1XE";
            NewRow_IDList["FlashTypeString"] = "Aurora ULTRA or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(47);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3N63";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO NEW or similar";

            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);

            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();

            // Populate the table
            NewRow_IDList["IDByte"] = Convert.ToByte(58);
            NewRow_IDList["SecondaryIDByte"] = Convert.ToByte(255);
            NewRow_IDList["AuthKeyString"] = "3N63";
            NewRow_IDList["FlashTypeString"] = "Aurora TRIO NEW or similar";

            // After this last row the table holds 42 rows. Every one has a distinct IDByte and a
            // SecondaryIDByte of 255, so no two built-in entries compete in FindTableRow.
            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);
        }

        // Use the family list to load all possible combos of the id char and key string
        public static void Aurora_ExtFlashDevice_LoadTable()
        {
            DataRow NewRow_IDList;
            Byte IDByte, SecondaryIDByte;
            String key_char = "";
            String id_char = "";

            key_char = "";
            id_char = "";

            // Clear removes every row, built-in ones included, but keeps the columns. The table
            // therefore ends up holding only entries rebuilt from DeviceIDList, and if the list
            // yields none, it stays empty and every FindTableRow call returns null. Without
            // InitTable's columns, the row assignments below throw and the outer catch drops every
            // row.
            Aurora_ExtFlashDevice_Table.Clear();

            // Each DeviceIDList row is handled on its own; a row that fails at any step adds
            // nothing and the loop moves on to the next one.
            foreach (DataRow Dr_This in AuroraUnitList.DeviceIDList.Rows)
            {
                // The outer try also covers the casts of FAMILY_STR, Is_Obsolete and
                // ID_StringCentral and the AuroraUnitList calls, so an exception from any of them
                // drops only this row.
                try
                {
                    // These values are reset for every row so that a row which fails part way
                    // cannot carry bytes left over from the previous row.
                    IDByte = 255;
                    SecondaryIDByte = 255;
                    id_char = "";

                    // first find out the character and decimal equivalents of the identifier 
                    try
                    {
                        // The cast needs the cell to hold a String; a DBNull or non-string value
                        // throws InvalidCastException and the catch at the end of this block skips
                        // the row.
                        id_char = (String)Dr_This["ID_Char"];

                        try
                        {
                            // Convert.ToChar(string) succeeds only for a string exactly one
                            // character long, and Convert.ToByte(char) throws for a character code
                            // above 255. For example, "H" gives 72, but the single digit "7" is
                            // read as a character and gives 55, not 7.
                            IDByte = Convert.ToByte(Convert.ToChar(id_char)); // Character
                        }
                        catch // OK, maybe its decimal
                        {
                            try
                            {
                                // Reached only when the character path throws. For example, "72"
                                // has two characters, so ToChar fails and this parses it as
                                // decimal 72; text outside 0 to 255 or not numeric throws again
                                // and the row is skipped.
                                IDByte = Convert.ToByte(id_char);
                            }
                            catch // well it isnt a character or (supported) decimal format either
                            {
                                id_char = "";
                                continue;
                            }
                        }
                    }
                    catch
                    {
                        id_char = "";
                        continue;
                    }
                     
                    // ok, now for the secondary byte
                    try
                    {
                        // Convert.ToByte(object) accepts a numeric value or numeric text in the
                        // range 0 to 255; a DBNull, a value out of range or text that is not
                        // numeric throws, and the row is skipped even though its primary byte
                        // parsed.
                        SecondaryIDByte = Convert.ToByte(Dr_This["ID_Char_Secondary"]);
                    }
                    catch
                    {
                        id_char = "";
                        continue;
                    }

                    // The same key_char is passed to both AuroraUnitList lookups below, so a row's
                    // AuthKeyString and FlashTypeString always come from the same family entry.
                    key_char = AuroraUnitList.GetFamilyIDFromLabel((String)Dr_This["FAMILY_STR"]);

                    // Only rows whose Is_Obsolete is the string "1" produce table entries; the ==
                    // here compares string contents, and any other value adds nothing for this
                    // row.
                    if ((String)Dr_This["Is_Obsolete"] == "1")
                    {
                        // The branches for "1" and "0" build identical rows; an ID_StringCentral
                        // value other than these two adds nothing.
                        if ((String)Dr_This["ID_StringCentral"] == "1")
                        {
                            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();
                            NewRow_IDList["IDByte"] = IDByte;
                            NewRow_IDList["SecondaryIDByte"] = SecondaryIDByte;
                            NewRow_IDList["AuthKeyString"] = AuroraUnitList.SelectFamilyList_IDAuthKey(key_char); // for the family ID
                            NewRow_IDList["FlashTypeString"] = AuroraUnitList.SelectFamilyList_IDTypeFlash(key_char);

                            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);
                        }
                        if ((String)Dr_This["ID_StringCentral"] == "0")
                        {
                            NewRow_IDList = Aurora_ExtFlashDevice_Table.NewRow();
                            NewRow_IDList["IDByte"] = IDByte;
                            NewRow_IDList["SecondaryIDByte"] = SecondaryIDByte;
                            NewRow_IDList["AuthKeyString"] = AuroraUnitList.SelectFamilyList_IDAuthKey(key_char); // for the family ID
                            NewRow_IDList["FlashTypeString"] = AuroraUnitList.SelectFamilyList_IDTypeFlash(key_char);

                            Aurora_ExtFlashDevice_Table.Rows.Add(NewRow_IDList);
                        }
                    }
                }
                catch 
                {
                    // The row is dropped, and key_char is cleared so that the next row starts
                    // without a stale family ID.
                    key_char = "";
                }

            }
        }

        // Finds the correct row for the PWM device and returns a reference to it
        // If the exact device cannot be found,
        // it will return null
        public static DataRow Aurora_ExtFlashDevice_FindTableRow(Byte IDByte, Byte SecondaryIDByte)
        {
            // A linear scan in row order: the first row that matches both bytes is returned, so if
            // LoadTable added the same pair twice, the later row is never found.
            foreach(DataRow Dr_Flash_Device in Aurora_ExtFlashDevice_Table.Rows)
            {
                Byte IDByte_Now = 255;
                Byte SecondaryIDByte_Now = 255;
                try
                {
                    // The (Byte) unboxing cast needs the cell to hold exactly a Byte; a DBNull or
                    // a value of another type throws and the row is skipped rather than failing
                    // the whole search.
                    IDByte_Now = (Byte)Dr_Flash_Device["IDByte"];
                }
                catch
                {
                    continue;
                }

                try
                {
                    SecondaryIDByte_Now = (Byte)Dr_Flash_Device["SecondaryIDByte"];
                }
                catch
                {
                    continue;
                }


                // Both bytes must be equal, and 255 is not treated as a wildcard. For example, a
                // call with IDByte 72 and SecondaryIDByte 0 does not match the built-in row
                // holding 72 and 255.
                if ((IDByte == IDByte_Now) && (SecondaryIDByte == SecondaryIDByte_Now))
                {
                    return Dr_Flash_Device;
                }
            }
            // Reached when no row matches, including when the table is empty after a LoadTable
            // that found no qualifying rows; callers must handle the null.
            return null;
        }
        #endregion
    }
}
