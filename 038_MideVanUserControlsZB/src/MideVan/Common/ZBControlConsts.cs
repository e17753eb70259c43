// 招标工具用户控件读取的常量。其原值不在本项目中：页面元素与脚本函数名、Xml节点名取自名称本身，
// 文件名取自名称（放在用户临时目录下），属性表中的名称取自各设置类的 DisplayName。
namespace MideVan.Common
{
    /// <summary>
    /// 评审细则（DZ_GL）的表、行与模板文件
    /// </summary>
    public static class GlobalConstVars
    {
        public const string TrId_None = "TrId_None";
        public const string TrId_WordSimpleExcel = "TrId_WordSimpleExcel";
        public const string TableId_DZ_GL_1 = "TableId_DZ_GL_1";
        public const string TableId_DZ_GL_2 = "TableId_DZ_GL_2";
        public const string TableId_DZ_GL_3 = "TableId_DZ_GL_3";
        public const string TableId_DZ_GL_4 = "TableId_DZ_GL_4";
        public const string DefaultValue_TechBid = "DefaultValue_TechBid.xml";
        public const string DefaultValue_SynthesisBid = "DefaultValue_SynthesisBid.xml";
        public const string DefaultValue_PMTechOnlyOneScore = "DefaultValue_PMTechOnlyOneScore.xml";
        public const string DefaultValue_PMTechMultiScore = "DefaultValue_PMTechMultiScore.xml";
        public const string tb_ZBTechBidTemplate = "tb_ZBTechBidTemplate.xml";
        public const string tb_ZBPMEvalItemTemplate = "tb_ZBPMEvalItemTemplate.xml";
        public const string ProjectTopScoreIsNull = "得分不能为空！";
        public const string EvalItemNumberError = "得分必须为数字！";
        public const string ScoreMustLess100 = "得分不能大于100！";
        public const string QuoteMethodModuleNotExistReloadPackage = "预设模板不存在，请重新加载数据包！";
    }

    /// <summary>
    /// 评审细则（GY_GL）的表与行
    /// </summary>
    public static class ConstData
    {
        public const string TRUHAVESCORE = "TRUHAVESCORE";
        public const string TRUNOTHAVESCORE = "TRUNOTHAVESCORE";
        public const string GY_TR_Item = "GY_TR_Item";
        public const string GY_TR_Item_Score = "GY_TR_Item_Score";
        public const string GY_TR_PMProp = "GY_TR_PMProp";
        public const string GY_TR_PMProp_Score = "GY_TR_PMProp_Score";
        public const string ZB_EVALUATE_TECH = "ZB_EVALUATE_TECH.xml";
        public const string ZB_EVALUATE_SYNT = "ZB_EVALUATE_SYNT.xml";
    }

    /// <summary>
    /// 评审细则（LZ_SG）的表与行
    /// </summary>
    public static class TableIdDefine
    {
        public const string None = "None";
        public const string PM = "PM";
        public const string TR_ID_TECH = "TR_ID_TECH";
        public const string TR_ID_COMMON = "TR_ID_COMMON";
        public const string TR_ID_PM_TECH = "TR_ID_PM_TECH";
        public const string TR_ID_PM_COMMON = "TR_ID_PM_COMMON";
    }

