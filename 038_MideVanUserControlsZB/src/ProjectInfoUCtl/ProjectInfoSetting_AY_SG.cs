/*
 * Holds project details as four strings and one integer tender-way code, each exposed through a
 * property whose label, category, description and PropertyOrder attributes place it in a property
 * grid. The setters store values unchecked.
 */
using System.ComponentModel;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// Numeric prefixes on the Category names (1、, 2、, 3、) keep an alphabetical category sort in
    /// section order.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    [DefaultProperty("DealNumber")]
    public class ProjectInfoSetting_AY_SG
    {
        /// <summary>
        /// String fields stay null until assigned.
        /// </summary>
        private string projectName;
        private string sectionNumber;
        private string projectAddress;
        private string zbrName;

        [DisplayName("项目名称"),
        Category("1、项目基本情况"),
        PropertyOrder(105),
        Description("项目名称")]
        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }

        [DisplayName("项目标段"),
        Category("1、项目基本情况"),
        PropertyOrder(107),
        Description("项目标段")]
        public string SectionNumber
        {
            get { return sectionNumber; }
            set { sectionNumber = value; }
        }

        [DisplayName("建设地点"),
        Category("1、项目基本情况"),
        PropertyOrder(110),
        Description("建设地点")]
        public string ProjectAddress
        {
            get { return projectAddress; }
            set { projectAddress = value; }
        }

        [DisplayName("招标人名称"),
        Category("2、招标人信息"),
        PropertyOrder(200),
        Description("招标人名称")]
        public string ZBRName
        {
            get { return zbrName; }
            set { zbrName = value; }
        }
        /// <summary>
        /// Starts at 0 until set; the attached PropertyGridTenderWay_AY_SG converter decides how
        /// the grid displays and parses this integer.
        /// </summary>
        private int tenderWay;
        [DisplayName("招标方式"),
        Category("3、招标方式"),
        PropertyOrder(400),
        Description("招标方式"),
        TypeConverter(typeof(PropertyGridTenderWay_AY_SG))]
        public int TenderWay
        {
            get { return tenderWay; }
            set { tenderWay = value; }
        }
    }
}
