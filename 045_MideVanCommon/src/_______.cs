using System;

using Newtonsoft.Json;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace MideVan.驱动检查.Common
{
    public class 签名子进程调度
    {
        /// <summary>
        /// Returns null as shown; callers must not start a process from it without a check.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Get执行程序()
        {
           
            return null;
        }

        /// <summary>
        /// The overloads return the result as a string. Each returns null as shown, so treat null
        /// as "no result".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 调用进程检测(Type type)
        {
          
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string 调用进程检测(string str调用DLL, string str调用类)
        {
           
            return null;
        }

        /// <summary>
        /// Private overload that takes and returns the detection object. It returns null as shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Class签名检测 调用进程检测(Class签名检测 classQZJC)
        {
            
            return null;
        }

        /// <summary>
        /// Test variant that runs in the current program. It returns null as shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Class签名检测 调用进程检测_当前程序测试(Class签名检测 classQZJC)
        {
            
            return null;
        }
    }
}
