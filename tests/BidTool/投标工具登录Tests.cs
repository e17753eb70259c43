using MideVan.ZTB.Common;
using Xunit;

namespace MideVan.Tests
{
    public class 投标工具登录Tests
    {
        // 057 starts the SJ preset, whose login is by soft certificate (Int登陆方式 = 1), through the same check as 064:
        // with no certificate on this machine it says so and gives no form, so the program ends.
        [Fact]
        public void 软证书登录_本机无证书_提示后不给窗体()
        {
            using (对话框应答 answers = new 对话框应答())
            {
                Assert.Null(TechBidCommon.初始化招投标编制系统参数("投标", "2007", "SJ"));
                Assert.Equal(new[] { "未检测到软证书，无法使用本系统！" }, answers.消息);
            }
        }
    }
}
