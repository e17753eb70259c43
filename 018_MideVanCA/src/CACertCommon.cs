using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using MideVan.CA.HttpServer.CommonTypes;
using MideVan.Common;
using MideVan.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MideVan.服务CA签名工具
{
    /// <summary>
    /// 服务CA证书操作：通过本机CA服务（MideVan.CA.HttpServer，JSON格式的HT_Command）读取证书、签名、加密，
    /// 以及签名服务的扫码登录、签名、加密、解密
    /// </summary>
    public class CACertCommon
    {
        /// <summary>本机CA服务地址，配置项CAHttpServerUrl，缺省为本机9000端口</summary>
        private static string CA服务地址
        {
            get
            {
                string url = CommonFunction.GetAppConfig("CAHttpServerUrl");
                return string.IsNullOrEmpty(url) ? "http://127.0.0.1:9000/" : url;
            }
        }

        /// <summary>签名后是否同时生成解密密钥(Bskey)文件</summary>
        public static bool Is生成Bskey文件 = false;
        /// <summary>最近一次解析的扫码证书是否为自然人证书</summary>
        public static bool Is自然人证书签 = false;
        /// <summary>解密密钥文件的路径</summary>
        public static string Str解密密钥文件 = string.Empty;

        public string Str机构名称 { get; set; } = string.Empty;
        public string Str机构代码 { get; set; } = string.Empty;
        public string Str证书序列号 { get; set; } = string.Empty;
        public string Str企业唯一编码 { get; set; } = string.Empty;
        public string Str厂商 { get; set; } = string.Empty;
        public string Str签章类型 { get; set; } = string.Empty;
        public string Str扫码类型 { get; set; } = string.Empty;
        public string AppID { get; set; } = string.Empty;
        public string Str文件头 { get; set; } = string.Empty;
        public string Str文件体 { get; set; } = string.Empty;
        public string Str加密后文件头 { get; set; } = string.Empty;
        public string Str签名字符串 { get; set; } = string.Empty;
        public string Str签名结果 { get; set; } = string.Empty;
        public string Str标段编号 { get; set; } = string.Empty;
        public string Str是否为长期有效CA证书 { get; set; } = string.Empty;
        public string Str原文件Md5值 { get; set; } = string.Empty;
        public string str证书主题 { get; set; } = string.Empty;
        public bool IsLogout { get; set; }
        public Dictionary<string, string> Dict证书信息 { get; private set; } = new Dictionary<string, string>();
        public List<HT_CertInfo> CertInfo { get; private set; } = new List<HT_CertInfo>();
        public DataTable DT签名结果 { get; private set; } = New签名表("签名结果");
        public DataTable DT签名证书信息 { get; private set; } = New签名表("签名证书信息");
        public HT_QRResult ScanImagenfo { get; private set; }
        public HT_QRCodeResult ScanQDCodeResultInfo { get; private set; }

        private readonly Dictionary<string, string> dict扩展信息 = new Dictionary<string, string>();
        private string str证书厂商 = string.Empty;
        /// <summary>所选证书所在的本地CA（本机CA服务命令的CA厂商）</summary>
        private string strCA厂商 = string.Empty;
        private Enum证书类型 enum已选证书类型 = Enum证书类型.无;

        private static DataTable New签名表(string name)
        {
            DataTable dt = new DataTable(name);
            dt.Columns.Add("证书序列号");
            dt.Columns.Add("证书主题");
            dt.Columns.Add("签名值");
            return dt;
        }

        #region 本机CA服务

        /// <summary>
        /// 向本机CA服务POST一条JSON命令，返回应答；服务不可用时返回空字符串
        /// </summary>
        public static string PostOrGet(string json)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                    return client.UploadString(CA服务地址, "POST", json ?? string.Empty);
                }
            }
            catch (WebException)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 启动本机CA服务程序（与本程序同目录的MideVan.CA.HttpServer.exe）
        /// </summary>
        public static void Do启动服务()
        {
            string exe = CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "MideVan.CA.HttpServer.exe");
            if (File.Exists(exe))
            {
                Process.Start(exe);
            }
        }

        private HT_CommandResult Send(string command, object data, out string str错误信息)
        {
            return Send(new HT_Command { Command = command, Data = data }, out str错误信息);
        }

        /// <summary>
        /// 向本地区的CA接口（CaName）发送命令，CA厂商（按行应答的接口为name1）为所选证书的本地CA；成功时返回应答，失败时给出错误信息
        /// </summary>
        private HT_CommandResult Send(HT_Command cmd, out string str错误信息)
        {
            cmd.ProjName = ScanCommon.Str服务CA所属地区;
            cmd.CaName = ScanCommon.Str服务CA所属地区;
            cmd.CA厂商 = strCA厂商;
            cmd.name1 = strCA厂商;
            cmd.AppId = AppID;
            cmd.uuid = Guid.NewGuid().ToString();
            string json = PostOrGet(JsonConvert.SerializeObject(cmd));
            if (string.IsNullOrEmpty(json))
            {
                str错误信息 = "未连接到本机CA服务，请确认服务已启动！";
                return null;
            }
            HT_CommandResult result = JsonConvert.DeserializeObject<HT_CommandResult>(json);
            str错误信息 = result.Result == "0" ? string.Empty : (string.IsNullOrEmpty(result.结果附带描述) ? "CA服务返回错误：" + result.Result : result.结果附带描述);
            return string.IsNullOrEmpty(str错误信息) ? result : null;
        }

        #endregion

        #region 证书

        public bool Choose证书(Enum证书类型 enum证书类型, Enum证书用途 enum证书用途, bool is显示提示)
        {
            return Choose证书(enum证书类型, enum证书用途, Enum角色.无限制, is显示提示, string.Empty);
        }

        public bool Choose证书(Enum证书类型 enum证书类型, Enum证书用途 enum证书用途, Enum角色 enum角色, bool is显示提示)
        {
            return Choose证书(enum证书类型, enum证书用途, enum角色, is显示提示, string.Empty);
        }

        /// <summary>
        /// 从本机CA服务读取已插入的证书，取第一张符合类型的证书；没有证书时提示并返回false
        /// </summary>
        public bool Choose证书(Enum证书类型 enum证书类型, Enum证书用途 enum证书用途, Enum角色 enum角色, bool is显示提示, string str证书厂商)
        {
            this.str证书厂商 = str证书厂商 ?? string.Empty;
            string str错误信息;
            List<KeyValuePair<string, HT_CertInfo>> list = Get证书列表(out str错误信息)
                .FindAll(cert => enum证书类型 == Enum证书类型.无限制 || enum证书类型 == Enum证书类型.无 || Get证书类型(cert.Value) == enum证书类型);
            if (list.Count == 0)
            {
                if (is显示提示)
                {
                    MideVanMessageBoxEx.ShowMessage("未检测到" + (enum证书类型 == Enum证书类型.无限制 ? string.Empty : enum证书类型.ToString()) + "数字证书，请插入CA锁！" +
                        (string.IsNullOrEmpty(str错误信息) ? string.Empty : Environment.NewLine + str错误信息));
                }
                return false;
            }
            strCA厂商 = list[0].Key;
            Set证书(list[0].Value);
            return true;
        }

        /// <summary>
        /// 本地区各本地CA中的证书及其所在的CA：CA为指定的证书厂商，没有指定时为本地区CA接口的获取CA列表
        /// </summary>
        private List<KeyValuePair<string, HT_CertInfo>> Get证书列表(out string str错误信息)
        {
            List<KeyValuePair<string, HT_CertInfo>> list = new List<KeyValuePair<string, HT_CertInfo>>();
            str错误信息 = string.Empty;
            foreach (string ca in GetCA列表())
            {
                strCA厂商 = ca;
                string str错误;
                HT_CommandResult result = Send("获取证书列表", null, out str错误);
                if (result == null)
                {
                    str错误信息 = str错误;
                    continue;
                }
                list.AddRange(Get证书(result).ConvertAll(cert => new KeyValuePair<string, HT_CertInfo>(ca, cert)));
            }
            return list;
        }

        private List<string> GetCA列表()
        {
            if (!string.IsNullOrEmpty(str证书厂商))
            {
                return new List<string> { str证书厂商 };
            }
            strCA厂商 = string.Empty;
            string str错误信息;
            HT_CommandResult result = Send("获取CA列表", null, out str错误信息);
            object list = result == null ? null : result.Data ?? (object)result.result;
            return list == null ? new List<string> { string.Empty } : JToken.FromObject(list).ToObject<List<string>>();
        }

        /// <summary>应答中的证书：Data为证书列表；按行应答时每行为一张证书（Base64）</summary>
        private List<HT_CertInfo> Get证书(HT_CommandResult result)
        {
            if (result.Data != null)
            {
                return JToken.FromObject(result.Data).ToObject<List<HT_CertInfo>>();
            }
            return JToken.FromObject(result.result).ToObject<List<string>>().ConvertAll(new Converter<string, HT_CertInfo>(cert => 证书信息(cert, strCA厂商)));
        }

        /// <summary>应答的结果值：Data中的Result（签名、验签、加解密的结果），按行应答时为第一行</summary>
        private static string Get结果(HT_CommandResult result)
        {
            if (result.Data != null)
            {
                return (string)JToken.FromObject(result.Data)["Result"];
            }
            List<string> lines = JToken.FromObject(result.result).ToObject<List<string>>();
            return lines.Count == 0 ? null : lines[0];
        }

        /// <summary>证书（Base64）中的主题、机构、有效期等</summary>
        private static HT_CertInfo 证书信息(string strBase64证书, string str厂商)
        {
            System.Security.Cryptography.X509Certificates.X509Certificate2 cert = new System.Security.Cryptography.X509Certificates.X509Certificate2(Convert.FromBase64String(strBase64证书));
            string subject = cert.Subject;
            return new HT_CertInfo { ID = cert.SerialNumber, Subject = subject, EntprsCode = Get证书主题内容(subject, "OU"), EntprsName = Get证书主题内容(subject, "O"), PersonName = Get证书主题内容(subject, "CN"),
                Issuer = cert.Issuer, CA厂商 = str厂商, CertBase64 = strBase64证书, ValidityDayStart = cert.NotBefore, ValidityDayEnd = cert.NotAfter };
        }

        /// <summary>证书主题：本机CA服务在主题后以“|”附带其他信息</summary>
        private static string Get主题(HT_CertInfo cert)
        {
            return (cert.Subject ?? string.Empty).Split('|')[0];
        }

        private static string Get机构代码(HT_CertInfo cert)
        {
            return string.IsNullOrEmpty(cert.EntprsCode) ? Get证书主题内容(Get主题(cert), "OU") : cert.EntprsCode;
        }

        private static Enum证书类型 Get证书类型(HT_CertInfo cert)
        {
            return string.IsNullOrEmpty(Get机构代码(cert)) ? Enum证书类型.个人证书 : Enum证书类型.机构证书;
        }

        private void Set证书(HT_CertInfo cert)
        {
            CertInfo = new List<HT_CertInfo> { cert };
            enum已选证书类型 = Get证书类型(cert);
            str证书主题 = Get主题(cert);
            Str证书序列号 = cert.ID ?? string.Empty;
            Str机构代码 = Get机构代码(cert);
            Str机构名称 = cert.EntprsName ?? Get证书主题内容(str证书主题, "O");
            Str企业唯一编码 = Str机构代码;
            Str厂商 = cert.CA厂商 ?? string.Empty;
            Dict证书信息 = new Dictionary<string, string>
            {
                { "QiYe_DaiMa", Str机构代码 },
                { "QiYe_Name", Str机构名称 },
                { "RenYuan_Name", cert.PersonName ?? string.Empty },
                { "RenYuan_ShenFenZheng_BH", cert.PersonIC ?? string.Empty },
                { "ZhengShu_FenLei_Id", enum已选证书类型 == Enum证书类型.机构证书 ? "1" : "2" },
                { "ZhengShu_LeiXing_Id", enum已选证书类型 == Enum证书类型.机构证书 ? "1" : "2" },
                { "Usbkey_Sequence", Str证书序列号 },
                { "ZhengShu_Theme", str证书主题 },
                { "ZhengShu_Valid_Begin_Date", cert.ValidityDayStart.ToString("yyyy-MM-dd HH:mm:ss") },
                { "ZhengShu_Valid_End_Date", cert.ValidityDayEnd.ToString("yyyy-MM-dd HH:mm:ss") },
                { "BanFa_Ren_Name", cert.Issuer ?? string.Empty },
                { "ChangShang", Str厂商 }
            };
        }

        /// <summary>
        /// 证书口令属于证书介质：经列出证书的同一驱动路径（本机CA服务中所选证书的本地CA）重新读取介质，
        /// 介质校验口令后所选证书仍在其中才通过
        /// </summary>
        public bool Validated密码(Enum证书类型 enum证书类型)
        {
            if (CertInfo.Count == 0)
            {
                MideVanMessageBoxEx.ShowMessage("请先选择数字证书！");
                return false;
            }
            if (enum证书类型 != Enum证书类型.无限制 && enum证书类型 != Enum证书类型.无 && enum已选证书类型 != enum证书类型)
            {
                MideVanMessageBoxEx.ShowMessage("请使用" + enum证书类型 + "！");
                return false;
            }
            string str错误信息;
            HT_CommandResult result = Send("获取证书列表", null, out str错误信息);
            if (result == null || !Get证书(result).Exists(cert => cert.ID == Str证书序列号))
            {
                MideVanMessageBoxEx.ShowMessage("证书口令验证未通过！" + (string.IsNullOrEmpty(str错误信息) ? string.Empty : Environment.NewLine + str错误信息));
                return false;
            }
            return true;
        }

        /// <summary>已插入锁中第一张证书的类型，没有证书时为无</summary>
        public Enum证书类型 Get已插入锁的证书类型(Enum证书用途 enum证书用途)
        {
            return Choose证书(Enum证书类型.无限制, enum证书用途, false) ? enum已选证书类型 : Enum证书类型.无;
        }

        /// <summary>取证书主题中某一项（如"OU"、"CN"）的值</summary>
        public static string Get证书主题内容(string str证书主题, string strKey)
        {
            foreach (string item in (str证书主题 ?? string.Empty).Split(','))
            {
                int index = item.IndexOf('=');
                if (index > 0 && item.Substring(0, index).Trim().Equals(strKey, StringComparison.OrdinalIgnoreCase))
                {
                    return item.Substring(index + 1).Trim();
                }
            }
            return string.Empty;
        }

        /// <summary>交易系统令牌：以当前证书向CA服务申请</summary>
        public string GetJyToken(EnumUserType enumUserType, EnumLoginType enumLoginType)
        {
            string str错误信息;
            HT_CommandResult result = Send("GetJyToken", new Dictionary<string, string> { { "userType", ((int)enumUserType).ToString() }, { "loginType", enumLoginType.ToString() }, { "certId", Str证书序列号 } }, out str错误信息);
            return result == null || result.Data == null ? string.Empty : result.Data.ToString();
        }

        #endregion

        #region 签名与加密

        /// <summary>用当前证书对Str签名字符串签名，结果记入Str签名结果与签名表</summary>
        public bool Do签名(Enum证书类型 enum证书类型)
        {
            if (!Validated密码(enum证书类型))
            {
                return false;
            }
            string str错误信息;
            HT_CommandResult result = Send(new HT_Command { Command = "字符串签名", 证书类型 = CertUsage.签名证书.ToString(), 证书编码 = Str证书序列号, 证书证件编码 = Str证书序列号,
                原文 = Str签名字符串, args = new[] { Str证书序列号, Str签名字符串 } }, out str错误信息);
            Str签名结果 = result == null ? null : Get结果(result);
            if (string.IsNullOrEmpty(Str签名结果))
            {
                MideVanMessageBoxEx.ShowMessage("签名失败！" + Environment.NewLine + str错误信息);
                return false;
            }
            DT签名结果.Rows.Add(Str证书序列号, str证书主题, Str签名结果);
            DT签名证书信息.Rows.Add(Str证书序列号, str证书主题, CertInfo[0].CertBase64);
            return true;
        }

        /// <summary>验证签名结果，返回错误信息（空为通过）</summary>
        public string Do验签(string str证书类别)
        {
            string str错误信息;
            Send(new HT_Command { Command = "字符串验签", 证书类型 = CertUsage.签名证书.ToString(), 原文 = Str签名字符串, 签名字符串 = Str签名结果, args = new[] { Str签名字符串, Str签名结果 } }, out str错误信息);
            return str错误信息;
        }

        /// <summary>用当前证书对文件加密，加密后的文件头（数字信封）记入Str加密后文件头</summary>
        public bool Do加密(string str待加密文件)
        {
            if (CertInfo.Count == 0 && !Choose证书(Enum证书类型.无限制, Enum证书用途.加密, true))
            {
                return false;
            }
            string str错误信息;
            HT_CommandResult result = Send(new HT_Command { Command = "文件加密", 证书类型 = CertUsage.加密证书.ToString(), Path = str待加密文件, 证书Base64 = CertInfo[0].CertBase64,
                args = new[] { str待加密文件, CertInfo[0].CertBase64 } }, out str错误信息);
            if (result == null)
            {
                MideVanMessageBoxEx.ShowMessage("加密失败！" + Environment.NewLine + str错误信息);
                return false;
            }
            // 应答为加密后的文件与文件序列号（按行应答时为两行）
            List<string> 加密结果 = result.Data != null ? new List<string> { (string)JToken.FromObject(result.Data)["filePath"], (string)JToken.FromObject(result.Data)["serialNumber"] }
                : JToken.FromObject(result.result).ToObject<List<string>>();
            Str文件体 = 加密结果[0];
            Str加密后文件头 = 加密结果.Count > 1 ? 加密结果[1] : string.Empty;
            Str文件头 = Str加密后文件头;
            return true;
        }

        /// <summary>已签名的文件：签名结果写在原文件旁的.sig文件中，返回原文件路径</summary>
        public string Generate签名后文件(string str待签名文件)
        {
            File.WriteAllText(str待签名文件 + ".sig", Str签名结果 ?? string.Empty);
            Str文件体 = str待签名文件;
            return str待签名文件;
        }

        public void AddExtMessage(Dictionary<string, string> dictionary)
        {
            foreach (KeyValuePair<string, string> item in dictionary)
            {
                dict扩展信息[item.Key] = item.Value;
            }
        }

        /// <summary>手机扫码签名：以扫码签名结果作为签名值</summary>
        public bool Do扫码签名(string str证书类别, Enum证书类型 enum证书类型, string str操作, string str机构代码, string str机构名称, string str文件类型, out string errorMessage,
            bool is是否签名服务扫码, string str扫码通信接口地址, bool is是否电子执照, string str二维码主体类型)
        {
            errorMessage = string.Empty;
            if (!Do服务扫码签名(str二维码主体类型, str操作, Str签名字符串, str机构代码, str机构名称, enum证书类型))
            {
                errorMessage = "获取扫码签名二维码失败！";
                return false;
            }
            return true;
        }

        public bool Do扫码加密(string str待加密文件, bool is是否签名服务扫码, string str扫码通信接口地址, bool is是否电子执照, string str二维码主体类型)
        {
            return Do服务扫码加密(str二维码主体类型, "加密操作", str待加密文件, string.Empty, string.Empty);
        }

        #endregion

        #region 签名服务扫码

        private bool Do二维码(string command, string str二维码主体类型, Dictionary<string, string> data)
        {
            ScanImagenfo = null;
            data["主体类型"] = str二维码主体类型;
            foreach (KeyValuePair<string, string> item in dict扩展信息)
            {
                data[item.Key] = item.Value;
            }
            string str错误信息;
            HT_CommandResult result = Send(command, data, out str错误信息);
            if (result == null || result.Data == null)
            {
                MideVanMessageBoxEx.ShowMessage("获取二维码失败！" + Environment.NewLine + str错误信息);
                return false;
            }
            ScanImagenfo = JToken.FromObject(result.Data).ToObject<HT_QRResult>();
            return ScanImagenfo != null && !string.IsNullOrEmpty(ScanImagenfo.QRImageBsae64);
        }

        /// <summary>取扫码结果：扫码完成时b取消为false并返回true</summary>
        private bool Do二维码结果(string str二维码主体类型, out bool b解析成功, out bool b取消)
        {
            b解析成功 = false;
            b取消 = false;
            ScanQDCodeResultInfo = null;
            if (ScanImagenfo == null)
            {
                return false;
            }
            string str错误信息;
            HT_CommandResult result = Send("getqrcoderesult", ScanImagenfo.QRID, out str错误信息);
            if (result == null || result.Data == null)
            {
                return false;
            }
            ScanQDCodeResultInfo = JToken.FromObject(result.Data).ToObject<HT_QRCodeResult>();
            if (ScanQDCodeResultInfo.QRCodeStatus != (int)Enum通用扫码结果.扫码完成)
            {
                return false;
            }
            b解析成功 = !string.IsNullOrEmpty(ScanQDCodeResultInfo.Data);
            b取消 = !b解析成功;
            if (b解析成功 && ScanQDCodeResultInfo.CertInfo.Subject != null)
            {
                Set证书(ScanQDCodeResultInfo.CertInfo);
            }
            return true;
        }

        public bool Do服务扫码登陆(string str二维码主体类型)
        {
            return Do二维码("showlogin", str二维码主体类型, new Dictionary<string, string>());
        }

        public bool Do服务扫码登陆结果(string str二维码主体类型, Enum证书类型 enum证书类型, out bool is解析成功)
        {
            bool b取消;
            return Do二维码结果(str二维码主体类型, out is解析成功, out b取消);
        }

        public bool Do服务扫码签名(string str二维码主体类型, string str标题, string str原文, string str机构代码, string str机构名称, Enum证书类型 enum证书类型)
        {
            return Do二维码("showsign", str二维码主体类型, new Dictionary<string, string> { { "title", str标题 }, { "message", str原文 }, { "certType", ((int)enum证书类型).ToString() } });
        }

        public bool Do服务扫码签名结果(string str二维码主体类型, Enum证书类型 enum证书类型, string str标题, out bool b解析成功, out bool b取消)
        {
            bool b完成 = Do二维码结果(str二维码主体类型, out b解析成功, out b取消);
            if (b解析成功)
            {
                Str签名结果 = ScanQDCodeResultInfo.Data;
            }
            return b完成;
        }

        public bool Do服务扫码加密(string str二维码主体类型, string str标题, string str原文, string str机构代码, string str机构名称)
        {
            return Do二维码("showencrypt", str二维码主体类型, new Dictionary<string, string> { { "title", str标题 }, { "message", str原文 } });
        }

        public bool Do服务扫码加密结果(string str二维码主体类型, Enum证书类型 enum证书类型, out bool b解析成功, out bool b取消)
        {
            bool b完成 = Do二维码结果(str二维码主体类型, out b解析成功, out b取消);
            if (b解析成功)
            {
                Str加密后文件头 = ScanQDCodeResultInfo.Data;
            }
            return b完成;
        }

        public bool Do服务扫码解密(string str二维码主体类型, string str密文)
        {
            return Do二维码("showdecrypt", str二维码主体类型, new Dictionary<string, string> { { "message", str密文 } });
        }

        public bool Do服务扫码解密结果(string str二维码主体类型, out bool b解析成功, out bool b取消)
        {
            return Do二维码结果(str二维码主体类型, out b解析成功, out b取消);
        }

        /// <summary>由Base64得到二维码图片，无内容时为null</summary>
        public Image Get二维码bybase64(string strBase64)
        {
            if (string.IsNullOrEmpty(strBase64))
            {
                return null;
            }
            return Image.FromStream(new MemoryStream(Convert.FromBase64String(strBase64)));
        }

        /// <summary>
        /// 解析手机证书扫码返回的签名结果：签名值解开后得到证书，取出机构代码、名称与序列号
        /// </summary>
        public void Do解析签名结果(string str签名结果, Enum证书类型 enum证书类型, Enum证书厂商 enum手机证书厂商, string str随机码, string strBase64证书, bool is是否签名服务登陆 = false)
        {
            Str签名结果 = str签名结果;
            Str厂商 = enum手机证书厂商.ToString();
            if (string.IsNullOrEmpty(strBase64证书))
            {
                return;
            }
            HT_CertInfo cert = 证书信息(strBase64证书, Str厂商);
            Is自然人证书签 = string.IsNullOrEmpty(cert.EntprsCode);
            Set证书(cert);
        }

        #endregion

        /// <summary>把JSON文本转为XmlDocument（根节点root），不是JSON时返回null</summary>
        public static XmlDocument Json2XmlDocument(string strJson)
        {
            try
            {
                return JsonConvert.DeserializeXmlNode(strJson, "root");
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
