using System.Collections.Generic;
using System.Text;

namespace MideVan.BillConvert.DataBase
{
    /// <summary>
    /// 带参数的SQL语句
    /// </summary>
    public class SqlStringObj
    {
        /// <summary>
        /// SQL语句
        /// </summary>
        public string strSql;

        /// <summary>
        /// 参数（参数名含@）
        /// </summary>
        public IDictionary<string, object> parms;
    }

    /// <summary>
    /// 生成SQL语句的静态方法；GetSQLStringForNullable、GetInsertSql、GetUpdateSql承自API.Utility
    /// </summary>
    public class Utility : MideVan.BillConvert.API.Utility
    {
        /// <summary>
        /// 生成带参数的Insert语句，各值以参数传入
        /// </summary>
        public static SqlStringObj GetInsertSqlWithParam(string strTableName, IDictionary<string, object> dicColValue)
        {
            SqlStringObj sql = new SqlStringObj { parms = new Dictionary<string, object>() };
            StringBuilder sbCol = new StringBuilder();
            StringBuilder sbValue = new StringBuilder();
            foreach (KeyValuePair<string, object> item in dicColValue)
            {
                string strParam = "@v" + sql.parms.Count;
                if (sbCol.Length > 0)
                {
                    sbCol.Append(",");
                    sbValue.Append(",");
                }
                sbCol.Append("[").Append(item.Key).Append("]");
                sbValue.Append(strParam);
                sql.parms[strParam] = item.Value;
            }
            sql.strSql = "INSERT INTO [" + strTableName + "] (" + sbCol + ") VALUES (" + sbValue + ")";
            return sql;
        }

        /// <summary>
        /// 生成带参数的Update语句，dicKey为条件列（各条件用AND连接）
        /// </summary>
        public static SqlStringObj GetUpdateSqlWithParam(string strTableName, IDictionary<string, object> dicColValue, IDictionary<string, object> dicKey)
        {
            SqlStringObj sql = new SqlStringObj { parms = new Dictionary<string, object>() };
            StringBuilder sb = new StringBuilder("UPDATE [" + strTableName + "] SET ");
            foreach (KeyValuePair<string, object> item in dicColValue)
            {
                string strParam = "@v" + sql.parms.Count;
                if (sql.parms.Count > 0)
                    sb.Append(",");
                sb.Append("[").Append(item.Key).Append("]=").Append(strParam);
                sql.parms[strParam] = item.Value;
            }
            bool bFirst = true;
            foreach (KeyValuePair<string, object> item in dicKey)
            {
                string strParam = "@v" + sql.parms.Count;
                sb.Append(bFirst ? " WHERE " : " AND ");
                sb.Append("[").Append(item.Key).Append("]=").Append(strParam);
                sql.parms[strParam] = item.Value;
                bFirst = false;
            }
            sql.strSql = sb.ToString();
            return sql;
        }
    }
}
