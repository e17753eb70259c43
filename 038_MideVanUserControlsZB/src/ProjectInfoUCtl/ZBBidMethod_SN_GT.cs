/*
 * Carries the evaluation method, its weights, the bonus-item switch and value-method settings as
 * plain strings. No member parses or validates any value, including the weights and the extraction
 * count.
 */
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 招标方式、价值法权重和加分项的设置
    /// </summary>
    public class ZBBidMethod_SN_GT
    {
        public string BidMethod { get; set; }//评标方法-招标方式

        public string AgenciesWeight { get; set; }//招标方式－企业信誉

        public string PriceWeight { get; set; }//招标方式－价格权重

        public string DesignWeight { get; set; }//招标方式－施工组织设计权重

        /// <summary>
        /// IsOpen is a string rather than a bool, so any text can be stored in it.
        /// </summary>
        public string IsOpen { get; set; }//是否开启加分项

        public string PerfectCompetitionLawWeight { get; set; }//价值法-完全竞争比较法-权重

        public string CompetitionMustLawWeight { get; set; }//价值法-完全竞争比较法-竞争必须比较法权重

        public string ValueMethodLawWeight { get; set; }//价值法-完全竞争比较法-价值法权重

        public string AuditMethod { get; set; }//价值法-完全竞争比较法-验证法机制及权重

        public string ExtractionNumber { get; set; }//价值法-完全竞争比较法-价值法抽取数量
    }
}
