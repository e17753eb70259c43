namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 登陆方式（Int登陆方式 取其数值：0 传统方式，1 证书方式）
    /// </summary>
    internal enum EnumLoginType
    {
        手动输入 = 0
    }

    /// <summary>
    /// 登陆方式（Int登陆方式 取其数值：0 传统方式，1 证书方式）
    /// </summary>
    internal enum Enum登陆方式
    {
        CA登陆 = 1
    }

    /// <summary>
    /// 报表页眉页脚（Int商务标...报表页眉页脚 取其数值）
    /// </summary>
    internal enum Enum报表页眉页脚
    {
        无页眉页脚 = 0
    }

    /// <summary>
    /// CA平台（Int证书平台Id 取其数值）
    /// </summary>
    internal enum EnumCA平台
    {
        dorrelio,
        互诚
    }

    /// <summary>
    /// 平台ID（Int证书平台Id 取其数值）
    /// </summary>
    internal enum Enum平台ID
    {
        武汉
    }

    /// <summary>
    /// 地区代码（Str地区代码 取其名称）
    /// </summary>
    internal enum Enum地区代码
    {
        RennoRa,
        LiangShanZhou
    }
}
