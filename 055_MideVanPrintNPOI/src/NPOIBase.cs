/*
 * Wraps an NPOI HSSF (.xls) workbook so that print layouts can be built by sheet, row and column
 * index. The constructors either open a template or create a workbook with one sheet; callers then
 * fill and style cells and write the result to a file or a memory stream. Most accessors go
 * through GetSheet, GetRow and GetCell, which create rows and cells on demand, so even reading or
 * styling a missing cell adds it. Cell styles are workbook objects shared between cells, so style
 * edits go through CloneCellStyle or the dicCellStyle cache to avoid restyling other cells. Many
 * methods also store the sheet they touch in iSheet, and MergeCells and AutoSizeColumns depend on
 * that.
 */
using System;
using System.IO;
using System.Collections.Generic;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Util;
using NPOI.SS.UserModel;

namespace MideVan.Print.NPOI
{
    /// <summary>
    /// Base class for the print helpers. An instance is usable only after one of its constructors
    /// has set the static workbook.
    /// </summary>
    public class NPOIBase
    {
        /// <summary>
        /// Static, so every instance reads and writes the same workbook. A later Open or Create on
        /// any instance replaces the workbook that all instances see.
        /// </summary>
        protected static HSSFWorkbook hssfWorkbook;
        /// <summary>
        /// Last sheet touched. GetRow(sheetIndex, …) and the sheet-level setters assign it, and
        /// MergeCells and AutoSizeColumns read it without setting it themselves.
        /// </summary>
        protected ISheet iSheet;
        /// <summary>
        /// Style cache keyed by format text or by colour plus alignment. Reusing styles keeps the
        /// workbook under the .xls cell-style limit when many cells share a look. Cached styles are
        /// shared objects, so a change through one cell is made on a copy (see CloneCellStyle).
        /// </summary>
        private Dictionary<string, ICellStyle> dicCellStyle = new Dictionary<string, ICellStyle>();

        /// <summary>
        /// Starts with a new empty workbook. Any failure is rethrown as ExceptionNPOICreateInstance
        /// carrying only the inner message, without the original exception attached.
        /// </summary>
        public NPOIBase()
        {
            try
            {
                Create();
            }
            catch (System.Exception ex)
            {
                throw (new ExceptionNPOICreateInstance("创建NPOI类实例时错误，详细信息：" + ex.Message));
            }
        }

        /// <summary>
        /// Loads the .xls template at the given path. An ExceptionNPOIOpen from Open is wrapped
        /// again into ExceptionNPOICreateInstance, with its text appended.
        /// </summary>
        public NPOIBase(string str模板)
        {
            try
            {
                Open(str模板);
            }
            catch (System.Exception ex)
            {
                throw (new ExceptionNPOICreateInstance("创建NPOI类实例时错误，详细信息：" + ex.Message));
            }
        }

        /// <summary>
        /// A missing file is reported before any stream is opened. Read errors, such as a file that
        /// is not in the binary .xls format, surface as ExceptionNPOIOpen.
        /// </summary>
        public void Open(string str模板)
        {
            if (!File.Exists(str模板))
            {
                throw (new ExceptionNPOIOpen("模板文件不存在"));
            }

            try
            {
                hssfWorkbook = new HSSFWorkbook(new FileStream(str模板, FileMode.Open, FileAccess.Read));
            }
            catch (System.Exception ex)
            {
                throw (new ExceptionNPOIOpen("打开模板时错误，详细信息：" + ex.Message));
            }
        }

        /// <summary>
        /// Replaces the shared workbook with an empty one holding a single sheet, "Sheet1", so that
        /// sheet index 0 exists for the overloads that default to it.
        /// </summary>
        public void Create()
        {
            try
            {
                hssfWorkbook = new HSSFWorkbook();
                hssfWorkbook.CreateSheet("Sheet1");
            }
            catch (System.Exception ex)
            {
                throw (new ExceptionNPOIOpen("打开模板时错误，详细信息：" + ex.Message));
            }
        }

        /// <summary>
        /// FileMode.Create overwrites an existing file of the same name.
        /// </summary>
        public void SaveToFile(string strFileName)
        {
            FileStream file = new FileStream(strFileName, FileMode.Create);
            hssfWorkbook.Write(file);
            file.Close();
        }

        /// <summary>
        /// Position is reset to 0 so the caller can read or send the stream from its start without
        /// seeking. The caller owns the stream and must dispose it.
        /// </summary>
        public MemoryStream SaveToMemoryStream()
        {
            MemoryStream ms = new MemoryStream();
            hssfWorkbook.Write(ms);
            ms.Flush();
            ms.Position = 0;
            return ms;
        }

        public HSSFWorkbook WorkBook
        {
            get { return hssfWorkbook; }
        }

        public int NumberOfSheets
        {
            get
            {
                return hssfWorkbook.NumberOfSheets;
            }
        }

        /// <summary>
        /// If the workbook returns no sheet for the index, a sheet named after the one-based
        /// position is created. For example, index 2 gives "Sheet3".
        /// </summary>
        public ISheet GetSheet(int intSheetIndex)
        {
            ISheet sheet = hssfWorkbook.GetSheetAt(intSheetIndex);
            if (sheet == null)
            {
                sheet = CreateSheet("Sheet" + (intSheetIndex + 1));
            }
            return sheet;
        }

