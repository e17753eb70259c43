/*
 * Holds the text details of a tender project (basic project facts, the tendering party and the
 * tendering agent) as a serializable object whose attributes let a property-grid style editor
 * group, label and order them. Every property reads and writes its own private string field
 * directly, with no validation, shared state or required call order.
 */
using System;
using System.ComponentModel;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// Binary serialization stores the private fields by their field names, so renaming a field
    /// changes the stored form even if the public property keeps its name.
    /// </summary>
    [Serializable]
    [DefaultProperty("ProjectNumber")]
    [TypeConverter(typeof(PropertySorter))]//加载属性顺序（和数字大小有关）
    public class ProjectInfoSetting_RZ_YS
    {
        #region 属性

        /// <summary>
        /// Each backing field starts as an empty string, so a new instance reads back empty text
        /// rather than null; the setters store whatever they receive, null included.
        /// </summary>
        private string projectname = "";

        /// <summary>
        /// The numeric prefix on each category name keeps the groups in 1, 2, 3 order when names
        /// are sorted alphabetically, and each PropertyOrder uses the category number as its
        /// hundreds digit, here 105, 107 and 110.
        /// </summary>
        [Category("1、项目基本情况")]
        [Description("项目名称")]
        [DisplayName("项目名称")]
        [PropertyOrder(105)]
        public string ProjectName
        {
            get { return projectname; }
            set { projectname = value; }
        }

        private string sectionnumber = "";

        [Category("1、项目基本情况")]
        [Description("项目标段")]
        [DisplayName("项目标段")]
        [PropertyOrder(107)]
        public string SectionNumber
        {
            get { return sectionnumber; }
            set { sectionnumber = value; }
        }

        private string projectaddress = "";

        [Category("1、项目基本情况")]
        [Description("建设地点")]
        [DisplayName("建设地点")]
        [PropertyOrder(110)]
        public string ProjectAddress
        {
            get { return projectaddress; }
            set { projectaddress = value; }
        }

        /// <summary>
        /// Ordering restarts at 200 for the second category, in steps of 5, so a new property can
        /// go between two neighbours without renumbering them.
        /// </summary>
        private string zbrname = "";

        [Category("2、招标人信息")]
        [Description("招标人")]
        [DisplayName("招标人")]
        [PropertyOrder(200)]
        public string ZBRName
        {
            get { return zbrname; }
            set { zbrname = value; }
        }

        private string zbraddress = "";

        [Category("2、招标人信息")]
        [Description("招标单位地址")]
        [DisplayName("招标单位地址")]
        [PropertyOrder(205)]
        public string ZBRAddress
        {
            get { return zbraddress; }
            set { zbraddress = value; }
        }

        private string zbrcontact = "";

        [Category("2、招标人信息")]
        [Description("招标联系人")]
        [DisplayName("招标联系人")]
        [PropertyOrder(210)]
        public string ZBRContact
        {
            get { return zbrcontact; }
            set { zbrcontact = value; }
        }

        private string zbrphone = "";

        [Category("2、招标人信息")]
        [Description("招标联系电话")]
        [DisplayName("招标联系电话")]
        [PropertyOrder(215)]
        public string ZBRPhone
        {
            get { return zbrphone; }
            set { zbrphone = value; }
        }

        /// <summary>
        /// Agent properties use 300 to 315; keeping a new agent property within 300–399 preserves
        /// the match between hundreds digit and category.
        /// </summary>
        private string zbdlname = "";

        [Category("3、招标代理机构信息")]
        [Description("招标代理人")]
        [DisplayName("招标代理人")]
        [PropertyOrder(300)]
        public string ZBDLName
        {
            get { return zbdlname; }
            set { zbdlname = value; }
        }
        private string zbdladdress = "";

        [Category("3、招标代理机构信息")]
        [Description("招标代理单位地址")]
        [DisplayName("招标代理单位地址")]
        [PropertyOrder(305)]
        public string ZBDLAddress
        {
            get { return zbdladdress; }
            set { zbdladdress = value; }
        }

        private string zbdlcontact = "";

        [Category("3、招标代理机构信息")]
        [Description("招标代理联系人")]
        [DisplayName("招标代理联系人")]
        [PropertyOrder(310)]
        public string ZBDLContact
        {
            get { return zbdlcontact; }
            set { zbdlcontact = value; }
        }

        private string zbdlphone = "";

        [Category("3、招标代理机构信息")]
        [Description("招标代理联系电话")]
        [DisplayName("招标代理联系电话")]
        [PropertyOrder(315)]
        public string ZBDLPhone
        {
            get { return zbdlphone; }
            set { zbdlphone = value; }
        }
        #endregion     
    }
}
