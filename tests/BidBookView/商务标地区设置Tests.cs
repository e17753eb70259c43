using MideVan.BusiBidTool.API;
using MideVan.BusiBidTool.SystemConfig;
using MideVan.ConstSetting2;
using Xunit;

namespace MideVan.Tests
{
    /// <summary>
    /// 025 (商务标编制系统) loads its region (合肥) into ConfigInfo before anything else reads it;
    /// the mutex and the window title are named from it, and bid books are told apart by its suffixes.
    /// </summary>
    [Collection("SettingClass")]
    public class 商务标地区设置Tests
    {
        [Fact]
        public void LoadLocalCity按合肥的地区系统设置填写ConfigInfo()
        {
            MideVan.BusiBidTool.Utility.LoadLocalCity();

            Assert.Equal(Enum地区.合肥, SettingClass.地区);
            Assert.Equal(Enum清单文件类型.建设工程量清单计价规范GB_2013, ConfigInfo.清单文件类型);

            SettingClassInfo entity = SettingClass.Entity地区系统设置;
            Assert.False(string.IsNullOrEmpty(ConfigInfo.商务标编制系统名称));
            Assert.Equal(entity.Str商务标投标编制系统名称, ConfigInfo.商务标编制系统名称);
            Assert.Equal(ConfigInfo.商务标编制系统名称.Replace("（临汾）", ""), ConfigInfo.商务标编制系统窗体显示名称);
            Assert.Equal(entity.Str商务标招标标书文件后缀, ConfigInfo.商务标招标标书文件后缀);
            Assert.Equal(entity.Str商务标投标标书文件后缀, ConfigInfo.商务标投标标书文件后缀);
            Assert.Equal(entity.Str商务标招标控制价标书文件后缀, ConfigInfo.商务标标底标书文件后缀);
            Assert.Equal((Enum报表页眉页脚)entity.Int商务标投标报表页眉页脚, ConfigInfo.投标报表的页眉页脚);
        }
    }
}
