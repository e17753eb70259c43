using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography.Pkcs;
using MideVan.CA.HttpServer.CADriver;
using MideVan.CA.HttpServer.CommonTypes;
using Newtonsoft.Json.Linq;

namespace MideVan.CA.HttpServer.CAInterface
{
    /// <summary>
    /// 黄岛的本地CA接口（动态调用按“接口_CA”的名称调用）：山东e证通（_belvovia）经山东CA互认驱动，北京CFCA（_bjca）经CFCA驱动，
    /// 江苏华大（_jscert）经福莱易通API。各接口的参数（args）与返回的各行：
    /// 获取证书列表：无参数，每行一张证书（Base64）；
    /// 字符串签名：[证书编码（江苏华大为证书名称）, 原文]，签名（Base64）；
    /// 字符串验签：[原文, 签名]，“验证签名成功”或“验证签名失败：”原因；
    /// 字符串加密：[加密证书Base64, 原文]，“证书协议不是分离协议，返回加密值:”加密值；
    /// 字符串解密：[证书编码, 加密值]，原文；
    /// 签名结果解释证书内容：[签名]，“证书协议为:分离协议时P7数据为”签名证书“原文数据为”原文Base64；
    /// 解释证书内容：[证书Base64]，证书内容（JSON）；
    /// 文件加密：[文件路径, 加密证书Base64]，加密后的文件路径与文件序列号；文件解密：[加密文件路径, 证书编码]，解密后的文件路径
    /// </summary>
    public partial class CA_黄岛
    {
        #region 山东e证通

        private string[] 获取证书列表_belvovia(string[] args) { return 证书列表(new CADriver_山东CA互认()); }
        private string[] 字符串签名_belvovia_asb64(string[] args) { return 签名(new CADriver_山东CA互认(), args); }
        private string[] 字符串验签_belvovia(string[] args) { return 验签(new CADriver_山东CA互认(), args); }
        private string[] 字符串加密_belvovia(string[] args) { return 加密(new CADriver_山东CA互认(), args); }
        private string[] 字符串解密_belvovia(string[] args) { return 解密(new CADriver_山东CA互认(), args); }
        private string[] 签名结果解释证书内容_belvovia(string[] args) { return 签名结果解释(args); }
        private string[] 解释证书内容_belvovia(string[] args) { return 解释证书(new CADriver_山东CA互认(), args); }
        private string[] 文件加密_belvovia(string[] args) { return 加密文件(new CADriver_山东CA互认(), args); }
        private string[] 文件解密_belvovia(string[] args) { return 解密文件(new CADriver_山东CA互认(), args); }

        #endregion

        #region 北京CFCA

        private string[] 获取证书列表_bjca(string[] args) { return 证书列表(new CADriver_CFCA()); }
        private string[] 字符串签名_bjca_asb64(string[] args) { return 签名(new CADriver_CFCA(), args); }
        private string[] 字符串验签_bjca(string[] args) { return 验签(new CADriver_CFCA(), args); }
        private string[] 字符串加密_bjca(string[] args) { return 加密(new CADriver_CFCA(), args); }
        private string[] 字符串解密_bjca(string[] args) { return 解密(new CADriver_CFCA(), args); }
        private string[] 签名结果解释证书内容_bjca(string[] args) { return 签名结果解释(args); }
        private string[] 解释证书内容_bjca(string[] args) { return 解释证书(new CADriver_CFCA(), args); }
        private string[] 文件加密_bjca(string[] args) { return 加密文件(new CADriver_CFCA(), args); }
        private string[] 文件解密_bjca(string[] args) { return 解密文件(new CADriver_CFCA(), args); }

        #endregion

        #region 江苏华大

        private string[] 获取证书列表_jscert(string[] args)
        {
            string names = "", err;
            int count = 福莱易通API.GetCertCount(ref names, out err);
            strUtil.assert(err.isNotEmpty() || count == 0, "未发现有效证书", err);
            List<string> lines = new List<string>();
            for (int i = 0; i < count; i++)
            {
                lines.Add(江苏华大(福莱易通API.GetCertBase64(names.Substring(i * 80, 80).TrimEnd('\0', ' '), CertUsage.签名, out err), err));
            }
            return lines.ToArray();
        }

        private string[] 字符串签名_jscert_asb64(string[] args)
        {
            string err;
            return new[] { 江苏华大(福莱易通API.SignMessage(args[0], args[1], out err), err) };
        }

        private string[] 字符串验签_jscert(string[] args)
        {
            string err;
            try
            {
                福莱易通API.UnsignMessage(args[0], args[1], out err);
            }
            catch (Exception ex)
            {
                err = ex.Message;
            }
            return new[] { err.isEmpty() ? "验证签名成功" : "验证签名失败：" + err };
        }

        private string[] 字符串加密_jscert(string[] args)
        {
            string err;
            return new[] { "证书协议不是分离协议，返回加密值:" + 江苏华大(福莱易通API.EncMessage(args[0], args[1], out err), err) };
        }

