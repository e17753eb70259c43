using System.Collections.Generic;
using System.Security.Principal;
using Microsoft.Win32;
using Newtonsoft.Json;
using System.Windows.Forms;
using System.Management;
using System.Runtime.CompilerServices;

namespace MideVan.驱动检查.Common
{
    public class 签章子进程调度
    {
        /// <summary>
        /// Static and starts true. The flag is shared by every call in the process, and a change
        /// persists until the process ends.
        /// </summary>
        private static bool bool检测签章卡死 = true;
        /// <summary>
        /// Returns null as shown; check it before use as a program path.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Get执行程序()
        {
           
            return null;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 调用进程检测(Class签章检测结果 qzjcjg)
        {
            
            return null;
        }


        /// <summary>
        /// 调用进程检测
        /// </summary>
        /// <param name="qzjcjgList"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 调用进程检测(List<Class签章检测结果> qzjcjgList)
        {
            return null;
        }


        /// <summary>
        /// Returns null as shown; callers must check for null before reading the results.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Class签章检测 调用进程检测(Class签章检测 classQZJC)
        {
            return null;
        }




        /// <summary>
        /// 采用界面模式启动子进程
        /// </summary>
        /// <param name="classQZJC"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 调用进程检测_界面模式(Class签章检测 classQZJC, 显示主窗体信息 mainCon)
        {
           
        }



        /// <summary>
        /// 清理进程
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void 清理进程()
        {
        }
    }
}
