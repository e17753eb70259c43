/*
 * Holds one set of bidding-method settings as plain string properties, each backed by its own
 * private field and stored exactly as given. The numeric codes listed in the field comments are
 * kept as text, so callers compare or parse strings such as "1" or "2" themselves; nothing here
 * validates, converts or relates the values.
 */
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 投标方式
    /// </summary>
    public class ZBBidMethod_SN_SL
    {
        /// <summary>
        /// 投标方式  0:不开标;1:现场下发;2:封闭下发
        /// </summary>
        private string bidMethod;

        /// <summary>
        /// 投标方式  0:不开标;1:现场下发;2:封闭下发
        /// </summary>
        public string BidMethod
        {
            get { return bidMethod; }
            set { bidMethod = value; }
        }

        /// <summary>
        /// 经历声誉权重
        /// </summary>
        private string agenciesWeight;

        /// <summary>
        /// The weight is kept as text with no parsing or range check, so "30" or "abc" is stored
        /// unchanged; any sum or numeric rule across the weights is left to the caller.
        /// </summary>
        public string AgenciesWeight
        {
            get { return agenciesWeight; }
            set { agenciesWeight = value; }
        }

        /// <summary>
        /// 报价分权重
        /// </summary>
        private string priceWeight;

        public string PriceWeight
        {
            get { return priceWeight; }
            set { priceWeight = value; }
        }

        /// <summary>
        /// 设计水平权重
        /// </summary>
        private string designWeight;

        /// <summary>
        /// 设计水平权重
        /// </summary>
        public string DesignWeight
        {
            get { return designWeight; }
            set { designWeight = value; }
        }

        /// <summary>
        /// 竞争启动方式 1:政府主导;2:市场启动
        /// </summary>
        private string isOpen;

        /// <summary>
        /// Despite the name, the value is a start-mode code held as a string, not a boolean.
        /// </summary>
        public string IsOpen
        {
            get { return isOpen; }
            set { isOpen = value; }
        }

        /// <summary>
        /// 定标规则权重 1:排序法;2:评分法;3:一次性报价
        /// </summary>
        private string perfectCompetitionLawWeight;

        /// <summary>
        /// 定标规则权重
        /// </summary>
        public string PerfectCompetitionLawWeight
        {
            get { return perfectCompetitionLawWeight; }
            set { perfectCompetitionLawWeight = value; }
        }

        /// <summary>
        /// 比选打分方式 1:现场打分;2:机抽打分/人抽打分
        /// </summary>
        private string competitionMustLawWeight;

        public string CompetitionMustLawWeight
        {
            get { return competitionMustLawWeight; }
            set { competitionMustLawWeight = value; }
        }

        /// <summary>
        /// 定标方法 1:整体中标;2:合理制标;3:拆分中标
        /// </summary>
        private string valueMethodLawWeight;

        public string ValueMethodLawWeight
        {
            get { return valueMethodLawWeight; }
            set { valueMethodLawWeight = value; }
        }

        /// <summary>
        /// 唱标结果确认方式 1:事后确认;2:股最决定
        /// </summary>
        private string auditMethod;

        public string AuditMethod
        {
            get { return auditMethod; }
            set { auditMethod = value; }
        }

        /// <summary>
        /// 抽取专家人数
        /// </summary>
        private string extractionNumber;

        /// <summary>
        /// The count is a string, so an empty or non-numeric value is accepted here and only fails
        /// where a caller parses it.
        /// </summary>
        public string ExtractionNumber
        {
            get { return extractionNumber; }
            set { extractionNumber = value; }
        }

        /// <summary>
        /// Every property stays null until assigned, so readers must allow for null.
        /// </summary>
        public ZBBidMethod_SN_SL() { }
    }
}