    /// <summary>
    /// 项目信息（MY_GL）：属性表中的名称与对应字段
    /// </summary>
    public static class ConstValue_MY_GL
    {
        public const string XML_PROJECT_FILE = "ProjectInfo.xml";
        public const string XML_BIDMETHOD_FILE = "ZBBidMethod.xml";
        public const string ITEM_BUY_ZBFILE = "招标文件购买时间";
        public const string FIELD_BUY_ZBFILE = "BuyZBFile";
        public const string ITEM_SALE_ZBFILE = "招标文件售价";
        public const string FIELD_SALE_ZBFILE = "SaleZBFile";
        public const string ITEM_YCSFEE = "预测算费";
        public const string FIELD_YCSFEE = "YCSFee";
        public const string ITEM_PSFEE = "评审费";
        public const string FIELD_PSFEE = "PSFee";
        public const string ITEM_YSFEE = "预算费";
        public const string FIELD_YSFEE = "YSFee";
        public const string ITEM_JSPLACE = "接收地点";
        public const string FIELD_JSPLACE = "JSPlace";
        public const string ITEM_KBPALCE = "开标地点";
        public const string FIELD_KBPALCE = "KBPlace";
        public const string ITEM_KBTIME_DETAIL = "开标时间";
        public const string FIELD_KBTIME_DETAIL = "KBTimeDetail";
        public const string ITEM_EBTIME_DETAIL = "截标时间";
        public const string FIELD_EBTIME_DETAIL = "EBTimeDetail";
    }

    /// <summary>
    /// 图纸目录页面的脚本函数与数据文件
    /// </summary>
    public static class XmlConst
    {
        public const string uid = "uid";
        public const string ZBXTXmlOprtScriptAddMethod = "ZBXTXmlOprtScriptAdd";
        public const string ZBXTXmlOprtScriptDeleteMethod = "ZBXTXmlOprtScriptDelete";
        public const string ZBXTXmlOprtScriptUpdateMethod = "ZBXTXmlOprtScriptUpdate";
        public const string ZBXTTempXmlFileName = "ZBXTTemp.xml";
    }

    /// <summary>
    /// 预算专家打分表（评审细则）的行
    /// </summary>
    public static class TblsTZXM
    {
        public const string yszjdfxmb = "yszjdfxmb";
        public const string yszjdfz = "yszjdfz";
        public const string pbzjyszjhzz = "pbzjyszjhzz";
        public const string pbzjyszjhzs = "pbzjyszjhzs";
    }

    /// <summary>
    /// 项目信息（DZ_GL）在页面中的控件名
    /// </summary>
    public static class DorroRiaXmlDefaultValue
    {
        public const string Project_Name = "Project_Name";
        public const string Project_Control_Price = "Project_Control_Price";
        public const string ProWBS = "ProWBS";
        public const string Project_Manager = "Project_Manager";
        public const string Estimate_Total_Price_First = "Estimate_Total_Price_First";
        public const string Expert_Total = "Expert_Total";
        public const string Need_Review = "Need_Review";
        public const string Country = "Country";
        public const string Price = "Price";
        public const string Manager_Time = "Manager_Time";
    }

    /// <summary>
    /// 属性表中的名称
    /// </summary>
    public static class ConstItemNames
    {
        /// <summary>
        /// 项目信息（DZ_GL）
        /// </summary>
        public static class ZB_CommonItemsNames
        {
            public const string Project_Name = "项目名称";
            public const string Estimate_Total_Price = "招标控制价（元）";
            public const string ProWBS = "项目标段";
            public const string Project_Manager = "项目经理";
            public const string Estimate_Total_Price_First = "最高投标限价（元）";
            public const string Expert_Count = "评标专家人数";
            public const string HasIdentify = "是否需要评审";
            public const string Country = "建设地点";
            public const string Estimate_Item_price = "项目经理投标报价";
            public const string Estimate_Item_Staff = "项目经理工作时间";
        }
    }

    /// <summary>
    /// 评审细则页面的脚本函数
    /// </summary>
    public static class WebBrowserMethodNames
    {
        public const string ChangeSingleTabelValue = "ChangeSingleTabelValue";
        public const string InsertTableRow = "InsertTableRow";
        public const string DeleteTableRow = "DeleteTableRow";
        public const string ReloadTableModule = "ReloadTableModule";
    }

    /// <summary>
    /// 评审细则页面的表
    /// </summary>
    public static class WebBrowserBidValueTableIDs
    {
        public const string WebBrowserBidValueTableIDTech = "WebBrowserBidValueTableIDTech";
        public const string WebBrowserBidValueTableIDSyn = "WebBrowserBidValueTableIDSyn";
    }

