// Stand-in for Microsoft.Office.Interop.Excel's Application, Workbooks, Workbook, Sheets, Worksheet and Range, as
// 058's forms call them: no Excel here; a workbook is opened from its template file, its cells set and saved
// through NPOI. There is no Excel process or window, so Hwnd is 0.
using System;
using System.IO;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat
    {
        xlWorkbookDefault = 51
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; private set; }

        public bool Visible { get; set; }

        public bool UserControl { get; set; }

        public bool DisplayAlerts { get; set; }

        public int Hwnd
        {
            get { return 0; }
        }

        public void Quit()
        {
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        /// <summary>新建工作簿：Template 为模板文件时以其内容新建</summary>
        public _Workbook Add(object Template)
        {
            IWorkbook book;
            using (FileStream stream = new FileStream((string)Template, FileMode.Open, FileAccess.Read))
            {
                book = WorkbookFactory.Create(stream);
            }
            return new _Workbook(book);
        }

        public void Close()
        {
        }
    }

    public class _Workbook
    {
        private readonly IWorkbook book;

        internal _Workbook(IWorkbook book)
        {
            this.book = book;
            Sheets = new Sheets(book);
        }

        public Sheets Sheets { get; private set; }

        /// <summary>另存为 Filename（格式为模板的格式）</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            using (FileStream stream = new FileStream((string)Filename, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream);
            }
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }
    }

    public class Sheets
    {
        private readonly IWorkbook book;

        internal Sheets(IWorkbook book)
        {
            this.book = book;
        }

        /// <summary>第 Index 张工作表（从 1 起）</summary>
        public object get_Item(object Index)
        {
            return new _Worksheet(book.GetSheetAt(Convert.ToInt32(Index) - 1));
        }
    }

    public class _Worksheet
    {
        internal _Worksheet(ISheet sheet)
        {
            Cells = new Range(sheet);
        }

        public Range Cells { get; private set; }
    }

    public class Range
    {
        private readonly ISheet sheet;

        internal Range(ISheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>第 RowIndex 行、第 ColumnIndex 列的单元格（均从 1 起）：数值存为数字，其余存为文字</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            set
            {
                int row = Convert.ToInt32(RowIndex) - 1;
                int column = Convert.ToInt32(ColumnIndex) - 1;
                ICell cell = (sheet.GetRow(row) ?? sheet.CreateRow(row)).GetCell(column) ?? sheet.GetRow(row).CreateCell(column);
                if (value is int || value is long || value is double || value is decimal || value is float)
                {
                    cell.SetCellValue(Convert.ToDouble(value));
                }
                else
                {
                    cell.SetCellValue(value == null ? null : value.ToString());
                }
            }
        }
    }
}
