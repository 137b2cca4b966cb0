/*
 * Wraps Excel COM interop to create workbooks and to read and write worksheet cells addressed by
 * column letters and row numbers. One shared Application, created when the class is first used,
 * backs workbook creation, while the cell helpers act on whatever Worksheet the caller passes in.
 * Column letters and 1-based column numbers convert both ways, so one reader accepts either form.
 * Range readers turn a single-cell result into a 1-based 1x1 array, so callers always index [row,
 * col] from 1. Errors are rethrown, except in the text reader, which returns null instead.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenviLin.Aurora
{
    static class AuroraExcel
    {
        /// <summary>
        /// Created at type initialization, this instance owns every workbook made through
        /// CreateEmptyWorkbook.
        /// </summary>
        public static Application ExcelApp = new Application();
        public static Workbook CreateEmptyWorkbook(string FilePath)
        {
            // Type.Missing makes Excel add a workbook from its default template.
            return ExcelApp.Workbooks.Add(Type.Missing);
        }

        /// <summary>
        /// CellName is an A1-style reference such as "B3", and the value is written as a string.
        /// </summary>
        public static void WriteCellData(Worksheet ExcelWorksheet, string CellName, string Data)
        {
            try
            {
                Range CurrentCell = ExcelWorksheet.get_Range(CellName);
                CurrentCell.Value2 = Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static void WriteCellData(Worksheet ExcelWorksheet, string ColumnID, string RowID, string Data)
        {
            try
            {
                // The reference is built by concatenation, so "C" and "7" give "C7", which means
                // RowID must hold only the row digits.
                Range CurrentCell = ExcelWorksheet.get_Range(ColumnID + RowID, ColumnID + RowID);
                CurrentCell.Value2 = Data;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static object ReadCellData(Worksheet ExcelWorksheet, string CellName)
        {
            object CellData = null;
            try
            {
                Range CurrentCell = ExcelWorksheet.get_Range(CellName);
                // Value2 gives the raw value without number formatting, and numbers come back as
                // double.
                CellData = CurrentCell.Value2;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return CellData;
        }

        /// <summary>
        /// Converts a 1-based column number to letters in bijective base 26, where adding 64 maps 1
        /// to 'A'. For 28, div is 1 and mod is 2, giving "A" + "B" = "AB".
        /// </summary>
        public static string ColumnAdress(int col)
        {
            if (col <= 26)
            {
                return  Convert.ToChar(col + 64).ToString();
            }
            int div = col / 26;
            int mod = col % 26;
            // A zero remainder means the last letter is 'Z', so one is borrowed from div. For 52,
            // div 2 and mod 0 become 1 and 26, giving "AZ".
            if (mod == 0)
            {
                mod = 26;
                div = div - 1;
            }
            return ColumnAdress(div) + ColumnAdress(mod);
        }

        /// <summary>
        /// Does the reverse of ColumnAdress and expects uppercase letters. Each letter minus 64 is
        /// a digit, weighted by powers of 26 from the right, so "AB" gives 1*26 + 2 = 28.
        /// </summary>
        public static int ColumnNumber(string colAdress)
        {
            int[] digits = new int[colAdress.Length];
            for (int i = 0; i < colAdress.Length; ++i)
            {
                digits[i] = Convert.ToInt32(colAdress[i]) - 64;
            }
            int mul = 1; int res = 0;
            for (int pos = digits.Length - 1; pos >= 0; --pos)
            {
                res += digits[pos] * mul;
                mul *= 26;
            }
            return res;
        }

        public static object ReadCellData(Worksheet ExcelWorksheet, string ColumnID, string RowID)
        {
            object CellData = null;
            int iRowID = Convert.ToInt32(RowID);
            int iColumnID;
            // ColumnID may be numeric, such as "3", or letters, such as "C". Letters go through
            // ColumnNumber so that Cells can be indexed by [row, column] numbers.
            bool try1 = Int32.TryParse(ColumnID, out iColumnID);
            if (try1 == false)
            {
                iColumnID = ColumnNumber(ColumnID);
            }
            try
            {
                var CurrentCell = ExcelWorksheet.Cells[iRowID, iColumnID];
                CellData = CurrentCell.Value2;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return CellData;
        }

        public static string ReadCellDataAsText(Worksheet ExcelWorksheet, string ColumnID, string RowID)
        {
            string CellData = null;
            try
            {
                Range CurrentCell = ExcelWorksheet.get_Range(ColumnID + RowID, ColumnID + RowID);
                // Text is the cell's displayed, formatted string. Any exception is swallowed and
                // null is returned.
                CellData = (string) CurrentCell.Text;
            }
            catch
            {
            }
            return CellData;
        }

        public static object[,] ReadRangeData(Worksheet ExcelWorksheet, string ColumnID_1, string RowID_1, string ColumnID_2, string RowID_2)
        {
            object[,] CellData = null;
            try
            {
                Range DataRange = ExcelWorksheet.get_Range(ColumnID_1 + RowID_1, ColumnID_2 + RowID_2);

                // For a single cell, Value2 is a scalar rather than an array. A 1x1 array with
                // lower bounds of 1 is built so it matches the 1-based shape Excel returns for
                // multi-cell ranges.
                if (DataRange.Cells.Count == 1)
                {
                    CellData = (object[,])Array.CreateInstance(typeof(object), new[] { 1, 1 }, new[] { 1, 1 });
                    CellData[1, 1] = DataRange.Value2;
                }
                else
                {
                    CellData = DataRange.Value2;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return CellData;
        }
        public static double[] ReadDoubleArrayFromColumn(Worksheet ExcelWorksheet, string ColumnID, string RowID_1, string RowID_2)
        {
            List<double> CellData = new List<double>();
            object[,] DataRange = null;
            try
            {
                Range rangepixdata = ExcelWorksheet.get_Range(ColumnID + RowID_1, ColumnID + RowID_2);

                if (rangepixdata.Cells.Count == 1)
                {
                    DataRange = (object[,])Array.CreateInstance(typeof(object), new[] { 1, 1 }, new[] { 1, 1 });
                    DataRange[1, 1] = rangepixdata.Value2;
                }
                else
                {
                    DataRange = rangepixdata.Value2;
                }

                // With a single column, Length equals the row count. Each value is unboxed to
                // double, so an empty cell (null) or a text cell throws, and the exception is
                // rethrown.
                for (int i = 1; i <= DataRange.Length; i++)
                {
                    CellData.Add((double)DataRange[i, 1]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return CellData.ToArray();
        }
        public static string[] ReadStringArrayFromColumn(Worksheet ExcelWorksheet, string ColumnID, string RowID_1, string RowID_2)
        {
            List<string> CellData = new List<string>();
            object[,] DataRange = null;
            try
            {
                Range rangepixdata = ExcelWorksheet.get_Range(ColumnID + RowID_1, ColumnID + RowID_2);

                if (rangepixdata.Cells.Count == 1)
                {
                    DataRange = (object[,])Array.CreateInstance(typeof(object), new[] { 1, 1 }, new[] { 1, 1 });
                    DataRange[1, 1] = rangepixdata.Value2;
                }
                else
                {
                    DataRange = rangepixdata.Value2;
                }

                // Values are cast to string, so empty cells become null entries and numeric cells,
                // which hold doubles, make the cast throw.
                for (int i = 1; i <= DataRange.Length; i++)
                {
                    CellData.Add((string)DataRange[i, 1]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return CellData.ToArray();
        }
    }
}
