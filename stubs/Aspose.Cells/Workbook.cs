// Stand-in for Aspose.Cells (a paid, licensed library that is not used here): only the members that
// 021 MideVan.BillConvert.NonStandardBill and 030 MideVan.AsposeCells call, doing the work over NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using Aspose.Cells.Properties;

namespace Aspose.Cells
{
    /// <summary>
    /// 工作簿（NPOI的IWorkbook）
    /// </summary>
    public class Workbook
    {
        internal IWorkbook m_workbook;
        WorksheetCollection m_worksheets;
        internal readonly Dictionary<string, ICellStyle> m_styles = new Dictionary<string, ICellStyle>();

        /// <summary>
        /// 新建工作簿（xlsx，含一张工作表）
        /// </summary>
        public Workbook()
        {
            m_workbook = new XSSFWorkbook();
            m_workbook.CreateSheet("Sheet1");
            m_worksheets = new WorksheetCollection(this);
        }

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

        public FileFormatType FileFormat
        {
            get { return m_workbook is XSSFWorkbook ? FileFormatType.Xlsx : FileFormatType.Excel97To2003; }
        }

        public BuiltInDocumentPropertyCollection BuiltInDocumentProperties
        {
            get { return new BuiltInDocumentPropertyCollection(m_workbook); }
        }

        /// <summary>
        /// 按格式保存；xls工作簿存为xlsx时逐格复制值
        /// </summary>
        public void Save(string strFileName, SaveFormat saveFormat)
        {
            if (saveFormat == SaveFormat.Xlsx && !(m_workbook is XSSFWorkbook))
            {
                XSSFWorkbook xlsx = new XSSFWorkbook();
                for (int i = 0; i < m_workbook.NumberOfSheets; i++)
                {
                    ISheet source = m_workbook.GetSheetAt(i);
                    ISheet target = xlsx.CreateSheet(source.SheetName);
                    for (int r = source.FirstRowNum; r <= source.LastRowNum; r++)
                    {
                        IRow row = source.GetRow(r);
                        if (row == null)
                            continue;
                        foreach (ICell cell in row)
                            new Cell(null, (target.GetRow(r) ?? target.CreateRow(r)).CreateCell(cell.ColumnIndex)).PutValue(new Cell(null, cell).Value);
                    }
                }
                m_workbook = xlsx;
                m_worksheets = new WorksheetCollection(this);
            }
            Save(strFileName);
        }

        /// <summary>
        /// 转PDF需要渲染引擎，此替身没有
        /// </summary>
        public void Save(string strFileName, PdfSaveOptions saveOptions)
        {
            throw new NotSupportedException("此环境没有Excel转PDF的渲染引擎。");
        }

