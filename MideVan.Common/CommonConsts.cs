using System.Windows.Forms;

namespace MideVan.Common
{
    /// <summary>
    /// 公共常量
    /// </summary>
    public static class CommonConsts
    {
        /// <summary>应用程序所在目录（不以分隔符结尾）</summary>
        public static readonly string MideVan_ApplicationPath = Application.StartupPath;

        #region 数值格式

        /// <summary>非负数（整数或小数）</summary>
        public const string MideVan_Float_Regex = @"^\d+(\.\d+)?$";

        /// <summary>非负数，最多12位整数、1位小数</summary>
        public const string MideVan_Float1_Regex = @"^\d{1,12}(\.\d)?$";

        /// <summary>非负整数</summary>
        public const string MideVan_UInt32_Regex = @"^\d+$";

        /// <summary>整数</summary>
        public const string MideVan_Int32_Regex = @"^-?\d+$";

        #endregion

        #region 是否

        /// <summary>是</summary>
        public const string Business_Yes = "1";

        /// <summary>否</summary>
        public const string Business_No = "0";

        /// <summary>开标（暗标）</summary>
        public const string ZB_YZSB_BidOpen = "1";

        /// <summary>不开标（明标）</summary>
        public const string ZB_YZSB_BidNotOpen = "0";

        #endregion

        #region 评标办法（单选按钮名）

        /// <summary>最低价中标（经评审的最低投标价法）</summary>
        public const string YZSB_ZDJH = "rdbZDJH";

        /// <summary>综合评估法</summary>
        public const string YZSB_ZHPG = "rdbZHPG";

        #endregion

        #region 评审细则文件

        /// <summary>技术标默认总分</summary>
        public const string TechBidDefaultScore = "0";

        /// <summary>商务标默认总分</summary>
        public const string PMBidDefaultScore = "0";

        /// <summary>技术标评审细则</summary>
        public const string TechBidEvalItemFile = "TechBidEvalItem.xml";

        /// <summary>商务标评审细则</summary>
        public const string PMBidEvalItemFile = "PMBidEvalItem.xml";

        /// <summary>技术标评审细则模板</summary>
        public const string TechBidEvalItemModuleFile = "TechBidEvalItemModule.xml";

        /// <summary>商务标评审细则模板</summary>
        public const string PMBidEvalItemModuleFile = "PMBidEvalItemModule.xml";

        /// <summary>技术标评估（评审）细则模板</summary>
        public const string TechEvalAppraisalPMBidEvalItemModuleFile = "TechEvalAppraisalPMBidEvalItemModule.xml";

        /// <summary>商务标评估（评审）细则模板</summary>
        public const string PMEvalAppraisalPMBidEvalItemModuleFile = "PMEvalAppraisalPMBidEvalItemModule.xml";

        /// <summary>旧版初步评审细则</summary>
        public const string OLD_PRECEPT_FILE = "Precept.xml";

        /// <summary>旧版资格评审细则</summary>
        public const string OLD_QUALIFY_FILE = "Qualify.xml";

        /// <summary>本地评审细则文件</summary>
        public static class LocalFiles
        {
            /// <summary>资信标评审细则</summary>
            public const string MIDEVAN_CHECK_CREDIT = "MidevanCheckCredit.xml";

            /// <summary>技术标评审细则</summary>
            public const string MIDEVAN_CHECK_TECH = "MidevanCheckTech.xml";

            /// <summary>评标价评审细则</summary>
            public const string MIDEVAN_CHECK_EVAL_PRICE = "MidevanCheckEvalPrice.xml";
        }

        #endregion

        #region 工程信息（属性表中的名称）

        public const string Project_Info_ProjectName = "工程名称";
        public const string Project_Info_ProjectNo = "工程编号";
        public const string Project_Info_ProjectLocation = "工程位置";
        public const string Project_Info_ClientName = "招标人名称";
        public const string Project_Info_EMail = "邮箱";
        public const string Project_Info_PhoneNumber = "电话";
        public const string Project_Info_Fax = "传真";
        public const string Project_Info_Postcode = "邮政编码";
        public const string Project_Info_SkipLinkMan = "联系人";
        public const string Project_Info_SkipAddress = "地址";
        public const string Project_Info_ProjectType = "建筑形式";
        public const string Project_Info_Range = "招标范围";
        public const string Project_Info_FloorArea = "建筑面积";
        public const string Project_Info_CBYS = "工程造价";

