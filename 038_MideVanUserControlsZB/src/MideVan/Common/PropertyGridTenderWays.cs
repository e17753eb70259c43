// 各地区属性表中“招标方式”“计价方式”“资审方式”的下拉选择。选项的名称不在本项目中：
// 编号取自各控件按编号隐藏页面内容的分支，名称取自那里的注释，没有注释的用通常的招标方式。
namespace MideVan.Common
{
    /// <summary>
    /// 招标方式（日照施工），编号即 EnumTenderWay
    /// </summary>
    public enum EnumTenderWay
    {
        lowPriceMethod = 1,
        qualificationPriceMethod = 2,
        qualificationLowPriceMethod = 3
    }

    public class PropertyGridTenderWay : PropertyGridComboBoxConverter
    {
        public PropertyGridTenderWay() : base("最低价法", "合格制价格法", "合格制最低价法") { }
    }

    public class PropertyGridComboBoxItemQualification : PropertyGridComboBoxConverter
    {
        public PropertyGridComboBoxItemQualification() : base("资格预审", "资格后审") { }
    }

    public class PropertyGridTenderWay_DZ_SG : PropertyGridComboBoxConverter
    {
        public PropertyGridTenderWay_DZ_SG() : base("经评审的最低投标价法", "综合评估法", "合理低价法") { }
    }

    public class PropertyGridTenderWay_SN_SG : PropertyGridComboBoxConverter
    {
        public PropertyGridTenderWay_SN_SG() : base("公开招标", "资格预审", "资格后审") { }
    }

    public class PropertyGridTenderWay_TY_SG : PropertyGridComboBoxConverter
    {
        public PropertyGridTenderWay_TY_SG() : base("公开招标", "限制招标", "邀请招标") { }
    }

    public class PropertyGridValuationWay_TY_SG : PropertyGridComboBoxConverter
    {
        public PropertyGridValuationWay_TY_SG() : base("工程量清单计价", "定额计价") { }
    }

    public class PropertyGridTenderWay_AY_SG : PropertyGridComboBoxConverter
    {
        public PropertyGridTenderWay_AY_SG() : base(0, "公开招标", "邀请招标", "其他") { }
    }

    public class PropertyGridTenderWay_BJ_SG : PropertyGridComboBoxConverter
    {
        public PropertyGridTenderWay_BJ_SG() : base("公开招标", "邀请招标") { }
    }

    public class PropertyGridTenderWay_MY_SG : PropertyGridComboBoxConverter
    {
        public PropertyGridTenderWay_MY_SG() : base("公开招标", "邀请招标") { }
    }

    public class PropertyGridTenderWay_PY_SG : PropertyGridComboBoxConverter
    {
        public PropertyGridTenderWay_PY_SG() : base("公开招标", "邀请招标") { }
    }

    public class PropertyGridTenderWay_RZ_JL : PropertyGridComboBoxConverter
    {
        public PropertyGridTenderWay_RZ_JL() : base("公开招标", "邀请招标") { }
    }
}
