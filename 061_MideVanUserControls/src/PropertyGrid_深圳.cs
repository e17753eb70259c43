using MideVan.Common;

// 深圳属性表中“结构类型”“工程类型”的下拉选择。选项的名称不在本项目中，用通常的名称。
namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 结构类型
    /// </summary>
    public class PropertyGrid结构类型_深圳 : PropertyGridComboBoxConverter
    {
        public PropertyGrid结构类型_深圳() : base("框架结构", "框架剪力墙结构", "剪力墙结构", "框筒结构", "砖混结构", "钢结构", "其他") { }
    }

    /// <summary>
    /// 工程类型
    /// </summary>
    public class PropertyGrid工程类型_深圳 : PropertyGridComboBoxConverter
    {
        public PropertyGrid工程类型_深圳() : base("房屋建筑工程", "市政基础设施工程", "装饰装修工程", "园林绿化工程", "其他工程") { }
    }
}
