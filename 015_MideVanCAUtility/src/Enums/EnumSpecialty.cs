namespace MideVan.CA.Utility.Enums
{
    /// <summary>
    /// 专业
    /// </summary>
    public enum EnumSpecialty
    {
        /// <summary>
        /// 无
        /// </summary>
        Invalid = -1,

        /// <summary>
        /// 无
        /// </summary>
        NoSpec = 100,
        /// <summary>
        /// Values have gaps, so order does not follow numbering and a count of members is not the
        /// highest value plus one.
        /// </summary>
        SG = 0,
        JL = 1,
        SJ = 2,
        HW = 3,
        QT = 6,
        YS = 8,
        KC = 11,
        SGYS = 12,
        DY = 13,
        WY = 14,
        FW = 15,
        TY = 16,
        SGCQ = 17, // 市政
        CQ = 18,//产权交易
        TSF = 19, // 土石方
        JLYS = 20,
        HWYS = 21,
        MB = 22, // 模板
        DTJL = 23, // 地铁          
        SGPDFL = 24, // 市政绿化    
        TYYS = 25, // 通用验收      
        YPCG = 26, // 药品采购       
        HT = 27, // 货讨       
        SBCG = 28, // 设备采购       
        CLCG = 29,// 材料采购       
        KCSJ = 30, // 勘察设计       
        SJSGZCB = 31, // 勘察设计施工总承包       
        SB = 32, // 设备       
        HWCG = 33, // 货物采购             
        FWCG = 34, // 服务采购
        /// <summary>
        /// SGBSCK and NoSpec both equal 100, so ToString and parsing by number can return either
        /// name for that value.
        /// </summary>
        SGBSCK = 100
    }
}
