/*
 * Holds the settings objects that a property grid edits for municipal tender documents. Two of the
 * classes hold project information with contact fields for the tenderer and the tender agent. The
 * third holds bid-evaluation weights and scores as text. The two project-information classes set
 * display order with PropertyOrder values and use PropertySorter as their type converter. Their
 * Category strings begin with a number, so the grid's alphabetical category sort shows the
 * project, tenderer, agency and examination groups in that order. Each property simply reads and
 * writes its own private field, with no validation and no shared state.
 */
using System;
using System.ComponentModel;
using MideVan.Common;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    #region 湖北省 市政 施工招投费
    /// <summary>
    /// 工程项目概况
    /// </summary>
    [DefaultProperty("ProjectName")]
    [TypeConverter(typeof(PropertySorter))]
    public class ProjectInfoSetting_SZ_SJ
    {
        #region Private Variables
        /// <summary>
        /// The constructor sets none of these fields, so each one stays null until the grid or a
        /// caller assigns it. Readers must handle null for any entry the user never filled in.
        /// </summary>
        private string projectName;
        private string zbrName;
        private string zbFRName;
        private string zbrAddress;
        private string zbrPhone;
        private string zbrFax;
        private string zbrEmail;

        /// <summary>
        /// The agency fields mirror the six tenderer fields one for one. Their PropertyOrder values
        /// are the tenderer values plus 100: 200 becomes 300, 203 becomes 303, and 230 becomes 330.
        /// </summary>
        private string zbdlName;
        private string zbdlFRName;
        private string zbdlAddress;
        private string zbdlPhone;
        private string zbdlFax;
        private string zbdlEmail;
        #endregion

        #region Public Void
        /// <summary>
        /// Sets nothing, so a new instance holds thirteen null strings and every grid entry starts
        /// blank.
        /// </summary>
        public ProjectInfoSetting_SZ_SJ()
        {
        }
        #endregion

        #region Public Porperty
        /// <summary>
        /// PropertyOrder 100 puts the project name first. The gaps between order values (100, 200,
        /// 203, 205, 215) leave room to insert an entry without renumbering the others.
        /// </summary>
        [PropertyOrder(100),
        Category("1、项目基本情况"),
        DisplayName("工程名称"),
        Description("工程名称")]
        public string ProjectName
        {
            get { return this.projectName; }
            set { projectName = value; }
        }


        /// <summary>
        /// The grid shows DisplayName, but code binds to the property name ZBRName. Changing the
        /// label here therefore does not affect callers.
        /// </summary>
        [PropertyOrder(200),
        Category("2、招标人信息"),
        DisplayName("招标人"),
        Description("招标人")]
        public string ZBRName
        {
            get { return this.zbrName; }
            set { zbrName = value; }
        }

        [PropertyOrder(203),
        Category("2、招标人信息"),
        DisplayName("法定代表人"),
        Description("法定代表人")]
        public string ZBFRName
        {
            get { return this.zbFRName; }
            set { zbFRName = value; }
        }


        [PropertyOrder(205),
        Category("2、招标人信息"),
        DisplayName("联系地址"),
        Description("联系地址")]
        public string ZBRAddress
        {
            get { return this.zbrAddress; }
            set { zbrAddress = value; }
        }

        [PropertyOrder(215),
        Category("2、招标人信息"),
        DisplayName("联系电话"),
        Description("联系电话")]
        public string ZBRPhone
        {
            get { return this.zbrPhone; }
            set { zbrPhone= value; }
        }

        [PropertyOrder(220),
        Category("2、招标人信息"),
        DisplayName("传真电话"),
        Description("传真电话")]
        public string ZBRFax
        {
            get { return this.zbrFax; }
            set { zbrFax = value; }
        }

        [PropertyOrder(230),
        Category("2、招标人信息"),
        DisplayName("电子信箱"),
        Description("电子信箱")]
        public string ZBREmail
        {
            get { return this.zbrEmail; }
            set { zbrEmail = value; }
        }

        [PropertyOrder(300),
        Category("3、招标代理机构信息"),
        DisplayName("招标代理机构"),
        Description("招标代理机构")]
        public string ZBDLName
        {
            get { return this.zbdlName; }
            set { zbdlName = value; }
        }

        /// <summary>
        /// This label is the same as the tenderer's legal-representative label. The grid tells the
        /// two apart only by the category each one sits under.
        /// </summary>
        [PropertyOrder(303),
        Category("3、招标代理机构信息"),
        DisplayName("法定代表人"),
        Description("法定代表人")]
        public string ZBDLFRName
        {
            get { return this.zbdlFRName; }
            set { zbdlFRName = value; }
        }

        [PropertyOrder(305),
        Category("3、招标代理机构信息"),
        DisplayName("联系地址"),
        Description("联系地址")]
        public string ZBDLAddress
        {
            get { return this.zbdlAddress; }
            set { zbdlAddress = value; }
        }

        [PropertyOrder(315),
        Category("3、招标代理机构信息"),
        DisplayName("联系电话"),
        Description("联系电话")]
        public string ZBDLPhone
        {
            get { return this.zbdlPhone; }
            set { zbdlPhone = value; }
        }

        [PropertyOrder(320),
        Category("3、招标代理机构信息"),
        DisplayName("传真电话"),
        Description("传真电话")]
        public string ZBDLFax
        {
            get { return this.zbdlFax; }
            set { zbdlFax = value; }
        }

        [PropertyOrder(330),
        Category("3、招标代理机构信息"),
        DisplayName("电子信箱"),
        Description("电子信箱")]
        public string ZBDLEmail
        {
            get { return this.zbdlEmail; }
            set { zbdlEmail = value; }
        }
        #endregion
    }

    #endregion

    #region 湖北省 市政 评议法 施工业绩
    /// <summary>
    /// 湖北省 市政 评议法 施工业绩
    /// </summary>
    public class ZBBidMethod_PY_SG
    {
        /// <summary>
        /// Every value in this class is free text, so weights and scores are neither parsed nor
        /// range-checked here. Code that calculates with them must convert the strings itself and
        /// handle null, empty or non-numeric input.
        /// </summary>
        private string bidMethod;
        /// <summary>
        /// 评标办法
        /// </summary>
        public string BidMethod
        {
            get { return bidMethod; }
            set { bidMethod = value; }
        }

        /// <summary>
        /// The three weights (business, business-summary and technical) are stored independently.
        /// This class keeps no relation between them, such as a required total.
        /// </summary>
        private string bussWeight;
        /// <summary>
        /// 商务标权重
        /// </summary>
        public string BussWeight
        {
            get { return bussWeight; }
            set { bussWeight = value; }
        }

        private string syntWeight;
        /// <summary>
        /// 商务评议汇总权重
        /// </summary>
        public string SyntWeight
        {
            get { return syntWeight; }
            set { syntWeight = value; }
        }

        private string techWeight;
        /// <summary>
        /// 技术标权重
        /// </summary>
        public string TechWeight
        {
            get { return techWeight; }
            set { techWeight = value; }
        }

        /// <summary>
        /// IsOpen is a string rather than a bool. Its meaning depends entirely on the text that
        /// callers write and read back, and nothing here interprets it.
        /// </summary>
        private string isOpen;
        /// <summary>
        /// 是否开启所有厂商系统
        /// </summary>
        public string IsOpen
        {
            get { return isOpen; }
            set { isOpen = value; }
        }

        /// <summary>
        /// Like the other scores, this is stored as text. A value such as "5" or "5.0" is kept
        /// exactly as given, with no normalisation.
        /// </summary>
        private string zbjScore;
        /// <summary>
        /// 中标均价得分
        /// </summary>
        public string ZBJScore
        {
            get { return zbjScore; }
            set { zbjScore = value; }
        }

        private string jzzxflPercent;
        /// <summary>
        /// 降幅浮动百分比
        /// </summary>
        public string JZZXFLPercent
        {
            get { return jzzxflPercent; }
            set { jzzxflPercent = value; }
        }

        private string djzrcnrScore;
        /// <summary>
        /// 单价最高的厂商内容权重最大得分
        /// </summary>
        public string DJZCNRScore
        {
            get { return djzrcnrScore; }
            set { djzrcnrScore = value; }
        }
      

    }
    #endregion
    #region 湖北省 市政 资格后审 施工业绩

    /// <summary>
    /// 工程项目概况
    /// </summary>
    [DefaultProperty("ProjectName")]
    [TypeConverter(typeof(PropertySorter))]
    public class ProjectInfoSetting_SZ_KS
    {
        #region Private Variables

        /// <summary>
        /// Compared with ProjectInfoSetting_SZ_SJ, this class adds a project location and replaces
        /// the fax and email fields with contact-person fields for both parties.
        /// </summary>
        private string projectName;
        private string projectAddress;

        private string zbrName;
        private string zbFRName;
        private string zbrAddress;
        private string zbrContact;
        private string zbrPhone;
       
        private string zbdlName;
        private string zbdlFRName;
        private string zbdlAddress;
        private string zbdlContact;
        private string zbdlPhone;
       

        /// <summary>
        /// Because ExamineWay is an int, it cannot be null, unlike the string fields. A new
        /// instance holds 0 until something assigns it.
        /// </summary>
        private int examineWay;

        #endregion

        #region Public Void
        /// <summary>
        /// Sets nothing, so the twelve string fields start as null and ExamineWay starts at 0.
        /// </summary>
        public ProjectInfoSetting_SZ_KS()
        {
        }
        #endregion

        #region Public Porperty
        [PropertyOrder(100),
        Category("1、项目基本情况"),
        DisplayName("项目名称"),
        Description("项目名称")]
        public string ProjectName
        {
            get { return this.projectName; }
            set { projectName = value; }
        }

        [PropertyOrder(110),
        Category("1、项目基本情况"),
        DisplayName("项目地点"),
        Description("项目地点")]
        public string ProjectAddress
        {
            get { return this.projectAddress; }
            set { projectAddress = value; }
        }

        [PropertyOrder(200),
        Category("2、招标人信息"),
        DisplayName("招标人"),
        Description("招标人")]
        public string ZBRName
        {
            get { return this.zbrName; }
            set { zbrName = value; }
        }

        [PropertyOrder(203),
        Category("2、招标人信息"),
        DisplayName("招标法人"),
        Description("招标法人")]
        public string ZBFRName
        {
            get { return this.zbFRName; }
            set { zbFRName = value; }
        }


        [PropertyOrder(205),
        Category("2、招标人信息"),
        DisplayName("招标单位地址"),
        Description("招标单位地址")]
        public string ZBRAddress
        {
            get { return this.zbrAddress; }
            set { zbrAddress = value; }
        }

        /// <summary>
        /// Order 210 fills the gap between 205 and 215. In the SZ_SJ layout that gap is empty,
        /// because that class has no tenderer contact-person entry.
        /// </summary>
        [PropertyOrder(210),
        Category("2、招标人信息"),
        DisplayName("招标联系人"),
        Description("招标联系人")]
        public string ZBRContact
        {
            get { return this.zbrContact; }
            set { zbrContact = value; }
        }

        [PropertyOrder(215),
        Category("2、招标人信息"),
        DisplayName("招标联系电话"),
        Description("招标联系电话")]
        public string ZBRPhone
        {
            get { return this.zbrPhone; }
            set { zbrPhone = value; }
        }
       

        [PropertyOrder(300),
        Category("3、招标代理机构信息"),
        DisplayName("招标代理人"),
        Description("招标代理人")]
        public string ZBDLName
        {
            get { return this.zbdlName; }
            set { zbdlName = value; }
        }

        [PropertyOrder(303),
        Category("3、招标代理机构信息"),
        DisplayName("招标代理法人"),
        Description("招标代理法人")]
        public string ZBDLFRName
        {
            get { return this.zbdlFRName; }
            set { zbdlFRName = value; }
        }

        [PropertyOrder(305),
        Category("3、招标代理机构信息"),
        DisplayName("招标代理单位地址"),
        Description("招标代理单位地址")]
        public string ZBDLAddress
        {
            get { return this.zbdlAddress; }
            set { zbdlAddress = value; }
        }

        /// <summary>
        /// Order 310 matches the tenderer contact entry at 210 plus 100. This keeps the agency
        /// group in the same sequence as the tenderer group.
        /// </summary>
        [PropertyOrder(310),
        Category("3、招标代理机构信息"),
        DisplayName("招标代理联系人"),
        Description("招标代理联系人")]
        public string ZBDLContact
        {
            get { return this.zbdlContact; }
            set { zbdlContact= value; }
        }
  
        [PropertyOrder(315),
        Category("3、招标代理机构信息"),
        DisplayName("招标代理联系电话"),
        Description("招标代理联系电话")]
        public string ZBDLPhone
        {
            get { return this.zbdlPhone; }
            set { zbdlPhone = value; }
        }



        /// <summary>
        /// Order 350, in a category of its own, places this entry last. The PropertyGridExamineWay
        /// converter replaces the default integer conversion and controls how the grid shows and
        /// parses this value.
        /// </summary>
        [PropertyOrder(350),
        Category("4、资格审查方式"),
        DisplayName("资格审查方式"),
        Description("资格审查方式")]
        [TypeConverter(typeof(PropertyGridExamineWay))]
        public int ExamineWay
        {
            get { return this.examineWay; }
            set { examineWay = value; }
        }
        #endregion



    }
    #endregion
}
