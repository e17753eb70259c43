/*
 * Holds the project details for one tender as properties for a WinForms PropertyGrid. It carries
 * the same basic-data, tenderer and agent groups as ProjectInfoSetting_SN_GL, and adds a
 * tender-method setting and a structure-layer entry. Each property reads and writes its own
 * private field with no checks or events, so the grid and any code see the same stored value.
 * TenderWay is the only non-string value: it is kept as an int and edited through its own
 * property-level converter. Category text is numbered 1 to 5, and PropertyOrder numbers run from
 * 100 to 515.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Imaging;
using MideVan.Common;
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// PropertyGrid obtains the displayed property list from this class-level converter.
    /// DefaultProperty selects the DealNumber row when the object is first shown.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]

    [DefaultProperty("DealNumber")]
    public class ProjectInfoSetting_SN_SG
    {

        /// <summary>
        /// The string fields start as null, so rows are empty until assigned.
        /// </summary>
        private string _dealNumber;
        private string _projectName;
        private string _sectionNumber;
        private string _projectAddress;

        /// <summary>
        /// The _prtjectOwner* fields back the ZBR* properties and the _prtjectEntrust* fields back
        /// the ZBDL* properties, so follow values by property name, not field name.
        /// </summary>
        private string _prtjectOwner;
        private string _prtjectOwnerAddress;
        private string _prtjectOwnerContact;
        private string _prtjectOwnerPhone;

        private string _prtjectEntrust;
        private string _prtjectEntrustAddress;
        private string _prtjectEntrustContact;
        private string _prtjectEntrustPhone;

        /// <summary>
        /// This is the only int field. It starts at 0, which is what TenderWay holds and passes to
        /// its converter before any choice is made.
        /// </summary>
        private int _tenderWay;

        private string _totalInvest;
        private string _sources;
        private string _projectSize;
        private string _frameLayer;

        public ProjectInfoSetting_SN_SG()
        {
        }
        /// <summary>
        /// Categories are sorted alphabetically by their text, so the numeral prefix 1、 to 5、 fixes
        /// group order. In this group PropertyOrder runs 100, 105, 107, 110.
        /// </summary>
        [Category("1、项目基本情况"), PropertyOrder(100)]
        [DisplayName("交易编号"), Description("交易编号")]

        /// <summary>
        /// 交易编号
        /// </summary>
        public string DealNumber
        {
            get
            {
                return _dealNumber;
            }
            set
            {

                // The setter keeps the value as given, null and empty string included; the other
                // setters in this class do the same.
                _dealNumber = value;
            }
        }

        [Category("1、项目基本情况"), PropertyOrder(105)]
        [DisplayName("项目名称"), Description("项目名称")]

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName
        {
            get
            {
                return _projectName;
            }
            set
            {
                _projectName = value;
            }
        }



        [Category("1、项目基本情况"), PropertyOrder(107)]
        [DisplayName("项目标段"), Description("项目标段")]

        /// <summary>
        /// 项目标段
        /// </summary>
        public string SectionNumber
        {
            get
            {
                return _sectionNumber;
            }
            set
            {
                _sectionNumber = value;
            }
        }


        [Category("1、项目基本情况"), PropertyOrder(110)]
        [DisplayName("建设地点"), Description("建设地点")]

        /// <summary>
        /// 建设地点
        /// </summary>
        public string ProjectAddress
        {
            get
            {
                return _projectAddress;
            }
            set
            {
                _projectAddress = value;
            }
        }




        /// <summary>
        /// The tenderer group uses orders 200 to 215 in steps of five.
        /// </summary>
        [Category("2、招标人信息"), PropertyOrder(200)]
        [DisplayName("招标人"), Description("招标人")]

        /// <summary>
        /// 建设单位
        /// </summary>
        public string ZBRName
        {
            get
            {
                return _prtjectOwner;
            }
            set
            {
                _prtjectOwner = value;
            }
        }

        [Category("2、招标人信息"), PropertyOrder(205)]
        [DisplayName("招标单位地址"), Description("招标单位地址")]

        /// <summary>
        /// 建设地址
        /// </summary>
        public string ZBRAddress
        {
            get
            {
                return _prtjectOwnerAddress;
            }
            set
            {
                _prtjectOwnerAddress = value;
            }
        }


        /// <summary>
        /// This property has no XML summary; its grid label and help text still come from
        /// DisplayName and Description.
        /// </summary>
        [Category("2、招标人信息"), PropertyOrder(210)]
        [DisplayName("招标联系人"), Description("招标联系人")]
        public string ZBRContact
        {
            get
            {
                return _prtjectOwnerContact;
            }
            set
            {
                _prtjectOwnerContact = value;
            }
        }


        [Category("2、招标人信息"), PropertyOrder(215)]
        [DisplayName("招标联系电话"), Description("招标联系电话")]

        /// <summary>
        /// 建设单位联系电话
        /// </summary>
        public string ZBRPhone
        {
            get
            {
                return _prtjectOwnerPhone;
            }
            set
            {
                _prtjectOwnerPhone = value;
            }
        }


        /// <summary>
        /// The agent group uses orders 300 to 315 and the _prtjectEntrust* fields.
        /// </summary>
        [Category("3、招标代理机构信息"), PropertyOrder(300)]
        [DisplayName("招标代理人"), Description("招标代理人")]

        /// <summary>
        /// 委托单位
        /// </summary>
        public string ZBDLName
        {
            get
            {
                return _prtjectEntrust;
            }
            set
            {
                _prtjectEntrust = value;
            }
        }


        [Category("3、招标代理机构信息"), PropertyOrder(305)]
        [DisplayName("招标代理单位地址"), Description("招标代理单位地址")]

        /// <summary>
        /// 委托单位地址
        /// </summary>
        public string ZBDLAddress
        {
            get
            {
                return _prtjectEntrustAddress;
            }
            set
            {
                _prtjectEntrustAddress = value;
            }
        }


        [Category("3、招标代理机构信息"), PropertyOrder(310)]
        [DisplayName("招标代理联系人"), Description("招标代理联系人")]

        /// <summary>
        /// 委托单位联系人
        /// </summary>
        public string ZBDLContact
        {
            get
            {
                return _prtjectEntrustContact;
            }
            set
            {
                _prtjectEntrustContact = value;
            }
        }
        [Category("3、招标代理机构信息"), PropertyOrder(315)]
        [DisplayName("招标代理联系电话"), Description("招标代理联系电话")]

        /// <summary>
        /// 委托单位联系电话
        /// </summary>
        public string ZBDLPhone
        {
            get
            {
                return _prtjectEntrustPhone;
            }
            set
            {
                _prtjectEntrustPhone = value;
            }
        }



        /// <summary>
        /// A TypeConverter on the property takes precedence over the int type's own converter for
        /// this row. How choices are listed and how text maps to a number therefore depend on
        /// PropertyGridTenderWay_SN_SG. The setter itself accepts any int, so code can store a
        /// value that converter does not list.
        /// </summary>
        [Category("4、招标方式"), PropertyOrder(400)]
        [DisplayName("招标方式"), Description("招标方式")]
        [TypeConverter(typeof(PropertyGridTenderWay_SN_SG))]
        public int TenderWay
        {
            get
            {
                return _tenderWay;
            }
            set
            {
                _tenderWay = value;
            }

        }






        /// <summary>
        /// Group 5 starts at order 500, after the single tender-method row at 400. TotalInvest is a
        /// string, so the yuan amount is never parsed or range-checked here.
        /// </summary>
        [Category("5、工程情况"), PropertyOrder(500)]
        [DisplayName("招标控制价（元）"), Description("招标控制价（元）")]

        /// <summary>
        /// 招标控制价
        /// </summary>
        public string TotalInvest
        {
            get
            {
                return _totalInvest;
            }
            set
            {
                _totalInvest = value;
            }
        }

        [Category("5、工程情况"), PropertyOrder(505)]
        [DisplayName("资金来源"), Description("资金来源")]

        /// <summary>
        /// 资金来源
        /// </summary>
        public string Sources
        {
            get
            {
                return _sources;
            }
            set
            {
                _sources = value;
            }
        }

        [Category("5、工程情况"), PropertyOrder(510)]
        [DisplayName("工程规模"), Description("工程规模")]
        /// <summary>
        /// 工程规模
        /// </summary>
        public string ProjectSize
        {
            get
            {
                return _projectSize;
            }
            set
            {
                _projectSize = value;
            }
        }

        /// <summary>
        /// FrameLayer, at order 515, is the last row and is absent from ProjectInfoSetting_SN_GL.
        /// It is plain text, so nothing checks that a layer count is a whole number.
        /// </summary>
        [Category("5、工程情况"), PropertyOrder(515)]
        [DisplayName("结构层数"), Description("结构层数")]

        /// <summary>
        /// 结构层数
        /// </summary>
        public string FrameLayer
        {
            get
            {
                return _frameLayer;
            }
            set
            {
                _frameLayer = value;
            }
        }
    }
}
