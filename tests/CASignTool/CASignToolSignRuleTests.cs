using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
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

        // 盘锦 forces the electronic seal: a saved 否 still opens at 是, and 全国互认扫码签章 is saved as that seal type.
        [Fact]
        public void 强制电子签章时签章选择为是_全国互认扫码签章按其类型保存()
        {
            选定(Enum地区.盘锦, Enum行业.通用, Enum专业.TY);
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string xml = Path.Combine(dir, "签章最近编辑文件.xml");
            File.WriteAllText(xml, "<?xml version=\"1.0\" encoding=\"UTF-8\" ?><Root><Item 是否签章=\"false\" 签章类别=\"\" /></Root>");
            try
            {
                using (Form签章选择 form = new Form签章选择(dir))
                {
                    Assert.True(form.Is是否签章);
                    Control label = form.Controls.Find("lbl全国互认扫码签章", true)[0];
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(label, new object[] { EventArgs.Empty });
                    Assert.Equal(Enum签章类型.全国互认扫码签章.ToString(), form.Str签章选择);
                }
                XmlDocument doc = new XmlDocument();
                doc.Load(xml);
                Assert.Equal(Enum签章类型.全国互认扫码签章.ToString(), doc.DocumentElement.FirstChild.Attributes["签章类别"].Value);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
