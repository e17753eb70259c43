using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 评标办法
    /// </summary>
    public class ZBBidMethod_AY_SG
    {
        /// <summary>
        /// 评标办法
        /// </summary>
        public string BidMethod
        {
            get;
            set;
        }
        /// <summary>
        /// 商务部分百分比
        /// </summary>
        public string SWBWeight
        {
            // Weights are held as text and stored as given; nothing here parses them, checks their
            // range, or makes the three parts add up to 100.
            get;
            set;
        }
        /// <summary>
        /// 技术部分百分比
        /// </summary>
        public string TechWeight
        {
            get;
            set;
        }
        /// <summary>
        /// 信用部分百分比
        /// </summary>
        public string CreditWeight
        {
            get;
            set;
        }
        /// <summary>
        /// IsOpen
        /// </summary>
        public string IsOpen
        {
            // Holds a string, not a bool, so callers must agree on the text used for the open
            // flag.
            get;
            set;
        }
        /// <summary>
        /// 评分标准
        /// </summary>
        public string Remark
        {
            // Holds the scoring criteria text despite the property name.
            get;
            set;
        }
     
    }
}
