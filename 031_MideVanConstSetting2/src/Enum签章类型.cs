namespace MideVan.ConstSetting2
{
    #region 签章类型
    /// <summary>
    /// 签章类型
    /// </summary>
    public enum Enum签章类型
    {
        /// <summary>
        /// Values are stored by name through ToString in the presets, so renaming a member changes
        /// the stored strings; values run from 0 to 37 without gaps.
        /// </summary>
        无 = 0,

        金格电子签章 = 1,

        金格电子签章支持百成 = 2,

        点聚电子签章 = 3,

        省中心电子签章 = 4,

        互诚仟玺电子签章 = 5,

        深圳电子签章 = 6,

        河北腾翔电子签章 = 7,

        北京电子签章 = 8,

        金格电子签章V9 = 9,

        翔晟电子签章 = 10, 

        四川省中心电子签章 = 11, 

        契约锁签章 = 12,
        
        百成签章 = 13,

        乌兰察布点聚签章 = 14,

        金格电子签章V10 = 15,

        标信点聚签章 = 16,

        CFCA电子签章 = 17,

        重庆翔晟电子签章 = 18,

        信安世纪电子签章 = 19,

        中海油翔晟 = 20,

        天威诚信签章 = 21,

        北京电子营业执照签章 = 22,

        蒙牛契约锁签章 = 23,

        水发契约锁签章 = 24,

        CFCA电子签章中海油 = 25,

        云南金格电子签章V10 = 26,

        辽宁省CA互认签章 = 27,

        CFCA烟草签章 = 28,

        全国互认扫码签章 = 29,

        E签宝 = 30,

        水发扫码签章 = 31,
        电子印章 = 32,
        三卓CA = 33,
        天威CA3 = 34,
        浩泽CA = 35,
        电子签章 = 36,
        贵州省CA = 37
    }
    #endregion
}
