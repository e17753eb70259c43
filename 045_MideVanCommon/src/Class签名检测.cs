/*
 * Runs one signature-driver check by locating a DLL, creating the named class from it and asking
 * that instance's 检测驱动 for a message, then storing pass or fail and the reason in public fields.
 * SaveJson and ReadJsonDate carry the whole object through a JSON file, so its state can be
 * written out, filled in elsewhere and read back.
 */
using System;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace MideVan.驱动检查.Common
{
    [Serializable]
    public class Class签名检测
    {
        public string Str调用DLL;

        public string Str调用类;

        

        public Enum签名检测结果 enum签名检测;
        public string Str检测异常说明;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Class签名检测(string str调用DLL,string str调用类)
        {
            Str调用DLL = str调用DLL;
            Str调用类 = str调用类;
            // Stays 未检测 until Check签名检测 has run.
            enum签名检测 = Enum签名检测结果.未检测;
            Str检测异常说明 = "";
        }
        /// <summary>
        /// 加载调用DLL，创建调用类并执行它的检测驱动，结果记入 enum签名检测 与 Str检测异常说明
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Check签名检测()
        {
            try
            {
                // A relative name is resolved against the application base directory rather than
                // the working directory, so "a.dll" becomes BaseDirectory\a.dll.
                string strDLL = Path.IsPathRooted(Str调用DLL) ? Str调用DLL : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Str调用DLL);
                if (!File.Exists(strDLL))
                {
                    enum签名检测 = Enum签名检测结果.检测不通过;
                    Str检测异常说明 = "签名组件不存在：" + Str调用DLL;
                    return;
                }
                // Passing false makes GetType return null for an unknown class instead of
                // throwing, and the next check turns that into a failure.
                Type type = Assembly.LoadFrom(strDLL).GetType(Str调用类, false);
                if (type == null)
                {
                    enum签名检测 = Enum签名检测结果.检测不通过;
                    Str检测异常说明 = "签名组件中不存在类：" + Str调用类;
                    return;
                }
                object instance = Activator.CreateInstance(type);
                // A class that does not implement ICheck驱动 yields an empty message and therefore
                // counts as passed.
                string strMeg = instance is ICheck驱动 ? ((ICheck驱动)instance).检测驱动() : "";
                enum签名检测 = string.IsNullOrEmpty(strMeg) ? Enum签名检测结果.检测通过 : Enum签名检测结果.检测不通过;
                Str检测异常说明 = strMeg ?? "";
            }
            catch (Exception ex)
            {
                // Activator.CreateInstance wraps exceptions from the class's constructor in
                // TargetInvocationException, so the inner exception's message is the meaningful
                // one.
                Exception e = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                enum签名检测 = Enum签名检测结果.检测不通过;
                Str检测异常说明 = e.Message;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveJson(string strFile)
        {
            File.WriteAllText(strFile, JsonConvert.SerializeObject(this));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Class签名检测 ReadJsonDate(string strFile)
        {
            return JsonConvert.DeserializeObject<Class签名检测>(File.ReadAllText(strFile));
        }
    }
}