        public ISheet CreateSheet(string strSheetName)
        {
            return hssfWorkbook.CreateSheet(strSheetName);
        }

        public ISheet CloneSheet(int intSheetIndex)
        {
            return hssfWorkbook.CloneSheet(intSheetIndex);
        }

        public void RemoveSheet(int intSheetIndex)
        {
            hssfWorkbook.RemoveSheetAt(intSheetIndex);
        }

        public void SetSheetName(int sheetIndex, string sheetname)
        {
            hssfWorkbook.SetSheetName(sheetIndex, sheetname);
        }

        /// <summary>
        /// Also sets iSheet to the resolved sheet; MergeCells and AutoSizeColumns rely on this side
        /// effect.
        /// </summary>
        public IRow GetRow(int intSheetIndex, int intRowIndex)
        {
            iSheet = GetSheet(intSheetIndex);
            return GetRow(iSheet, intRowIndex);
        }

        /// <summary>
        /// Get-or-create: a row that is missing is created, so the caller never receives null.
        /// </summary>
        public IRow GetRow(ISheet sheet, int intRowIndex)
        {
            IRow rowTemp = sheet.GetRow(intRowIndex);
            if (rowTemp == null)
            {
                rowTemp = sheet.CreateRow(intRowIndex);
            }
            return rowTemp;
        }

        /// <summary>
        /// Get-or-create for cells. A newly created cell is blank and has the workbook default
        /// style.
        /// </summary>
        public ICell GetCell(IRow iRow, int intColIndex)
        {
            ICell cell = iRow.GetCell(intColIndex);
            if (cell == null)
            {
                cell = iRow.CreateCell(intColIndex);
            }
            return cell;
        }

        public ICell GetCell(ISheet sheet, int intRowIndex, int intColIndex)
        {
            IRow row = GetRow(sheet, intRowIndex);
            return GetCell(row, intColIndex);
        }

        public ICell GetCell(int intSheetIndex, int intRowIndex, int intColIndex)
        {
            IRow row = GetRow(intSheetIndex, intRowIndex);
            return GetCell(row, intColIndex);
        }

        /// <summary>
        /// Sheet 0 is assumed.
        /// </summary>
        public string GetCellText(int intRowIndex, int intColIndex)
        {
            return GetCellText(0, intRowIndex, intColIndex);
        }

        /// <summary>
        /// Because GetCell creates missing cells, reading an empty position adds a blank cell and
        /// returns "". Numeric cells fall to the default branch and are rendered by the cell's own
        /// ToString.
        /// </summary>
        public string GetCellText(int intSheetIndex, int intRowIndex, int intColIndex)
        {
            string strCellValue = string.Empty;
            ICell cell = GetCell(intSheetIndex, intRowIndex, intColIndex);
            CellType cellType = cell.CellType;
            switch (cellType)
            {
                case CellType.String:
                    strCellValue = cell.StringCellValue;                    
                    break;
                // A formula yielding text returns that text, a numeric result returns the plain
                // number, and any other result uses FormatAsString. If evaluation throws, the
                // cached numeric value is used instead.
                case CellType.Formula:
                    try
                    {
                        // The formula is evaluated and its result read; the formula itself stays
                        // in the cell.
                        HSSFFormulaEvaluator e = new HSSFFormulaEvaluator(cell.Sheet.Workbook);
                        CellValue cv = e.Evaluate(cell);
                        strCellValue = (cv.CellType == CellType.String) ? cv.StringValue : (cv.CellType == CellType.Numeric ? cv.NumberValue.ToString() : cv.FormatAsString());
                    }
                    catch
                    {
                        double NumberCell = cell.NumericCellValue;
                        strCellValue = NumberCell.ToString();
                    }
                    break;
                case CellType.Blank:
                    strCellValue = string.Empty;
                    break;
                case CellType.Boolean:
                    Boolean booleanCell = cell.BooleanCellValue;
                    strCellValue = booleanCell.ToString();
                    break;
                // The error is returned as its byte code in decimal, not as error text such as
                // "#DIV/0!".
                case CellType.Error:
                    byte ErrorCell = cell.ErrorCellValue;
                    strCellValue = ErrorCell.ToString();
                    break;
                default:
                    strCellValue = cell.ToString();
                    break;
            }
            return strCellValue;
        }

        public void SetCellText(int intRowIndex, int intColIndex, string strText)
        {
            SetCellText(0, intRowIndex, intColIndex, strText);
        }

        /// <summary>
        /// Writes a string value. A numeric-looking string stays text in the sheet; use
        /// SetCellNumber for numbers.
        /// </summary>
        public void SetCellText(int intSheetIndex, int intRowIndex, int intColIndex, string strText)
        {
            GetCell(intSheetIndex, intRowIndex, intColIndex).SetCellValue(strText);
        }

        /// <summary>
        /// Despite its name, this overload writes a number on sheet 0 through SetCellNumber.
        /// </summary>
        public void SetCellText(int intRowIndex, int intColIndex, decimal dNumber)
        {
            SetCellNumber(0, intRowIndex, intColIndex, dNumber);
        }

