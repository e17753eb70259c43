/*
 * Holds project, 招标人 and 招标代理 text values for editing in a property view. Each property is a plain
 * get/set over its own private string field, with no validation or change notification, so any
 * value set, including null or empty, is stored and returned unchanged. All display behaviour
 * comes from attributes on each property: DisplayName, Description, a Category string whose
 * numeric prefix matches the group, and a PropertyOrderAttribute number.
 */
namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// The converter type is MideVan.Common.PropertySorter, from the same namespace as
    /// PropertyOrderAttribute. The order numbers step by hundreds per category (1xx, 2xx, 3xx) and
    /// leave gaps, so a new property in group 2 could take 210, between ZBRAddress at 205 and
    /// ZBRPhone at 215.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(MideVan.Common.PropertySorter))]
    [System.ComponentModel.DefaultProperty("ProjectName")]
    public class ProjectInfoSetting_SZ_KC
    {

        /// <summary>
        /// Every field starts as null because the constructor assigns nothing, so readers must
        /// handle null for any value never set.
        /// </summary>
        private string _projectname;
        private string _projectaddress;

        private string _zbrname;
        /// <summary>
        /// This field backs the ZBFRName property, whose name differs from the field's, so search
        /// by property name when tracing its use.
        /// </summary>
        private string _zbrfrname;
        private string _zbraddress;
        private string _zbrphone;

        private string _zbdlname;
        private string _zbdlfrname;
        private string _zbdladdress;
        private string _zbdlphone;

        /// <summary>
        /// This is the only constructor, so values are filled only through the property setters
        /// after construction.
        /// </summary>
        public ProjectInfoSetting_SZ_KC() { }


        #region   项目基本情况
        /// <summary>
        /// 项目名称
        /// </summary>
        [System.ComponentModel.DisplayName("项目名称")]
        [System.ComponentModel.Description("项目名称")]
        [System.ComponentModel.Category("1、项目基本情况")]
        [MideVan.Common.PropertyOrderAttribute(100)]
        public string ProjectName
        {
            get { return _projectname; }
            set { _projectname = value; }
        }




        /// <summary>
        /// 项目地址
        /// </summary>
        [System.ComponentModel.DisplayName("项目地点")]
        [System.ComponentModel.Description("项目地点")]
        [System.ComponentModel.Category("1、项目基本情况")]
        [MideVan.Common.PropertyOrderAttribute(110)]
        public string ProjectAddress
        {
            get { return _projectaddress; }
            set { _projectaddress = value; }
        }
        #endregion

        #region  招标人信息
        /// <summary>
        /// The 招标人 name property has no summary comment, so its meaning rests on the DisplayName
        /// and Description attributes.
        /// </summary>
        [System.ComponentModel.DisplayName("招标人")]
        [System.ComponentModel.Description("招标人")]
        [System.ComponentModel.Category("2、招标人信息")]
        [MideVan.Common.PropertyOrderAttribute(200)]
        public string ZBRName
        {
            get { return _zbrname; }
            set { _zbrname = value; }
        }

        /// <summary>
        /// 法人
        /// </summary>
        [System.ComponentModel.DisplayName("招标法人")]
        [System.ComponentModel.Description("招标法人")]
        [System.ComponentModel.Category("2、招标人信息")]
        [MideVan.Common.PropertyOrderAttribute(203)]
        public string ZBFRName
        {
            get { return _zbrfrname; }
            set { _zbrfrname = value; }
        }

        /// <summary>
        /// 招标人地址
        /// </summary>
        [System.ComponentModel.DisplayName("招标单位地址")]
        [System.ComponentModel.Description("招标单位地址")]
        [System.ComponentModel.Category("2、招标人信息")]
        [MideVan.Common.PropertyOrderAttribute(205)]
        public string ZBRAddress
        {
            get { return _zbraddress; }
            set { _zbraddress = value; }
        }


        /// <summary>
        /// 招标人电话
        /// </summary>
        [System.ComponentModel.DisplayName("招标联系电话")]
        [System.ComponentModel.Description("招标联系电话")]
        [System.ComponentModel.Category("2、招标人信息")]
        [MideVan.Common.PropertyOrderAttribute(215)]
        public string ZBRPhone
        {
            get { return _zbrphone; }
            set { _zbrphone = value; }
        }
        #endregion


        #region 招标代理机构信息

        /// <summary>
        /// 代理名称
        /// </summary>
        [System.ComponentModel.DisplayName("招标代理人")]
        [System.ComponentModel.Description("招标代理人")]
        [System.ComponentModel.Category("3、招标代理机构信息")]
        [MideVan.Common.PropertyOrderAttribute(300)]
        public string ZBDLName
        {
            // Grouping relies on each Category string matching exactly across properties. A
            // differing character in one copy would place that property in a separate group.
            get { return _zbdlname; }
            set { _zbdlname = value; }
        }

        /// <summary>
        /// 代理法人
        /// </summary>
        [System.ComponentModel.DisplayName("招标代理法人")]
        [System.ComponentModel.Description("招标代理法人")]
        [System.ComponentModel.Category("3、招标代理机构信息")]
        [MideVan.Common.PropertyOrderAttribute(303)]
        public string ZBDLFRName
        {
            get { return _zbdlfrname; }
            set { _zbdlfrname = value; }
        }


        /// <summary>
        /// 地址
        /// </summary>
        [System.ComponentModel.DisplayName("招标代理单位地址")]
        [System.ComponentModel.Description("招标代理单位地址")]
        [System.ComponentModel.Category("3、招标代理机构信息")]
        [MideVan.Common.PropertyOrderAttribute(305)]
        public string ZBDLAddress
        {
            get { return _zbdladdress; }
            set { _zbdladdress = value; }
        }



        /// <summary>
        /// 代理电话
        /// </summary>
        [System.ComponentModel.DisplayName("招标代理联系电话")]
        [System.ComponentModel.Description("招标代理联系电话")]
        [System.ComponentModel.Category("3、招标代理机构信息")]
        [MideVan.Common.PropertyOrderAttribute(315)]
        public string ZBDLPhone
        {
            // At 315, this property has the highest order number in the third category.
            get { return _zbdlphone; }
            set { _zbdlphone = value; }
        }

        #endregion



    }
}
