using System;
using System.Data;
using System.IO;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.GenHelper;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// tests/BillConvert/nonstandard_bill.xlsx: sheet 清单 (code, name, quantity locked; unit price quoted, empty in
    /// row 4) with its settings JSON in the defined-name comments CCJson1..n / CCJsonNumber.
    /// </summary>
    public class NonStandardBillTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "NonStandardBillTests-" + Guid.NewGuid().ToString("N"));
        readonly string bill = Path.Combine(ZhejiangBillFixture.DataDir(), "nonstandard_bill.xlsx");

        public NonStandardBillTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        string Tender()
        {
            string tender = Path.Combine(dir, "tender.xlsx");
            Assert.Equal("", Helper.GenExcelBidFileForNonStdBill(bill, Enum大采购文件类型.清单文件, tender, ""));
            return tender;
        }

        [Fact]
        public void TenderThenBid_WritesTheSheetRowsToSqlite()
        {
            string sqlite = Path.Combine(dir, "bid.sqlite");
            Assert.Equal("", Helper.GenExcelBidFileForNonStdBill(Tender(), Enum大采购文件类型.投标清单, Path.Combine(dir, "bid.xlsx"), sqlite));

            IDatabase database = new SqliteDatabase(sqlite, "", true);
            try
            {
                DataTable rows = database.GetTableBySQL("SELECT xhcell, field1, field2, field3, field21 FROM item_main_fielddata ORDER BY CAST(xhcell AS INTEGER)", false);
                Assert.Equal(3, rows.Rows.Count);
                Assert.Equal(new object[] { "2", "QD001", "钢筋制作安装", "12.5", "5600" }, rows.Rows[0].ItemArray);
                Assert.Equal("48.5", rows.Rows[1]["field21"]);
                Assert.Equal("", rows.Rows[2]["field21"]);
                Assert.Equal("7f1c2a40-0001", database.GetRowBySQL("SELECT zbqdGuid FROM zbsetting")["zbqdGuid"]);
            }
            finally
            {
                database.CloseConnection();
            }
        }

        [Fact]
        public void BidMadeAgainToTheSameSqlite_ReplacesIt()
        {
            string tender = Tender();
            string sqlite = Path.Combine(dir, "bid.sqlite");
            Assert.Equal("", Helper.GenExcelBidFileForNonStdBill(tender, Enum大采购文件类型.投标清单, Path.Combine(dir, "bid.xlsx"), sqlite));
            File.WriteAllText(sqlite, "");
            Assert.Equal("", Helper.GenExcelBidFileForNonStdBill(tender, Enum大采购文件类型.投标清单, Path.Combine(dir, "bid.xlsx"), sqlite));
            Assert.NotEqual(0, new FileInfo(sqlite).Length);
        }

        [Fact]
        public void EmptyPriceCell_IsReportedWhenThePriceCheckIsOn()
        {
            string result = Helper.GenExcelBidFileForNonStdBill(Tender(), Enum大采购文件类型.投标清单, Path.Combine(dir, "bid.xlsx"), Path.Combine(dir, "bid.sqlite"), true);
            Assert.Contains("工程量清单存在未填写的列", result);
            Assert.False(File.Exists(Path.Combine(dir, "bid.sqlite")));
        }

        [Fact]
        public void TenderChecks_ReadTheSettingsFromTheWorkbook()
        {
            string json = "";
            Assert.Equal("", Helper.GetNonStdBillExcelJson(bill, Enum大采购文件类型.清单文件, ref json));
            Assert.Contains("\"zbqdGuid\":\"7f1c2a40-0001\"", json);

            string tender = Tender();
            Assert.Equal("", Helper.CheckZBExcelVaildByPDFInfo(tender, "BD001"));
            Assert.Contains("不是本标段", Helper.CheckZBExcelVaildByPDFInfo(tender, "BD002"));
            Assert.StartsWith("解析失败", Helper.CheckZBExcelVaildByPDFInfo(bill, "BD001"));
            Assert.Equal("", Helper.CheckZTBExcelVaildByPDFInfo(tender, bill));
        }

        [Fact]
        public void WorkbookWithoutSettings_IsRejected()
        {
            string plain = Path.Combine(dir, "plain.xlsx");
            new NPOI.XSSF.UserModel.XSSFWorkbook().Write(File.Create(plain));
            Assert.Contains("配置信息不存在", Helper.GenExcelBidFileForNonStdBill(plain, Enum大采购文件类型.清单文件, Path.Combine(dir, "out.xlsx"), ""));
        }
    }
}
