using MideVan.ConstSetting2;
using MideVan.服务CA签名工具;
using Xunit;

namespace MideVan.Tests
{
    // SettingClass is static: tests that set 地区/行业/专业 must not run in parallel with each other.
    [Collection("SettingClass")]
    public class CASignToolSignRuleTests
    {
        private static void 选定(Enum地区 地区, Enum行业 行业, Enum专业 专业)
        {
            SettingClass.地区 = 地区;
            SettingClass.行业 = 行业;
            SettingClass.专业 = 专业;
        }

        // 浏览证书 on the signing window checks the chosen certificate against the logged-in organisation only where this rule asks.
        [Fact]
        public void 签名机构证书须与登录单位一致_太原除外_加密证书按地区设置()
        {
            选定(Enum地区.雅安, Enum行业.政府采购, Enum专业.HW);
            Assert.True(Form标书文件签名.IsNeed验证证书一致性(Enum证书用途.签名, Enum证书类型.机构证书));
            Assert.False(Form标书文件签名.IsNeed验证证书一致性(Enum证书用途.签名, Enum证书类型.个人证书));
            Assert.False(Form标书文件签名.IsNeed验证证书一致性(Enum证书用途.加密, Enum证书类型.机构证书));

            选定(Enum地区.攀枝花, Enum行业.政府采购, Enum专业.HW);
            Assert.True(Form标书文件签名.IsNeed验证证书一致性(Enum证书用途.加密, Enum证书类型.机构证书));

            选定(Enum地区.太原, Enum行业.建设工程, Enum专业.JL);
            Assert.False(Form标书文件签名.IsNeed验证证书一致性(Enum证书用途.签名, Enum证书类型.机构证书));
        }
    }
}
