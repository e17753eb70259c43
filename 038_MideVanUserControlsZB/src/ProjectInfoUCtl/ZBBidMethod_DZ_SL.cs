/*
 * Holds a bid-method choice and its weights as five string properties. Each property is a plain
 * wrapper over its own field, storing and returning the value unchanged, and nothing here parses,
 * validates or links one value to another.
 */
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
   public class ZBBidMethod_DZ_SL
    {
        private string _BidMethod;
        /// <summary>
        /// 采标方式
        /// </summary>
        public string BidMethod
        {
            get
            {
                // Returns null until a value is set, because the backing field has no initializer.
                return this._BidMethod;
            }
            set
            {
                this._BidMethod = value;
            }
        }

        /// <summary>
        /// The weight is kept as text, so a value such as "60" or "0.6" is stored exactly as
        /// written; any numeric reading or range check is left to the code that uses it.
        /// </summary>
        private string _TechWeight;
        /// <summary>
        /// 技术标权重
        /// </summary>
        public string TechWeight
        {
            get
            {
                return this._TechWeight;
            }
            set
            {
                this._TechWeight = value;
            }
        }

        private string _PriceWeight;
        /// <summary>
        /// 商务标权重
        /// </summary>
        public string PriceWeight
        {
            get
            {
                return this._PriceWeight;
            }
            set
            {
                this._PriceWeight = value;
            }
        }

        private string _PMWeight;
        /// <summary>
        /// 项目经理权重
        /// </summary>
        public string PMWeight
        {
            get
            {
                return this._PMWeight;
            }
            set
            {
                this._PMWeight = value;
            }
        }

        /// <summary>
        /// IsOpen is a string, not a bool, so callers must agree on which text means yes; the
        /// setter takes any value, including null or empty.
        /// </summary>
        private string _IsOpen;
        /// <summary>
        /// 评审方式是否为 公开招标 
        /// </summary>
        public string IsOpen
        {
            get
            {
                return this._IsOpen;
            }
            set
            {
                this._IsOpen = value;
            }
        }
    }
}
