/*
 * Holds the bid-method settings of a design-type project as independent string properties. Each
 * setter stores its value unchanged and each getter returns it. Every value is null until set, and
 * no member depends on another.
 */
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 设计类项目投标方式
    /// </summary>
    public class ZBBidMethod_SZ_SJ
    {
        #region 成员
        private string m_BidMethod;
        public string BidMethod
        {
            set { m_BidMethod = value; }
            get { return m_BidMethod; }
        }
        private string m_MethodItem;
        public string MethodItem
        {
            set { m_MethodItem = value; }
            get { return m_MethodItem; }
        }
        private string m_TechWeight;
        public string TechWeight
        {
            set { m_TechWeight = value; }
            get { return m_TechWeight; }
        }
        private string m_BussWeight;
        public string BussWeight
        {
            set { m_BussWeight = value; }
            get { return m_BussWeight; }
        }
        /// <summary>
        /// IsOpen is a string, not a bool, so any text can be stored here and no particular values
        /// are enforced.
        /// </summary>
        private string m_IsOpen;
        public string IsOpen
        {
            set { m_IsOpen = value; }
            get { return m_IsOpen; }
        }
        private string m_SortBy;
        public string SortBy
        {
            set { m_SortBy = value; }
            get { return m_SortBy; }
        }
        /// <summary>
        /// The two candidate quantities are separate, unlinked strings. Nothing converts them to
        /// numbers or relates one to the other.
        /// </summary>
        private string m_SuccessfulCandidatesQuantity1;
        public string SuccessfulCandidatesQuantity1
        {
            set { m_SuccessfulCandidatesQuantity1 = value; }
            get { return m_SuccessfulCandidatesQuantity1; }
        }
        private string m_SuccessfulCandidatesQuantity2;
        public string SuccessfulCandidatesQuantity2
        {
            set { m_SuccessfulCandidatesQuantity2 = value; }
            get { return m_SuccessfulCandidatesQuantity2; }
        }
        #endregion
    }
}
