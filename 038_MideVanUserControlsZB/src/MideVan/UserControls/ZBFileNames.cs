// 各控件读取的数据文件名与页面元素Id。其原值不在本项目中：文件名取自名称（放在用户临时目录下），
// 元素Id取自名称本身。
namespace MideVan.UserControls.ContextMenuStrips.project
{
    /// <summary>
    /// 招标文件页面中按评标办法显示或隐藏的节点
    /// </summary>
    public static class CommonXmlNode
    {
        public const string YZSB_ZHPG_ZBTJ = "YZSB_ZHPG_ZBTJ";
        public const string YZSB_ZDJH_PBXX = "YZSB_ZDJH_PBXX";
    }

    public static class CommonFile
    {
        public const string PROJECT_INFO_FILE_NAME = "ProjectInfo.xml";
        public const string PROJECT_ZBBidMethod_InfO_FILE_NAME = "ZBBidMethod.xml";
        public const string ZBWJ_DEFAULT_FILE_NAME = "ZBWJ.xml";
    }
}

namespace MideVan.UserControls.ZB.EvalItemUCtr
{
    /// <summary>
    /// 新建文件时读取的评审细则模板（旧文件读 CommonConsts.OLD_PRECEPT_FILE / OLD_QUALIFY_FILE）
    /// </summary>
    public static class UCtlConsts
    {
        public const string PRECEPT_FILE = "PreceptModule.xml";
        public const string QUALIFY_FILE = "QualifyModule.xml";
    }
}

namespace MideVan.Win
{
    public static class PathString
    {
        public const string TempFileName_ProjectInfo_ZB_SZQT = "ProjectInfo_ZB_SZQT.xml";
        public const string TempFileName_ZBBidMethod_ZB_SZQT = "ZBBidMethod_ZB_SZQT.xml";
    }
}
