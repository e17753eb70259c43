using MideVan.BillConvert.API;

namespace MideVan.BillConvert.BillInterfacelToSqlite.导入实体
{
    #region 其他项目实体

    /// <summary>
    /// Shared fields for every other-item table. Each subclass maps its own element names onto
    /// these fields, and any field whose element is absent stays null.
    /// </summary>
    public class 其他项目实体
    {
        /// <summary>
        ///     序号
        /// </summary>
        public string 序号 { get; set; }

        /// <summary>
        ///     项目名称
        /// </summary>
        public string 名称 { get; set; }

        /// <summary>
        ///     金额
        /// </summary>
        public decimal? 金额 { get; set; }

        /// <summary>
        ///     备注
        /// </summary>
        public string 备注 { get; set; }
    }

    #endregion
}
