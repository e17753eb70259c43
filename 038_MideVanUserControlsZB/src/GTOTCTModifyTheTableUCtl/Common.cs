/*
 * String constants naming two XML data files; nothing here builds a path or touches the file
 * system.
 */
namespace MideVan.UserControls.ZB.GTOTCTModifyTheTableUCtl
{
    /// <summary>
    /// 修改表控件的数据文件（放在用户临时目录下）。其原值不在本项目中，文件名取自名称。
    /// </summary>
    public static class Common
    {
        public const string fileTempWJLXXZHMB = "WJLXXZHMB.xml";

        public static class AbsolutePath
        {
            public const string GTOTCTModifyTheTableXML = "GTOTCTModifyTheTable.xml";
        }
    }
}