        /// <summary>
        /// The decimal is converted to double, so digits beyond double precision are lost. For
        /// example, 0.1m is stored as the double nearest 0.1.
        /// </summary>
        public void SetCellNumber(int intSheetIndex, int intRowIndex, int intColIndex, decimal dNumber)
        {
            GetCell(intSheetIndex, intRowIndex, intColIndex).SetCellValue(Convert.ToDouble(dNumber));
        }

        public void SetCellFormula(int intRowIndex, int intColIndex, string strFormulaText)
        {
            SetCellFormula(0, intRowIndex, intColIndex, strFormulaText);
        }

        /// <summary>
        /// The formula text is written as given, without a leading "=", for example "SUM(A1:A3)".
        /// Its result is computed when the file is opened, or when GetCellText evaluates it.
        /// </summary>
        public void SetCellFormula(int intSheetIndex, int intRowIndex, int intColIndex, string strFormulaText)
        {
            GetCell(intSheetIndex, intRowIndex, intColIndex).SetCellFormula(strFormulaText);
        }

        /// <summary>
        /// Applies to sheet 0.
        /// </summary>
        public void SetDataFormat(int intRowIndex, int intColIndex, string strDataFormat)
        {
            SetDataFormat(0, intRowIndex, intColIndex, strDataFormat);
        }

        /// <summary>
        /// Built-in format strings use their built-in index; others are added as custom formats. The style is cached per format string, so
        /// any alignment, font or border set on the cell earlier is replaced by this shared style.
        /// </summary>
        public void SetDataFormat(int intSheetIndex, int intRowIndex, int intColIndex, string strDataFormat)
        {
            // One style per distinct format string is created, so formatting many cells with
            // "0.00" adds only one style to the workbook.
            ICell cell = GetCell(intSheetIndex, intRowIndex, intColIndex);
            ICellStyle style;
            if (dicCellStyle.ContainsKey(strDataFormat))
            {
                style = dicCellStyle[strDataFormat];
            }
            else
            {
                style = hssfWorkbook.CreateCellStyle();
                // GetFormat returns the built-in index, or adds the string as a custom format.
                style.DataFormat = hssfWorkbook.CreateDataFormat().GetFormat(strDataFormat);
                dicCellStyle.Add(strDataFormat, style);
            }
            cell.CellStyle = style;            
        }

        /// <summary>
        /// Centres the top-left cell and merges the range. Only the first cell's style is changed;
        /// a shared one (the default or a cached style) is copied first.
        /// </summary>
        public void MergeCells(int intSheetIndex, int intStartRowIndex, int intStartColIndex, int intEndRowIndex, int intEndColIndex)
        {
            // GetCell with a sheet index sets iSheet through GetRow, so the merged region below is
            // added to the same sheet.
            ICell cell = GetCell(intSheetIndex, intStartRowIndex, intStartColIndex);
            // A shared style is copied first, so cells sharing that style keep their look.
            ICellStyle iCellStyle = CloneCellStyle(cell);
            iCellStyle.Alignment = HorizontalAlignment.Center;
            iCellStyle.VerticalAlignment = VerticalAlignment.Center;
            iCellStyle.WrapText = false;
            cell.CellStyle = iCellStyle;
            // CellRangeAddress takes first row, last row, first column, last column, which differs
            // from this method's parameter order.
            iSheet.AddMergedRegion(new CellRangeAddress(intStartRowIndex, intEndRowIndex, intStartColIndex, intEndColIndex));
        }

        /// <summary>
        /// Same as the overload above, but alignment and wrapping are chosen by the caller.
        /// </summary>
        public void MergeCells(int intSheetIndex, int intStartRowIndex, int intStartColIndex, int intEndRowIndex, int intEndColIndex, NPOIEnums.EnumHorizontalAlignment enumHorizontalAlignment, NPOIEnums.EnumVerticalAlignment enumVerticalAlignment, bool bWrapText)
        {
            ICell cell = GetCell(intSheetIndex, intStartRowIndex, intStartColIndex);
            ICellStyle iCellStyle = CloneCellStyle(cell);
            iCellStyle.Alignment = NPOIUtility.GetHorizontalAlignment(enumHorizontalAlignment);
            iCellStyle.VerticalAlignment = NPOIUtility.GetVerticalAlignment(enumVerticalAlignment);
            iCellStyle.WrapText = bWrapText;
            cell.CellStyle = iCellStyle;
            iSheet.AddMergedRegion(new CellRangeAddress(intStartRowIndex, intEndRowIndex, intStartColIndex, intEndColIndex));
        }

        /// <summary>
        /// A new font is created on every call, so styling many cells this way adds many fonts. The
        /// font height is in twentieths of a point; for example, 240 gives 12 pt.
        /// </summary>
        public void SetCellFont(int intSheetIndex, int intRowIndex, int intColIndex, NPOIEnums.EnumFontUnderlineType enumFontUnderlineType, bool isStrikeout, bool isItalic, string strFontName, NPOIEnums.EnumFontColorType enumFontColorType, NPOIEnums.EnumFontBoldWeight enumFontBoldWeight, short intFontHeight)
        {
            IFont iFont = hssfWorkbook.CreateFont();
            iFont.FontHeight = intFontHeight;
            iFont.Underline = NPOIUtility.GetFontUnderlineType(enumFontUnderlineType);
            iFont.IsStrikeout = isStrikeout;
            iFont.IsItalic = isItalic;
            iFont.FontName = strFontName;
            iFont.Color = NPOIUtility.GetHSSFColorIndex(enumFontColorType);
            iFont.Boldweight = (short)NPOIUtility.GetFontBoldWeight(enumFontBoldWeight);
            ICell cell = GetCell(intSheetIndex, intRowIndex, intColIndex);
            ICellStyle iCellStyle = CloneCellStyle(cell);
            iCellStyle.SetFont(iFont);
            cell.CellStyle = iCellStyle;
        }

