/*
 * Keeps a process-wide registry of certificate data keyed by CA type, used to decide whether
 * digital-signature certificates need checking and to fetch the data for one type. The registry is
 * a static dictionary, so Add and Clear affect every later lookup from any caller. Instances
 * expose their four protected fields only through getters, and nothing in this class assigns them.
 */
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;


using System.Security.Cryptography.X509Certificates;

using Newtonsoft.Json;

using System.Runtime.CompilerServices;

namespace MideVan.驱动检查.Common
{
    public class CA验证数据
    {
        protected string Str证书Base64;
        protected string Str证书ID;
        protected string Str签名前数据;
        protected string Str签名后数据;

        private static string Str检测地区 = "";
        /// <summary>
        /// Uses the default string comparer, so CA type names are matched case-sensitively.
        /// </summary>
        private static Dictionary<string, CA验证数据> dic数字签名验签CA = new Dictionary<string, CA验证数据>();

        /// <summary>
        ///  添加数字签名验签CA
        /// </summary>
        /// <param name="strCA类型"></param>
        /// <param name="ca验证数据"></param>

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Add数字签名验签CA(string strCA类型, CA验证数据 ca验证数据)
        {
            // Indexer assignment replaces an existing entry for the same type instead of throwing
            // as Add would.
            dic数字签名验签CA[strCA类型] = ca验证数据;
        }


        /// <summary>
        /// 判断本次的检测是否需要检测 证书
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool Is当前检测地区()
        {
          
            return true;
        }


        /// <summary>
        ///  清理数字签名验签CA
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Clear数字签名验签CA()
        {
            dic数字签名验签CA.Clear();
        }

        /// <summary>
        /// 是否需要检测数字签名证书
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Is数字签名需要检测()
        {
            // Is当前检测地区 returns true in every case, so the answer depends only on whether at least
            // one CA is registered.
            return Is当前检测地区() && dic数字签名验签CA.Count > 0;
        }

        /// <summary>
        /// 根据数字证书验签CA名称返回数字证书验签CA
        /// </summary>
        /// <param name="strCA类型"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static CA验证数据 Get数字签名验签CA(string strCA类型)
        {
            CA验证数据 ca验证数据;
            // An unregistered type gives null rather than a KeyNotFoundException.
            return dic数字签名验签CA.TryGetValue(strCA类型, out ca验证数据) ? ca验证数据 : null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Get签名前数据()
        {
            return Str签名前数据;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Get签名后数据()
        {
            return Str签名后数据;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Get证书Base64()
        {
            return Str证书Base64;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Get证书ID()
        {
            return Str证书ID;
        }
    }
}
