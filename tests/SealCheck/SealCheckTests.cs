using System.Collections.Generic;
using System.IO;
using MideVan.CA检查.Base;
using Xunit;

namespace MideVan.Tests
{
    public class SealCheckTests
    {
        [Fact]
        public void SavingWithoutASealFromTheKeyAnswersNotSigned()
        {
            using (Check签章 check = new Check签章(new Dictionary<Enum签章控件, string> { { Enum签章控件.千禧签章, "千禧" } }))
            {
                Assert.True(check.检测签章_选择驱动(null));
                Assert.Equal("", check.检测签章_检测证书());
                string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".pdf");
                Assert.Contains("没有签章", check.检测签章_保存签章(file));
                Assert.False(File.Exists(file));
            }
        }
    }
}
