using System;

namespace MideVan.TBTool.View.深圳.建设工程
{
    /// <summary>
    /// This holds the settings read from SysConfig.xml inside a bid package. The viewer uses only
    /// AreaSerialNumber, BidTrade, BidType and TBFileVersion. AreaSerialNumber is kept as text and
    /// must equal the region's integer number written in plain decimal. BidTrade must equal the
    /// configured trade code exactly. BidType chooses the caption: SG for construction bids, JL for
    /// supervision bids. Any property missing from the XML keeps its default value, which is null
    /// for strings, false for bools and 0 for PackNum. A null AreaSerialNumber or BidTrade
    /// therefore fails the matching check, and the package is refused.
    /// </summary>
    [Serializable]
    public class SysConfigInfo
    {
        /// <summary>
        /// 招标地区
        /// </summary>
        public string BidArea { get; set; }

        /// <summary>
        /// 行业
        /// </summary>
        public string BidTrade { get; set; }

        /// <summary>
        /// 标书类型
        /// </summary>
        public string BidType { get; set; }

        /// <summary>
        /// 标书模板
        /// </summary>
        public string TemplateType { get; set; }

        /// <summary>
        /// 模板名称
        /// </summary>
        public string TemplateName { get; set; }

        /// <summary>
        /// 文件版本
        /// </summary>
        public string FileVersion { get; set; }

        /// <summary>
        /// 技术标投标书编制系统版本号 getstr技术标包发布版本号
        /// </summary>
        public string TBFileVersion { get; set; }

        /// <summary>
        /// 招标文件编号
        /// </summary>
        public string BidBookStandardNumber { get; set; }

        /// <summary>
        /// 工程交易系统保存的序列号
        /// </summary>
        public string ProjectSavedSerialNumber { get; set; }

        /// <summary>
        /// 招标地区序号
        /// </summary>
        public string AreaSerialNumber { get; set; }

        /// <summary>
        /// 招标代理机构编号
        /// </summary>
        public string AgenciesCode { get; set; }

        /// <summary>
        /// 招标代理机构名称
        /// </summary>
        public string AgenciesName { get; set; }

        /// <summary>
        /// 法人代表
        /// </summary>
        public string LegalName { get; set; }

        /// <summary>
        /// 项目经理
        /// </summary>
        public string ProjectManager { get; set; }

        /// <summary>
        /// 技术责任人
        /// </summary>
        public string TechnicalDirector { get; set; }

        /// <summary>
        /// CPU序列号
        /// </summary>
        public string CPU_SN { get; set; }

        /// <summary>
        /// 硬盘序列号
        /// </summary>
        public string IDE_SN { get; set; }

        /// <summary>
        /// Mac地址
        /// </summary>
        public string MAC_SN { get; set; }

        /// <summary>
        /// GUID。以GUID结尾的文件表示是备份文件
        /// </summary>
        public string GUID { get; set; }

        /// <summary>
        /// 生成文件类型。OK文件、XXX文件
        /// </summary>
        public string FileType { get; set; }

        /// <summary>
        /// 整体合成、分别生成
        /// </summary>
        public string FileMakeType { get; set; }

        /// <summary>
        /// 文件类型
        /// </summary>
        public string FileClass { get; set; }

        /// <summary>
        /// 是否是OK文件
        /// </summary>
        public bool IsOKFile { get; set; }

        /// <summary>
        /// 版本。Release 发行版。Debug 调试版
        /// </summary>
        public string FileVersionType { get; set; }

        /// <summary>
        /// 是否分包
        /// </summary>
        public bool PackYoN { get; set; }

        /// <summary>
        /// 包数量
        /// </summary>
        public int PackNum { get; set; }

        /// <summary>
        /// 采购方式
        /// </summary>
        public string PurchaseMethods { get; set; }

        /// <summary>
        /// 政府采购类型
        /// </summary>
        public string PurchaseCategory { get; set; }

        /// <summary>
        /// 项目编号
        /// </summary>
        public string ProjectCode { get; set; }
    }
}
