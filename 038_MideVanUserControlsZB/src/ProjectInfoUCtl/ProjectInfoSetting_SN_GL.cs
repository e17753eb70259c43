/*
 * Holds the project details for one tender as plain string properties that a WinForms PropertyGrid
 * can show and edit. Each property reads and writes its own private field directly, with no
 * validation, conversion or change notification, so whatever the grid or other code assigns is
 * exactly what later readers get back. The attributes on each property place it in the grid. The
 * category text puts it in one of four numbered groups: basic project data, the tenderer, the
 * tendering agent and project figures. Each property also carries a PropertyOrder number, and the
 * class is bound to the PropertySorter converter.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Imaging;
using MideVan.Common;
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// PropertyGrid asks the class-level TypeConverter, here PropertySorter, for the list of
    /// properties to display. DefaultProperty makes DealNumber the row selected when an instance is
    /// first shown.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]

    [DefaultProperty("DealNumber")]
    public class ProjectInfoSetting_SN_GL
    {
        /// <summary>
        /// Every backing field starts as null, so a new instance shows all rows empty, and readers
        /// must allow for null until a value is assigned.
        /// </summary>
        private string _dealNumber;
        private string _projectName;
        private string _sectionNumber;
        private string _projectAddress;

        /// <summary>
        /// The _prtjectOwner* fields back the ZBR* properties, and the _prtjectEntrust* fields back
        /// the ZBDL* properties. Field and property names do not match, so trace values by property
        /// name.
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
        /// These stay strings even where the label names an amount in yuan, so no number format is
        /// checked and any arithmetic needs the caller to parse first.
        /// </summary>
        private string _totalInvest;
        private string _sources;
        private string _projectSize;

        public ProjectInfoSetting_SN_GL()
        {
           
        }
        /// <summary>
        /// PropertyGrid sorts categories alphabetically by their text, so the leading numeral such
        /// as 1、 fixes the group order. Within this group PropertyOrder runs 100, 105, 107, 110.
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
                
                    // The value is stored unchanged, including null or an empty string; every
                    // setter in this class behaves the same way.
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
        /// The tenderer group uses orders 200, 205, 210 and 215, keeping the numbers in the 200s.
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
        /// This property has no XML summary, unlike its neighbours; the grid label comes from
        /// DisplayName in either case.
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
        /// The agent group uses orders 300 to 315 in steps of five and is backed by the
        /// _prtjectEntrust* fields.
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
        /// The category prefix here is 4、 while the orders start at 500, so in this class the
        /// PropertyOrder hundreds digit does not match the group number.
        /// </summary>
        [Category("4、工程情况"), PropertyOrder(500)]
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

        [Category("4、工程情况"), PropertyOrder(505)]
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

        /// <summary>
        /// At order 510, this is the highest number in the class and follows Sources at 505.
        /// </summary>
        [Category("4、工程情况"), PropertyOrder(510)]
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

    }
}
