using System;
using System.Data;
using System.IO;
using MideVan.AsposeCells;
using Xunit;

namespace MideVan.Tests
{
    public class CellCommonTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "CellCommonTests-" + Guid.NewGuid().ToString("N"));

        public CellCommonTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        static DataTable Table()
        {
            DataTable table = new DataTable("投标人");
            table.Columns.Add("A").Caption = "名称|1";
            table.Columns.Add("B").Caption = "是否响应|2|是,否";
            table.Rows.Add("甲公司", "是");
            table.Rows.Add("乙公司", "否");
            return table;
        }

        [Fact]
        public void GeneratedExcel_ReadsBackWithHeaderNamesForItsOwner()
        {
            string file = Path.Combine(dir, "bid.xlsx");
            Assert.Equal("", CellCommon.GenExcelFromXmlData(Table(), file, true));

            string error;
            DataTable read = CellCommon.ReadExcelDataCellName(file, "投标人", 5, out error);
            Assert.Equal("", error);
            Assert.Equal(new[] { "名称", "是否响应" }, new[] { read.Columns[0].ColumnName, read.Columns[1].ColumnName });
            Assert.Equal(2, read.Rows.Count);
            Assert.Equal("乙公司", read.Rows[1]["名称"]);
            Assert.Equal("否", read.Rows[1]["是否响应"]);
        }

        [Fact]
        public void ExcelOfAnotherOwner_IsRejected()
        {
            string file = Path.Combine(dir, "bid.xlsx");
            Assert.Equal("", CellCommon.GenExcelFromXmlDataFormat(Table(), file, false));

            string error;
            Assert.Null(CellCommon.ReadExcelData(file, "招标人", 0, out error));
            Assert.Equal("当前导入的Excel不属于招标人", error);
            Assert.Equal(3, CellCommon.ReadExcelData(file, "投标人", 0, out error).Rows.Count);
        }
    }
}
