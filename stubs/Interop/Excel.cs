// Stand-in for the Office Excel interop (Microsoft.Office.Interop.Excel): the Application / Workbooks /
// Workbook / Worksheet / Range members the program calls, with the workbooks read and written by ClosedXML
// instead of a running Excel (no COM here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform
    {
        xlMacintosh = 1,
        xlWindows = 2,
        xlMSDOS = 3
    }

    public class Application
    {
        public Workbooks Workbooks { get; private set; }

        public Application()
        {
            Workbooks = new Workbooks();
        }

        /// <summary>Closes every workbook still open, without saving.</summary>
        public void Quit()
        {
            foreach (Workbook Book in Workbooks.Open_List.ToArray()) Book.Close(false, Type.Missing, Type.Missing);
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Open_List = new List<Workbook>();

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
                             object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
                             object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
                             object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            Workbook Book = new Workbook(this, new XLWorkbook(Filename), Filename);
            Open_List.Add(Book);
            return Book;
        }

        /// <summary>A new workbook with one empty sheet.</summary>
        public Workbook Add(object Template)
        {
            XLWorkbook NewBook = new XLWorkbook();
            NewBook.Worksheets.Add("Sheet1");
            Workbook Book = new Workbook(this, NewBook, null);
            Open_List.Add(Book);
            return Book;
        }
    }

    public class Workbook
    {
        private readonly Workbooks Owner;
        internal readonly XLWorkbook Book;
        private readonly string FilePath;

        internal Workbook(Workbooks MyOwner, XLWorkbook MyBook, string MyFilePath)
        {
            Owner = MyOwner;
            Book = MyBook;
            FilePath = MyFilePath;
        }

        public Sheets Worksheets
        {
            get { return new Sheets(Book); }
        }

        /// <summary>Saves when SaveChanges is true (to Filename when one is given), then closes.</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                string Path = Filename as string;
                if (!string.IsNullOrEmpty(Path)) Book.SaveAs(Path);
                else if (FilePath != null) Book.Save();
            }
            Book.Dispose();
            Owner.Open_List.Remove(this);
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly XLWorkbook Book;

        internal Sheets(XLWorkbook MyBook)
        {
            Book = MyBook;
        }

        public int Count
        {
            get { return Book.Worksheets.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            foreach (IXLWorksheet Sheet in Book.Worksheets) yield return new Worksheet(Sheet);
        }
    }

    public class Worksheet
    {
        private readonly IXLWorksheet Sheet;

        internal Worksheet(IXLWorksheet MySheet)
        {
            Sheet = MySheet;
        }

        public string Name
        {
            get { return Sheet.Name; }
            set { Sheet.Name = value; }
        }

        public Range get_Range(object Cell1, object Cell2 = null)
        {
            if (Cell2 == null) return new Range(Sheet.Range((string)Cell1));
            return new Range(Sheet.Range((string)Cell1 + ":" + (string)Cell2));
        }

        /// <summary>All cells; Cells[row, column] is one cell (1-based).</summary>
        public Range Cells
        {
            get { return new Range(Sheet, null); }
        }
    }

    public class Range
    {
        private readonly IXLWorksheet Sheet;
        private readonly IXLRange Cells_Range;

        internal Range(IXLRange MyRange)
        {
            Sheet = MyRange.Worksheet;
            Cells_Range = MyRange;
        }

        internal Range(IXLWorksheet MySheet, IXLRange MyRange)
        {
            Sheet = MySheet;
            Cells_Range = MyRange;
        }

        public Range this[object RowIndex, object ColumnIndex]
        {
            get
            {
                IXLCell Cell = Cells_Range == null ? Sheet.Cell(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex))
                                                   : Cells_Range.Cell(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex));
                return new Range(Sheet, Cell.AsRange());
            }
        }

        public Range Cells
        {
            get { return this; }
        }

        public int Count
        {
            get { return Cells_Range == null ? 0 : Cells_Range.Cells().Count(); }
        }

        /// <summary>
        /// The raw value: a number as double (dates as OLE date), text, bool or null when empty;
        /// a block of cells gives a 1-based object[rows, columns].
        /// </summary>
        public dynamic Value2
        {
            get
            {
                IXLRangeAddress Address = Cells_Range.RangeAddress;
                int Rows = Address.LastAddress.RowNumber - Address.FirstAddress.RowNumber + 1;
                int Columns = Address.LastAddress.ColumnNumber - Address.FirstAddress.ColumnNumber + 1;
                if (Rows == 1 && Columns == 1) return RawValue(Cells_Range.FirstCell());
                object[,] Values = (object[,])Array.CreateInstance(typeof(object), new[] { Rows, Columns }, new[] { 1, 1 });
                for (int r = 1; r <= Rows; r++)
                    for (int c = 1; c <= Columns; c++)
                        Values[r, c] = RawValue(Cells_Range.Cell(r, c));
                return Values;
            }
            set
            {
                foreach (IXLCell Cell in Cells_Range.Cells(false)) Cell.Value = CellValue(value);
            }
        }

        /// <summary>The displayed text of the first cell.</summary>
        public object Text
        {
            get { return Cells_Range.FirstCell().GetFormattedString(); }
        }

        private static object RawValue(IXLCell Cell)
        {
            if (Cell.IsEmpty()) return null;
            switch (Cell.DataType)
            {
                case XLDataType.Number: return Cell.GetDouble();
                case XLDataType.Boolean: return Cell.GetBoolean();
                case XLDataType.DateTime: return Cell.GetDateTime().ToOADate();
                case XLDataType.TimeSpan: return Cell.GetTimeSpan().TotalDays;
                default: return Cell.GetString();
            }
        }

        /// <summary>What a cell takes: a text that reads as a number (or a date) is stored as one, as Excel does.</summary>
        private static object CellValue(object Value)
        {
            return Value ?? string.Empty;
        }
    }
}