    /// <summary>
    /// 修改表页面的脚本函数
    /// </summary>
    public static class LSConst
    {
        public static class HtmlConst
        {
            public const string AddHTMLRow = "AddHTMLRow";
            public const string DelHTMLRow = "DelHTMLRow";
            public const string SetHtmlCellValue = "SetHtmlCellValue";
        }
    }

    /// <summary>
    /// 项目信息、评标办法数据文件
    /// </summary>
    public static class ZeroXml
    {
        public const string ezu = "ProjectInfo.xml";
        public const string eWL = "ZBBidMethod.xml";
    }

    public static class ZB_DZ
    {
        public const string ZBWJ = "ZBWJ.xml";
        public const string ProjectSettingFile = "ProjectSetting.xml";
        public const string ZBbidMethodFile = "ZBBidMethod.xml";
    }

    public static class VariableManage
    {
        /// <summary>数字化修改表的表Id前缀（后接序号）</summary>
        public const string DigitalTable_ModifyTablePrefix = "DigitalTable_ModifyTable";
        /// <summary>修改表数据文件（不含扩展名）</summary>
        public const string TableModifyFileName = "TableModify";
    }

    public static class XmlDataFileName
    {
        public const string GetEvalItemDataFileName_JishuBiao = "EvalItem_JiShuBiao.xml";
        public const string GetEvalItemDataFileName_YeJiZiXin = "EvalItem_YeJiZiXin.xml";
        public const string GetEvalItemDataFileName_ShouHouFuWu = "EvalItem_ShouHouFuWu.xml";
    }

    public static class Constants
    {
        public const string XmlFiles_PMBid = "PMBid.xml";
        public const string XmlEvalItem_TBS_TechBid = "EvalItem_TBS_TechBid.xml";
        public const string XML_ZB_ZLDMB = "ZB_ZLDMB.xml";
    }

    public static class ConstValue
    {
        /// <summary>
        /// 评标办法
        /// </summary>
        public static class EvalMethod
        {
            public const string N72 = "N72";
            public const string N87 = "N87";
            public const string N89 = "N89";
        }
    }

    public static class CommonConst
    {
        public static class xmlFileNames
        {
            public const string MideVan_ZB_FileOpenPri_Xml = "MideVan_ZB_FileOpenPri.xml";
            public const string MideVan_CGY_Common_Xml = "MideVan_CGY_Common.xml";
            public const string MideVan_GeneralConfig_Xml = "MideVan_GeneralConfig.xml";
        }
    }

    /// <summary>
    /// 是否（存入评标办法的值）
    /// </summary>
    public static class ZB_DataDict
    {
        public const string Yes = "是";
        public const string No = "否";
    }

    public static class SettingFileName
    {
        public const string ProjectInfo = "ProjectInfo.xml";
        public const string BidMethod = "ZBBidMethod.xml";
    }

    public static class PubConstant
    {
        public const string zbIntroduceFileName = "ZBIntroduce.xml";
    }

    public static class PathConfig
    {
        public const string ZBInfoTempFileName = "ZBInfoTemp.xml";
        public const string EvalItemTempFileName = "EvalItemTemp.xml";
    }

    public static class NodeXmlFile
    {
        /// <summary>用户临时目录下的招标文件目录</summary>
        public const string ZB_UserTempFileNameN = "ZB\\";
        public const string ZB_UserTempFileNameN_DrawingXml = "Drawing.xml";
    }

    public static class FileNames
    {
        public const string COMMON_XML = "Common.xml";
    }

    public static class FileNameCommon
    {
        public const string SVR_TECH_BID_MODULE_FILE_NAME = "TechBidModule.xml";
    }

    public static class CommonFilesUrl
    {
        public const string TechEvalItemFilesName = "TechEvalItem.xml";
        public const string PMEvalItemFilesName = "PMEvalItem.xml";
    }

    public static class ZBDocumentConst
    {
        public const string ZBDataFileName = "ZBData.xml";
    }

