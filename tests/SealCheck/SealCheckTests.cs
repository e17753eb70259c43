using System.Collections.Generic;
using System.IO;
using MideVan.驱动检查.Common;
using Xunit;

namespace MideVan.Tests
{
    public class SealCheckTests
    {
        [Fact]
        // 北京签章 holds the tree's AxHost wrapper: under Mono no ActiveX control stands behind it, so the check fails there.
        public void TheJobFailsASealControlThatCannotWorkAndChecksTheOthers()
        {
            Class签章检测 job = new Class签章检测(new List<Class签章检测结果> { new Class签章检测结果("千禧签章"), new Class签章检测结果("北京签章") });
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".json");
            job.Check签章检测();
            job.SaveJson(file);
            List<Class签章检测结果> results = Class签章检测.ReadJsonDate(file).listClass检测结果;
            File.Delete(file);
            Assert.Equal(Enum签章检测结果.检测通过, results[0].enum签章检测结果);
            Assert.Equal(Enum签章检测结果.检测不通过, results[1].enum签章检测结果);
            Assert.False(string.IsNullOrEmpty(results[1].Str检测结果说明));
        }
    }
}
