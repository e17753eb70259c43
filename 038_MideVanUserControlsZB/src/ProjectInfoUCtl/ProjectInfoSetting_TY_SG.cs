/*
 * Carries the same project, tendering-party and agent text fields as ProjectInfoSetting_RZ_YS,
 * plus two integer choices for tender method and valuation method, as a serializable object for a
 * property-grid editor. The properties only read and write their private fields. ReadOnly
 * attributes stop the grid from editing the section number, agent name and valuation method, but
 * code can still assign them through the setters. Each integer is displayed and converted through
 * its own TypeConverter class.
 */
using System;
using System.ComponentModel;
using MideVan.Common;
using System.Windows.Forms;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    [Serializable]
    [DefaultProperty("ProjectName")]
    [TypeConverter(typeof(PropertySorter))]//加载属性顺序（和数字大小有关）
    public class  ProjectInfoSetting_TY_SG
    {
        #region 属性

        private string projectname = "";

        [Category("1、项目基本情况")]
        [Description("项目名称")]
        [DisplayName("项目名称")]
        [PropertyOrder(105)]
        public string ProjectName
        {
            get { return projectname; }
            set { projectname = value; }
        }

        /// <summary>
        /// Unlike in ProjectInfoSetting_RZ_YS, this value is labelled as a project number and is
        /// read-only in the grid, so it can only come from code or from deserialization.
        /// </summary>
        private string sectionnumber = "";

        [Category("1、项目基本情况")]
        [Description("项目编号")]
        [DisplayName("项目编号")]
        [PropertyOrder(107)]
        [ReadOnly(true)]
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
        /// The agent name is read-only in the grid as well, while the agent's address, contact and
        /// phone below stay editable.
        /// </summary>
        private string zbdlname = "";

        [Category("3、招标代理机构信息")]
        [Description("招标代理人")]
        [DisplayName("招标代理人")]
        [PropertyOrder(300)]
        [ReadOnly(true)]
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

        //TenderWay
        private int tenderway = 0;

        /// <summary>
        /// The tender method is stored as an int that starts at 0. The TypeConverter attribute
        /// routes the grid's display and text conversion of that int through
        /// PropertyGridTenderWay_TY_SG, and ReadOnly(false) lets the user change it. Orders 400 and
        /// 500 keep the hundreds digit matched to categories 4 and 5.
        /// </summary>
        [Category("4、招标方式")]
        [Description("招标方式")]
        [DisplayName("招标方式")]
        [PropertyOrder(400)]
        [TypeConverter(typeof(PropertyGridTenderWay_TY_SG))]
        [ReadOnly(false)]
        public int TenderWay
        {
            get { return tenderway; }
            set { tenderway = value; }
        }

        /// <summary>
        /// Starts at 0, like the tender method.
        /// </summary>
        private int valuationway = 0;

        /// <summary>
        /// The valuation method has its own converter, PropertyGridValuationWay_TY_SG, but
        /// ReadOnly(true) means the grid shows the converted value without letting the user change
        /// it.
        /// </summary>
        [Category("5、计价方式")]
        [Description("计价方式")]
        [DisplayName("计价方式")]
        [PropertyOrder(500)]
        [TypeConverter(typeof(PropertyGridValuationWay_TY_SG))]
        [ReadOnly(true)]
        public int ValuationWay
        {
            get { return valuationway; }
            set { valuationway = value; }
        }    
        #endregion     
    }
}
