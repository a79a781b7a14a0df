// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program reached through COM, which
// does not exist here). Only the members that WordUitl/ExcelHelper.cs calls. The workbook is an
// NPOI workbook: a new one is an .xls (HSSF) workbook, an opened file is read with NPOI's
// WorkbookFactory (.xls or .xlsx), and Save/SaveCopyAs write it with NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }

    public abstract class _Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Application Application { get { return (Application)this; } }
        public Workbooks Workbooks { get { return workbooks; } }
        public bool Visible { get; set; }

        /// <summary>Ends the session; open workbooks are dropped without saving.</summary>
        public void Quit()
        {
            workbooks.Clear();
        }
    }

    public class Application : _Application
    {
    }

    public class Workbooks
    {
        private readonly List<Workbook> list = new List<Workbook>();

        public int Count { get { return list.Count; } }

        /// <summary>A new workbook with one empty sheet, or a copy of the file Template names.</summary>
        public Workbook Add(object Template)
        {
            string file = Template as string;
            IWorkbook book;
            if (file != null)
            {
                using (FileStream stream = File.OpenRead(file))
                {
                    book = WorkbookFactory.Create(stream);
                }
            }
            else
            {
                book = new HSSFWorkbook();
                book.CreateSheet("Sheet1");
            }
            return Attach(new Workbook(this, book, null));
        }

        public Workbook _Open(string Filename)
        {
            IWorkbook book;
            using (FileStream stream = File.OpenRead(Filename))
            {
                book = WorkbookFactory.Create(stream);
            }
            return Attach(new Workbook(this, book, Filename));
        }

        internal void Remove(Workbook book)
        {
            list.Remove(book);
        }

        internal void Clear()
        {
            list.Clear();
        }

        private Workbook Attach(Workbook book)
        {
            list.Add(book);
            return book;
        }
    }

    public class Workbook
    {
        private readonly Workbooks owner;
        private readonly IWorkbook book;
        private readonly Sheets sheets;
        private string path;

        internal Workbook(Workbooks owner, IWorkbook book, string path)
        {
            this.owner = owner;
            this.book = book;
            this.path = path;
            sheets = new Sheets(book);
        }

        public Sheets Worksheets { get { return sheets; } }
        public bool Saved { get; set; }

        /// <summary>Writes the workbook back to the file it was opened from.</summary>
        public void Save()
        {
            if (path == null)
            {
                throw new InvalidOperationException("工作簿尚未保存过。");
            }
            Write(path);
            Saved = true;
        }

        /// <summary>Writes a copy to Filename; the workbook stays bound to its own file.</summary>
        public void SaveCopyAs(string Filename)
        {
            Write(Filename);
        }

        /// <summary>Closes the workbook, first saving it (to Filename when given) if SaveChanges is true.</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                if (Filename is string)
                {
                    path = (string)Filename;
                }
                Save();
            }
            owner.Remove(this);
        }

        private void Write(string file)
        {
            using (MemoryStream buffer = new MemoryStream())
            {
                book.Write(buffer);
                File.WriteAllBytes(file, buffer.ToArray());
            }
        }
    }

    public class Sheets
    {
        private readonly IWorkbook book;

        internal Sheets(IWorkbook book)
        {
            this.book = book;
        }

        public int Count { get { return book.NumberOfSheets; } }

        /// <summary>A sheet by 1-based position or by name.</summary>
        public object this[object Index]
        {
            get
            {
                ISheet sheet = Index is string ? book.GetSheet((string)Index) : book.GetSheetAt(Convert.ToInt32(Index) - 1);
                if (sheet == null)
                {
                    throw new ArgumentException("没有工作表 " + Index + "。");
                }
                return new Worksheet(book, sheet);
            }
        }

        /// <summary>Adds an empty sheet in front of the others and returns it.</summary>
        public object Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            int n = book.NumberOfSheets + 1;
            while (book.GetSheet("Sheet" + n) != null)
            {
                n++;
            }
            ISheet sheet = book.CreateSheet("Sheet" + n);
            book.SetSheetOrder(sheet.SheetName, 0);
            book.SetActiveSheet(0);
            book.SetSelectedTab(0);
            return new Worksheet(book, sheet);
        }
    }

    public class Worksheet
    {
        private readonly IWorkbook book;
        private readonly ISheet sheet;

        internal Worksheet(IWorkbook book, ISheet sheet)
        {
            this.book = book;
            this.sheet = sheet;
        }

        public string Name
        {
            get { return sheet.SheetName; }
            set { book.SetSheetName(book.GetSheetIndex(sheet), value); }
        }

        public Range Cells { get { return new Range(book, sheet, -1, -1); } }
        public Range Columns { get { return new Range(book, sheet, -1, -1); } }
    }

    /// <summary>The cells of a sheet, one cell, or whole columns.</summary>
    public class Range
    {
        private static readonly ConditionalWeakTable<IWorkbook, ICellStyle> DateStyles = new ConditionalWeakTable<IWorkbook, ICellStyle>();
        private readonly IWorkbook book;
        private readonly ISheet sheet;
        private readonly int row;
        private readonly int column;

        internal Range(IWorkbook book, ISheet sheet, int row, int column)
        {
            this.book = book;
            this.sheet = sheet;
            this.row = row;
            this.column = column;
        }

        /// <summary>The cell at 1-based RowIndex, ColumnIndex; setting it stores the value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(book, sheet, Convert.ToInt32(RowIndex) - 1, Convert.ToInt32(ColumnIndex) - 1); }
            set { new Range(book, sheet, Convert.ToInt32(RowIndex) - 1, Convert.ToInt32(ColumnIndex) - 1).Value2 = value; }
        }

        public Range EntireColumn { get { return new Range(book, sheet, -1, column); } }

        /// <summary>The value of a single cell: text, a number, a boolean or a date.</summary>
        public object Value2
        {
            get
            {
                IRow r = sheet.GetRow(row);
                ICell cell = r == null ? null : r.GetCell(column);
                if (cell == null)
                {
                    return null;
                }
                switch (cell.CellType)
                {
                    case CellType.Numeric: return cell.NumericCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    case CellType.Blank: return null;
                    default: return cell.StringCellValue;
                }
            }
            set
            {
                IRow r = sheet.GetRow(row) ?? sheet.CreateRow(row);
                ICell cell = r.GetCell(column) ?? r.CreateCell(column);
                if (value == null || value is DBNull)
                {
                    cell.SetCellType(CellType.Blank);
                }
                else if (value is bool)
                {
                    cell.SetCellValue((bool)value);
                }
                else if (value is DateTime)
                {
                    cell.SetCellValue((DateTime)value);
                    cell.CellStyle = DateStyles.GetValue(book, b =>
                    {
                        ICellStyle style = b.CreateCellStyle();
                        style.DataFormat = b.CreateDataFormat().GetFormat("yyyy-m-d h:mm");
                        return style;
                    });
                }
                else if (value is string || value is char || value is Guid)
                {
                    cell.SetCellValue(value.ToString());
                }
                else if (value is IConvertible)
                {
                    cell.SetCellValue(Convert.ToDouble(value));
                }
                else
                {
                    cell.SetCellValue(value.ToString());
                }
            }
        }

        /// <summary>Fits the width of the columns to their contents.</summary>
        public void AutoFit()
        {
            int last = 0;
            for (int i = sheet.FirstRowNum; i <= sheet.LastRowNum; i++)
            {
                IRow r = sheet.GetRow(i);
                if (r != null)
                {
                    last = Math.Max(last, r.LastCellNum);
                }
            }
            for (int c = column >= 0 ? column : 0; c < (column >= 0 ? column + 1 : last); c++)
            {
                sheet.AutoSizeColumn(c);
            }
        }
    }
}
