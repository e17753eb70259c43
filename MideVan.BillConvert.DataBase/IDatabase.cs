using System.Collections.Generic;
using System.Data;

namespace MideVan.BillConvert.DataBase
{
    /// <summary>
    /// 清单数据库操作接口
    /// </summary>
    public interface IDatabase
    {
        /// <summary>
        /// 文件名
        /// </summary>
        string FileName { get; }

        /// <summary>
        /// 执行一条SQL语句，返回影响的行数
        /// </summary>
        int ExecuteSQL(string strSql);

        /// <summary>
        /// 查询得到数据表
        /// </summary>
        DataTable GetTableBySQL(string strSql, bool bWithSchema);

        /// <summary>
        /// 查询得到第一行，无数据为null
        /// </summary>
        DataRow GetRowBySQL(string strSql);

        /// <summary>
        /// 表的列名及类型（列名不区分大小写），表不存在为null
        /// </summary>
        Dictionary<string, string> GetTableColumns(string strTableName);

        /// <summary>
        /// 表中不允许为空的列及其默认值（SQL常量），供生成Insert语句时先填满
        /// </summary>
        Dictionary<string, string> GetNotNullColWithDefaulValue(string strTableName);

        /// <summary>
        /// 把SQL缓存池写入数据库：bFlushAll为false时缓存池满了才写入，为true时全部写入；写入后缓存池清空
        /// </summary>
        void FlushPool2(List<string> listSql, bool bFlushAll);

        /// <summary>
        /// 把SQL缓存池全部写入数据库
        /// </summary>
        void FlushPool2(List<string> listSql);

        /// <summary>
        /// 把带参数SQL的缓存池写入数据库，规则同上
        /// </summary>
        void FlushPool2(List<SqlStringObj> listSql, bool bFlushAll);

        /// <summary>
        /// 关闭连接
        /// </summary>
        void CloseConnection();
    }
}
