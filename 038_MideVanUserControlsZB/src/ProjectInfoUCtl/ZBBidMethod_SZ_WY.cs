/*
 * Holds one bid-method setup as plain get/set properties, each backed by its own private field.
 * The setters do no validation and no property reads or changes another, so any value a caller
 * assigns is stored and returned unchanged.
 */
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public class ZBBidMethod_SZ_WY
    {
        private string _bidMethod;

        public string BidMethod
        {
            get { return _bidMethod; }
            set { _bidMethod = value; }
        }

        private string _methodItem;

        public string MethodItem
        {
            get { return _methodItem; }
            set { _methodItem = value; }
        }

        /// <summary>
        /// This flag is kept as a string, not a bool, so callers must agree on its text values.
        /// </summary>
        private string _isOpen;

        public string IsOpen
        {
            get { return _isOpen; }
            set { _isOpen = value; }
        }

        /// <summary>
        /// This weight and the two below are independent doubles; nothing here checks their range
        /// or makes them add up to any total.
        /// </summary>
        private double technicalWeight;//技术标权重

        public double 技术权重
        {
            get { return technicalWeight; }
            set { technicalWeight = value; }
        }

        private double businessWeight;//商务标权重

        public double 商务权重
        {
            get { return businessWeight; }
            set { businessWeight = value; }
        }

        private double defenceWeight;//答辨标权重

        public double 答辨权重
        {
            get { return defenceWeight; }
            set { defenceWeight = value; }
        }

        private string businessBidScoreCalculationMethod;//商务标分值计算方法

        public string 商务标分值计算方法
        {
            get { return businessBidScoreCalculationMethod; }
            set { businessBidScoreCalculationMethod = value; }
        }

        /// <summary>
        /// Both adjustment factors default to 0.0 until a caller assigns them.
        /// </summary>
        double priceAdjustmentFactor1;//价格调整系数1

        public double 价格调整系数1
        {
            get { return priceAdjustmentFactor1; }
            set { priceAdjustmentFactor1 = value; }
        }

        double priceAdjustmentFactor2;//价格调整系数2

        public double 价格调整系数2
        {
            get { return priceAdjustmentFactor2; }
            set { priceAdjustmentFactor2 = value; }
        }

        /// <summary>
        /// Stored as an int and defaulting to 0 when never set.
        /// </summary>
        int shortlist;

        public int 中标候选人
        {
            get { return shortlist; }
            set { shortlist = value; }
        }
    }
}
