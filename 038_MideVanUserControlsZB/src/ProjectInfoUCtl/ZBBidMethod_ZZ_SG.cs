using System.Windows.Forms;
using MideVan.Common;
using MideVan;


namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    #region 中标评分表-中标办法-湖北省武汉市房屋建筑工程施工招投标－综合评估法(A法程序.LBB.upgrade) 投标人综合实力部分（满分100分）.ZZ.SG
    /// <summary>
    /// 中标评分表-中标办法-湖北省武汉市房屋建筑工程施工招投标－综合评估法(A法程序.LBB.upgrade) 投标人综合实力部分（满分100分）.ZZ.SG
    /// </summary>
    public class ZBBidMethod_ZZ_SG
    {
        /// <summary>
        /// 中标办法
        /// </summary>
        public string BidMethod { get; set; }
        /// <summary>
        /// 商务报价权重
        /// </summary>
        public string SWBWeight { get; set; }
        /// <summary>
        /// 技术标权重
        /// </summary>
        public string TechWeight { get; set; }
        /// <summary>
        /// 是否公开组织设计
        /// </summary>
        public string IsOpen { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
    #endregion

    #region 中标评分表-中标办法-湖北省武汉市房屋建筑工程施工招投标－综合评估法(A法程序.LBB.upgrade) 投标人信用部分（满分10分）.TY.JL
    /// <summary>
    /// 中标评分表-中标办法-湖北省武汉市房屋建筑工程施工招投标－综合评估法(A法程序.LBB.upgrade) 投标人信用部分（满分10分）.TY.JL
    /// </summary>
    public class ZBBidMethod_TY_JL
    {
        /// <summary>
        /// 中标办法
        /// </summary>
        public string BidMethod { get; set; }
        /// <summary>
        /// 商务报价权重
        /// </summary>
        public string SWBWeight { get; set; }
        /// <summary>
        /// 技术标权重
        /// </summary>
        public string TechWeight { get; set; }
        /// <summary>
        /// 信用权重
        /// </summary>
        public string CreditWeight { get; set; }
        /// <summary>
        /// 是否开标
        /// </summary>
        public string IsOpen { get; set; }
    }
    #endregion
    
    #region 中标评分表-中标办法-陕西省－工程施工采购招投标-综合评分法
    /// <summary>
    /// 中标评分表-中标办法-陕西省－工程施工采购招投标-综合评分法
    /// </summary>
    public class ZBBidMethod_SN_SG
    {
        /// <summary>
        /// 中标办法
        /// </summary>
        public string BidMethod { get; set; }
        /// <summary>
        /// 代理资质权重
        /// </summary>
        public string AgenciesWeight { get; set; }
        /// <summary>
        /// 报价得分权重
        /// </summary>
        public string PriceWeight { get; set; }
        /// <summary>
        /// 设计方案得分权重
        /// </summary>
        public string DesignWeight { get; set; }
        /// <summary>
        /// 是否公开组织设计
        /// </summary>
        public string IsOpen { get; set; }
        /// <summary>
        /// 完全合格者最低得分
        /// </summary>
        public string PerfectCompetitionLawWeight { get; set; }
        /// <summary>
        /// 通过筛选者最低得分
        /// </summary>
        public string CompetitionMustLawWeight { get; set; }
        /// <summary>
        ///  技术标平均分最低得分
        /// </summary>
        public string ValueMethodLawWeight { get; set; }
        /// <summary>
        /// 审查办法
        /// </summary>
        public string AuditMethod { get; set; }
        /// <summary>
        /// 抽取序号
        /// </summary>
        public string ExtractionNumber { get; set; }
    }
    #endregion

    #region 中标评分表-中标办法-陕西省－工程施工采购招投标-合理低价法
    /// <summary>
    /// 中标评分表-中标办法-陕西省－工程施工采购招投标-合理低价法
    /// </summary>
    public class ZBBidMethod_SN_GL
    {
        /// <summary>
        /// 中标办法
        /// </summary>
        public string BidMethod { get; set; }
        /// <summary>
        /// 代理资质权重
        /// </summary>
        public string AgenciesWeight { get; set; }
        /// <summary>
        /// 报价得分权重
        /// </summary>
        public string PriceWeight { get; set; }
        /// <summary>
        /// 设计方案得分权重
        /// </summary>
        public string DesignWeight { get; set; }
        /// <summary>
        /// 是否公开组织设计
        /// </summary>
        public string IsOpen { get; set; }
        /// <summary>
        /// 完全合格者最低得分
        /// </summary>
        public string PerfectCompetitionLawWeight { get; set; }
        /// <summary>
        /// 通过筛选者最低得分
        /// </summary>
        public string CompetitionMustLawWeight { get; set; }
        /// <summary>
        ///  技术标平均分最低得分
        /// </summary>
        public string ValueMethodLawWeight { get; set; }
        /// <summary>
        /// 审查办法
        /// </summary>
        public string AuditMethod { get; set; }
        /// <summary>
        /// 抽取序号
        /// </summary>
        public string ExtractionNumber { get; set; }
    }
    #endregion

    #region 中标评分表-中标办法-韩城市政公用类（预选）.Copy.MY.SL 投标人部分（满分100分）
    /// <summary>
    /// 中标评分表-中标办法-韩城市政公用类（预选）.Copy.MY.SL 投标人部分（满分100分）
    /// </summary>
    public class ZBBidMethod_MY_SL
    {
        /// <summary>
        /// 中标办法
        /// </summary>
        public string BidMethod { get; set; }
        /// <summary>
        /// 代理资质权重
        /// </summary>
        public string AgenciesWeight { get; set; }
        /// <summary>
        /// 报价得分权重
        /// </summary>
        public string PriceWeight { get; set; }
        /// <summary>
        /// 设计方案得分权重
        /// </summary>
        public string DesignWeight { get; set; }
        /// <summary>
        /// 是否公开组织设计
        /// </summary>
        public string IsOpen { get; set; }
        /// <summary>
        /// 完全合格者最低得分
        /// </summary>
        public string PerfectCompetitionLawWeight { get; set; }
        /// <summary>
        /// 通过筛选者最低得分
        /// </summary>
        public string CompetitionMustLawWeight { get; set; }
        /// <summary>
        ///  技术标平均分最低得分
        /// </summary>
        public string ValueMethodLawWeight { get; set; }
        /// <summary>
        /// 审查办法
        /// </summary>
        public string AuditMethod { get; set; }
        /// <summary>
        /// 抽取序号
        /// </summary>
        public string ExtractionNumber { get; set; }
    }
    #endregion

    #region ZBBidMethod.LZ.SG- 中标评分表-中标办法-陕西省龙子湖地区国省道改建工程（施工）.LZ.SG
    /// <summary>
    /// ZBBidMethod.LZ.SG- 中标评分表-中标办法-陕西省龙子湖地区国省道改建工程（施工）.LZ.SG
    /// </summary>
    public class ZBBidMethod_LZ_SG
    {
        /// <summary>
        /// 中标办法
        /// </summary>
        public string BidMethod { get; set; }
        /// <summary>
        /// 项目经理权重
        /// </summary>
        public string PMWeight { get; set; }
        /// <summary>
        /// 价格权重
        /// </summary>
        public string PriceWeight { get; set; }
        /// <summary>
        /// 技术权重
        /// </summary>
        public string TechWeight { get; set; }
        /// <summary>
        /// 是否开标
        /// </summary>
        public string IsOpen { get; set; }
        /// <summary>
        /// 是否评审施工组织设计
        /// </summary>
        public string 是否评审施工组织设计 { get; set; }
    }
    #endregion

    #region ZBBidMethod.HJ.QT- 中标评分表-中标办法-环境园林绿化招投标-其它
    /// <summary>
    /// ZBBidMethod.HJ.QT- 中标评分表-中标办法-环境园林绿化招投标-其它
    /// </summary>
    public class ZBBidMethod_HJ_QT
    {
        /// <summary>
        /// 中标办法
        /// </summary>
        public string BidMethod { get; set; }
    }
    #endregion
}
