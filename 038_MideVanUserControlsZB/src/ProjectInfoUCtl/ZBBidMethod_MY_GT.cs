/*
 * Holds one bid-method setup as plain text. It covers the bidding method, the agency, price and
 * design weights of the evaluation-separation method, an IsOpen flag for anonymous bidding,
 * weights for three further methods, the evaluation method and a count of firms to draw. Each
 * public property reads and writes its own private field with no conversion, check or default.
 * Every value therefore starts as null until it is set, and numbers stay as strings.
 */
using System.Windows.Forms;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 招标方法
    /// </summary>
    public class ZBBidMethod_MY_GT
    {
        #region 属性

        private string 招标方法;

        /// <summary>
        /// 招标方法
        /// </summary>
        public string BidMethod
        {
            get { return 招标方法; }
            set { 招标方法 = value; }
        }

        /// <summary>
        /// Stored as text; nothing here parses these weights or checks how they relate to each
        /// other.
        /// </summary>
        private string 机构得分权重;

        /// <summary>
        /// 评定分离法中 机构得分权重
        /// </summary>
        public string AgenciesWeight
        {
            get { return 机构得分权重; }
            set { 机构得分权重 = value; }
        }

        private string 价格得分权重;
        /// <summary>
        /// 评定分离法中 价格得分权重
        /// </summary>
        public string PriceWeight
        {
            get { return 价格得分权重; }
            set { 价格得分权重 = value; }
        }

        private string 设计得分权重;
        /// <summary>
        /// 评定分离法中 设计得分权重
        /// </summary>
        public string DesignWeight
        {
            get { return 设计得分权重; }
            set { 设计得分权重 = value; }
        }

        /// <summary>
        /// Only a string is held here; which values mean anonymous is decided by the code that sets
        /// it.
        /// </summary>
        private string isOpen;

        /// <summary>
        /// 是否不记名
        /// </summary>
        public string IsOpen
        {
            get { return isOpen; }
            set { isOpen = value; }
        }

        private string 完全竞争法;
        /// <summary>
        /// 完全竞争法
        /// </summary>
        public string PerfectCompetitionLawWeight
        {
            get { return 完全竞争法; }
            set { 完全竞争法 = value; }
        }

        private string 竞争法;
        /// <summary>
        /// 竞争法
        /// </summary>
        public string CompetitionMustLawWeight
        {
            get { return 竞争法; }
            set { 竞争法 = value; }
        }

        private string 价值法;
        /// <summary>
        /// 价值法
        /// </summary>
        public string ValueMethodLawWeight
        {
            get { return 价值法; }
            set { 价值法 = value; }
        }

        private string _评标方法;

        /// <summary>
        /// 评标方法
        /// </summary>
        public string AuditMethod
        {
            get { return _评标方法; }
            set { _评标方法 = value; }
        } 

        /// <summary>
        /// Also a string, so a count such as 3 is held as "3".
        /// </summary>
        private string 抽取家数;

        /// <summary>
        /// 抽取家数
        /// </summary>
        public string ExtractionNumber
        {
            get { return 抽取家数; }
            set { 抽取家数 = value; }
        }
        #endregion
    }
}
