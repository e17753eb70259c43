using Newtonsoft.Json;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.SqliteToJson
{
    /// <summary>
    /// 导出模板样式
    /// </summary>
    public interface InterfaceJson
    {
        /// <summary>
        /// 保存json文件
        /// </summary>
        void SaveFile(string strPath);
    }
}
