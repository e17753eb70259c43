/*
 * Routes local-CA certificate commands to one of three vendor back ends and reshapes their text
 * replies. Each public command passes its own name to 动态调用. That method appends a vendor suffix
 * taken from cmd.name1, calls Conver with the composed name and cmd.args, and then post-processes
 * the returned lines according to which command ran. The only shared state is the read-only vendor
 * list.
 */
using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.HttpServer.CAInterface
{
    public partial class CA_黄岛 : CaBase
    {
        /// <summary>
        /// These are exactly the names the switch in 动态调用 accepts; adding a vendor here also needs
        /// a matching case there, or its commands fail as unsupported.
        /// </summary>
        static string[] 支持的Ca列表 = new[] { "山东e证通", "北京CFCA", "江苏华大" };


        /// <summary>
        /// 获取cert中证书的数量和cert个数
        /// </summary>
        /// <param name="commonname">cert,如果传“”则返回全部</param>
        /// <param name="num">[out]cert文件的个数</param>
        /// <returns></returns>
        [DllImport("iFlyCA_API02.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi) ]
        private static extern int iFlyCA_GetMyCertificatesCount(ref int num, byte[] commonname, ref int common_len);

        /// <summary>
        /// Declared StdCall, unlike the Cdecl import above, so the convention must match how the
        /// DLL exports this function.
        /// </summary>
        [DllImport("iFlyCA_API02.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int iFlyCA_GetRandBytes(int byteLen, StringBuilder random, ref int random_len);

        /// <summary>
        /// Answers from the static list alone, without reading cmd or calling any back end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void 获取CA列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            result.result = 支持的Ca列表;
        }
        /// <summary>
        /// The name passed in is the prefix later tested with Contains, so it must keep the exact
        /// text the parsing branches look for.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void 获取证书列表(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "获取证书列表");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void 字符串签名(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "字符串签名");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void 字符串验签(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "字符串验签");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void 字符串加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "字符串加密");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void 字符串解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "字符串解密");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void 签名结果解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "签名结果解释证书内容");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void 解释证书内容(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "解释证书内容");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void 文件加密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "文件加密");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void 文件解密(ref HT_Command cmd, ref HT_CommandResult result)
        {
            动态调用(ref cmd, ref result, "文件解密");
        }

        /// <summary>
        /// Composes "&lt;command&gt;_&lt;vendor suffix&gt;" and relies on Conver to run it. The
        /// command part of the name then decides how re.result is turned into result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void 动态调用(ref HT_Command cmd, ref HT_CommandResult result, string functionName)
        {
            switch (cmd.name1)
            {
                case "山东e证通":
                    functionName += "_belvovia";
                    break;
                case "北京CFCA":
                    functionName += "_bjca";
                    break;
                case "江苏华大":
                    functionName += "_jscert";
                    break;
                // An unknown or null name1 ends here with an error message, before any back-end
                // call is made.
                default:
                    {
                        result.result = result.errMsg = "不支持的本地CA类型：" + cmd.name1;
                        result.isSuccess = false;
                        return;
                    }
            }
            // Signing goes to a base64 variant, so its name gets a second suffix, e.g.
            // "字符串签名_belvovia_asb64".
            if (functionName.Contains("字符串签名"))
                functionName += "_asb64";

            // With greedy captures, p7 runs to the last "原文数据为" on the line. Neither capture
            // crosses a newline.
            Regex reg = new Regex("证书协议为:分离协议时P7数据为(?<p7>.*)原文数据为(?<src>.*)");
            Regex reg_encrypt = new Regex("证书协议不是分离协议，返回加密值:(?<ret>.*)");
            // Conver receives the suffixed name, for example "字符串验签_jscert", together with the
            // caller's arguments unchanged.
            var re = Conver(functionName, cmd.args);
            if (functionName.Contains("字符串验签"))
            {
                // Each reply line becomes "成功" or "失败", and one failure clears isSuccess. errMsg
                // ends as the last raw line.
                foreach (var v in re.result)
                {
                    if (v.Contains("成功"))
                        result.result.Add("成功");
                    else
                    {
                        result.result.Add("失败");
                        result.isSuccess = false;
                    }
                    result.errMsg = v;
                }
                return;
            }
            if (functionName.Contains("字符串加密"))
            {
                // LINQ First throws on an empty reply, so the back end must return at least one
                // line.
                var match = reg_encrypt.Match(re.result.First());
                if (match.Success == false)
                {
                    result.isSuccess = false;
                    result.errMsg = "签名失败";
                    result.result = "";
                    log.WarnFormat("返回信息不匹配数据格式：" + re.result.First());
                    return;
                }
                result.isSuccess = true;
                result.errMsg = "";
                result.result.Add(match.Groups["ret"].Value);
                return;
            }

            // Only the signature-result variant is parsed here. A plain "解释证书内容" call does not
            // contain this text, so it falls through to the pass-through at the end.
            if (functionName.Contains("签名结果解释证书内容"))
            {
                var match = reg.Match(re.result.First());
                if (match.Success == false)
                {
                    result.isSuccess = false;
                    result.errMsg = re.result.First();
                    result.result = "";
                    log.WarnFormat("返回信息不匹配数据格式：" + re.result.First());
                    return;
                }
                result.isSuccess = true;
                result.errMsg = "";
                // For example, p7 "MIIB" with src "YWJj" yields "MIIB@@@abc". A src that is not
                // valid base64 makes FromBase64String throw.
                result.result = match.Groups["p7"].Value + "@@@" + Encoding.UTF8.GetString(Convert.FromBase64String(match.Groups["src"].Value));
                return;
            }
            // Listing, signing, decryption, file operations and plain certificate parsing return
            // the back-end lines unchanged.
            result.isSuccess = true;
            result.errMsg = "";
            result.result = re.result;

        }
    }
}
