using System;

namespace MideVan.UserControls标书编制工具.深圳.建设工程
{
    /// <summary>
    /// 项目信息（其他）
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(MideVan.Common.PropertySorter))]
    public class ProjectInfoSetting_QT
    {
    }
}