        private string[] 字符串解密_jscert(string[] args)
        {
            string err;
            return new[] { 江苏华大(福莱易通API.DecMessage(args[1], out err), err) };
        }

        private string[] 签名结果解释证书内容_jscert(string[] args) { return 签名结果解释(args); }

        private string[] 解释证书内容_jscert(string[] args)
        {
            Dictionary<string, string> info = new Dictionary<string, string>();
            foreach (CertInfo item in new[] { CertInfo.IDNumber, CertInfo.SerialNumber, CertInfo.Company, CertInfo.BeginTime, CertInfo.ValidTime, CertInfo.OrganisationCode })
            {
                string err;
                info[item.ToString()] = 江苏华大(福莱易通API.GetCertInfo(args[0], item, out err), err);
            }
            return new[] { info.toJsonString() };
        }

        private string[] 文件加密_jscert(string[] args)
        {
            string cert = args[1];
            HT_文件加密结果 r = HT_FileCipherApi.加密文件(args[0], s => { string err; return 江苏华大(福莱易通API.EncMessage(cert, s, out err), err); });
            return new[] { r.filePath, r.serialNumber };
        }

        private string[] 文件解密_jscert(string[] args)
        {
            return new[] { HT_FileCipherApi.解密文件(args[0], s => { string err; return 江苏华大(福莱易通API.DecMessage(s, out err), err); }).filePath };
        }

        /// <summary>
        /// 福莱易通API的结果，出错时抛出其错误信息
        /// </summary>
        private static string 江苏华大(string value, string err)
        {
            strUtil.assert(err.isNotEmpty(), err, "福莱易通API");
            return value;
        }

        #endregion

        #region 经CA驱动

        /// <summary>
        /// 调用CA驱动的接口，返回其结果；驱动报错时抛出其错误
        /// </summary>
        private static HT_CommandResult 驱动(object 驱动类, string 接口, HT_Command c)
        {
            object[] p = { c, new HT_CommandResult() };
            try
            {
                驱动类.GetType().GetMethod(接口).Invoke(驱动类, p);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
            HT_CommandResult r = (HT_CommandResult)p[1];
            strUtil.assert(!r.isSuccess, r.结果附带描述, 接口);
            return r;
        }

        private static string 结果(HT_CommandResult r)
        {
            return ((HT_SignResult)r.Data).Result;
        }

        private static string[] 证书列表(object 驱动类)
        {
            return ((IEnumerable)驱动(驱动类, "获取证书列表", new HT_Command()).Data).Cast<object>()
                .Select(c => (string)JToken.FromObject(c)["CertBase64"]).Where(c => c.isNotEmpty()).ToArray();
        }

        private static string[] 签名(object 驱动类, string[] args)
        {
            return new[] { 结果(驱动(驱动类, "字符串签名", new HT_Command { 证书编码 = args[0], 证书证件编码 = args[0], 原文 = args[1] })) };
        }

        private static string[] 验签(object 驱动类, string[] args)
        {
            try
            {
                驱动(驱动类, "字符串验签", new HT_Command { 原文 = args[0], 签名字符串 = args[1] });
                return new[] { "验证签名成功" };
            }
            catch (Exception ex)
            {
                return new[] { "验证签名失败：" + ex.Message };
            }
        }

        private static string[] 加密(object 驱动类, string[] args)
        {
            return new[] { "证书协议不是分离协议，返回加密值:" + 结果(驱动(驱动类, "字符串加密", new HT_Command { 证书Base64 = args[0], 原文 = args[1] })) };
        }

        private static string[] 解密(object 驱动类, string[] args)
        {
            return new[] { 结果(驱动(驱动类, "字符串解密", new HT_Command { 证书编码 = args[0], 电子文件密钥协商加密记录Base64 = args[1] })) };
        }

        private static string[] 解释证书(object 驱动类, string[] args)
        {
            return new[] { 驱动(驱动类, "解释证书内容", new HT_Command { 证书Base64 = args[0] }).Data.toJsonString() };
        }

        private static string[] 加密文件(object 驱动类, string[] args)
        {
            HT_文件加密结果 r = (HT_文件加密结果)驱动(驱动类, "文件加密", new HT_Command { Path = args[0], 证书Base64 = args[1] }).Data;
            return new[] { r.filePath, r.serialNumber };
        }

        private static string[] 解密文件(object 驱动类, string[] args)
        {
            return new[] { ((HT_文件加密结果)驱动(驱动类, "文件解密", new HT_Command { Path = args[0], 证书编码 = args[1] }).Data).filePath };
        }

        #endregion

        /// <summary>
        /// 签名（PKCS#7）中的签名证书与原文，不需要证书介质
        /// </summary>
        private static string[] 签名结果解释(string[] args)
        {
            SignedCms cms = new SignedCms();
            cms.Decode(Convert.FromBase64String(args[0]));
            return new[] { "证书协议为:分离协议时P7数据为" + Convert.ToBase64String(cms.Certificates[0].RawData) + "原文数据为" + Convert.ToBase64String(cms.ContentInfo.Content) };
        }
    }
}