        /// <summary>
        /// If the row already has a row style, it is changed in place. Rows filled by InsertRow
        /// share the template row's style object, so they change too.
        /// </summary>
        public void SetRowFont(int intSheetIndex, int intRowIndex, NPOIEnums.EnumFontUnderlineType enumFontUnderlineType, bool isStrikeout, bool isItalic, string strFontName, NPOIEnums.EnumFontColorType enumFontColorType, NPOIEnums.EnumFontBoldWeight enumFontBoldWeight, short intFontHeight)
        {
            IFont iFont = hssfWorkbook.CreateFont();
            iFont.FontHeight = intFontHeight;
            iFont.Underline = NPOIUtility.GetFontUnderlineType(enumFontUnderlineType);
            iFont.IsStrikeout = isStrikeout;
            iFont.IsItalic = isItalic;
            iFont.FontName = strFontName;
            iFont.Color = NPOIUtility.GetHSSFColorIndex(enumFontColorType);
            iFont.Boldweight = (short)NPOIUtility.GetFontBoldWeight(enumFontBoldWeight);
            IRow row = GetRow(intSheetIndex, intRowIndex);
            ICellStyle iCellStyle = (row.RowStyle != null) ? row.RowStyle : hssfWorkbook.CreateCellStyle();
            iCellStyle.SetFont(iFont);
            row.RowStyle = iCellStyle;
        }

        /// <summary>
        /// The new font sets only the colour; its other attributes keep their defaults rather than
        /// the cell's current font.
        /// </summary>
        public void SetCellFontColor(int intSheetIndex, int intRowIndex, int intColIndex, NPOIEnums.EnumFontColorType enumFontColorType)
        {
            IFont iFont = hssfWorkbook.CreateFont();
            iFont.Color = NPOIUtility.GetHSSFColorIndex(enumFontColorType);
            ICell cell = GetCell(intSheetIndex, intRowIndex, intColIndex);
            ICellStyle iCellStyle = CloneCellStyle(cell);
            iCellStyle.SetFont(iFont);
            cell.CellStyle = iCellStyle;
        }

        /// <summary>
        /// The whole style is replaced by a cached one keyed by the two enum names, so a format,
        /// border or font set on the cell earlier is dropped.
        /// </summary>
        public void SetCellStyle(int intSheetIndex, int intRowIndex, int intColIndex, NPOIEnums.EnumFontColorType enumFontColorType, NPOIEnums.EnumHorizontalAlignment horizontalAlignment)
        {
            ICell cell = GetCell(intSheetIndex, intRowIndex, intColIndex);
            ICellStyle style;
            string key = enumFontColorType.ToString() + horizontalAlignment.ToString();

            if (dicCellStyle.ContainsKey(key))
            {
                style = dicCellStyle[key];
            }
            else
            {
                IFont iFont = hssfWorkbook.CreateFont();
                iFont.Color = NPOIUtility.GetHSSFColorIndex(enumFontColorType);

                style = hssfWorkbook.CreateCellStyle();
                style.SetFont(iFont);
                style.Alignment = NPOIUtility.GetHorizontalAlignment(horizontalAlignment);
                dicCellStyle.Add(key, style);
            }
            cell.CellStyle = style;
        }

        /// <summary>
        /// The default line style is continuous.
        /// </summary>
        public void SetBordersEdge(int intSheetIndex, int intRowIndex, int intColIndex, NPOIEnums.EnumBordersEdge enumBordersEdge)
        {
            SetBordersEdge(intSheetIndex, intRowIndex, intColIndex, enumBordersEdge, NPOIEnums.EnumBordersLineStyle.xlContinuous);
        }

        /// <summary>
        /// The edge gets the chosen line style in black. xlLineStyleNone clears all four edges,
        /// ignores the line style argument and leaves the colours as they are. Any other edge value
        /// still assigns the copied style unchanged.
        /// </summary>
        public void SetBordersEdge(int intSheetIndex, int intRowIndex, int intColIndex, NPOIEnums.EnumBordersEdge enumBordersEdge, NPOIEnums.EnumBordersLineStyle enumBordersLineStyle)
        {
            ICell cell = GetCell(intSheetIndex, intRowIndex, intColIndex);
            ICellStyle iCellStyle = CloneCellStyle(cell);
            BorderStyle borderStyle = NPOIUtility.GetBorderStyle(enumBordersLineStyle);
            switch (enumBordersEdge)
            {
                case NPOIEnums.EnumBordersEdge.xlBottom:                   
                    iCellStyle.BorderBottom = borderStyle;
                    iCellStyle.BottomBorderColor = HSSFColor.Black.Index;                    
                    break;
                case NPOIEnums.EnumBordersEdge.xlLeft:
                    iCellStyle.BorderLeft = borderStyle;
                    iCellStyle.LeftBorderColor = HSSFColor.Black.Index;
                    break;
                case NPOIEnums.EnumBordersEdge.xlRight:
                    iCellStyle.BorderRight = borderStyle;
                    iCellStyle.RightBorderColor = HSSFColor.Black.Index;                    
                    break;
                case NPOIEnums.EnumBordersEdge.xlTop:
                    iCellStyle.BorderTop = borderStyle;
                    iCellStyle.TopBorderColor = HSSFColor.Black.Index;                    
                    break;
                case NPOIEnums.EnumBordersEdge.xlLineStyleNone:
                    iCellStyle.BorderBottom = BorderStyle.None;
                    iCellStyle.BorderLeft = BorderStyle.None;
                    iCellStyle.BorderRight = BorderStyle.None;
                    iCellStyle.BorderTop = BorderStyle.None;
                    break;
            }
            cell.CellStyle = iCellStyle;
        }

