using System;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace MideVan.驱动检查.Common
{
    /// <summary>
    /// Marked Serializable and written to JSON, so public fields form the file format; renaming one
    /// breaks reading older files.
    /// </summary>
    [Serializable]
    public class Class签名检测
    {
        public string Str调用DLL;

        public string Str调用类;

        

        public Enum签名检测结果 enum签名检测;
        public string Str检测异常说明;

        /// <summary>
        /// The constructor body leaves every field at its default: the strings stay null and the
        /// enum stays at its zero value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Class签名检测(string str调用DLL,string str调用类)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Check签名检测()
        {
           
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveJson(string strFile)
        {
            
        }
        /// <summary>
        /// Returns null as shown; callers must check for null before reading results.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Class签名检测 ReadJsonDate(string strFile)
        {
           
            return null;
        }
    }
}
