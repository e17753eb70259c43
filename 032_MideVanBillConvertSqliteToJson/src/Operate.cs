/*
 * Exports the contents of a SQLite database to JSON files. The overloads that take a file path
 * open a SqliteDatabase connection and pass it to the IDatabase overload, then close the
 * connection once saving returns. The IDatabase overload builds a ProjectParam from the database
 * and the optional log, then asks it to save under the given path. The static helpers serialize
 * objects, JArray and JObject values with one shared formatting setting. They write text as UTF-8
 * or through GZipCompress, and ".json" is the output suffix.
 */
using System;
using System.IO;
using System.Text;
using System.IO.Compression;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.SqliteToJson
{
    public class Operate
    {
        static Newtonsoft.Json.Formatting JsonFormat;

        internal static string Str生成文件后缀
        {
            get
            {
                return ".json";
            }
        }

        internal static string Obj2Json(object obj)
        {
            // Properties whose value is null are left out of the output entirely rather than
            // written as null.
            JsonSerializerSettings js = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };

            return JsonConvert.SerializeObject(obj, JsonFormat, js);
        }

        internal static string JArray2Json(JArray jArray)
        {
            return jArray.ToString(JsonFormat);
        }

        internal static string JObject2Json(JObject jObject)
        {
            return jObject.ToString(JsonFormat);
        }

        internal static void SaveFile(string strSaveFile, string strText)
        {
            File.WriteAllText(strSaveFile, strText, System.Text.Encoding.UTF8);
        }

        internal static void SaveFileByGzip(string strSaveFile, string strText)
        {
            GZipCompress.SaveFileByGzip(strSaveFile, strText);
        }

        public static void OpenSqlFile(String strSqlIteFile, string strSavePath)
        {
            // An empty string is passed as the password, so this overload opens the file without
            // one.
            OpenSqlFile(strSqlIteFile, "", strSavePath);
        }

        public static void OpenSqlFile(String strSqlIteFile, String strPassword, string strSavePath, MyExampleLog mylog = null)
        {
            // The log line shows the file path but masks the password with asterisks.
            MyExampleLog.Writelog(mylog, "打开数据库文件连接【IDatabase】【SqliteDatabase(" + "‘" + strSqlIteFile + "’,‘" + "******" + "’,‘" + "true" + "’)】开始！");

            IDatabase database = new SqliteDatabase(strSqlIteFile, strPassword, true);

            MyExampleLog.Writelog(mylog, "初始化数据库文件完成！");

            OpenSqlFile(database, strSavePath, mylog);


            database.CloseConnection();
        }

        public static void OpenSqlFile(IDatabase database, string strSavePath, MyExampleLog mylog = null)
        {
            ProjectParam paramFile = new ProjectParam(database, mylog);
            paramFile.SaveFile(strSavePath);
        }


    }
}
