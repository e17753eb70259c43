// Stand-in for Aspose.Cells (a paid, licensed library that is not used here): styles, data validation, protection,
// document properties and save options that 030 MideVan.AsposeCells calls, done over NPOI. PDF rendering is absent.
using System;
using System.Collections.Generic;
using System.Drawing;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public enum SaveFormat { Xlsx }

    public enum FileFormatType { Excel97To2003, Xlsx }

    public enum TextAlignmentType { General, Left, Center, Right, Top, Bottom }

    public enum BackgroundType { None, Solid }

    public enum BorderType { LeftBorder, RightBorder, TopBorder, BottomBorder }

    public enum CellBorderType { None, Thin, Medium, Thick }

    public enum ProtectionType { All, Contents }

    public enum ValidationType { List }

    public enum OperatorType { Between }

    /// <summary>
    /// 值与NPOI的ERRORSTYLE相同
    /// </summary>
    public enum ValidationAlertType { Stop = 0, Warning = 1, Information = 2 }

    /// <summary>
    /// 转PDF的选项（此替身不能转PDF）
    /// </summary>
    public class PdfSaveOptions
    {
        public Rendering.PdfCompliance Compliance { get; set; }
        public bool OnePagePerSheet { get; set; }
    }

    /// <summary>
    /// 渲染用字体目录（此替身不渲染）
    /// </summary>
    public static class FontConfigs
    {
        public static void SetFontFolder(string fontFolder, bool recursive)
        {
        }
    }

    public class CellsFactory
    {
        public Style CreateStyle()
        {
            return new Style();
        }
    }

    public class Font
    {
        public string Name { get; set; }
        public double Size { get; set; }
        public bool IsBold { get; set; }
    }

    public class Border
    {
        public CellBorderType LineStyle { get; set; }
    }

    public class BorderCollection
    {
        readonly Border[] m_borders = { new Border(), new Border(), new Border(), new Border() };

        public Border this[BorderType borderType]
        {
            get { return m_borders[(int)borderType]; }
        }
    }

    /// <summary>
    /// 单元格样式；写入单元格时换成NPOI样式（同样的样式在工作簿中只建一个）
    /// </summary>
    public class Style
    {
        public Style()
        {
            Font = new Font { Name = "宋体", Size = 11 };
            Borders = new BorderCollection();
            IsLocked = true;
        }

        internal Style(ICellStyle cellStyle, IWorkbook workbook) : this()
        {
            IFont font = cellStyle.GetFont(workbook);
            Font = new Font { Name = font.FontName, Size = font.FontHeightInPoints, IsBold = font.IsBold };
            HorizontalAlignment = cellStyle.Alignment == NPOI.SS.UserModel.HorizontalAlignment.Center ? TextAlignmentType.Center : cellStyle.Alignment == NPOI.SS.UserModel.HorizontalAlignment.Left ? TextAlignmentType.Left : cellStyle.Alignment == NPOI.SS.UserModel.HorizontalAlignment.Right ? TextAlignmentType.Right : TextAlignmentType.General;
            VerticalAlignment = cellStyle.VerticalAlignment == NPOI.SS.UserModel.VerticalAlignment.Center ? TextAlignmentType.Center : cellStyle.VerticalAlignment == NPOI.SS.UserModel.VerticalAlignment.Top ? TextAlignmentType.Top : TextAlignmentType.Bottom;
            Borders[BorderType.LeftBorder].LineStyle = ToBorder(cellStyle.BorderLeft);
            Borders[BorderType.RightBorder].LineStyle = ToBorder(cellStyle.BorderRight);
            Borders[BorderType.TopBorder].LineStyle = ToBorder(cellStyle.BorderTop);
            Borders[BorderType.BottomBorder].LineStyle = ToBorder(cellStyle.BorderBottom);
            Pattern = cellStyle.FillPattern == FillPattern.SolidForeground ? BackgroundType.Solid : BackgroundType.None;
            XSSFColor color = cellStyle is XSSFCellStyle ? ((XSSFCellStyle)cellStyle).FillForegroundXSSFColor : null;
            if (color != null && color.RGB != null)
                ForegroundColor = Color.FromArgb(color.RGB[0], color.RGB[1], color.RGB[2]);
            IsTextWrapped = cellStyle.WrapText;
            IsLocked = cellStyle.IsLocked;
        }

        public TextAlignmentType HorizontalAlignment { get; set; }
        public TextAlignmentType VerticalAlignment { get; set; }
        public Font Font { get; private set; }
        public Color ForegroundColor { get; set; }
        public BackgroundType Pattern { get; set; }
        public BorderCollection Borders { get; private set; }
        public bool IsTextWrapped { get; set; }
        public bool IsLocked { get; set; }

        static CellBorderType ToBorder(BorderStyle borderStyle)
        {
            return borderStyle == BorderStyle.Thin ? CellBorderType.Thin : borderStyle == BorderStyle.Medium ? CellBorderType.Medium : borderStyle == BorderStyle.Thick ? CellBorderType.Thick : CellBorderType.None;
        }

        static BorderStyle ToBorderStyle(CellBorderType borderType)
        {
            return borderType == CellBorderType.Thin ? BorderStyle.Thin : borderType == CellBorderType.Medium ? BorderStyle.Medium : borderType == CellBorderType.Thick ? BorderStyle.Thick : BorderStyle.None;
        }

        internal ICellStyle ToCellStyle(Workbook book)
        {
            string key = string.Join("|", HorizontalAlignment, VerticalAlignment, Font.Name, Font.Size, Font.IsBold, ForegroundColor.ToArgb(), Pattern,
                Borders[BorderType.LeftBorder].LineStyle, Borders[BorderType.RightBorder].LineStyle, Borders[BorderType.TopBorder].LineStyle, Borders[BorderType.BottomBorder].LineStyle, IsTextWrapped, IsLocked);
            ICellStyle cellStyle;
            if (book.m_styles.TryGetValue(key, out cellStyle))
                return cellStyle;
            IWorkbook workbook = book.m_workbook;
            cellStyle = workbook.CreateCellStyle();
            IFont font = workbook.CreateFont();
            font.FontName = Font.Name;
            font.FontHeightInPoints = Font.Size;
            font.IsBold = Font.IsBold;
            cellStyle.SetFont(font);
            cellStyle.Alignment = HorizontalAlignment == TextAlignmentType.Center ? NPOI.SS.UserModel.HorizontalAlignment.Center : HorizontalAlignment == TextAlignmentType.Left ? NPOI.SS.UserModel.HorizontalAlignment.Left : HorizontalAlignment == TextAlignmentType.Right ? NPOI.SS.UserModel.HorizontalAlignment.Right : NPOI.SS.UserModel.HorizontalAlignment.General;
            cellStyle.VerticalAlignment = VerticalAlignment == TextAlignmentType.Center ? NPOI.SS.UserModel.VerticalAlignment.Center : VerticalAlignment == TextAlignmentType.Top ? NPOI.SS.UserModel.VerticalAlignment.Top : NPOI.SS.UserModel.VerticalAlignment.Bottom;
            cellStyle.BorderLeft = ToBorderStyle(Borders[BorderType.LeftBorder].LineStyle);
            cellStyle.BorderRight = ToBorderStyle(Borders[BorderType.RightBorder].LineStyle);
            cellStyle.BorderTop = ToBorderStyle(Borders[BorderType.TopBorder].LineStyle);
            cellStyle.BorderBottom = ToBorderStyle(Borders[BorderType.BottomBorder].LineStyle);
            if (Pattern == BackgroundType.Solid)
            {
                cellStyle.FillPattern = FillPattern.SolidForeground;
                if (cellStyle is XSSFCellStyle)
                    ((XSSFCellStyle)cellStyle).SetFillForegroundColor(new XSSFColor(new byte[] { ForegroundColor.R, ForegroundColor.G, ForegroundColor.B }));
            }
            cellStyle.WrapText = IsTextWrapped;
            cellStyle.IsLocked = IsLocked;
            book.m_styles[key] = cellStyle;
            return cellStyle;
        }
    }

    public class CellArea
    {
        public int StartRow;
        public int EndRow;
        public int StartColumn;
        public int EndColumn;
    }

    public class Validation
    {
        internal CellArea Area;
        public ValidationType Type { get; set; }
        public OperatorType Operator { get; set; }
        public bool InCellDropDown { get; set; }
        public string Formula1 { get; set; }
        public bool ShowError { get; set; }
        public ValidationAlertType AlertStyle { get; set; }
        public string ErrorTitle { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// 数据有效性集合；保存工作簿时写入工作表
    /// </summary>
    public class ValidationCollection
    {
        readonly List<Validation> m_list = new List<Validation>();
        int m_applied;

        public int Add(CellArea area)
        {
            m_list.Add(new Validation { Area = area });
            return m_list.Count - 1;
        }

        public Validation this[int index]
        {
            get { return m_list[index]; }
        }

        internal List<Validation> TakeAll()
        {
            List<Validation> list = m_list.GetRange(m_applied, m_list.Count - m_applied);
            m_applied = m_list.Count;
            return list;
        }
    }

    /// <summary>
    /// 可编辑区域集合；保存工作簿时把区域内单元格设为不锁定
    /// </summary>
    public class ProtectedRangeCollection
    {
        readonly List<CellArea> m_list = new List<CellArea>();

        public int Add(string name, int startRow, int startColumn, int endRow, int endColumn)
        {
            m_list.Add(new CellArea { StartRow = startRow, StartColumn = startColumn, EndRow = endRow, EndColumn = endColumn });
            return m_list.Count - 1;
        }

        internal List<CellArea> TakeAll()
        {
            List<CellArea> list = new List<CellArea>(m_list);
            m_list.Clear();
            return list;
        }
    }

    public class RowCollection
    {
        internal RowCollection(int count)
        {
            Count = count;
        }

        public int Count { get; private set; }
    }

    public class ColumnCollection
    {
        internal ColumnCollection(int count)
        {
            Count = count;
        }

        public int Count { get; private set; }
    }
}

namespace Aspose.Cells.Rendering
{
    public enum PdfCompliance { None, PdfA1b }
}

namespace Aspose.Cells.Properties
{
    public class DocumentProperty
    {
        public object Value { get; internal set; }
    }

    /// <summary>
    /// 自定义文档属性（xlsx的custom.xml；xls工作簿没有）
    /// </summary>
    public class CustomDocumentPropertyCollection
    {
        readonly NPOI.CustomProperties m_properties;

        internal CustomDocumentPropertyCollection(IWorkbook workbook)
        {
            m_properties = workbook is XSSFWorkbook ? ((XSSFWorkbook)workbook).GetProperties().CustomProperties : null;
        }

        public void Add(string name, string value)
        {
            m_properties.AddProperty(name, value);
        }

        public bool Contains(string name)
        {
            return m_properties != null && m_properties.Contains(name);
        }

        public DocumentProperty this[string name]
        {
            get { return Contains(name) ? new DocumentProperty { Value = m_properties.GetProperty(name).Item } : null; }
        }
    }

    public class BuiltInDocumentPropertyCollection
    {
        readonly IWorkbook m_workbook;

        internal BuiltInDocumentPropertyCollection(IWorkbook workbook)
        {
            m_workbook = workbook;
        }

        public string Author
        {
            get { return m_workbook is XSSFWorkbook ? ((XSSFWorkbook)m_workbook).GetProperties().CoreProperties.Creator : ((NPOI.HSSF.UserModel.HSSFWorkbook)m_workbook).SummaryInformation?.Author; }
        }

        public string LastSavedBy
        {
            get { return m_workbook is XSSFWorkbook ? ((XSSFWorkbook)m_workbook).GetProperties().CoreProperties.LastModifiedByUser : ((NPOI.HSSF.UserModel.HSSFWorkbook)m_workbook).SummaryInformation?.LastAuthor; }
        }
    }
}