        public void Save(string strFileName)
        {
            m_worksheets.ApplyPending();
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
        readonly Dictionary<ISheet, Worksheet> m_sheets = new Dictionary<ISheet, Worksheet>();

        internal WorksheetCollection(Workbook owner)
        {
            m_owner = owner;
            m_names = new NameCollection(owner);
        }

        Worksheet Get(ISheet sheet)
        {
            if (sheet == null)
                return null;
            Worksheet worksheet;
            if (!m_sheets.TryGetValue(sheet, out worksheet))
                m_sheets[sheet] = worksheet = new Worksheet(sheet, m_owner);
            return worksheet;
        }

        internal void ApplyPending()
        {
            foreach (Worksheet worksheet in m_sheets.Values)
                worksheet.ApplyPending();
        }

        public CustomDocumentPropertyCollection CustomDocumentProperties
        {
            get { return new CustomDocumentPropertyCollection(m_owner.m_workbook); }
        }

        public int Count
        {
            get { return m_owner.m_workbook.NumberOfSheets; }
        }

        public Worksheet this[int index]
        {
            get { return Get(m_owner.m_workbook.GetSheetAt(index)); }
        }

        /// <summary>
        /// 按名称取工作表，没有时为null
        /// </summary>
        public Worksheet this[string sheetName]
        {
            get
            {
                return Get(m_owner.m_workbook.GetSheet(sheetName));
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
        /// 引用的公式（前导=）；不带=时为文本常量
        /// </summary>
        public string RefersTo
        {
            get { return m_name.RefersToFormula == null ? null : "=" + m_name.RefersToFormula; }
            set { m_name.RefersToFormula = value.StartsWith("=") ? value.Substring(1) : "\"" + value.Replace("\"", "\"\"") + "\""; }
        }
    }

    /// <summary>
    /// 工作表
    /// </summary>
    public class Worksheet
    {
        internal readonly ISheet m_sheet;
        internal readonly Workbook m_book;
        readonly Cells m_cells;
        readonly ValidationCollection m_validations = new ValidationCollection();
        readonly ProtectedRangeCollection m_allowEditRanges = new ProtectedRangeCollection();

        internal Worksheet(ISheet sheet, Workbook book)
        {
            m_sheet = sheet;
            m_book = book;
            m_cells = new Cells(this);
        }

        public ValidationCollection Validations
        {
            get { return m_validations; }
        }

        /// <summary>
        /// 保护工作表时仍可编辑的区域
        /// </summary>
        public ProtectedRangeCollection AllowEditRanges
        {
            get { return m_allowEditRanges; }
        }

        public void Protect(ProtectionType type, string password, string oldPassword)
        {
            m_sheet.ProtectSheet(password);
        }

        public void FreezePanes(int row, int column, int freezedRows, int freezedColumns)
        {
            m_sheet.CreateFreezePane(freezedColumns, freezedRows, column, row);
        }

        /// <summary>
        /// 保存前写入数据有效性，并把可编辑区域的单元格设为不锁定
        /// </summary>
        internal void ApplyPending()
        {
            IDataValidationHelper helper = m_sheet.GetDataValidationHelper();
            foreach (Validation validation in m_validations.TakeAll())
            {
                IDataValidationConstraint constraint = validation.Formula1.StartsWith("=") ? helper.CreateFormulaListConstraint(validation.Formula1.Substring(1)) : helper.CreateExplicitListConstraint(validation.Formula1.Split(','));
                CellArea area = validation.Area;
                IDataValidation dataValidation = helper.CreateValidation(constraint, new CellRangeAddressList(area.StartRow, area.EndRow, area.StartColumn, area.EndColumn));
                // NPOI writes this flag to xlsx as showDropDown, which Excel reads the other way round
                dataValidation.SuppressDropDownArrow = m_sheet is XSSFSheet ? validation.InCellDropDown : !validation.InCellDropDown;
                dataValidation.ShowErrorBox = validation.ShowError;
                dataValidation.ErrorStyle = (int)validation.AlertStyle;
                dataValidation.CreateErrorBox(validation.ErrorTitle, validation.ErrorMessage);
                m_sheet.AddValidationData(dataValidation);
            }
            foreach (CellArea area in m_allowEditRanges.TakeAll())
            {
                for (int row = area.StartRow; row <= area.EndRow; row++)
                {
                    for (int column = area.StartColumn; column <= area.EndColumn; column++)
                    {
                        Cell cell = m_cells[row, column];
                        Style style = cell.GetStyle();
                        style.IsLocked = false;
                        cell.SetStyle(style);
                    }
                }
            }
        }

        public string Name
        {
            get { return m_sheet.SheetName; }
            set { m_book.m_workbook.SetSheetName(m_book.m_workbook.GetSheetIndex(m_sheet), value); }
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
        /// 取单元格，没有时新建
        /// </summary>
        public Cell this[int row, int column]
        {
            get
            {
                IRow r = m_owner.m_sheet.GetRow(row) ?? m_owner.m_sheet.CreateRow(row);
                return new Cell(this, r.GetCell(column) ?? r.CreateCell(column));
            }
        }

        public void ImportDataRow(DataRow dataRow, int firstRow, int firstColumn)
        {
            for (int i = 0; i < dataRow.ItemArray.Length; i++)
                this[firstRow, firstColumn + i].PutValue(dataRow[i]);
        }

        public void ImportArray(string[] stringArray, int firstRow, int firstColumn, bool isVertical)
        {
            for (int i = 0; i < stringArray.Length; i++)
                this[isVertical ? firstRow + i : firstRow, isVertical ? firstColumn : firstColumn + i].PutValue(stringArray[i]);
        }

        /// <summary>
        /// 列宽（像素，按7像素一个字符换算）
        /// </summary>
        public void SetColumnWidthPixel(int column, int pixels)
        {
            m_owner.m_sheet.SetColumnWidth(column, pixels * 256 / 7);
        }

        /// <summary>
        /// 行高（像素，96dpi）
        /// </summary>
        public void SetRowHeightPixel(int row, int pixels)
        {
            (m_owner.m_sheet.GetRow(row) ?? m_owner.m_sheet.CreateRow(row)).HeightInPoints = pixels * 0.75f;
        }

        /// <summary>
        /// 有数据的最后一行，没有时为-1
        /// </summary>
        public int MaxDataRow
        {
            get { return m_owner.m_sheet.PhysicalNumberOfRows == 0 ? -1 : m_owner.m_sheet.LastRowNum; }
        }

        public int MaxDataColumn
        {
            get { return MaxColumn; }
        }

        public RowCollection Rows
        {
            get { return new RowCollection(MaxDataRow + 1); }
        }

        public ColumnCollection Columns
        {
            get { return new ColumnCollection(MaxColumn + 1); }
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

        /// <summary>
        /// 写入值：数字为数值，布尔为布尔，日期为日期，空为空白，其余为文本
        /// </summary>
        public void PutValue(object value)
        {
            if (value == null || value is DBNull)
                m_cell.SetBlank();
            else if (value is bool)
                m_cell.SetCellValue((bool)value);
            else if (value is DateTime)
                m_cell.SetCellValue((DateTime)value);
            else if (value is string || !(value is IConvertible))
                m_cell.SetCellValue(value.ToString());
            else
                m_cell.SetCellValue(Convert.ToDouble(value));
        }

        public Style GetStyle()
        {
            return new Style(m_cell.CellStyle, m_cell.Sheet.Workbook);
        }

        public void SetStyle(Style style)
        {
            m_cell.CellStyle = style.ToCellStyle(m_cells.m_owner.m_book);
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