        /// <summary>
        /// Removes all four borders of the one cell.
        /// </summary>
        public void ClearBordersEdge(int intSheetIndex, int intRowIndex, int intColIndex)
        {
            SetBordersEdge(intSheetIndex, intRowIndex, intColIndex, NPOIEnums.EnumBordersEdge.xlLineStyleNone);
        }

        /// <summary>
        /// Only the horizontal alignment changes; the other style settings are carried over through
        /// CloneCellStyle.
        /// </summary>
        public void SetCellHorizontalAlignment(int intSheetIndex, int intRowIndex, int intColIndex, NPOIEnums.EnumHorizontalAlignment enumHorizontalAlignment)
        {
            ICell cell = GetCell(intSheetIndex, intRowIndex, intColIndex);
            ICellStyle iCellStyle = CloneCellStyle(cell);
            iCellStyle.Alignment = NPOIUtility.GetHorizontalAlignment(enumHorizontalAlignment);
            cell.CellStyle = iCellStyle;
        }

        public void SetCellVerticalAlignment(int intSheetIndex, int intRowIndex, int intColIndex, NPOIEnums.EnumVerticalAlignment enumVerticalAlignment)
        {
            ICell cell = GetCell(intSheetIndex, intRowIndex, intColIndex);
            ICellStyle iCellStyle = CloneCellStyle(cell);
            iCellStyle.VerticalAlignment = NPOIUtility.GetVerticalAlignment(enumVerticalAlignment);
            cell.CellStyle = iCellStyle;
        }

        /// <summary>
        /// The row style is reused and changed in place if present; otherwise a new one is created.
        /// </summary>
        public void SetRowHorizontalAlignment(int intSheetIndex, int intRowIndex, NPOIEnums.EnumHorizontalAlignment enumHorizontalAlignment)
        {
            IRow row = GetRow(intSheetIndex, intRowIndex);
            ICellStyle iCellStyle = (row.RowStyle != null) ? row.RowStyle : hssfWorkbook.CreateCellStyle();
            iCellStyle.Alignment = NPOIUtility.GetHorizontalAlignment(enumHorizontalAlignment);
            row.RowStyle = iCellStyle;
        }

        /// <summary>
        /// Only the row is used; the column argument plays no part in the result.
        /// </summary>
        public void SetRowVerticalAlignment(int intSheetIndex, int intRowIndex, int intColIndex, NPOIEnums.EnumVerticalAlignment enumVerticalAlignment)
        {
            IRow row = GetRow(intSheetIndex, intRowIndex);
            ICellStyle iCellStyle = (row.RowStyle != null) ? row.RowStyle : hssfWorkbook.CreateCellStyle();
            iCellStyle.VerticalAlignment = NPOIUtility.GetVerticalAlignment(enumVerticalAlignment);
            row.RowStyle = iCellStyle;
        }

        /// <summary>
        /// Turns text wrapping on or off for one cell, keeping the rest of its style.
        /// </summary>
        public void SetCellWarp(int intSheetIndex, int intRowIndex, int intColIndex, bool isWrap)
        {
            ICell cell = GetCell(intSheetIndex, intRowIndex, intColIndex);
            ICellStyle iCellStyle = CloneCellStyle(cell);
            iCellStyle.WrapText = isWrap;
            cell.CellStyle = iCellStyle;
        }

        /// <summary>
        /// Same in-place rule for the row style as SetRowFont.
        /// </summary>
        public void SetRowWarp(int intSheetIndex, int intRowIndex, bool isWrap)
        {
            IRow row = GetRow(intSheetIndex, intRowIndex);
            ICellStyle iCellStyle = (row.RowStyle != null) ? row.RowStyle : hssfWorkbook.CreateCellStyle();
            iCellStyle.WrapText = isWrap;
            row.RowStyle = iCellStyle;
        }

        /// <summary>
        /// The height is in points; for example, 20 gives a 20-pt row.
        /// </summary>
        public void SetRowHeight(int intSheetIndex, int intRowIndex, float floatHeight)
        {
            GetRow(intSheetIndex, intRowIndex).HeightInPoints = floatHeight;
        }

        /// <summary>
        /// The width is in 1/256ths of a character width; for example, 20 * 256 = 5120 fits about
        /// 20 characters.
        /// </summary>
        public void SetColWidth(int intSheetIndex, int intColIndex, int intWidth)
        {
            iSheet = GetSheet(intSheetIndex);
            iSheet.SetColumnWidth(intColIndex, intWidth);
        }

