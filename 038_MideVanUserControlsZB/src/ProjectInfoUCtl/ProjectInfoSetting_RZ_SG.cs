/*
 * Holds a construction project's qualification-review details, covering the project, the tenderer,
 * the tendering agent, the tender method and the review method. These are exposed as pass-through
 * properties for a property grid, with no validation in the setters. Text fields start as null and
 * the two integer choices start as 0 until assigned. The class is marked Serializable, so its
 * private fields are what field-based serialization stores. Captions, groups and order come from
 * the attributes, as in ProjectInfoSetting_GY_SG, and ProjectNumber is the default property.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// 资审项目情况（施工）
    /// </summary>
    [Serializable]
    [DefaultProperty("ProjectNumber")]
    [TypeConverter(typeof(PropertySorter))]
    public class ProjectInfoSetting_RZ_SG
    {
        /// <summary>
        /// 项目情况
        /// </summary>
        public ProjectInfoSetting_RZ_SG()
        {
        }

        #region 属性
        /// <summary>
        /// 项目编号
        /// </summary>
        [Description("项目编号")]
        [PropertyOrder(100)]
        [Category("1、项目基本情况")]
        [DisplayName("项目编号")]
        public string ProjectNumber
        {
            // The class's DefaultProperty names ProjectNumber, so this row is selected first in
            // the grid. Renaming the property means updating that attribute string too.
            get { return _ProjectNumber; }
            set { _ProjectNumber = value; }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        [Description("项目名称")]
        [PropertyOrder(105)]
        [Category("1、项目基本情况")]
        [DisplayName("项目名称")]
        public string ProjectName
        {
            get { return _ProjectName; }
            set { _ProjectName = value; }
        }
        /// <summary>
        /// 项目标段
        /// </summary>
        [DisplayName("项目标段")]
        [Description("项目标段")]
        [PropertyOrder(107)]
        [Category("1、项目基本情况")]
        public string SectionNumber
        {
            // The order in which the attributes are written does not matter. PropertyOrder 107
            // still places the section between name (105) and address (110).
            get { return _SectionNumber; }
            set { _SectionNumber = value; }
        }
        /// <summary>
        /// 项目地点
        /// </summary>
        [DisplayName("建设地点")]
        [Description("建设地点")]
        [PropertyOrder(110)]
        [Category("1、项目基本情况")]
        public string ProjectAddress
        {
            get { return _ProjectAddress; }
            set { _ProjectAddress = value; }
        }
        /// <summary>
        /// 招标人
        /// </summary>
        [Description("招标人")]
        [PropertyOrder(200)]
        [Category("2、招标人信息")]
        [DisplayName("招标人")]
        public string ZBRName
        {
            // Category names start with numerals 1 to 5 that match the hundreds of the order
            // values. That keeps the groups in sequence under the grid's alphabetical sorting of
            // categories.
            get { return _ZBRName; }
            set { _ZBRName = value; }
        }
        /// <summary>
        /// 单位地址
        /// </summary>
        [Description("招标单位地址")]
        [PropertyOrder(205)]
        [Category("2、招标人信息")]
        [DisplayName("招标单位地址")]
        public string ZBRAddress
        {
            get { return _ZBRAddress; }
            set { _ZBRAddress = value; }
        }
        /// <summary>
        /// 招标人联系人
        /// </summary>
        [Description("招标联系人")]
        [PropertyOrder(210)]
        [Category("2、招标人信息")]
        [DisplayName("招标联系人")]
        public string ZBRContact
        {
            get { return _ZBRContact; }
            set { _ZBRContact = value; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        [Description("招标联系电话")]
        [PropertyOrder(215)]
        [Category("2、招标人信息")]
        [DisplayName("招标联系电话")]
        public string ZBRPhone
        {
            get { return _ZBRPhone; }
            set { _ZBRPhone = value; }
        }
        /// <summary>
        /// 招标代理人
        /// </summary>
        [Description("招标代理人")]
        [PropertyOrder(300)]
        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理人")]
        public string ZBDLName
        {
            // The agent rows here have no ReadOnly attribute, so with a public setter they stay
            // editable in the grid by default.
            get { return _ZBDLName; }
            set { _ZBDLName = value; }
        }
        /// <summary>
        /// 单位地址
        /// </summary>
        [Description("招标代理单位地址")]
        [PropertyOrder(305)]
        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理单位地址")]
        public string ZBDLAddress
        {
            get { return _ZBDLAddress; }
            set { _ZBDLAddress = value; }
        }
        /// <summary>
        /// 招标代理人联系人
        /// </summary>
        [Description("招标代理联系人")]
        [PropertyOrder(310)]
        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理联系人")]
        public string ZBDLContact
        {
            get { return _ZBDLContact; }
            set { _ZBDLContact = value; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        [Description("招标代理联系电话")]
        [PropertyOrder(315)]
        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理联系电话")]
        public string ZBDLPhone
        {
            get { return _ZBDLPhone; }
            set { _ZBDLPhone = value; }
        }
        /// <summary>
        /// 招标方式
        /// </summary>
        [Description("招标方式")]
        [PropertyOrder(400)]
        [Category("4、招标方式")]
        [DisplayName("招标方式")]
        [ReadOnly(false)]
        [TypeConverter(typeof(PropertyGridTenderWay))]
        public int TenderWay
        {
            // The tender method is stored as a number, 0 until set. How that number is shown and
            // chosen in the grid is left entirely to the PropertyGridTenderWay converter, so
            // changing the meaning of a value means changing that converter as well.
            get { return _TenderWay; }
            set { _TenderWay = value; }
        }
        /// <summary>
        /// 资审方式
        /// </summary>
        [Description("资审方式")]
        [PropertyOrder(500)]
        [ReadOnly(false)]
        [DisplayName("资审方式")]
        [Category("5、资审方式")]
        [TypeConverter(typeof(PropertyGridComboBoxItemQualification))]
        public int ExamineWay
        {
            // The review method is also stored as an int, 0 by default, and shown through
            // PropertyGridComboBoxItemQualification. It takes order 500 under its own category 5,
            // unlike the other class, where group 5 holds the works details.
            get { return _ExamineWay; }
            set { _ExamineWay = value; }
        }
        #endregion

        #region 字段
        /// <summary>
        /// Because the class is Serializable, field-based serializers such as BinaryFormatter store
        /// these private fields by name. Renaming or retyping a field stops earlier saved data from
        /// loading back into it.
        /// </summary>
        private string _ProjectNumber;
        private string _ProjectName;
        private string _SectionNumber;
        private string _ProjectAddress;
        private string _ZBRName;
        private string _ZBRAddress;
        private string _ZBRContact;
        private string _ZBRPhone;
        private string _ZBDLName;
        private string _ZBDLAddress;
        private string _ZBDLContact;
        private string _ZBDLPhone;
        /// <summary>
        /// Unlike the string fields, these two int fields can never be null and read as 0 when
        /// nothing has been chosen.
        /// </summary>
        private int _TenderWay;
        private int _ExamineWay;
        #endregion
    }
}
