using System;
using System.Diagnostics;
using System.IO;

using Newtonsoft.Json;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace MideVan.驱动检查.Common
{
    public class 签名子进程调度
    {
        /// <summary>
        /// 子进程等待时间（毫秒），超时即结束子进程
        /// </summary>
        private const int Int等待时间 = 60000;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Get执行程序()
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MideVan.签名检测工具.exe");
        }

        /// <summary>
        /// The overloads return the result as a string: empty when the check passed, otherwise the
        /// reason it did not.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 调用进程检测(Type type)
        {
            return 调用进程检测(type.Assembly.Location, type.FullName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 调用进程检测(string str调用DLL, string str调用类)
        {
            Class签名检测 classQZJC = 调用进程检测(new Class签名检测(str调用DLL, str调用类));
            if (classQZJC.enum签名检测 == Enum签名检测结果.检测通过) { return ""; }
            return string.IsNullOrEmpty(classQZJC.Str检测异常说明) ? "签名检测未完成" : classQZJC.Str检测异常说明;
        }

        /// <summary>
        /// Writes the job to a JSON file, runs the signature-check program on it and reads the
        /// results back from the same file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Class签名检测 调用进程检测(Class签名检测 classQZJC)
        {
            string strDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HJJCPZ");
            Directory.CreateDirectory(strDir);
            string strFile = Path.Combine(strDir, "QMJC_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".json");
            classQZJC.SaveJson(strFile);
            try
            {
                using (Process process = Process.Start(new ProcessStartInfo(Get执行程序(), "\"" + strFile + "\"") { UseShellExecute = false, CreateNoWindow = true }))
                {
                    if (!process.WaitForExit(Int等待时间))
                    {
                        process.Kill();
                        classQZJC.enum签名检测 = Enum签名检测结果.检测不通过;
                        classQZJC.Str检测异常说明 = "签名检测超时";
                        return classQZJC;
                    }
                }
                return Class签名检测.ReadJsonDate(strFile);
            }
            catch (Exception ex)
            {
                classQZJC.enum签名检测 = Enum签名检测结果.检测不通过;
                classQZJC.Str检测异常说明 = ex.Message;
                return classQZJC;
            }
            finally
            {
                File.Delete(strFile);
            }
        }

        /// <summary>
        /// Test variant that runs the check in the current program.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Class签名检测 调用进程检测_当前程序测试(Class签名检测 classQZJC)
        {
            classQZJC.Check签名检测();
            return classQZJC;
        }
    }
}
