namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 行业：SettingClass.行业 取值；与预设类名的行业同名
    /// </summary>
    public enum Enum行业
    {
        建设工程,
        同步工程招投标信息集成系统,
        勘察,
        地勘,
        政府采购,
        公路,
        模板,
        通用,
        国土,
        企业采购,
        铁路,
        医疗器械,
        水利,
        ZhengFuCaiGou,
        采购,
        QiYeCaiGou,
        园林绿化,
        分包工程
    }
}
