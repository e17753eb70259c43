/*
 * Two plain data holders with auto-properties and no logic of their own. The first carries
 * project, tendering-party and agency details, with System.ComponentModel metadata (display names,
 * categories, descriptions, an order key) of the kind a PropertyGrid reads. The second holds
 * bid-method settings and has no attributes. They share no state and need no call order.
 */
using System.Windows.Forms;
using MideVan.Common;
using MideVan.ConstSetting;
using System.ComponentModel;

namespace MideVan.UserControls.ZB.ProjectInfoUCtl
{
    /// <summary>
    /// DefaultProperty makes ProjectName the entry a PropertyGrid selects first; the TypeConverter
    /// passes property listing to PropertySorter.
    /// </summary>
    [DefaultProperty("ProjectName")]
    [TypeConverter(typeof(PropertySorter))]
    public class ProjectInfoSetting_ZB_ALL
    {
        /// <summary>
        /// Each PropertyOrder key falls in a band matching its category's leading digit: 100s for
        /// section 1, 200s for 2, 300s for 3. The gaps (200, 203, 205) leave room to insert entries
        /// without renumbering.
        /// </summary>
        [DisplayName("工程名称"), Category("1、项目基本情况"), Description("工程名称"), PropertyOrder(100)]
        public string ProjectName { get; set; }
        [DisplayName("工程编号"), Category("1、项目基本情况"), Description("工程编号"), PropertyOrder(105)]
        public string ProjectNO { get; set; }

        /// <summary>
        /// The leading digit in each category name keeps sections in 1, 2, 3 order when categories
        /// are sorted as text.
        /// </summary>
        [DisplayName("招标人"), Category("2、招标人信息"), Description("招标人"), PropertyOrder(200)]
        public string ZBRName { get; set; }
        [DisplayName("招标法人"), Category("2、招标人信息"), Description("招标法人"), PropertyOrder(203)]
        public string ZBFRName { get; set; }
        [DisplayName("招标单位地址"), Category("2、招标人信息"), Description("招标单位地址"), PropertyOrder(205)]
        public string ZBRAddress { get; set; }
        [DisplayName("招标联系人"), Category("2、招标人信息"), Description("招标联系人"), PropertyOrder(210)]
        public string ZBRContact { get; set; }
        [DisplayName("招标联系电话"), Category("2、招标人信息"), Description("招标联系电话"), PropertyOrder(215)]
        public string ZBRPhone { get; set; }
        [DisplayName("招标传真电话"), Category("2、招标人信息"), Description("招标传真电话"), PropertyOrder(220)]
        public string ZBRFax { get; set; }
        [DisplayName("招标邮编"), Category("2、招标人信息"), Description("招标邮编"), PropertyOrder(225)]
        public string ZBRPostcode { get; set; }
        [DisplayName("招标电子信箱"), Category("2、招标人信息"), Description("招标电子信箱"), PropertyOrder(230)]
        public string ZBREmail { get; set; }

        [DisplayName("招标代理人"), Category("3、招标代理机构信息"), Description("招标代理人"), PropertyOrder(300)]
        public string ZBDLName { get; set; }
        [DisplayName("招标代理法人"), Category("3、招标代理机构信息"), Description("招标代理法人"), PropertyOrder(303)]
        public string ZBDLFRName { get; set; }
        [DisplayName("招标代理单位地址"), Category("3、招标代理机构信息"), Description("招标代理单位地址"), PropertyOrder(305)]
        public string ZBDLAddress { get; set; }
        [DisplayName("招标代理联系人"), Category("3、招标代理机构信息"), Description("招标代理联系人"), PropertyOrder(310)]
        public string ZBDLContact { get; set; }
        [DisplayName("招标代理联系电话"), Category("3、招标代理机构信息"), Description("招标代理联系电话"), PropertyOrder(315)]
        public string ZBDLPhone { get; set; }
        [DisplayName("招标代理传真电话"), Category("3、招标代理机构信息"), Description("招标代理传真电话"), PropertyOrder(320)]
        public string ZBDLFax { get; set; }
        [DisplayName("招标代理邮编"), Category("3、招标代理机构信息"), Description("招标代理邮编"), PropertyOrder(325)]
        public string ZBDLPostcode { get; set; }
        [DisplayName("招标代理电子信箱"), Category("3、招标代理机构信息"), Description("招标代理电子信箱"), PropertyOrder(330)]
        public string ZBDLEmail { get; set; }


    }
    /// <summary>
    /// Every member, weights and IsOpen included, is a string, so nothing here checks numeric
    /// ranges or flag values.
    /// </summary>
    public class ZBBidMethod_TY_SG
    {
        public string BidMethod { get; set; }
        public string SWBWeight { get; set; }
        public string TechWeight { get; set; }
        public string CreditWeight { get; set; }
        public string IsOpen { get; set; }
        public string Remark { get; set; }
    }
}
