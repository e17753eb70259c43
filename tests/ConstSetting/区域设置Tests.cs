using MideVan.ConstSetting;
using Xunit;

namespace MideVan.Tests
{
    // 036: the static SettingClass passes through to the profile of AreaType/Stage, as 048 reads it.
    [Collection("SettingClass")]
    public class 区域设置Tests
    {
        [Fact]
        public void 地区与阶段_选定其设置类()
        {
            SettingClass.AreaType = EnumArea.RenvaVio;
            SettingClass.Stage = EnumStage.GT;
            Assert.Equal("020000010001", SettingClass.AreaSerialNumber);
            Assert.True(SettingClass.IsSign);
            Assert.Equal(100m, SettingClass.FullMarks);

            SettingClass.AreaType = EnumArea.PuYang;
            Assert.Equal("1b2a", SettingClass.AreaSerialNumber);

            SettingClass.AreaType = EnumArea.RenvaVio;
        }
    }
}
