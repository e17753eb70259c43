/*
 * Carries a project's header data as thirteen string properties, each with a display label, a
 * numbered category, a description and a PropertyOrder value, so a property grid can group and
 * arrange them. Every value is kept as raw text with no validation or conversion, prices and
 * counts included. The class is marked Serializable, and since every field is a string the whole
 * object can pass through formatter-based serialization as is.
 */
using System;
using System.ComponentModel;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    [Serializable()]
    [TypeConverter(typeof(PropertySorter))]
    [DefaultProperty("ProjectName")]
    public class ProjectInfoSetting_HJ_QT
    {
        /// <summary>
        /// All fields start null, and the empty constructor sets none of them, so readers must
        /// handle a missing value.
        /// </summary>
        private string projectName;
        private string projectNumber;
        private string zbrName;
        private string zbrAddress;
        private string zbrPhone;
        private string agentName;
        private string securityLevel;
        private string lbPriceOrBD;
        private string lbPrice;
        private string bidMethodName;
        private string pwCount;
        private string bidderCount;
        private string zbfs;

        public ProjectInfoSetting_HJ_QT()
        { }
        /// <summary>
        /// Numbered 330, the highest order in category 3, though it is declared first in the class.
        /// </summary>
        [DisplayName("招标方式"),
        Category("3、其他信息"),
        PropertyOrder(330),
        Description("招标方式")]
        public string ZBFS
        {
            get { return zbfs; }
            set { zbfs = value; }
        }
        [DisplayName("项目名称"),
        Category("1、项目基本情况"),
        PropertyOrder(105),
        Description("项目名称")]
        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }

        [DisplayName("项目编号"),
        Category("1、项目基本情况"),
        PropertyOrder(107),
        Description("项目编号")]
        public string ProjectNumber
        {
            get { return projectNumber; }
            set { projectNumber = value; }
        }

        [DisplayName("招标人"),
        Category("2、招标人信息"),
        PropertyOrder(200),
        Description("招标人")]
        public string ZBRName
        {
            get { return zbrName; }
            set { zbrName = value; }
        }

        [DisplayName("招标单位地址"),
        Category("2、招标人信息"),
        PropertyOrder(205),
        Description("招标单位地址")]
        public string ZBRAddress
        {
            get { return zbrAddress; }
            set { zbrAddress = value; }
        }

        [DisplayName("招标联系电话"),
        Category("2、招标人信息"),
        PropertyOrder(215),
        Description("招标联系电话")]
        public string ZBRPhone
        {
            get { return zbrPhone; }
            set { zbrPhone = value; }
        }

        /// <summary>
        /// Listed under category 2 although its order 335 lies in the 300 range used by category 3;
        /// the Category attribute, not the number, decides which group it appears in.
        /// </summary>
        [DisplayName("招标委托方"),
        Category("2、招标人信息"),
        PropertyOrder(335),
        Description("招标委托方")]
        public string AgentName
        {
            get { return agentName; }
            set { agentName = value; }
        }
        [DisplayName("安全等级"),
        Category("3、其他信息"),
        PropertyOrder(300),
        Description("安全等级")]
        public string SecurityLevel
        {
            get { return securityLevel; }
            set { securityLevel = value; }
        }

        /// <summary>
        /// This value, shown as 拦标价或标底, and LBPrice below are two separate strings; nothing links
        /// them or checks one against the other.
        /// </summary>
        [DisplayName("拦标价或标底"),
        Category("3、其他信息"),
        PropertyOrder(305),
        Description("拦标价或标底")]
        public string LBPriceOrBD
        {
            get { return lbPriceOrBD; }
            set { lbPriceOrBD = value; }
        }
        [DisplayName("拦标价"),
        Category("3、其他信息"),
        PropertyOrder(310),
        Description("拦标价")]
        public string LBPrice
        {
            get { return lbPrice; }
            set { lbPrice = value; }
        }
        [DisplayName("评标方法"),
        Category("3、其他信息"),
        PropertyOrder(315),
        Description("评标方法")]
        public string BidMethodName
        {
            get { return bidMethodName; }
            set { bidMethodName = value; }
        }

        /// <summary>
        /// A count kept as text: any string, including empty or non-numeric input, is accepted, and
        /// callers that need a number must parse it themselves; BidderCount works the same way.
        /// </summary>
        [DisplayName("评委人数"),
        Category("3、其他信息"),
        PropertyOrder(320),
        Description("评委人数")]
        public string PWCount
        {
            get { return pwCount; }
            set { pwCount = value; }
        }

        [DisplayName("中标人数量"),
        Category("3、其他信息"),
        PropertyOrder(325),
        Description("中标人数量")]
        public string BidderCount
        {
            get { return bidderCount; }
            set { bidderCount = value; }
        }
    }
}