    public static class NodeAttributeConsts
    {
        public const string VALUE = "value";
    }

    public static class LiangTuZhiBiaoDef
    {
        public const string NodeTableFileName = "NodeTable.xml";
    }

    public static class IntroduceXmlFileName
    {
        public const string zbinfo = "zbinfo.xml";
    }

    public static class GlobalVariables
    {
        public const string XmlFileName_ZBIntroduce = "ZBIntroduce.xml";
    }

    public static class ConstantString
    {
        public const string DRAWING_LIST_SNSG = "DrawingList.xml";
    }

    public static class Const_RZ_YS
    {
        public const string FileTechBid = "TechBid.xml";
    }

    public static class MideVanController
    {
        public static class Const
        {
            public static class ControlListFZYS
            {
                public const string const_controlListFZYS_Drawing = "ControlListFZYS_Drawing.xml";
            }
        }
    }

    /// <summary>
    /// 项目信息（TY_SG）属性表中的名称
    /// </summary>
    public static class XMLFileAudit
    {
        public const string AUDIT_FILE_XMMC_XMXX = "项目名称";
        public const string AUDIT_FILE_XMBH_ZBXX = "项目编号";
        public const string AUDIT_FILE_ZBDW_ZBXX = "招标人";
        public const string AUDIT_FILE_ZBR_ZBXX = "招标联系人";
        public const string AUDIT_FILE_LXDH_ZBXX = "招标联系电话";
        public const string AUDIT_FILE_JHGQ_ZBXX = "计划工期";
        public const string AUDIT_FILE_DLCSR_ZBXX = "招标代理联系人";
        public const string AUDIT_FILE_DLGSMC_ZBXX = "招标代理人";
        public const string AUDIT_FILE_ZZJB_ZBXX = "资质级别";
        public const string AUDIT_FILE_KBDD_ZBXX = "开标地点";
    }

    /// <summary>
    /// 项目信息（DZ_SL）：页面控件、区域、Xml节点与数据文件
    /// </summary>
    public static class TLConst
    {
        public const string CONTROL_JSXMMC = "JSXMMC";
        public const string CONTROL_JSXMBDMC = "JSXMBDMC";
        public const string CONTROL_ZBD = "ZBD";
        public const string CONTROL_KBSJ = "KBSJ";
        public const string CONTROL_ZGZCSJ = "ZGZCSJ";
        public const string CONTROL_XGFJ = "XGFJ";
        public const string CONTROL_HGSJ = "HGSJ";
        public const string CONTROL_JXKBDWSL = "JXKBDWSL";
        public const string CONTROL_TBBZJJNRQ = "TBBZJJNRQ";
        public const string CONTROL_TBBZJ = "TBBZJ";
        public const string CONTROL_SFGSSLUSERID = "SFGSSLUSERID";
        public const string CONTROL_TBBZJYHKHH = "TBBZJYHKHH";
        public const string MSG_ERROR_SUM_INPUTFORMAT = "投标保证金金额输入格式错误！";
        /// <summary>评标办法单选按钮名</summary>
        public const string BID_METHOD_ZDJH_ID = CommonConsts.YZSB_ZDJH;
        public const string BID_METHOD_ZHPB_ID = CommonConsts.YZSB_ZHPG;
        public const string HIDE_AREA_ID = "HIDE_AREA";
        public const string SHOW_AREA_ID = "SHOW_AREA";
        public const string XMLNODE_ZHPG = "ZHPG";
        public const string XMLNODE_ZGYS = "ZGYS";
        public const string VALUE_DARKBID = CommonConsts.ZB_YZSB_BidOpen;
        public const string VALUE_NODARKBID = CommonConsts.ZB_YZSB_BidNotOpen;
        public const string PATH_ZBWJ_XML = "ZBWJ.xml";
        public const string PATH_PROJECTSETTING_XML = "ProjectSetting.xml";
        public const string PATH_ZBBIDMETHOD_XML = "ZBBidMethod.xml";
    }
}
