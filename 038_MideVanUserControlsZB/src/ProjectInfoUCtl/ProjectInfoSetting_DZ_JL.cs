/*
 * Holds one set of text fields for a project, a tendering party and an agency, laid out for
 * display and editing through component-model attributes. The fields are in three groups, and each
 * group's category label starts with a number. Every property is a plain string wrapper over a
 * private field, with no validation, events or cross-field rules, so any value, including null or
 * empty, is stored as given.
 */
using MideVan.Common;

using System.ComponentModel;


namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// The class-level TypeConverter attribute ties the PropertySorter type to this class, and each
    /// property's PropertyOrder value is read alongside it. DefaultProperty names DealNumber as the
    /// property a property grid highlights first.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))] 
    [DefaultProperty("DealNumber")]
    public class ProjectInfoSetting_DZ_JL
    {
        /// <summary>
        /// Nothing is initialised here, so every backing field starts as null until a caller or
        /// grid edit assigns it.
        /// </summary>
        public ProjectInfoSetting_DZ_JL()
        { 
        }

        #region 项目基本情况
        /// <summary>
        /// Each property reads and writes only its own backing field, so setting one property never
        /// changes another.
        /// </summary>
        string mzz_DealNumber;
        [Description("交易编号")]
        [Category("1、项目基本情况")]
        [DisplayName("交易编号")]
        [PropertyOrder(100)]        
        public string DealNumber
        {
            get
            {
                return mzz_DealNumber;
            }
            set
            {
                mzz_DealNumber = value;
            }
        }

        string mzz_ProjectName;
        /// <summary>
        /// PropertyOrder values step by 5 inside a group, and each group starts at a new hundred
        /// (100, 200, 300). A new field can take an unused number, such as 106 between ProjectName
        /// (105) and SectionNumber (107), without renumbering the others.
        /// </summary>
        [Description("项目名称")]
        [Category("1、项目基本情况")]
        [DisplayName("项目名称")]
        [PropertyOrder(105)]
        public string ProjectName
        {
            get
            {
                return mzz_ProjectName;
            }
            set
            {
                mzz_ProjectName = value;
            }
        }

        string mzz_SectionNumber;
        [Description("项目标段")]
        [Category("1、项目基本情况")]
        [DisplayName("项目标段")]
        [PropertyOrder(107)]
        public string SectionNumber
        {
            get
            {
                return mzz_SectionNumber;
            }
            set
            {
                mzz_SectionNumber = value;
            }
        }

        string mzz_ProjectAddress;
        [Description("建设地点")]
        [Category("1、项目基本情况")]
        [DisplayName("建设地点")]
        [PropertyOrder(110)]
        public string ProjectAddress
        {
            get
            {
                return mzz_ProjectAddress;
            }
            set
            {
                mzz_ProjectAddress = value;
            }
        }
                

        #endregion

        #region 招标人信息

        /// <summary>
        /// A property grid sorts categories alphabetically, so the "2、" prefix here keeps this
        /// group after "1、" and before "3、" whatever the rest of the label says.
        /// </summary>
        string mzz_ZBRName;
        [Description("招标人")]
        [Category("2、招标人信息")]
        [DisplayName("招标人")]
        [PropertyOrder(200)]
        public string ZBRName
        {
            get
            {
                return mzz_ZBRName;
            }
            set
            {
                mzz_ZBRName = value;
            }
        }


        string mzz_ZBRAddress;
        [Description("招标单位地址")]
        [Category("2、招标人信息")]
        [DisplayName("招标单位地址")]
        [PropertyOrder(205)]
        public string ZBRAddress
        {
            get
            {
                return mzz_ZBRAddress;
            }
            set
            {
                mzz_ZBRAddress = value;
            }
        }

        string mzz_ZBRContact;
        [Description("招标联系人")]
        [Category("2、招标人信息")]
        [DisplayName("招标联系人")]
        [PropertyOrder(210)]
        public string ZBRContact
        {
            get
            {
                return mzz_ZBRContact;
            }
            set
            {
                mzz_ZBRContact = value;
            }
        }
        string mzz_ZBRPhone;
        [Description("招标联系电话")]
        [Category("2、招标人信息")]
        [DisplayName("招标联系电话")]
        [PropertyOrder(215)]
        public string ZBRPhone
        {
            get
            {
                return mzz_ZBRPhone;
            }
            set
            {
                mzz_ZBRPhone = value;
            }
        }

        #endregion

        #region 招标代理机构信息

        string mzz_ZBDLName;
        /// <summary>
        /// ReadOnly(false) matches the default, so these agency properties stay editable just like
        /// the ungrouped ones above. Changing it to true would lock only the properties that carry
        /// it.
        /// </summary>
        [Description("招标代理人")]
        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理人")]
        [PropertyOrder(300)]
        [ReadOnly(false)]        
        public string ZBDLName
        {
            get
            {
                return mzz_ZBDLName;
            }
            set
            {
                mzz_ZBDLName = value;
            }
        }


        string mzz_ZBDLAddress;
        [Description("招标代理单位地址")]
        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理单位地址")]
        [PropertyOrder(305)]
        [ReadOnly(false)]
        public string ZBDLAddress
        {
            get
            {
                return mzz_ZBDLAddress;
            }
            set
            {
                mzz_ZBDLAddress = value;
            }
        }

        string mzz_ZBDLContact;
        [Description("招标代理联系人")]
        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理联系人")]
        [PropertyOrder(310)]
        [ReadOnly(false)]
        public string ZBDLContact
        {
            get
            {
                return mzz_ZBDLContact;
            }
            set
            {
                mzz_ZBDLContact = value;
            }
        }
        /// <summary>
        /// The last property follows the same pattern, and its order value of 315 is the highest in
        /// the class.
        /// </summary>
        string mzz_ZBDLPhone;
        [Description("招标代理联系电话")]
        [Category("3、招标代理机构信息")]
        [DisplayName("招标代理联系电话")]
        [PropertyOrder(315)]
        [ReadOnly(false)]
        public string ZBDLPhone
        {
            get
            {
                return mzz_ZBDLPhone;
            }
            set
            {
                mzz_ZBDLPhone = value;
            }
        }

        #endregion  
    }
}
