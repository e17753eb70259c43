using System;
using System.IO;
using MideVan.Print.NPOI;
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
    }
}
