using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.GenHelper;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// Converts tests/BillConvert/zhejiang_bill.xml (a Zhejiang priced bill: one building, two units) once
    /// through 010's Helper.GenBidFiles into SQLite and JSON.
    /// </summary>
    public class ZhejiangBillFixture : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "BillConvertTests-" + Guid.NewGuid().ToString("N"));
        public readonly string Bill;
        public readonly string Sqlite;
        public readonly string JsonDir;
        public readonly string Result;
        public readonly double Total;

        public ZhejiangBillFixture()
        {
            Bill = Path.Combine(DataDir(), "zhejiang_bill.xml");
            Sqlite = Path.Combine(Dir, "bill.sqlite");
            JsonDir = Path.Combine(Dir, "json");
            Directory.CreateDirectory(Dir);
            Result = Helper.GenBidFiles(Bill, Enum接口标准.浙江数据标准, Enum大采购文件类型.清单报价, Sqlite, JsonDir);
            Total = Helper.总造价;
        }

        public static string DataDir([CallerFilePath] string file = "")
        {
            return Path.GetDirectoryName(file);
        }

        /// <summary>The Zhejiang test bill converted to SQLite in dir and packed with 7z as the bid book dir/name (.TBS).</summary>
        public static string 打包标书(string dir, string name)
        {
            string sqlite = Path.Combine(dir, "bill.sqlite");
            Assert.Equal("", Helper.GenBidFiles(Path.Combine(DataDir(), "zhejiang_bill.xml"),
                Enum接口标准.浙江数据标准, Enum大采购文件类型.清单报价, sqlite, Path.Combine(dir, "json")));
            string book = Path.Combine(dir, name);
            using (Process process = Process.Start(new ProcessStartInfo("7z", "a -t7z \"" + book + "\" \"" + sqlite + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
            return book;
        }

        public DataTable Query(string sql)
        {
            IDatabase database = new SqliteDatabase(Sqlite, "", true);
            try { return database.GetTableBySQL(sql, false); }
            finally { database.CloseConnection(); }
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }
    }

    public class ZhejiangBillConvertTests : IClassFixture<ZhejiangBillFixture>
    {
        readonly ZhejiangBillFixture f;

        public ZhejiangBillConvertTests(ZhejiangBillFixture fixture)
        {
            f = fixture;
        }

        [Fact]
        public void GenBidFiles_WritesSqliteAndJsonWithTheBillFigures()
        {
            Assert.Equal("", f.Result);
            Assert.Equal(6787.98, f.Total, 2);
            Assert.Equal(6787.98, Convert.ToDouble(f.Query("SELECT TotalPrice FROM BidFile").Rows[0][0]), 2);
            Assert.Equal(6787.98, Convert.ToDouble(f.Query("SELECT TotalPrice FROM BIDUNITPROJ WHERE ItemType = 0").Rows[0][0]), 2);

            DataTable units = f.Query("SELECT ID, ProjName, Sum_QDF, Sum_CSF, GF, SJ FROM BIDUNITPROJ WHERE ItemType = 2 ORDER BY ID");
            Assert.Equal(2, units.Rows.Count);
            Assert.Equal("建筑工程", units.Rows[0]["ProjName"]);
            Assert.Equal(1500.0, Convert.ToDouble(units.Rows[0]["Sum_QDF"]));
            Assert.Equal(1037.5, Convert.ToDouble(units.Rows[0]["Sum_CSF"]));
            Assert.Equal(3000.0, Convert.ToDouble(units.Rows[1]["Sum_QDF"]));
            Assert.Equal(278.1, Convert.ToDouble(units.Rows[1]["SJ"]));

            DataTable items = f.Query("SELECT Unit_ID, SUM(Price) AS Price, COUNT(*) AS N FROM Item_Main WHERE IsTitle = 0 GROUP BY Unit_ID ORDER BY Unit_ID");
            Assert.Equal(1500.0, Convert.ToDouble(items.Rows[0]["Price"]));
            Assert.Equal(3L, Convert.ToInt64(items.Rows[0]["N"]));
            Assert.Equal(3000.0, Convert.ToDouble(items.Rows[1]["Price"]));

            JObject tree = JObject.Parse(File.ReadAllText(Path.Combine(f.JsonDir, "projTree.json")));
            Assert.Equal("示例综合楼", (string)tree["projName"]);
            Assert.Equal("电气安装工程", (string)tree["listProjTree"][0]["listProjTree"][1]["projName"]);

            JArray bill = JArray.Parse(File.ReadAllText(Path.Combine(f.JsonDir, "1-1-2-fbfxqd.json")));
            Assert.Equal("030411001001", (string)bill[0]["xmbm"]);
            Assert.Equal("200.000", (string)bill[0]["gcl"]);
            Assert.Equal("1700.00", (string)bill[0]["zhhj"]);
            Assert.Equal("1300.00", (string)bill[1]["zhhj"]);

            JArray fees = JArray.Parse(File.ReadAllText(Path.Combine(f.JsonDir, "1-1-1-zjhz.json")));
            Assert.Equal("1037.50", (string)fees[1]["je"]);
            Assert.Equal("282.38", (string)fees[4]["je"]);
        }

        [Fact]
        public void Import_KeepsTitleNesting_AndStoresNonNumericQuantityAsEmpty()
        {
            DataTable rows = f.Query("SELECT ItemCode, Number, UnitPrice, PID FROM Item_Main WHERE Unit_ID = 3 ORDER BY ID");
            Assert.Equal(4, rows.Rows.Count);
            long titleId = Convert.ToInt64(f.Query("SELECT ID FROM Item_Main WHERE IsTitle = 1").Rows[0][0]);
            Assert.Equal(titleId, Convert.ToInt64(rows.Rows[1]["PID"]));
            // 工程数量="非数字" is read as no value; the unit price of that item is kept
            Assert.Equal("010501001001", rows.Rows[3]["ItemCode"]);
            Assert.Equal(DBNull.Value, rows.Rows[3]["Number"]);
            Assert.Equal(400.0, Convert.ToDouble(rows.Rows[3]["UnitPrice"]));

            JArray bill = JArray.Parse(File.ReadAllText(Path.Combine(f.JsonDir, "1-1-1-fbfxqd.json")));
            Assert.Equal(2, ((JArray)bill[0]["childnode"]).Count);
            Assert.Equal("", (string)bill[1]["gcl"]);
        }

        [Fact]
        public void CheckPriceQdZJJ_ComparesTheBillTotalWithTheOpeningSheet()
        {
            Assert.Equal("", Helper.CheckPriceQdZJJ(f.Sqlite, "6787.98"));
            Assert.Contains("不一致", Helper.CheckPriceQdZJJ(f.Sqlite, "6787.99"));
            Assert.Contains("不是数字", Helper.CheckPriceQdZJJ(f.Sqlite, "六千"));
        }

        [Theory]
        [InlineData(Enum接口标准.筑龙建设工程辽宁, Enum大采购文件类型.投标报价,
            "<ConstructProject Name=\"示例工程\" Standard=\"筑龙建设工程造价数据交换标准\" StandardVer=\"1.0\" Area=\"辽宁\" BillStd=\"2013\" FileType=\"1\"><TenderInfo Tenderer=\"甲公司\" Total=\"1500\" Quality=\"合格\" /></ConstructProject>",
            "ZLCN", "合格")]
        [InlineData(Enum接口标准.湖北省Json接口规范, Enum大采购文件类型.Enum清单报价,
            "<工程项目 工程名称=\"示例工程\" 标准名称=\"湖北省建设工程造价应用软件数据交换规范2018（工程量清单计价）\" 标准版本号=\"1.2\" 计税方式=\"2\"><工程项目投标信息表 投标人=\"甲公司\" 投标总价小写=\"1500\" /></工程项目>",
            "CalcTaxType", "2")]
        public void OtherStandards_StoreTheBidHeaderInItsOwnColumns(Enum接口标准 standard, Enum大采购文件类型 fileType, string xml, string column, string expected)
        {
            string bill = Path.Combine(f.Dir, Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(bill, xml);
            string sqlite = Path.Combine(f.Dir, Guid.NewGuid().ToString("N") + ".sqlite");
            Assert.Equal("", Helper.GenSqliteFile(bill, standard, fileType, sqlite));
            IDatabase database = new SqliteDatabase(sqlite, "", true);
            try { Assert.Equal(expected, Convert.ToString(database.GetTableBySQL("SELECT " + column + " FROM BidFile", false).Rows[0][0])); }
            finally { database.CloseConnection(); }
        }

        /// <summary>The xml packed with 7z as the bill's one file, entry, and imported; returns the SQLite file.</summary>
        private string 导入7z清单(string entry, string xml, Enum接口标准 standard, Enum大采购文件类型 fileType)
        {
            string dir = Path.Combine(f.Dir, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, entry), xml);
            using (Process process = Process.Start(new ProcessStartInfo("7z", "a -t7z bill.7z " + entry) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true }))
            {
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
            }
            string sqlite = Path.Combine(dir, "bill.sqlite");
            // the import unpacks under the current folder
            string cwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(dir);
            try { Assert.Equal("", Helper.GenSqliteFile(Path.Combine(dir, "bill.7z"), standard, fileType, sqlite)); }
            finally { Directory.SetCurrentDirectory(cwd); }
            return sqlite;
        }

        [Fact]
        public void Guangdong_StoresTheBidderFromBidderInfo()
        {
            string sqlite = 导入7z清单("Project.xml", "<ConstructionProject Name=\"示例工程\" StandardName=\"建设工程政府投资项目造价数据标准\" StandardNumber=\"DBJ/T 15-145-2018\">"
                + "<ConstructionInfo><TendereeInfo TendereeName=\"乙单位\" /><BidderInfo BidName=\"甲公司\" BidAuthorizer=\"张三\" /></ConstructionInfo>"
                + "<SummaryOfCost Total=\"1500\" /><ProjectInstallationWorkCost Total=\"1500\" /></ConstructionProject>",
                Enum接口标准.广东数据标准, Enum大采购文件类型.招标控制价);
            IDatabase database = new SqliteDatabase(sqlite, "", true);
            try
            {
                DataRow row = database.GetTableBySQL("SELECT EntPrsName, LegalRepre FROM BidFile", false).Rows[0];
                Assert.Equal("甲公司", row["EntPrsName"]);
                Assert.Equal("张三", row["LegalRepre"]);
            }
            finally { database.CloseConnection(); }
        }

        [Fact]
        public void Sichuan_ControlPriceFile_StoresTheDurationFromTenderInfo()
        {
            string sqlite = 导入7z清单("Project", "<建设项目 标准名称=\"四川省建设工程造价电子数据标准\" 版本号=\"2.0\" 数据类型=\"4\">"
                + "<工程总信息><招标信息 控制总价=\"1500\" 招标工期=\"180\" /></工程总信息><工程造价汇总 工程费合计=\"1500\" /></建设项目>",
                Enum接口标准.四川省建设工程, Enum大采购文件类型.清单控制价);
            IDatabase database = new SqliteDatabase(sqlite, "", true);
            try { Assert.Equal("180", Convert.ToString(database.GetTableBySQL("SELECT GQ FROM BidFile", false).Rows[0][0])); }
            finally { database.CloseConnection(); }
        }

        [Theory]
        [InlineData(Enum接口标准.广联达建设工程云计价平台陕西)]
        [InlineData(Enum接口标准.广联达建设工程云计价平台安徽)]
        [InlineData(Enum接口标准.广联达建设工程云计价平台江苏)]
        public void Glodon_MaterialProvisionalRowsHangUnderTheCostKind3Item_AndAnEmptyOtherTableImports(Enum接口标准 standard)
        {
            string bill = Path.Combine(f.Dir, Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(bill, "<ConstructProject ConstructVersion=\"广联达计价数据文件标准1.0\" FileType=\"1\"><ProjectList ProjectType=\"0\" Name=\"示例工程\">"
                + "<ProjectList ProjectType=\"2\" Name=\"甲\"><OtherTable /></ProjectList>"
                + "<ProjectList ProjectType=\"2\" Name=\"乙\"><OtherTable><OtherItem Name=\"材料暂估价\" CostKind=\"3\" /><OtherItem Name=\"暂列金额\" CostBase=\"暂列金额\" CostKind=\"1\" Total=\"500\" /></OtherTable>"
                + "<MaterialTemporaryRate><Item Code=\"C1\" Name=\"钢筋\" Quantity=\"1\" ProvisionalPrice=\"4000\" /></MaterialTemporaryRate></ProjectList></ProjectList></ConstructProject>");
            string sqlite = Path.Combine(f.Dir, Guid.NewGuid().ToString("N") + ".sqlite");
            Assert.Equal("", Helper.GenSqliteFile(bill, standard, Enum大采购文件类型.清单报价, sqlite));
            IDatabase database = new SqliteDatabase(sqlite, "", true);
            try { Assert.Equal("材料暂估价", database.GetTableBySQL("SELECT o.ItemName FROM Item_Other_Detail d JOIN Item_Other o ON o.ID = d.QDID WHERE d.XMMC = '钢筋'", false).Rows[0][0]); }
            finally { database.CloseConnection(); }
        }

        [Theory]
        [InlineData("接口版本=\"2.0\"", "接口版本=\"1.5\"", Enum大采购文件类型.清单报价, "标准版本号大于等于2.0")]
        [InlineData("<建设项目投标报价信息表 ", "<建设项目招标信息表 ", Enum大采购文件类型.清单报价, "清单报价接口")]
        [InlineData("浙江省建设工程计价成果文件数据标准>", "江苏省建设工程计价成果文件数据标准>", Enum大采购文件类型.清单报价, "不是浙江省")]
        [InlineData("", "", Enum大采购文件类型.工程量清单, "工程量清单接口")]
        public void InvalidBill_IsRejectedByCheckAndImport(string from, string to, Enum大采购文件类型 fileType, string message)
        {
            string bill = Path.Combine(f.Dir, Guid.NewGuid().ToString("N") + ".xml");
            string text = File.ReadAllText(f.Bill);
            File.WriteAllText(bill, from.Length > 0 ? text.Replace(from, to).Replace("</建设项目投标报价信息表", "</建设项目招标信息表") : text);
            Assert.Contains(message, Helper.CheckBidXmlVaild(bill, Enum接口标准.浙江数据标准, fileType));

            string json = Path.Combine(f.Dir, Guid.NewGuid().ToString("N"));
            string result = Helper.GenBidFiles(bill, Enum接口标准.浙江数据标准, fileType, Path.Combine(f.Dir, Guid.NewGuid().ToString("N") + ".sqlite"), json);
            Assert.StartsWith("导入失败：", result);
            Assert.Contains(message, result);
            Assert.False(Directory.Exists(json));
        }
    }
}
