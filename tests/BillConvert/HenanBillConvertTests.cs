using System;
using System.IO;
using MideVan.BillConvert.API;
using MideVan.BillConvert.GenHelper;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// tests/BillConvert/henan_bill.7z: a 河南 (DBJ41/T087-2017) priced bill, Projects.xml with tender info, one
    /// building and two unit files (sections, priced items, measures, other items, fee summary).
    /// </summary>
    public class HenanBillConvertTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "HenanBillConvertTests-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void GenBidFiles_ConvertsTheUnitsAndTenderInfoToSqliteAndJson()
        {
            string bill = Path.Combine(ZhejiangBillFixture.DataDir(), "henan_bill.7z");
            string json = Path.Combine(dir, "json");
            Directory.CreateDirectory(dir);
            // the import unpacks under the current folder
            string cwd = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(dir);
            string result;
            try { result = Helper.GenBidFiles(bill, Enum接口标准.河南数据标准, Enum大采购文件类型.清单报价, Path.Combine(dir, "bill.sqlite"), json); }
            finally { Directory.SetCurrentDirectory(cwd); }

            Assert.Equal("", result);
            Assert.Equal(6787.98, Helper.总造价, 2);

            JObject tree = JObject.Parse(File.ReadAllText(Path.Combine(json, "projTree.json")));
            Assert.Equal("电气安装工程", (string)tree["listProjTree"][0]["listProjTree"][1]["projName"]);

            JArray bid = JArray.Parse(File.ReadAllText(Path.Combine(json, "1-tbjkgcxm.json")));
            Assert.Equal("投标人", (string)bid[0]["mc"]);
            Assert.Equal("示例施工单位", (string)bid[0]["z"]);

            JArray items = JArray.Parse(File.ReadAllText(Path.Combine(json, "1-1-1-fbfxqd.json")));
            Assert.Equal("土石方工程", (string)items[0]["xmmc"]);
            Assert.Equal("1000.00", (string)items[0]["childnode"][1]["zhhj"]);

            JArray measures = JArray.Parse(File.ReadAllText(Path.Combine(json, "1-1-1-zjcsqd.json")));
            Assert.Equal("37.50", (string)measures[0]["je"]);

            JArray fees = JArray.Parse(File.ReadAllText(Path.Combine(json, "1-1-2-zjhz.json")));
            Assert.Equal("278.10", (string)fees[2]["je"]);
        }
    }
}
