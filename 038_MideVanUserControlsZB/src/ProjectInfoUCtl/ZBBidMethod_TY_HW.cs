/*
 * Two plain data holders keep bid-method settings as strings: the first holds a method name,
 * IsOpen and four score fields, and the second holds a method name, MethodItem and IsOpen.
 */
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    //标准格式
    public class ZBBidMethod_TY_HW
    {
        /// <summary>
        /// Every field starts as null until its property is set, and each setter stores the given
        /// value unchanged, with no checks.
        /// </summary>
        private string _BidMethod;
        private string _IsOpen;
        /// <summary>
        /// The four score fields are strings, so any caller that sums or compares them must parse
        /// them itself; nothing here ensures they are numeric.
        /// </summary>
        private string _技术标满分;
        private string _产品业绩及资信满分;
        private string _售后服务满分;
        private string _商务标满分;


        public string BidMethod
        {
            get { return _BidMethod; }
            set { _BidMethod = value; }
        }

        public string IsOpen
        {
            get { return _IsOpen; }
            set { _IsOpen = value; }
        }

        public string 技术标满分
        {
            get { return _技术标满分; }
            set { _技术标满分 = value; }
        }

        public string 产品业绩及资信满分
        {
            get { return _产品业绩及资信满分; }
            set { _产品业绩及资信满分 = value; }
        }

        public string 售后服务满分
        {
            get { return _售后服务满分; }
            set { _售后服务满分 = value; }
        }

        public string 商务标满分
        {
            get { return _商务标满分; }
            set { _商务标满分 = value; }
        }
    }

    //新的格式
    public class ZBBidMethod_SZ_KC
    {
        private string _BidMethod;
        private string _MethodItem;
        /// <summary>
        /// Like the first class, IsOpen is a string rather than a bool, so its accepted values are
        /// not fixed here.
        /// </summary>
        private string _IsOpen;

        public string BidMethod
        {
            get { return _BidMethod; }
            set { _BidMethod = value; }
        }

        /// <summary>
        /// 项目
        /// </summary>
        public string MethodItem
        {
            get { return _MethodItem; }
            set { _MethodItem = value; }
        }

        /// <summary>
        /// 是否开启
        /// </summary>
        public string IsOpen
        {
            get { return _IsOpen; }
            set { _IsOpen = value; }
        }
    }
}
