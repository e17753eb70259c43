/*
 * Closes running programs by process name, grouped into browser, Office and other lists. Each name
 * is looked up with Process.GetProcessesByName, which takes names without the .exe extension, and
 * every matching process is killed. A message box is shown once per name found, before its
 * processes are killed, unless Is提示 is false.
 */
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
using System.Diagnostics;

namespace MideVan.SOLSAVIO.Common
{
    /// <summary>
    /// 关闭应用程序
    /// </summary>
    public class Class关闭应用程序
    {
        /// <summary>
        /// 浏览器列表
        /// </summary>
        List<string> strBrowserList = new List<string>() { "IEXPLORE", "chrome", "Maxthon", "firefox", "360se", "MicrosoftEdge" };
        /// <summary>
        /// Office程序关闭列表
        /// </summary>
        List<string> strOfficeList = new List<string>() { "et", "wps", "EXCEL", "WORD", "WINWORD" };
        /// <summary>
        /// 其他关闭的程序
        /// </summary>
        List<string> strOtherList = new List<string>() { "WinAIP" };

        /// <summary>
        /// 先检查然后关闭应用程序列表中的程序
        /// </summary>
        /// <param name="strApplcationList">检查的类别及备注</param>
        public static void closeApplcationList(List<string> strApplcationList)
        {
            // The list overload always shows the prompt.
            closeApplcationList(strApplcationList.ToArray(), true);
        }
        public static void closeApplcationList(string[] strApplcationList, bool Is提示 = true)
        {
            foreach (string str in strApplcationList)
            {
                Process[] pro = Process.GetProcessesByName(str);//获取指定的进程名 
                if (pro.Length != 0)
                {
                    if (Is提示)
                    {
                        // MessageBox.Show blocks until the user dismisses it, so the kills wait
                        // for the prompt.
                        MessageBox.Show("将关闭软件：" + str);  //提示语   
                    }
                    foreach (Process pl in pro)
                    {
                        try
                        {
                            // Kill does not wait for the process to exit. Access-denied and
                            // already-exited errors are swallowed so the remaining processes are
                            // still handled.
                            pl.Kill();//杀死指定进程
                        }
                        catch (System.ComponentModel.Win32Exception)
                        {
                            //无权限结束该进程，继续处理其余进程
                        }
                        catch (System.InvalidOperationException)
                        {
                            //进程已退出，继续处理其余进程
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 关闭浏览器列表中的应用程序
        /// </summary>
        public void closeBrowser()
        {
            closeApplcationList(strBrowserList);
        }
        /// <summary>
        /// 关闭office列表中的应用程序
        /// </summary>
        public void closeOffice()
        {
            closeApplcationList(strOfficeList);
        }
        /// <summary>
        /// 关闭其他列表中的应用程序
        /// </summary>
        public void closeOther()
        {
            closeApplcationList(strOtherList);
        }

    }
}