        public void InsertVPageBreaks(int intSheetIndex, int intColIndex)
        {
            iSheet = GetSheet(intSheetIndex);
            iSheet.SetColumnBreak(intColIndex);
        }

        public void InsertHPageBreaks(int intSheetIndex, int intRowIndex)
        {
            iSheet = GetSheet(intSheetIndex);
            iSheet.SetRowBreak(intRowIndex);
        }

        public void HiddenColumn(int intSheetIndex, int intColIndex, bool isHidden)
        {
            iSheet = GetSheet(intSheetIndex);
            iSheet.SetColumnHidden(intColIndex, isHidden);
        }

        /// <summary>
        /// The row is hidden by giving it zero height; passing false shows it again.
        /// </summary>
        public void HiddenRow(int intSheetIndex, int intRowIndex, bool isHidden)
        {
            GetRow(intSheetIndex, intRowIndex).ZeroHeight = isHidden;
        }

        /// <summary>
        /// Fits the column width to its current contents, so it should be called after the cells
        /// are filled.
        /// </summary>
        public void AutoSizeColumn(int intSheetIndex, int intColIndex)
        {
            iSheet = GetSheet(intSheetIndex);
            iSheet.AutoSizeColumn(intColIndex);
        }

        /// <summary>
        /// Fits as many columns as row 0 spans: LastCellNum is one past the last cell index. A row
        /// 0 with no cells yields -1, so the loop does not run.
        /// </summary>
        private void AutoSizeColumns(int intSheetIndex)
        {
            IRow row = GetRow(intSheetIndex, 0);
            int columnCount = row.LastCellNum;

            for (int i = 0; i < columnCount; i++)
            {
                iSheet.AutoSizeColumn(i);
            }
        }

        /// <summary>
        /// Margins are in inches.
        /// </summary>
        public void SetPageMargin(int intSheetIndex, double dRightMargin, double dTopMargin, double dLeftMargin, double dBottomMargin)
        {
            iSheet = GetSheet(intSheetIndex);
            iSheet.SetMargin(MarginType.RightMargin, dRightMargin); 
            iSheet.SetMargin(MarginType.TopMargin, dTopMargin); 
            iSheet.SetMargin(MarginType.LeftMargin, dLeftMargin); 
            iSheet.SetMargin(MarginType.BottomMargin, dBottomMargin); 
        }

        /// <summary>
        /// The paper size is converted through NPOIUtility and cast to the short that the print
        /// setup expects.
        /// </summary>
        public void SetPageSetup(int intSheetIndex, bool isNoColor, bool isLandscape, NPOIEnums.EnumPaperSize enumPaperSize, bool isFitToPage, bool isPrintGridlines)
        {
            iSheet = GetSheet(intSheetIndex);
            iSheet.PrintSetup.NoColor = isNoColor;
            iSheet.PrintSetup.Landscape = isLandscape;
            iSheet.PrintSetup.PaperSize = (short)NPOIUtility.GetPaperSize(enumPaperSize);
            iSheet.FitToPage = isFitToPage;
            iSheet.IsPrintGridlines = isPrintGridlines;
        }

        /// <summary>
        /// Rows above intRowIndex stay frozen. The last argument becomes the top row shown below
        /// the split, so it is a row index, not a count.
        /// </summary>
        public void CreateFreezeRowPane(int intSheetIndex, int intRowIndex, int intRowCount)
        {            
            iSheet = GetSheet(intSheetIndex);
            iSheet.CreateFreezePane(0, intRowIndex, 0, intRowCount);
        }

        /// <summary>
        /// Columns left of intColIndex stay frozen. The third argument is the leftmost column shown
        /// right of the split.
        /// </summary>
        public void CreateFreezeColPane(int intSheetIndex, int intColIndex, int intColCount)
        {
            iSheet = GetSheet(intSheetIndex);
            iSheet.CreateFreezePane(intColIndex, 0, intColCount, 0);
        }

        /// <summary>
        /// The sheet API takes the column first, so the arguments are swapped here. For example,
        /// row 1 and column 2 freeze the top row and the two left columns.
        /// </summary>
        public void CreateFreezePane(int intSheetIndex, int intRowIndex, int intColIndex)
        {
            iSheet = GetSheet(intSheetIndex);
            iSheet.CreateFreezePane(intColIndex, intRowIndex);
        }

        /// <summary>
        /// Locks the cell's current style in place. If that style is the default or a cached one,
        /// every cell sharing it is locked too. The sheet is then protected, so locked cells can't
        /// be edited in a spreadsheet application.
        /// </summary>
        public void ProtectSheet(int intSheetIndex, int intRowIndex, int intColIndex)
        {
            iSheet = GetSheet(intSheetIndex);
            ICell cell = GetCell(iSheet, intRowIndex, intColIndex);
            ICellStyle iCellStyle = (cell.CellStyle != null) ? cell.CellStyle : hssfWorkbook.CreateCellStyle();
            iCellStyle.IsLocked = true;
            cell.CellStyle = iCellStyle;
            iSheet.ProtectSheet("<sheet-protection-password>");
        }

        /// <summary>
        /// Inserts one row before intRowIndex on sheet 0.
        /// </summary>
        public void InsertRow(int intRowIndex)
        {
            InsertRow(0, intRowIndex, 1, true);
        }

