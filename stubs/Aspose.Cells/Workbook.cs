// Stand-in for Aspose.Cells (a paid, licensed library that is not used here): only the members that
// 021 MideVan.BillConvert.NonStandardBill and 030 MideVan.AsposeCells call, doing the work over NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Aspose.Cells
{
    /// <summary>
    /// 工作簿（NPOI的IWorkbook）
    /// </summary>
    public class Workbook
    {
        internal IWorkbook m_workbook;
        WorksheetCollection m_worksheets;

        public Workbook(string strFileName)
        {
            using (FileStream stream = new FileStream(strFileName, FileMode.Open, FileAccess.Read))
            {
                m_workbook = WorkbookFactory.Create(stream);
            }
            m_worksheets = new WorksheetCollection(this);
        }

        public WorksheetCollection Worksheets
        {
            get { return m_worksheets; }
        }

        public void Save(string strFileName)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                m_workbook.Write(stream, true);
                File.WriteAllBytes(strFileName, stream.ToArray());
            }
        }
    }

    /// <summary>
    /// 工作表集合
    /// </summary>
    public class WorksheetCollection
    {
        readonly Workbook m_owner;
        readonly NameCollection m_names;

        internal WorksheetCollection(Workbook owner)
        {
            m_owner = owner;
            m_names = new NameCollection(owner);
        }

        public int Count
        {
            get { return m_owner.m_workbook.NumberOfSheets; }
        }

        public Worksheet this[int index]
        {
            get { return new Worksheet(m_owner.m_workbook.GetSheetAt(index)); }
        }

        /// <summary>
        /// 按名称取工作表，没有时为null
        /// </summary>
        public Worksheet this[string sheetName]
        {
            get
            {
                ISheet sheet = m_owner.m_workbook.GetSheet(sheetName);
                return sheet == null ? null : new Worksheet(sheet);
            }
        }

        public NameCollection Names
        {
            get { return m_names; }
        }
    }

    /// <summary>
    /// 工作簿中的名称集合
    /// </summary>
    public class NameCollection
    {
        readonly Workbook m_owner;

        internal NameCollection(Workbook owner)
        {
            m_owner = owner;
        }

        /// <summary>
        /// 按名称取，没有时为null
        /// </summary>
        public Name this[string text]
        {
            get
            {
                IName name = m_owner.m_workbook.GetName(text);
                return name == null ? null : new Name(name);
            }
        }

        public int Add(string text)
        {
            IName name = m_owner.m_workbook.GetName(text);
            if (name == null)
            {
                name = m_owner.m_workbook.CreateName();
                name.NameName = text;
            }
            return m_owner.m_workbook.GetAllNames().IndexOf(name);
        }

        public void Remove(string[] names)
        {
            foreach (string text in names)
            {
                IName name = m_owner.m_workbook.GetName(text);
                if (name != null)
                    m_owner.m_workbook.RemoveName(name);
            }
        }
    }

    /// <summary>
    /// 名称
    /// </summary>
    public class Name
    {
        readonly IName m_name;

        internal Name(IName name)
        {
            m_name = name;
        }

        public string Text
        {
            get { return m_name.NameName; }
        }

        public string Comment
        {
            get { return m_name.Comment; }
            set { m_name.Comment = value; }
        }

        /// <summary>
        /// 引用的公式（可带前导=）
        /// </summary>
        public string RefersTo
        {
            get { return m_name.RefersToFormula == null ? null : "=" + m_name.RefersToFormula; }
            set { m_name.RefersToFormula = value.StartsWith("=") ? value.Substring(1) : value; }
        }
    }

    /// <summary>
    /// 工作表
    /// </summary>
    public class Worksheet
    {
        internal readonly ISheet m_sheet;
        readonly Cells m_cells;

        internal Worksheet(ISheet sheet)
        {
            m_sheet = sheet;
            m_cells = new Cells(this);
        }

        public string Name
        {
            get { return m_sheet.SheetName; }
        }

        public Cells Cells
        {
            get { return m_cells; }
        }
    }

    /// <summary>
    /// 单元格集合
    /// </summary>
    public class Cells
    {
        internal readonly Worksheet m_owner;

        internal Cells(Worksheet owner)
        {
            m_owner = owner;
        }

        /// <summary>
        /// 取单元格，没有时为null
        /// </summary>
        public Cell GetCell(int row, int column)
        {
            IRow r = m_owner.m_sheet.GetRow(row);
            ICell cell = r == null ? null : r.GetCell(column);
            return cell == null ? null : new Cell(this, cell);
        }

        public int MinColumn
        {
            get
            {
                int min = -1;
                for (int i = m_owner.m_sheet.FirstRowNum; i <= m_owner.m_sheet.LastRowNum; i++)
                {
                    IRow r = m_owner.m_sheet.GetRow(i);
                    if (r != null && r.FirstCellNum >= 0 && (min < 0 || r.FirstCellNum < min))
                        min = r.FirstCellNum;
                }
                return min < 0 ? 0 : min;
            }
        }

        public int MaxColumn
        {
            get
            {
                int max = -1;
                for (int i = m_owner.m_sheet.FirstRowNum; i <= m_owner.m_sheet.LastRowNum; i++)
                {
                    IRow r = m_owner.m_sheet.GetRow(i);
                    if (r != null && r.LastCellNum - 1 > max)
                        max = r.LastCellNum - 1;
                }
                return max;
            }
        }

        public int MaxRow
        {
            get { return m_owner.m_sheet.LastRowNum; }
        }
    }

    /// <summary>
    /// 单元格
    /// </summary>
    public class Cell
    {
        readonly Cells m_cells;
        internal readonly ICell m_cell;

        internal Cell(Cells cells, ICell cell)
        {
            m_cells = cells;
            m_cell = cell;
        }

        CellType ValueType
        {
            get { return m_cell.CellType == CellType.Formula ? m_cell.CachedFormulaResultType : m_cell.CellType; }
        }

        /// <summary>
        /// 值：数字为double，文本为string，布尔为bool，空为null
        /// </summary>
        public object Value
        {
            get
            {
                switch (ValueType)
                {
                    case CellType.Numeric:
                        return m_cell.NumericCellValue;
                    case CellType.String:
                        return m_cell.StringCellValue;
                    case CellType.Boolean:
                        return m_cell.BooleanCellValue;
                    default:
                        return null;
                }
            }
        }

        public bool IsNumericValue
        {
            get { return ValueType == CellType.Numeric; }
        }

        public double DoubleValue
        {
            get { return IsNumericValue ? m_cell.NumericCellValue : Convert.ToDouble(StringValue); }
        }

        /// <summary>
        /// 按单元格格式显示的文本
        /// </summary>
        public string StringValue
        {
            get { return new DataFormatter().FormatCellValue(m_cell, m_cell.Sheet.Workbook.GetCreationHelper().CreateFormulaEvaluator()); }
        }

        public bool IsMerged
        {
            get { return FindMergedRegion() != null; }
        }

        /// <summary>
        /// 取所在的合并区域，不在合并区域时为null
        /// </summary>
        public Range GetMergedRange()
        {
            CellRangeAddress address = FindMergedRegion();
            return address == null ? null : new Range(m_cells, address.FirstRow, address.FirstColumn, address.LastRow - address.FirstRow + 1, address.LastColumn - address.FirstColumn + 1);
        }

        CellRangeAddress FindMergedRegion()
        {
            ISheet sheet = m_cell.Sheet;
            for (int i = 0; i < sheet.NumMergedRegions; i++)
            {
                CellRangeAddress address = sheet.GetMergedRegion(i);
                if (address.IsInRange(m_cell.RowIndex, m_cell.ColumnIndex))
                    return address;
            }
            return null;
        }
    }

    /// <summary>
    /// 单元格区域
    /// </summary>
    public class Range
    {
        readonly Cells m_cells;

        internal Range(Cells cells, int firstRow, int firstColumn, int rowCount, int columnCount)
        {
            m_cells = cells;
            FirstRow = firstRow;
            FirstColumn = firstColumn;
            RowCount = rowCount;
            ColumnCount = columnCount;
        }

        public int FirstRow { get; private set; }
        public int FirstColumn { get; private set; }
        public int RowCount { get; private set; }
        public int ColumnCount { get; private set; }

        /// <summary>
        /// 区域的值（object[行,列]）
        /// </summary>
        public object Value
        {
            get
            {
                object[,] values = new object[RowCount, ColumnCount];
                for (int i = 0; i < RowCount; i++)
                {
                    for (int j = 0; j < ColumnCount; j++)
                    {
                        Cell cell = m_cells.GetCell(FirstRow + i, FirstColumn + j);
                        values[i, j] = cell == null ? null : cell.Value;
                    }
                }
                return values;
            }
        }
    }

    /// <summary>
    /// 单元格名称与行列号的换算（行列号从0起）
    /// </summary>
    public static class CellsHelper
    {
        public static void CellNameToIndex(string cellName, out int row, out int column)
        {
            CellReference reference = new CellReference(cellName);
            row = reference.Row;
            column = reference.Col;
        }

        public static int ColumnNameToIndex(string columnName)
        {
            return CellReference.ConvertColStringToIndex(columnName);
        }
    }

    /// <summary>
    /// 许可。此替身没有许可模式：不读取也不认可任何许可文件，库始终处于未许可状态。
    /// </summary>
    public class License
    {
        public void SetLicense(Stream stream)
        {
        }
    }
}