        #endregion

        #region 招标文件页面（HTML元素属性、Xml节点）

        /// <summary>输入框的值属性</summary>
        public const string PROPERTY_CTL_VALUE = "value";

        /// <summary>元素的文本属性</summary>
        public const string PROPERTY_CTL_TEXT = "innerText";

        /// <summary>设计权重显示元素Id</summary>
        public const string HTMLCtl_PGWeighSJ_SL = "PGWeighSJ";

        /// <summary>资质权重显示元素Id</summary>
        public const string HTMLCtl_PGWeighZZ_SL = "PGWeighZZ";

        public const string XMLNode_ProjectHeadBookNo_SL = "ProjectHeadBookNo";
        public const string XMLNode_ProjectHeadBookName_SL = "ProjectHeadBookName";
        public const string XMLNode_ProjectHeadBookProPerson_SL = "ProjectHeadBookProPerson";
        public const string XMLNode_ProjectHeadBookProSCompany_SL = "ProjectHeadBookProSCompany";
        public const string XMLNode_ProjectHeadBookPerson_SL = "ProjectHeadBookPerson";
        public const string XMLNode_ProjectHeadBookPhone_SL = "ProjectHeadBookPhone";
        public const string XMLNode_ProjectHeadBookCompany_SL = "ProjectHeadBookCompany";
        public const string XMLNode_ProjectHeadBookSCompany_SL = "ProjectHeadBookSCompany";
        public const string XMLNode_ProjectHeadBookBeginTime_SL = "ProjectHeadBookBeginTime";
        public const string XMLNode_ProjectHeadBookEndTime_SL = "ProjectHeadBookEndTime";
        public const string XMLNode_ProjectHeadBookEXPAll_TN = "ProjectHeadBookEXPAll";
        public const string XMLNode_ProjectHeadBookExp1_Unit = "ProjectHeadBookExp1";
        public const string XMLNode_ProjectHeadBookExp2_Unit = "ProjectHeadBookExp2";
        public const string XMLNode_ProjectHeadBookExp3_Unit = "ProjectHeadBookExp3";
        public const string XMLNode_ProjectHeadBookExp4_Unit = "ProjectHeadBookExp4";
        public const string XMLNode_ProjectHeadBookSummary_SL = "ProjectHeadBookSummary";
        public const string XMLNode_OnlineBStandardModelPGWeighSJ_SL = "OnlineBStandardModelPGWeighSJ";
        public const string XMLNode_OnlineBStandardModelPGWeighJG_SL = "OnlineBStandardModelPGWeighJG";
        public const string XMLNode_OnlineBStandardModelPGWeighZZ_SL = "OnlineBStandardModelPGWeighZZ";

        /// <summary>评标办法节点（XPath）</summary>
        public const string XMLNode_OnlineBStandardModelMethodMethod_SL = "ObjectNumber[ClassID='OnlineBStandardModelMethodMethod']";

        /// <summary>评审原则节点（XPath）</summary>
        public const string XMLNode_OnlineBStandardModelMethodPrincipleEvaluation_SL = "ObjectNumber[ClassID='OnlineBStandardModelMethodPrincipleEvaluation']";

        /// <summary>综合评估基本信息节点Id</summary>
        public const string XMLNode_ZHPGCLASS_ZHPGjbxx = "ZHPGjbxx";

        /// <summary>权重评估补充费用节点Id</summary>
        public const string XMLNode_ZHPGCLASS_QZPGbcfy = "QZPGbcfy";

        /// <summary>招标文件</summary>
        public const string XMLNode_Name_zbwj = "zbwj.xml";

        /// <summary>工程设置</summary>
        public const string XMLNode_Name_wjH = "wjH.xml";

        /// <summary>评标方法</summary>
        public const string XMLNode_Name_bttjfs = "bttjfs.xml";

        #endregion
    }
}