        public void InsertRow(int intRowIndex, bool isBefore)
        {
            InsertRow(0, intRowIndex, 1, isBefore);
        }

        public void InsertRow(int intRowIndex, int intRowCount)
        {
            InsertRow(0, intRowIndex, intRowCount, true);
        }

        public void InsertRow(int intRowIndex, int intRowCount, bool isBefore)
        {
            InsertRow(0, intRowIndex, intRowCount, isBefore);
        }

        /// <summary>
        /// Example: inserting 2 rows at row 5 with LastRowNum 10. Before: rows 5–10 move to 7–12,
        /// the template is row 7 (old row 5), and rows 5 and 6 are filled. After: rows 6–10 move to
        /// 8–12, the template is row 5, and rows 6 and 7 are filled.
        /// </summary>
        public void InsertRow(int intSheetIndex, int intRowIndex, int intRowCount, bool isBefore)
        {
            iSheet = GetSheet(intSheetIndex);
            // isBefore=false shifts from the next row, so new rows go below intRowIndex. The true
            // flag copies row heights with the shifted rows. At the end of the sheet no row lies
            // below, so nothing is shifted.
            if (intRowIndex + (isBefore ? 0 : 1) <= iSheet.LastRowNum)
                iSheet.ShiftRows(intRowIndex + (isBefore ? 0 : 1), iSheet.LastRowNum, intRowCount, true, false);
                        
            ICell oldCell = null;
            IRow newRow = null;
            ICell newCell = null;
            // After the shift the template row is the one pushed down (before) or the original row
            // (after). If that row is empty, an empty row is created there as the template.
            IRow sourceRow = GetRow(iSheet, isBefore ? (intRowIndex + intRowCount) : intRowIndex);
            short intRowHeight = sourceRow.Height;
            ICellStyle rowStyle = sourceRow.RowStyle;
                        
            // New rows get the template's height, its row style if any, and its cell styles by
            // reference. Values are not copied, and CreateCell replaces any cell already at that
            // position.
            for (int i = 0; i < intRowCount; i++)
            {
                if (isBefore)
                {
                    newRow = iSheet.GetRow(intRowIndex + i);
                    if (newRow == null)
                    {
                        newRow = iSheet.CreateRow(intRowIndex + i);
                    }

                    newRow.Height = intRowHeight;
                    if (rowStyle != null)
                    {
                        newRow.RowStyle = rowStyle;
                    }

                    for (int j = 0; j < sourceRow.LastCellNum; j++)
                    {
                        oldCell = sourceRow.GetCell(j);
                        newCell = newRow.CreateCell(j);
                        if (oldCell != null && oldCell.CellStyle != null)
                        {
                            newCell.CellStyle = oldCell.CellStyle;
                        }
                    }
                }
                else
                {
                    newRow = iSheet.GetRow(intRowIndex + i + 1);
                    if (newRow == null)
                    {
                        newRow = iSheet.CreateRow(intRowIndex + i + 1);
                    }

                    newRow.Height = intRowHeight;
                    if (rowStyle != null)
                    {
                        newRow.RowStyle = rowStyle;
                    }

                    for (int j = 0; j < sourceRow.LastCellNum; j++)
                    {
                        oldCell = sourceRow.GetCell(j);
                        newCell = newRow.CreateCell(j);
                        if (oldCell != null && oldCell.CellStyle != null)
                        {
                            newCell.CellStyle = oldCell.CellStyle;
                        }
                    }
                }
            }
        }

        public void RemoveRow(int intRowIndex)
        {
            RemoveRow(0, intRowIndex);
        }

        /// <summary>
        /// Rows below move up by one, overwriting row intRowIndex; heights move with them. The last
        /// row position is left empty.
        /// </summary>
        public void RemoveRow(int intSheetIndex, int intRowIndex)
        {
            iSheet = GetSheet(intSheetIndex);
            iSheet.ShiftRows(intRowIndex + 1, iSheet.LastRowNum, -1, true, false);
        }

        public void CopyRow(int intSourceRowIndex, int intTargetRowIndex)
        {
            CopyRow(0, intSourceRowIndex, intTargetRowIndex);
        }

        /// <summary>
        /// Delegates to the sheet's CopyRow on the given sheet.
        /// </summary>
        public void CopyRow(int intSheetIndex, int intSourceRowIndex, int intTargetRowIndex)
        {
            iSheet = GetSheet(intSheetIndex);
            iSheet.CopyRow(intSourceRowIndex, intTargetRowIndex);
        }

        /// <summary>
        /// Copies a single cell, not a range. If the source row or cell does not exist, nothing
        /// happens and no target is created.
        /// </summary>
        public void CopyRange(int intSheetIndex, int intFromRowIndex, int intFromColIndex, int intToRowIndex, int intToColIndex, bool bOnlyData)
        {
            iSheet = GetSheet(intSheetIndex);
            IRow row_From = iSheet.GetRow(intFromRowIndex);
            ICell cell_From = (row_From != null) ? row_From.GetCell(intFromColIndex) : null;
            
            if (row_From != null && cell_From != null)
            {
                IRow row_To = null;
                ICell cell_To = null;

                row_To = iSheet.GetRow(intToRowIndex);
                if (row_To == null)
                {
                    row_To = iSheet.CreateRow(intToRowIndex);
                }
                cell_To = row_To.GetCell(intToColIndex);
                if (cell_To == null)
                {
                    cell_To = row_To.CreateCell(intToColIndex);
                }

                if (bOnlyData)
                {
                    // The value is copied according to the source cell's type.
                    CopyCellValue(cell_From, cell_To);
                }
                else
                {
                    // The target shares the source's style object rather than getting a copy, so a
                    // later in-place style edit on either cell affects both.
                    cell_To.CellStyle = cell_From.CellStyle;
                    CopyCellValue(cell_From, cell_To);
                }
            }
        }

