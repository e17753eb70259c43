using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Converter;
using System.IO;
//excel转html格式要引用
//excel转html格式要引用

namespace MideVan.Print.NPOI
{
    public class NPOIAccess : NPOIBase
    {
        /// <summary>
        /// Writes the page beside the source file with the same name and an .html extension, for
        /// example report.xls to report.html, replacing any existing file of that name.
        /// </summary>
        public void ConvertExcelToHTML(string strExcelFileName)
        {
            HSSFWorkbook hssfworkbook = ExcelToHtmlUtils.LoadXls(strExcelFileName);
            ExcelToHtmlConverter eToH = new ExcelToHtmlConverter();
            //除去列头等
            eToH.OutputColumnHeaders = false;
            eToH.OutputHiddenColumns = true;
            eToH.OutputHiddenRows = true;
            eToH.OutputLeadingSpacesAsNonBreaking = false;
            eToH.OutputRowNumbers = true;
            eToH.UseDivsToSpan = true;

            eToH.ProcessWorkbook(hssfworkbook);
            eToH.Document.Save(Path.ChangeExtension(strExcelFileName, "html"));
        }
        public void SetBordersEdge(int intStartRowIndex, int intStartColIndex, int intEndRowIndex, int intEndColIndex, 
            bool isSetInsideBorders)
        {
            // Always works on the first sheet, index 0.
            this.SetBordersEdge(0, intStartRowIndex, intStartColIndex, intEndRowIndex, intEndColIndex, isSetInsideBorders);
        }

        public void SetBordersEdge(int intSheetIndex, int intStartRowIndex, int intStartColIndex, int intEndRowIndex, int intEndColIndex, 
            bool isSetInsideBorders)
        {
            // With inside borders, one new style is shared by every cell in the range that had no
            // style yet; without them, each cell on the edge gets only its outer sides.
            global::NPOI.SS.UserModel.ICellStyle csBorders = NPOIBase.hssfWorkbook.CreateCellStyle();
            csBorders.BorderTop = global::NPOI.SS.UserModel.BorderStyle.Thin;
            csBorders.BorderRight = global::NPOI.SS.UserModel.BorderStyle.Thin;
            csBorders.BorderLeft = global::NPOI.SS.UserModel.BorderStyle.Thin;
            csBorders.BorderBottom = global::NPOI.SS.UserModel.BorderStyle.Thin;
            
            global::NPOI.SS.UserModel.ICell celTmp;
            
            //set out border
            for (int i = intStartRowIndex; i <= intEndRowIndex; i++)
                for (int j = intStartColIndex; j <= intEndColIndex; j++)
                {
                    celTmp = GetCell(intSheetIndex, i, j);
                    bool isTop = isSetInsideBorders || i == intStartRowIndex, isBottom = isSetInsideBorders || i == intEndRowIndex;
                    bool isLeft = isSetInsideBorders || j == intStartColIndex, isRight = isSetInsideBorders || j == intEndColIndex;
                    // A new cell has the workbook default style (index 15), never null.
                    if (isSetInsideBorders && celTmp.CellStyle.Index == 15) celTmp.CellStyle = csBorders;
                    else if (isTop || isBottom || isLeft || isRight)
                    {
                        // A cached style is copied first; a style of the cell's own gets the
                        // borders in place.
                        celTmp.CellStyle = CloneCellStyle(celTmp);
                        if (isTop) celTmp.CellStyle.BorderTop= global::NPOI.SS.UserModel.BorderStyle.Thin;
                        if (isRight) celTmp.CellStyle.BorderRight = global::NPOI.SS.UserModel.BorderStyle.Thin;
                        if (isLeft) celTmp.CellStyle.BorderLeft = global::NPOI.SS.UserModel.BorderStyle.Thin;
                        if (isBottom) celTmp.CellStyle.BorderBottom = global::NPOI.SS.UserModel.BorderStyle.Thin;
                    }
                }
        }
    }
}
