/*
 * Static helpers for the bidding screens that work on text, forms, data tables, web requests and
 * files. They do not call one another. The only shared state is the pair of static counters, which
 * the table lookup fills for callers to read afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Web;
using System.Collections.Specialized;
using MideVan.ConstSetting2;
using System.Net;
using System.IO;
using System.Diagnostics;
using BankWrapper;
using Microsoft.Win32;
using MideVan.Common;
using MideVan.DBUtility;
namespace MideVan.Bidding.Utility
{
    public class UtilityClass
    {
        /// <summary>
        /// Both counters are written only by 统计父节点的合格数量 and keep their previous values when its
        /// lookup finds no row.
        /// </summary>
        public static int i合格数量;
        public static int i所有下级数量;
        /// <summary>
        /// 将用户输入转换成SQL语句传递的字符
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static string GetString4SQL(string s)
        {
            // Doubles each single quote so the text can sit inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil.
            return s.Replace("'", "''");
        }
        /// <summary>
        /// 退出子窗体时，释放子窗体占用的内存资源
        /// </summary>
        /// <param name="panel"></param>
        public static void 释放子窗体控件(Panel panel)
        {
            // The search is recursive and matches on the control name "子窗体". An empty result
            // returns without doing anything.
            Control[] controls = panel.Controls.Find("子窗体", true);
            // Only the first match is handled, and if it is not a Form nothing is released.
            if (controls.Length == 0 || !(controls[0] is Form))
            {
                return;
            }
            Form f窗体 = (Form)(controls[0]);
            f窗体.WindowState = FormWindowState.Minimized;
            f窗体.Visible = false;
            controls[0].Dispose();
            // Forces a full garbage collection straight after the dispose, on the calling thread.
            GC.Collect();
        }
        /// <summary>
        /// 统计指定节点的所有子节点的合格数量
        /// </summary>
        /// <param name="dtSumPublicItem">公共指标表格</param>
        /// <param name="id">统计的节点ID</param>
        public static void 统计父节点的合格数量(DataTable dtSumPublicItem, string id,string str合格字段名)
        {


            // Rows.Find searches by primary key, so the table must have one defined or it throws.
            DataRow row = dtSumPublicItem.Rows.Find(id);
            if (row != null)
            {
                // These are unboxing casts, so the values must be stored as Int32 or an
                // InvalidCastException is thrown.
                i所有下级数量 = (int)(row["所有下级数量"]);
                i合格数量 = (int)(row[str合格字段名]);
            }
        }

        /// <summary>
        /// 获取QueryString参数
        /// </summary>
        /// <returns></returns>
        public static NameValueCollection GetQueryStringParameters()
        {
            // Parses the query part of the current request URL, e.g. ?a=1&b=2 gives a=1 and b=2
            // with URL-decoded values; HttpContext.Current must be set.
            return System.Web.HttpUtility.ParseQueryString((HttpContext.Current).Request.Url.Query);
        }

        /// <summary>
        /// 将DataTable对象转换成字符串表现形式
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string DataTable2String(DataTable dt)
        {
            // A null table is treated as an empty one, giving a single empty line instead of an
            // exception.
            if (dt == null)
            {
                dt = new DataTable();
            }
            StringBuilder sb = new StringBuilder();

            //列头
            sb.AppendLine(string.Join(",", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray()));

            //数据
            foreach (DataRow dr in dt.Rows)
            {
                //换行
                sb.AppendLine(string.Join(",", (from DataColumn dc in dt.Columns select dr[dc].ToString()).ToArray()));
            }
            // Values are written with ToString() and no quoting, e.g. columns Id,Name and one row
            // 1,Ann give the lines "Id,Name" and "1,Ann".
            return sb.ToString();
        }


        #region 下载文件到本地临时目录

        /// <summary>
        /// 下载文件到本地临时目录
        /// </summary>
        /// <param name="str要下载文件的Url"></param>
        /// <param name="str本地临时目录"></param>
        /// <param name="str下载到本地的文件命名"></param>
        /// <returns>true表示下载成功,false表示下载失败</returns>
        public static bool 下载文件(string str要下载文件的Url, string str本地临时目录, string str下载到本地的文件命名)
        {
            //读取文件
            try
            {
                HttpWebRequest objRequest = (HttpWebRequest)HttpWebRequest.Create(str要下载文件的Url);
                using (HttpWebResponse objResponse = (HttpWebResponse)objRequest.GetResponse())
                using (Stream objStream = objResponse.GetResponseStream())
                {

                //将读取好的文件存到指定的目录下
                System.Diagnostics.Debug.Assert(System.IO.Directory.Exists(str本地临时目录) == true, "");
                // Plain concatenation adds no separator, so the directory must end with one, e.g.
                // C:\Temp\ plus a.zip gives C:\Temp\a.zip.
                string str下载后保存到临时目录的名字 = str本地临时目录 + str下载到本地的文件命名;
                using (System.IO.Stream stream写文件 = new System.IO.FileStream(str下载后保存到临时目录的名字, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                {
                // The response and the file stream are closed when these blocks end.
                ZippedUtility.CopyStreamSyncDontCloseFirst(objStream, stream写文件);
                }
                return true;
                }
            }
            catch
            {
                // Any failure in the request, the response or the file write is reported only as
                // false, and the exception is discarded.
                return false;
            }
        }
        #endregion

        /// <summary>
        /// 根据参数获取行业的Id
        /// </summary>
        /// <param name="str行业名称"></param>
        /// <returns></returns>
        public static Enum行业 获取SettingClass行业(string str行业名称)
        {
            // The name is mapped to an Id with 获取Id, and that Id is turned into Enum行业 with
            // ToEnum行业.
            return SettingClass2.i32行业数量.ToEnum行业(SettingClass2.i32行业数量.获取Id(str行业名称));


        }

        /// <summary>
        /// 根据参数获取专业的Id
        /// </summary>
        /// <param name="str下载的文件名"></param>
        /// <returns></returns>
        public static Enum专业 获取SettingClass专业(string str下载的文件名)
        {
            // This uses the same two-step mapping, from file name to Id to Enum专业.
            return SettingClass2.i32专业名称.Count.ToEnum专业(SettingClass2.i32专业名称.获取Id(str下载的文件名));
        }
    }
}
