/*
 * Collects timestamped log lines in memory for one import or export run. Callers write through the
 * null-tolerant static helper and read the whole text back with GetLogs.
 */
using System;
using System.Text;

namespace MideVan.BillConvert.API
{
    /// <summary>
    /// MyExampleLog是记录导入导出过程日志
    /// </summary>
    public class MyExampleLog
    {
        /// <summary>
        /// Grows for the life of the instance; nothing in the class clears it.
        /// </summary>
        System.Text.StringBuilder listLog = new System.Text.StringBuilder();

        /// <summary>
        /// Writelog
        /// </summary>
        /// <param name="myLog">myLog</param>
        /// <param name="Meg">Meg</param>
        public static void Writelog(MyExampleLog myLog, string Meg)
        {
            // A null log makes the call do nothing, so callers can pass null to skip logging.
            if (myLog != null)
            {
                myLog.Writelog(Meg);
            }
        }

        /// <summary>
        /// Writelog
        /// </summary>
        /// <param name="strMeg">strMeg</param>
        public void Writelog(string strMeg)
        {
            listLog.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff") + "：" + strMeg);
        }

        /// <summary>
        /// WritelogLine
        /// </summary>
        public void WritelogLine()
        {
            listLog.AppendLine();
        }

        /// <summary>
        /// GetLogs
        /// </summary>
        public string GetLogs()
        {
            return listLog.ToString();
        }
    }

}