        /// <summary>
        /// The workbook default style (index 15, which every new cell has) and the cached styles are
        /// shared by many cells, so a copy of them is returned; a style of the cell's own is changed
        /// in place, so repeated calls on one cell add no further styles.
        /// </summary>
        protected ICellStyle CloneCellStyle(ICell cell)
        {
            if (cell.CellStyle.Index != 15 && !dicCellStyle.ContainsValue(cell.CellStyle))
            {
                return cell.CellStyle;
            }
            ICellStyle iCellStyle = hssfWorkbook.CreateCellStyle();
            iCellStyle.CloneStyleFrom(cell.CellStyle);
            return iCellStyle;
        }

        /// <summary>
        /// Copies by source type. The default branch covers String and Blank cells; for Blank,
        /// StringCellValue reads as empty. Formula text is copied unchanged, so references are not
        /// shifted to the target position.
        /// </summary>
        private void CopyCellValue(ICell cellFrom, ICell cellTo)
        {
            switch (cellFrom.CellType)
            {
                case CellType.Numeric:
                    cellTo.SetCellValue(cellFrom.NumericCellValue);
                    break;
                case CellType.Formula:
                    cellTo.SetCellFormula(cellFrom.CellFormula);
                    break;
                case CellType.Boolean:
                    cellTo.SetCellValue(cellFrom.BooleanCellValue);
                    break;
                case CellType.Error:
                    cellTo.SetCellErrorValue(cellFrom.ErrorCellValue);
                    break;
                default:
                    cellTo.SetCellValue(cellFrom.StringCellValue);
                    break;
            }
        }

        /// <summary>
        /// The filter range uses the same CellRangeAddress order as MergeCells: rows first, then
        /// columns.
        /// </summary>
        public void SetAutoFilter(int intSheetIndex, int intStartRowIndex, int intStartColIndex, int intEndRowIndex, int intEndColIndex)
        {
            iSheet = GetSheet(intSheetIndex);
            iSheet.SetAutoFilter(new CellRangeAddress(intStartRowIndex, intEndRowIndex, intStartColIndex, intEndColIndex));
        }

        /// <summary>
        /// Each part of the header can contain the codes returned by GetHeaderPage and the related
        /// methods, for example "Page " + GetHeaderPage().
        /// </summary>
        public void SetHeader(int intSheetIndex, string strLeftText, string strCenterText, string strRightText)
        {
            iSheet = GetSheet(intSheetIndex);
            iSheet.Header.Left = strLeftText;
            iSheet.Header.Center = strCenterText;
            iSheet.Header.Right = strRightText;
        }

        /// <summary>
        /// Footer text follows the same rules as SetHeader.
        /// </summary>
        public void SetFooter(int intSheetIndex, string strLeftText, string strCenterText, string strRightText)
        {
            iSheet = GetSheet(intSheetIndex);
            iSheet.Footer.Left = strLeftText;
            iSheet.Footer.Center = strCenterText;
            iSheet.Footer.Right = strRightText;
        }

        /// <summary>
        /// Returns the field code that Excel replaces with the current page number when printing.
        /// </summary>
        public string GetHeaderPage()
        {
            return HSSFHeader.Page;
        }

        /// <summary>
        /// Returns the field code for the total page count, for use in text such as "Page 1 of 3".
        /// </summary>
        public string GetHeaderNumberPages()
        {
            return HSSFHeader.NumPages;
        }

        /// <summary>
        /// Returns the field code for the print date.
        /// </summary>
        public string GetHeaderDate()
        {
            return HSSFHeader.Date;
        }

        /// <summary>
        /// Returns the field code for the print time.
        /// </summary>
        public string GetHeaderTime()
        {
            return HSSFHeader.Time;
        }
    }

    /// <summary>
    /// Thrown by the constructors. Message is overridden to return the stored text; the
    /// parameterless constructor keeps the default text.
    /// </summary>
    public class ExceptionNPOICreateInstance : System.Exception
    {
        private string strMessage = "创建WPS类实例时错误！";
        public ExceptionNPOICreateInstance() { }
        public ExceptionNPOICreateInstance(string message)
        {
            strMessage = message;
        }  
        public override string Message
        {
            get { return strMessage; }
        }
    }

    /// <summary>
    /// Thrown by Open and Create. Like ExceptionNPOICreateInstance, it returns only the stored text
    /// and carries no inner exception.
    /// </summary>
    public class ExceptionNPOIOpen : System.Exception
    {
        private string strMessage = "打开WPS时错误！";
        public ExceptionNPOIOpen() { }
        public ExceptionNPOIOpen(string message)
        { 
            strMessage = message;
        }
        public override string Message
        {
            get { return strMessage; }
        }
    }
}
