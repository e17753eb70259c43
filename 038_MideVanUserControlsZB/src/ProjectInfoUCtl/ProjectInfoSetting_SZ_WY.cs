/*
 * A plain settings object that a property grid can edit, holding project, tendering-party and
 * tendering-agent details as strings. Each property carries a category, display name, description
 * and order value. The grid reads these attributes to lay the rows out, and the class type
 * converter is PropertySorter. The setters store any value as given, so code reading these
 * properties must cope with null and empty strings.
 */
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    using System.ComponentModel;
    using MideVan.Common;

    /// <summary>
    /// DefaultProperty makes a property grid select ProjectName first when it shows this object.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    [DefaultProperty("ProjectName")]
    public class ProjectInfoSetting_SZ_WY
    {
        /// <summary>
        /// Every backing field starts null and is never checked or trimmed, so a getter returns
        /// null until its setter runs.
        /// </summary>
        private string projectName;
        private string projectAddress;
        private string zbrName;
        private string zbfrName;
        private string zbrAddress;
        private string zbrPhone;
        private string zbrLxr;
        private string zbdlName;
        private string zbdlfrName;
        private string zbdlAddress;
        private string zbdlPhone;

        /// <summary>
        /// The category names start with "1、", "2、" and "3、", so the grid's alphabetical category
        /// sort shows the groups in that order. Order values are spaced by group: 1xx, 2xx and 3xx.
        /// </summary>
        [Category("1、项目基本情况")]
        [DescriptionAttribute("项目名称")]
        [DisplayName("项目名称")]
        [PropertyOrder(100)]
        public string ProjectName
        {
            get
            {
                return this.projectName;
            }
            set
            {
                this.projectName = value;
            }
        }

        /// <summary>
        /// 110 puts the address after the name, which is 100, in the first group.
        /// </summary>
        [Category("1、项目基本情况")]
        [Description("项目地点")]
        [DisplayName("项目地点")]
        [PropertyOrder(110)]
        public string ProjectAddress
        {
            get
            {
                return this.projectAddress;
            }
            set
            {
                this.projectAddress = value;
            }
        }

        /// <summary>
        /// 200 opens the second group. The values that follow, 203, 205, 215 and 220, leave gaps so
        /// a row can go between them without renumbering.
        /// </summary>
        [PropertyOrder(200)]
        [DescriptionAttribute("招标人")]
        [DisplayName("招标人")]
        [Category("2、招标人信息")]
        public string ZBRName
        {
            get
            {
                return this.zbrName;
            }
            set
            {
                this.zbrName = value;
            }
        }

        /// <summary>
        /// DescriptionAttribute and Description name the same attribute class, so the two spellings
        /// used across this class behave the same.
        /// </summary>
        [Description("招标法人")]
        [PropertyOrder(203)]
        [DisplayName("招标法人")]
        [Category("2、招标人信息")]
        public string ZBFRName
        {
            get
            {
                return this.zbfrName;
            }
            set
            {
                this.zbfrName = value;
            }
        }

        [Description("招标单位地址")]
        [Category("2、招标人信息")]
        [PropertyOrder(205)]
        [DisplayName("招标单位地址")]
        public string ZBRAddress
        {
            get
            {
                return this.zbrAddress;
            }
            set
            {
                this.zbrAddress = value;
            }
        }

        [DisplayName("招标联系电话")]
        [PropertyOrder(215)]
        [DescriptionAttribute("招标联系电话")]
        [Category("2、招标人信息")]
        public string ZBRPhone
        {
            get
            {
                return this.zbrPhone;
            }
            set
            {
                this.zbrPhone = value;
            }
        }

        [DisplayName("招标人联系人")]
        [PropertyOrder(220)]
        [DescriptionAttribute("招标人联系人")]
        [Category("2、招标人信息")]
        public string ZBRLXR
        {
            get
            {
                return this.zbrLxr;
            }
            set
            {
                this.zbrLxr = value;
            }
        }

        /// <summary>
        /// 300 opens the third group, and its rows follow the 3xx spacing of 300, 303, 305 and 315.
        /// </summary>
        [Category("3、招标代理机构信息")]
        [PropertyOrder(300)]
        [DisplayName("招标代理人")]
        [DescriptionAttribute("招标代理人")]
        public string ZBDLName
        {
            get
            {
                return this.zbdlName;
            }
            set
            {
                this.zbdlName = value;
            }
        }

        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理法人")]
        [Description("招标代理法人")]
        [PropertyOrder(303)]
        public string ZBDLFRName
        {
            get
            {
                return this.zbdlfrName;
            }
            set
            {
                this.zbdlfrName = value;
            }
        }

        [DisplayName("招标代理单位地址")]
        [Category("3、招标代理机构信息")]
        [Description("招标代理单位地址")]
        [PropertyOrder(305)]
        public string ZBDLAddress
        {
            get
            {
                return this.zbdlAddress;
            }
            set
            {
                this.zbdlAddress = value;
            }
        }

        /// <summary>
        /// ZBDLPhone, at 315, has the highest order value, so it is the last row of the last group.
        /// </summary>
        [PropertyOrder(315)]
        [DescriptionAttribute("招标代理联系电话")]
        [DisplayName("招标代理联系电话")]
        [Category("3、招标代理机构信息")]
        public string ZBDLPhone
        {
            get
            {
                return this.zbdlPhone;
            }
            set
            {
                this.zbdlPhone = value;
            }
        }
    }
}
