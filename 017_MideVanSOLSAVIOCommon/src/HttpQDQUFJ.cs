/*
 * Calls a set of GET endpoints that all answer with the envelope held in this class's four public
 * fields (success, errMessage, errCode, data), and also turns an AllData object into XML text.
 * Each static Get method builds a URL and, for some endpoints, a daily MD5 key made by GetDicMD5
 * or GetAllDataMD5 through GetMD5. It sends the request with HttpHelper.DoGet, deserializes the
 * reply into an HttpQDQUFJ and converts its data token into the caller's out type. The Get methods
 * share one convention: an empty returned string means success, and any other string is error
 * text, in which case the out value keeps its initial null, empty or -1. Exceptions inside the Get
 * methods are caught, logged through Common.Writelog and returned as text.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;

namespace MideVan.SOLSAVIO.Common
{
    /// <summary>
    /// 驱动脚本Http请求类
    /// </summary>
    /// <remarks>
    /// 1、asp.net服务返回的信息类
    /// 2、{ "success":false,"errMessage":"","errCode":"","data":[]}
    /// 3、success 操作成功 true/false
    ///             false时：errorMessage为错误信息，errCode为错误代码
    ///            true时：data为返回数据信息，一般情况都使用此
    /// </remarks>
    public class HttpQDQUFJ
    {
        /// <summary>
        ///     操作成功 true/false
        /// </summary>
        public bool success = false;
        /// <summary>
        ///     操作返回信息
        /// </summary>
        public string errMessage = string.Empty;
        /// <summary>
        ///     操作返回代码
        /// </summary>
        public string errCode = string.Empty;
        /// <summary>
        ///     返回数据源
        /// </summary>
        public JToken data = null;
        /// <summary>
        /// GET请求驱动配置服务
        /// </summary>
        /// <param name="url">url地址</param>
        /// <param name="appId">应用标识</param>
        /// <param name="appSecret">应用秘钥</param>
        /// <param name="dalist">返回应用信息</param>
        /// <returns></returns>
        public static string GetHttpDate(string strUrl, string appId, string appSecret, out CheckInfoData dalist)
        {
            // Assigned before the try so the out parameter has a value on every return path; it is
            // only replaced once the reply reports success and carries a data token.
            dalist = null;
            try
            {
                //唯一验证GETKEY
                var signs = GetDicMD5(appId + appSecret);
                //请求参数
                var getdate = new Dictionary<string, string>
                {
                    { "appId", appId }
                };
                //请求的URL
                var url = strUrl + '?' + HttpHelper.BuildQuery(getdate);
                var http = new HttpHelper();
                // signs is passed as DoGet's second argument; the endpoints further down that use
                // no key pass null there instead.
                var responseText = http.DoGet(url, signs);
                //解析返回信息
                HttpQDQUFJ json = JsonConvert.DeserializeObject<HttpQDQUFJ>(responseText);
                // A reply with success false is reported as 【errCode】errMessage, and its data is
                // never read, even if present.
                if (!json.success)
                {
                    return string.Format("http请求返回错误：【{0}】{1}", json.errCode, json.errMessage);
                }
                // A successful reply without a data token is still reported as an error, so a
                // success result always comes with a converted data token.
                if (json.data == null)
                {
                    return string.Format("http请求返回错误：返回对象信息为null");
                }
                //脚本版本及加载的DLL
                dalist = json.data.ToObject<CheckInfoData>();
            }
            catch (Exception ex)
            {
                // Network, parsing and conversion errors all end here, including a reply that
                // deserializes to null, which makes the success check above throw.
                Common.Writelog("【MideVan.SOLSAVIO.Common.HttpQDQUFJ.GetHttpDate】驱动接口异常：", Common.GetExMessage(ex));
                return "执行出现异常：" + ex.Message;
            }
            return string.Empty;
        }
        /// <summary>
        /// GET请求驱动配置服务
        /// </summary>
        /// <param name="url">url地址</param>
        /// <param name="appId">应用标识</param>
        /// <param name="appSecret">应用秘钥</param>
        /// <param name="getData">期望返回内容，如果为null则全部返回</param>
        /// <param name="dalist">返回应用信息</param>
        /// <returns></returns>
        public static string GetHttpDateByGetData(string strUrl, string appId, string appSecret, string getData, out CheckInfoData dalist)
        {
            dalist = null;
            try
            {
                //唯一验证GETKEY
                var signs = GetDicMD5(appId + appSecret);
                //请求参数
                var getdate = new Dictionary<string, string>
                {
                    { "appId", appId }
                };
                //指定字段
                if (!string.IsNullOrEmpty(getData))
                {
                    // getData is sent only when it is non-empty; without it the query carries
                    // appId alone, just as in GetHttpDate.
                    getdate.Add("getData", getData);
                }
                //请求的URL
                var url = strUrl + '?' + HttpHelper.BuildQuery(getdate);
                var http = new HttpHelper();
                var responseText = http.DoGet(url, signs);
                //解析返回信息
                HttpQDQUFJ json = JsonConvert.DeserializeObject<HttpQDQUFJ>(responseText);
                if (!json.success)
                {
                    return string.Format("http请求返回错误：【{0}】{1}", json.errCode, json.errMessage);
                }
                if (json.data == null)
                {
                    return string.Format("http请求返回错误：返回对象信息为null");
                }
                //脚本版本及加载的DLL
                dalist = json.data.ToObject<CheckInfoData>();
            }
            catch (Exception ex)
            {
                Common.Writelog("【MideVan.SOLSAVIO.Common.HttpQDQUFJ.GetHttpDateByGetData】驱动接口异常：", Common.GetExMessage(ex));
                return "执行出现异常：" + ex.Message;
            }
            return string.Empty;
        }
        /// <summary>
        /// GET请求驱动配置服务，根据应用、系统、场景
        /// </summary>
        public static string GetHttpDateBy场景(string strUrl, string appId, string appSecret, string sysId, string sceneId, out List<string> lietPluginId)
        {
            // Here the data token is read as a list of strings rather than a CheckInfoData; the
            // list stays null on any failure.
            lietPluginId = null;
            try
            {
                //唯一验证GETKEY
                var signs = GetDicMD5(appId + appSecret);
                //请求参数
                var getdate = new Dictionary<string, string>
                {
                    { "appId", appId },
                    { "sysId", sysId },
                    { "sceneId", sceneId }
                };
                //请求的URL
                var url = strUrl + '?' + HttpHelper.BuildQuery(getdate);
                var http = new HttpHelper();
                var responseText = http.DoGet(url, signs);
                //解析返回信息
                HttpQDQUFJ json = JsonConvert.DeserializeObject<HttpQDQUFJ>(responseText);
                if (!json.success)
                {
                    return string.Format("http请求返回错误：【{0}】{1}", json.errCode, json.errMessage);
                }
                if (json.data == null)
                {
                    return string.Format("http请求返回错误：返回对象信息为null");
                }
                //插件标识列表
                lietPluginId = json.data.ToObject<List<string>>();
            }
            catch (Exception ex)
            {
                Common.Writelog("【MideVan.SOLSAVIO.Common.HttpQDQUFJ.GetHttpDate】驱动接口异常：", Common.GetExMessage(ex));
                return "执行出现异常：" + ex.Message;
            }
            return string.Empty;
        }
        /// <summary>
        /// GET请求内容配置服务
        /// </summary>
        /// <param name="url">url地址</param>
        /// <param name="tenantType">租户类型</param>
        /// <param name="dalist">返回应用信息</param>
        /// <returns></returns>
        public static string GetTenantConfigureDate(string strUrl, 租户类型 tenanttype, out List<ConfigureData> dalist)
        {
            dalist = null;
            try
            {
                //请求的URL
                string url = strUrl + "?type=";
                // For 租户类型.all the query ends in an empty "?type="; any other member appends its
                // enum name, so a member named X gives "?type=X". No key is computed, and DoGet
                // receives null.
                if (tenanttype != 租户类型.all) url += tenanttype.ToString();//不为全部
                var http = new HttpHelper();
                var responseText = http.DoGet(url, null);
                //解析返回信息
                HttpQDQUFJ json = JsonConvert.DeserializeObject<HttpQDQUFJ>(responseText);
                if (!json.success)
                {
                    return string.Format("http请求返回错误：【{0}】{1}", json.errCode, json.errMessage);
                }
                if (json.data == null)
                {
                    return string.Format("http请求返回错误：返回对象信息为null");
                }
                dalist = json.data.ToObject<List<ConfigureData>>();
            }
            catch (Exception ex)
            {
                Common.Writelog("【MideVan.SOLSAVIO.Common.HttpQDQUFJ.GetTenantConfigureDate】驱动接口异常：", Common.GetExMessage(ex));
                return "执行出现异常：" + ex.Message;
            }
            return string.Empty;
        }
        /// <summary>
        /// GET请求内容配置服务
        /// </summary>
        /// <param name="strUrl">url地址</param>
        /// <param name="caId">caId</param>
        /// <param name="dalist">返回印章地址</param>
        /// <returns></returns>
        public static string GetSignByCaIdDate(string strUrl, string caId, out List<SignData> dalist)
        {
            dalist = null;
            try
            {
                //请求的URL
                string url = strUrl + "?caPluginId=";
                // caId is appended exactly as passed; tenantId and fileId are handled the same way
                // in the methods below.
                url += caId;
                var http = new HttpHelper();
                var responseText = http.DoGet(url, null);
                //解析返回信息
                HttpQDQUFJ json = JsonConvert.DeserializeObject<HttpQDQUFJ>(responseText);
                if (!json.success)
                {
                    return string.Format("http请求返回错误：【{0}】{1}", json.errCode, json.errMessage);
                }
                if (json.data == null)
                {
                    return string.Format("http请求返回错误：返回对象信息为null");
                }
                dalist = json.data.ToObject<List<SignData>>();
            }
            catch (Exception ex)
            {
                Common.Writelog("【MideVan.SOLSAVIO.Common.HttpQDQUFJ.GetTenantConfigureDate】驱动接口异常：", Common.GetExMessage(ex));
                return "执行出现异常：" + ex.Message;
            }
            return string.Empty;
        }
        /// <summary>
        /// List转换Xml
        /// </summary>
        /// <returns></returns>
        public static string GetXmlString(AllData root)
        {

            // Serializes into memory and then reads the bytes back as text, so the whole XML
            // document is returned as one string.
            MemoryStream stream = new MemoryStream();
            // The serializer is built for AllData, the type of the argument.
            XmlSerializer serializer = new XmlSerializer(typeof(AllData));
            serializer.Serialize(stream, root);
            // Serialize leaves the position at the end of the stream; without rewinding, ReadToEnd
            // would return an empty string.
            stream.Position = 0;
            StreamReader sr = new StreamReader(stream);
            string strXml = sr.ReadToEnd();
            // Disposing the reader also disposes the stream it wraps, so the later Dispose call
            // has nothing left to release.
            sr.Dispose();
            stream.Dispose();
            return strXml;
        }
        /// <summary>
        /// 创建Header对象
        /// </summary>
        /// <param name="tenantId">租户Id</param>
        /// <returns>Header对象</returns>
        private static IDictionary<string, string> GetDicMD5(string tenantId)
        {

            //日期格式
            string date = DateTime.Now.ToString("yyyy-MM-dd");
            //key文本
            string key = tenantId + "DRIVER" + date;
            // The hashed text is tenantId, then DRIVER, then the local date. For the appId "a1"
            // and appSecret "s2" that callers join, this gives "a1s2DRIVER" followed by today's
            // yyyy-MM-dd, so the key changes at local midnight. The dictionary holds a single
            // entry named key.
            var head = new Dictionary<string, string>
            {
                { "key", GetMD5(key) }
            };

            return head;
        }
        /// <summary>
        /// 进行MD5算法加密
        /// </summary>
        /// <param name="myString"></param>
        /// <returns></returns>
        private static string GetMD5(string myString)
        {

            // Hashes the UTF-8 bytes of the text and writes each of the 16 hash bytes as two
            // lowercase hex digits, giving a 32-character string.
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] fromData = System.Text.Encoding.UTF8.GetBytes(myString);
            byte[] targetData = md5.ComputeHash(fromData);
            System.Text.StringBuilder byte2String = new System.Text.StringBuilder();
            for (int i = 0; i < targetData.Length; i++)
            {
                // ToString("x") drops a leading zero, so byte 10 gives "a"; PadLeft turns that
                // into "0a" and keeps every byte at exactly two characters.
                byte2String.Append(targetData[i].ToString("x").PadLeft(2, '0'));
            }
            return byte2String.ToString();
        }
        /// <summary>
        /// GET请求本地数据
        /// </summary>
        /// <param name="url">url地址</param>
        /// <param name="dalist">返回应用信息</param>
        /// <returns></returns>
        public static string GetLocalDate(string strUrl, out AllData dalist)
        {
            dalist = null;
            try
            {
                //唯一验证GETKEY
                var signs = GetAllDataMD5("casigntenant");

                //请求的URL
                string url = strUrl;
                var http = new HttpHelper();
                // strUrl is requested as given, with no query added. Its key comes from
                // GetAllDataMD5, which leaves out the DRIVER infix that GetDicMD5 puts in.
                var responseText = http.DoGet(url, signs);
                //解析返回信息
                HttpQDQUFJ json = JsonConvert.DeserializeObject<HttpQDQUFJ>(responseText);
                if (!json.success)
                {
                    return string.Format("http请求返回错误：【{0}】{1}", json.errCode, json.errMessage);
                }
                if (json.data == null)
                {
                    return string.Format("http请求返回错误：返回对象信息为null");
                }
                dalist = json.data.ToObject<AllData>();
            }
            catch (Exception ex)
            {
                Common.Writelog("【MideVan.SOLSAVIO.Common.HttpQDQUFJ.GetTenantConfigureDate】驱动接口异常：", Common.GetExMessage(ex));
                return "执行出现异常：" + ex.Message;
            }
            return string.Empty;
        }
        /// <summary>
        /// 创建Header对象
        /// </summary>
        /// <param name="tenantId">租户Id</param>
        /// <returns>Header对象</returns>
        private static IDictionary<string, string> GetAllDataMD5(string tenantId)
        {

            //日期格式
            string date = DateTime.Now.ToString("yyyy-MM-dd");
            //key文本
            string key = tenantId + date;
            // Same layout as GetDicMD5, but the hashed text is tenantId followed directly by the
            // yyyy-MM-dd local date.
            var head = new Dictionary<string, string>
            {
                { "key", GetMD5(key) }
            };

            return head;
        }
        /// <summary>
        /// GET请求租户Id信息服务
        /// </summary>
        /// <param name="url">url地址</param>
        /// <param name="tenantId">租户编号</param>
        /// <param name="dalist">返回租户Id信息</param>
        /// <returns></returns>
        public static string GetAPPIdByTenentId(string strUrl, string tenantId, out SaasData dalist)
        {
            dalist = null;
            try
            {
                //请求的URL
                string url = strUrl + "?tenantId=";
                url += tenantId;
                var http = new HttpHelper();
                var responseText = http.DoGet(url, null);
                //解析返回信息
                HttpQDQUFJ json = JsonConvert.DeserializeObject<HttpQDQUFJ>(responseText);
                if (!json.success)
                {
                    return string.Format("http请求返回错误：【{0}】{1}", json.errCode, json.errMessage);
                }
                if (json.data == null)
                {
                    return string.Format("http请求返回错误：返回对象信息为null");
                }
                // data is read as one SaasData object, not as a list.
                dalist = json.data.ToObject<SaasData>();
            }
            catch (Exception ex)
            {
                Common.Writelog("【MideVan.SOLSAVIO.Common.HttpQDQUFJ.GetAPPIdByTenentId】驱动接口异常：", Common.GetExMessage(ex));
                return "执行出现异常：" + ex.Message;
            }
            return string.Empty;
        }
        #region 签章接口
        /// <summary>
        /// 获取文件下载Url地址
        /// </summary>
        /// <param name="url">url地址</param>
        /// <param name="fileId">文件Id</param>
        /// <param name="strDownloadUrl">返回下载Url</param>
        /// <returns></returns>
        public static string GetDownloadUrl(string strUrl, string fileId, out string strDownloadUrl)
        {
            // Starts as an empty string rather than null, so callers get an empty string when the
            // call fails.
            strDownloadUrl = "";
            try
            {
                //请求的URL
                string url = strUrl + "?fileId=" + fileId;
                var http = new HttpHelper();
                var responseText = http.DoGet(url, null);
                //解析返回信息
                HttpQDQUFJ json = JsonConvert.DeserializeObject<HttpQDQUFJ>(responseText);
                if (!json.success)
                {
                    return string.Format("http请求返回错误：【{0}】{1}", json.errCode, json.errMessage);
                }
                if (json.data == null)
                {
                    return string.Format("http请求返回错误：返回对象信息为null");
                }
                // For a JSON string token, ToString yields the bare text without quotes; any other
                // kind of token would come back as JSON text.
                strDownloadUrl = json.data.ToString();
            }
            catch (Exception ex)
            {
                Common.Writelog("【MideVan.SOLSAVIO.Common.HttpQDQUFJ.GetDownloadUrl】接口异常：", Common.GetExMessage(ex));
                // Unlike the other methods, the exception text is returned here without the 执行出现异常
                // prefix.
                return ex.Message;
            }
            return string.Empty;
        }
        /// <summary>
        /// 获取接口版本号
        /// </summary>
        /// <param name="url">url地址</param>
        /// <param name="Version">接口版本号</param>
        /// <returns></returns>
        public static string GetInterfaceVersion(string strUrl, out long Version)
        {
            // -1 means no version was read. It is only replaced after a successful reply, and a
            // data token that cannot be converted to a 64-bit integer throws inside the try,
            // leaving it at -1.
            Version = -1;
            try
            {
                var http = new HttpHelper();
                // strUrl is used unchanged, and no key is sent.
                var responseText = http.DoGet(strUrl, null);
                //解析返回信息
                HttpQDQUFJ json = JsonConvert.DeserializeObject<HttpQDQUFJ>(responseText);
                if (!json.success)
                {
                    return string.Format("http请求返回错误：【{0}】{1}", json.errCode, json.errMessage);
                }
                if (json.data == null)
                {
                    return string.Format("http请求返回错误：返回对象信息为null");
                }
                Version = Convert.ToInt64(json.data);
            }
            catch (Exception ex)
            {
                Common.Writelog("【MideVan.SOLSAVIO.Common.HttpQDQUFJ.GetDownloadUrl】接口异常：", Common.GetExMessage(ex));
                return "执行出现异常：" + ex.Message;
            }
            return string.Empty;
        }
        #endregion
    }
}
