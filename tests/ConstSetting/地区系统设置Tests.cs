using MideVan.ConstSetting2;
using Xunit;

namespace MideVan.Tests
{
    // SettingClass is static: tests that set 地区/行业/专业 must not run in parallel with each other.
    [Collection("SettingClass")]
    public class 地区系统设置Tests
    {
        private static SettingClassInfo 选定(Enum地区 地区, Enum行业 行业, Enum专业 专业)
        {
            SettingClass.地区 = 地区;
            SettingClass.行业 = 行业;
            SettingClass.专业 = 专业;
            return SettingClass.Entity地区系统设置;
        }

        [Fact]
        public void 两个地区_各得其预设的后缀和设置()
        {
            SettingClassInfo 攀枝花 = 选定(Enum地区.攀枝花, Enum行业.公路, Enum专业.SG);
            SettingClassInfo 黄岛 = 选定(Enum地区.黄岛, Enum行业.建设工程, Enum专业.JL);

            Assert.Equal(".GLZBJ", 攀枝花.ZBJ后缀);
            Assert.Equal(".GLTBJ", 攀枝花.TBJ后缀);
            Assert.Equal("PanZhiHua", 攀枝花.Str地区代码);
            Assert.Equal("攀枝花", 攀枝花.Str服务CA所属地区);

            Assert.Equal(".JZBJ", 黄岛.ZBJ后缀);
            Assert.Equal(".JTBJ", 黄岛.TBJ后缀);
            Assert.Equal("HuangDao", 黄岛.Str地区代码);
            Assert.Equal("黄岛", 黄岛.Str服务CA所属地区);
            Assert.Equal(-1, 黄岛.IntLic验证时地区序号);

            // The selection is read on every access: the last one set wins.
            Assert.Equal(".JZBJ", SettingClass.Entity地区系统设置.ZBJ后缀);
        }

        // 029 (Shanxi viewer) switches to 市政道路 for .ZGY/.ZGS files.
        [Fact]
        public void 山西查看工具_市政道路为预审后缀()
        {
            Assert.Equal(".ZBJ", 选定(Enum地区.山西, Enum行业.建设工程, Enum专业.装饰装修).ZBJ后缀);
            SettingClassInfo 市政道路 = 选定(Enum地区.山西, Enum行业.建设工程, Enum专业.市政道路);
            Assert.Equal(".ZGY", 市政道路.ZBJ后缀);
            Assert.Equal(".ZGS", 市政道路.TBJ后缀);
        }

        // 042 and 063 fill the tender signature check message from Str招标文件签名内容, 042, 058 and
        // 059 the bid one from Str投标文件签名内容 (string.Format throws on a null list).
        [Fact]
        public void 招标和投标签名内容_各有其列表()
        {
            Assert.Equal(new[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人姓名" },
                选定(Enum地区.鄂州, Enum行业.建设工程, Enum专业.HWYS).Str招标文件签名内容);
            Assert.Equal(new[] { "机构代码", "机构名称", "法定代表人代码", "法定代表人名称" },
                选定(Enum地区.濮阳, Enum行业.建设工程, Enum专业.SG).Str投标文件签名内容);
        }

        [Fact]
        public void 无预设的选择_默认设置()
        {
            SettingClassInfo info = 选定(Enum地区.绵阳, Enum行业.建设工程, Enum专业.土建);
            Assert.Null(info.ZBJ后缀);
            Assert.Null(info.Str地区代码);
        }
    }
}
