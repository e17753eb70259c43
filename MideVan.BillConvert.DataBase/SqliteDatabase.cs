using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace MideVan.BillConvert.DataBase
{
    /// <summary>
    /// Sqlite数据库（Mono.Data.Sqlite）
    /// </summary>
    public class SqliteDatabase : IDatabase
    {
        /// <summary>
        /// 缓存池中的语句数达到此数时FlushPool2(..., false)才写入
        /// </summary>
        const int PoolSize = 1000;

        SqliteConnection m_connection;
        string m_strFileName;

        /// <summary>
        /// 打开Sqlite文件，bReadOnly为true时只读打开
        /// </summary>
        public SqliteDatabase(string strFileName, string strPassword, bool bReadOnly)
        {
            m_strFileName = strFileName;
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = strFileName;
            builder.ReadOnly = bReadOnly;
            if (!string.IsNullOrEmpty(strPassword))
                builder.Password = strPassword;
            m_connection = new SqliteConnection(builder.ConnectionString);
            m_connection.Open();
        }

        public string FileName
        {
            get { return m_strFileName; }
        }

        public int ExecuteSQL(string strSql)
        {
            using (SqliteCommand command = new SqliteCommand(strSql, m_connection))
            {
                return command.ExecuteNonQuery();
            }
        }

        public DataTable GetTableBySQL(string strSql, bool bWithSchema)
        {
            DataTable table = new DataTable();
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(strSql, m_connection))
            {
                if (bWithSchema)
                    adapter.FillSchema(table, SchemaType.Source);
                adapter.Fill(table);
            }
            return table;
        }

        public DataRow GetRowBySQL(string strSql)
        {
            DataTable table = GetTableBySQL(strSql, false);
            return table.Rows.Count > 0 ? table.Rows[0] : null;
        }

        public Dictionary<string, string> GetTableColumns(string strTableName)
        {
            DataTable table = GetTableInfo(strTableName);
            if (table.Rows.Count == 0)
                return null;
            Dictionary<string, string> dic = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow row in table.Rows)
            {
                dic[Convert.ToString(row["name"])] = Convert.ToString(row["type"]);
            }
            return dic;
        }

        public Dictionary<string, string> GetNotNullColWithDefaulValue(string strTableName)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow row in GetTableInfo(strTableName).Rows)
            {
                if (Convert.ToInt32(row["notnull"]) == 1 && !(row["dflt_value"] is DBNull))
                    dic[Convert.ToString(row["name"])] = Convert.ToString(row["dflt_value"]);
            }
            return dic;
        }

        DataTable GetTableInfo(string strTableName)
        {
            return GetTableBySQL("PRAGMA table_info([" + strTableName.Replace("]", "]]") + "])", false);
        }

        public void FlushPool2(List<string> listSql, bool bFlushAll)
        {
            if (listSql.Count == 0 || (!bFlushAll && listSql.Count < PoolSize))
                return;
            using (SqliteTransaction transaction = m_connection.BeginTransaction())
            {
                foreach (string strSql in listSql)
                {
                    using (SqliteCommand command = new SqliteCommand(strSql, m_connection, transaction))
                    {
                        command.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
            }
            listSql.Clear();
        }

        public void FlushPool2(List<string> listSql)
        {
            FlushPool2(listSql, true);
        }

        public void FlushPool2(List<SqlStringObj> listSql, bool bFlushAll)
        {
            if (listSql.Count == 0 || (!bFlushAll && listSql.Count < PoolSize))
                return;
            using (SqliteTransaction transaction = m_connection.BeginTransaction())
            {
                foreach (SqlStringObj sql in listSql)
                {
                    using (SqliteCommand command = new SqliteCommand(sql.strSql, m_connection, transaction))
                    {
                        foreach (KeyValuePair<string, object> parm in sql.parms)
                        {
                            command.Parameters.Add(new SqliteParameter(parm.Key, parm.Value ?? DBNull.Value));
                        }
                        command.ExecuteNonQuery();
                    }
                }
                transaction.Commit();
            }
            listSql.Clear();
        }

        public void CloseConnection()
        {
            if (m_connection != null)
            {
                m_connection.Close();
                m_connection.Dispose();
                m_connection = null;
            }
        }
    }
}
