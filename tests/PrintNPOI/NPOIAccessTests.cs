using System;
using System.IO;
using MideVan.Print.NPOI;
using NPOI.SS.UserModel;
using Xunit;

namespace MideVan.Tests
{
    public class NPOIAccessTests
    {
        [Fact]
        public void FilledSheet_IsSavedAndConvertedToHtml()
        {
            string dir = Path.Combine(Path.GetTempPath(), "NPOIAccessTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string xls = Path.Combine(dir, "report.xls");
                NPOIAccess access = new NPOIAccess();
                access.SetCellText(0, 0, "分部分项工程费");
                access.SetCellText(0, 1, 1500.5m);
                access.SetBordersEdge(0, 0, 0, 1, true);
                access.SaveToFile(xls);

                NPOIAccess reopened = new NPOIAccess();
                reopened.Open(xls);
                Assert.Equal("分部分项工程费", reopened.GetCellText(0, 0));
                Assert.Equal(global::NPOI.SS.UserModel.BorderStyle.Thin, reopened.GetCell(0, 0, 1).CellStyle.BorderTop);

                reopened.ConvertExcelToHTML(xls);
                string html = File.ReadAllText(Path.Combine(dir, "report.html"));
                Assert.Contains("分部分项工程费", html);
                Assert.Contains("1500.5", html);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void 边框_只加在所设的单元格()
        {
            NPOIAccess access = new NPOIAccess();
            access.SetBordersEdge(0, 0, 0, MideVan.Print.NPOI.NPOIEnums.EnumBordersEdge.xlTop);
            Assert.Equal(BorderStyle.None, access.GetCell(0, 5, 5).CellStyle.BorderTop);
            access.SetBordersEdge(1, 1, 1, 1, false);
            Assert.Equal(BorderStyle.None, access.GetCell(0, 5, 5).CellStyle.BorderTop);
            Assert.Equal(BorderStyle.Thin, access.GetCell(0, 1, 1).CellStyle.BorderLeft);
        }

        [Fact]
        public void 边框_不设内框时只加外框()
        {
            NPOIAccess access = new NPOIAccess();
            access.SetBordersEdge(0, 0, 2, 2, false);
            Assert.Equal(BorderStyle.Thin, access.GetCell(0, 0, 1).CellStyle.BorderTop);
            Assert.Equal(BorderStyle.None, access.GetCell(0, 0, 1).CellStyle.BorderBottom);
            Assert.Equal(BorderStyle.None, access.GetCell(0, 1, 1).CellStyle.BorderTop);
        }

        [Fact]
        public void 自定义数字格式_按所给格式()
        {
            NPOIAccess access = new NPOIAccess();
            access.SetDataFormat(0, 0, "0.000");
            Assert.Equal("0.000", access.GetCell(0, 0, 0).CellStyle.GetDataFormatString());
        }

        [Fact]
        public void 在空行旁和表尾插入行()
        {
            NPOIAccess access = new NPOIAccess();
            access.SetCellText(3, 0, "合计");
            access.InsertRow(1, false);
            access.InsertRow(4, false);
            Assert.Equal("合计", access.GetCellText(4, 0));
        }

        [Fact]
        public void 复制数字单元格()
        {
            NPOIAccess access = new NPOIAccess();
            access.SetCellText(0, 0, 1500.5m);
            access.CopyRange(0, 0, 0, 1, 0, true);
            Assert.Equal("1500.5", access.GetCellText(1, 0));
        }
    }
}
