namespace MideVan.ConstSetting
{
    /// <summary>
    /// 招标工具用户控件（MideVan.UserControls.ZB）读取的常量：其原值不在本项目中，
    /// 取值依调用处的用法（控件名、页面脚本函数名、文件名）而定。
    /// </summary>
    public partial class ConstSetting
    {
        /// <summary>
        /// 用户名目录（拼在用户临时目录之后），未登录时为空
        /// </summary>
        public static string userName = string.Empty;

        /// <summary>
        /// 页面脚本：刷新显示指定元素
        /// </summary>
        public const string InvokeFuncionFreshShow = "FreshShow";

        /// <summary>
        /// 页面脚本：按前缀刷新，其余不显示
        /// </summary>
        public const string InvokeFuncionFleshShowNone = "FleshShowNone";

        /// <summary>
        /// 可编辑单元格字段定义的前缀（后接招标方式编号）
        /// </summary>
        public const string EditableCellValueFieldDefPrefix = "EditableCellValueFieldDef";

        /// <summary>
        /// 临时XML文件名
        /// </summary>
        public const string TempXmlFileExtName = "Temp.xml";

        #region 中标候选人公示表的控件名
        public const string th_bid_Winner_1t = "th_bid_Winner_1t";
        public const string th_bid_Winner_1 = "th_bid_Winner_1";
        public const string th_bid_prjChargorName_1 = "th_bid_prjChargorName_1";
        public const string th_bid_SumScore_1 = "th_bid_SumScore_1";
        public const string th_bid_prjHoldTime_1 = "th_bid_prjHoldTime_1";
        public const string th_bid_prjZLLvl_1 = "th_bid_prjZLLvl_1";
        public const string th_bid_chargorName_1 = "th_bid_chargorName_1";
        public const string th_bid_prjJiXie_1 = "th_bid_prjJiXie_1";
        public const string th_bid_paperQualification_1 = "th_bid_paperQualification_1";
        public const string th_bid_prjName_1 = "th_bid_prjName_1";
        public const string th_bid_bidPrice_1 = "th_bid_bidPrice_1";
        #endregion

        /// <summary>
        /// 评分项数据文件
        /// </summary>
        public static class File
        {
            public const string XML_EvalItem_ZJ_WY = "EvalItem_ZJ_WY.xml";
            public const string XML_EvalItem_SW_WY = "EvalItem_SW_WY.xml";
            public const string XML_EvalItem_SH_WY = "EvalItem_SH_WY.xml";
        }
    }

    /// <summary>
    /// 评标办法
    /// </summary>
    public static class ZBMethod
    {
        public const string ZDPBJ = "最低评标价法";
        public const string ZHPG = "综合评估法";
    }

    /// <summary>
    /// 评标办法的选项（存入评标办法XML的值）
    /// </summary>
    public static class ZBMethodItem
    {
        /// <summary>
        /// 先评后查
        /// </summary>
        public const string ZHPB = "先评后查";
        /// <summary>
        /// 下浮率：1=不下浮；同时作“其他”选项的值
        /// </summary>
        public const string ZHXFL_Item1 = "1";
        public const string ZHZZBJJZJ_Item1 = "所有有效投标报价的算术平均值作为基准价";
        public const string ZHZZBJJZJ_Item2 = "去掉偏离所有有效投标报价算术平均值超过";
        public const string ZHZZBJJZJ_Item3 = "去掉最高和最低报价后的算术平均值作为基准价";
        public const string ZHSWBJSFF_Item1 = "平均法";
        /// <summary>
        /// 商务标评审指标：1=全部通过
        /// </summary>
        public const string ZHSWPSZB_Item1 = "1";
    }

    /// <summary>
    /// 招标项目设置文件名（不含扩展名）
    /// </summary>
    public static class ZBProjectSetting
    {
        public const string PreBidInfo_Filename = "PreBidInfo";
        public const string BidMethod = "BidMethod";
    }

    /// <summary>
    /// 项目信息表格中的名称
    /// </summary>
    public static class ZBProjectInfo
    {
        public const string PROJECTNAME_STRING = "项目名称";
    }
}

namespace MideVan.ConstSetting.ConstDefaultLoopDatasourcePropertyValue_Interface
{
    public static class ConstDefaultLoopDatasourcePropertyValue_Interface
    {
        public const string Const_Empty = "";
    }
}
