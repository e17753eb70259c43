/*
 * Appends a timestamped line to FendeFen.log in a RalteRelLogs folder. The folder sits under the
 * web application root when an HTTP request context exists, and under the WinForms startup folder
 * otherwise.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace FendeFen.fendefen.utils
{
    public class EpLog
    {
        public static void writeLog(String info)
        {
            String logDir = "";
            if (HttpContext.Current != null)
            {
                logDir = HttpContext.Current.Server.MapPath("~\\RalteRelLogs");
                if (!Directory.Exists(logDir)) Directory.CreateDirectory(logDir);
            }
            else
            {
                logDir = Application.StartupPath + "\\RalteRelLogs";
                if (!Directory.Exists(logDir)) Directory.CreateDirectory(logDir);
            }
            String logFile = logDir + "\\FendeFen.log";
            // FileMode.Append creates the file if it is missing and writes at its end. Each call
            // opens and closes the file, so no handle stays open between entries.
            FileStream fs = File.Open(logFile, FileMode.Append, FileAccess.Write);
            // Entries are UTF-8 and end with CRLF. The timestamp comes from
            // DateTime.Now.ToString(), so its format follows the current culture.
            byte[] bytes = Encoding.UTF8.GetBytes(String.Format("{0}-{1}", DateTime.Now.ToString(), info) + "\r\n");
            fs.Write(bytes, 0, bytes.Length);
            fs.Close();
        }
    }
}
