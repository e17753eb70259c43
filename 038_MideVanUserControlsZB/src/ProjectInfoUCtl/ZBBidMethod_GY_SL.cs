/*
 * Carries the same five string properties as ZBBidMethod_DZ_SL: BidMethod, three weights and
 * IsOpen. They are independent fields with pass-through getters and setters and no shared state.
 */
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    public class ZBBidMethod_GY_SL
    {

        /// <summary>
        /// Defaults to null; the setter stores any string, including empty, without trimming.
        /// </summary>
        private string _BidMethod;
        /// <summary>
        /// 采标方式
        /// </summary>
        public string BidMethod
        {
            get
            {
                return this._BidMethod;
            }
            set
            {
                this._BidMethod = value;
            }
        }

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

        /// <summary>
        /// Nothing here updates PriceWeight when TechWeight changes, so setting TechWeight to "70"
        /// leaves PriceWeight at whatever it held before.
        /// </summary>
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
        /// Any text is accepted, so how a value is read as yes or no is decided outside this class.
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
