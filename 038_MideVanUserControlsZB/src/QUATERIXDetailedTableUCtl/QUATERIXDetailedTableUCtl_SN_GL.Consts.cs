namespace MideVan.UserControls.ZB.QUATERIXDetailedTableUCtl
{
    public partial class QUATERIXDetailedTableUCtl_SN_GL
    {
        /// <summary>
        /// 细目表数据文件（放在用户临时目录下）。其原值不在本项目中，文件名取自名称。
        /// </summary>
        private const string conQUATERIXDetailedParameters = "QUATERIXDetailedParameters.xml";
    }
}
