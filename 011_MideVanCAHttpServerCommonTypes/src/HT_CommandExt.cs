using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MideVan.CA.HttpServer.CommonTypes
{
    /// <summary>
    /// 命令执行结果代码（0=成功，与HT_CommandResult.Result一致）
    /// </summary>
    public enum ResultCode
    {
        成功 = 0,
        错误 = 1
    }

    /// <summary>
    /// 命令执行过程中发出的事件类型
    /// </summary>
    public enum 事件类型
    {
        InfoMessage,
        ErrorMessage
    }

    /// <summary>
    /// CA驱动使用的命令字段
    /// </summary>
    public partial class HT_Command
    {
        /// <summary>
        /// 命令执行过程中的消息，服务端主窗口和日志订阅
        /// </summary>
        public static event Action<事件类型, string> 事件;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CA厂商;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string name1;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string[] args;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string 证书类型;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public HT_Data_Cert? 证书用途;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string 证书编码;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string 证书证件编码;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string 证书密码;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string 证书密码加密Base64;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string 证书Base64;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string 原文;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string 签名字符串;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string 电子文件密钥协商加密记录Base64;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string 报文要素名称;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Subject = string.Empty;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Path;
        public int SlotID;

        public void fireEvent(事件类型 type, string message)
        {
            事件?.Invoke(type, message);
        }

        public void wrapToLog(string title, string message)
        {
            fireEvent(事件类型.InfoMessage, Command + " " + title + " " + message);
        }
    }

    /// <summary>
    /// CA驱动填写的结果字段
    /// </summary>
    public partial class HT_CommandResult
    {
        public ResultCode 结果代码;
        public string 结果附带描述;
        public string CA厂商;
        public dynamic result = new List<string>();
        [JsonIgnore]
        public bool isCa检测;
        /// <summary>
        /// 最近一次wrap的数据（JSON）
        /// </summary>
        [JsonIgnore]
        public StringBuilder 原始值 = new StringBuilder();
        /// <summary>
        /// 命令附带的数据（HT_Command.Data），getBoundBean按需转换
        /// </summary>
        [JsonIgnore]
        public object boundBean;

        [JsonIgnore]
        public bool isSuccess
        {
            get { return 结果代码 == ResultCode.成功; }
            set { 结果代码 = value ? ResultCode.成功 : ResultCode.错误; }
        }

        [JsonIgnore]
        public string errMsg
        {
            get { return 结果附带描述; }
            set { 结果附带描述 = value; }
        }

        public void wrap(object data)
        {
            Data = data;
            原始值.Length = 0;
            原始值.Append(data.toJsonString());
        }

        public void wrapList<T>(List<T> list)
        {
            List<T> all = Data as List<T> ?? new List<T>();
            if (list != null)
                all.AddRange(list);
            wrap(all);
        }

        public T getBoundBean<T>()
        {
            return boundBean == null ? default(T) : boundBean.getBoundData<T>();
        }
    }

    public partial struct HT_CertInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CA;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string issue者;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CommonName;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IdentificationNumber;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ValidAfter;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ValidBefore;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Oid;
        public CertType CertType;
        public int TypeCode;
        public CertUsage CertUsage;
        public int CertUsageCode;
        public bool isOk;

        /// <summary>
        /// isOk为null时按有效期判断
        /// </summary>
        public HT_CertInfo(string certBase64, string id, bool? isOk, string subject, string ca厂商, string issuer, string notBefore, string notAfter)
            : this()
        {
            CertBase64 = certBase64;
            ID = id;
            Subject = subject;
            CA厂商 = ca厂商;
            Issuer = issue者 = issuer;
            ValidAfter = notBefore;
            ValidBefore = notAfter;
            this.isOk = isOk ?? CommonTypesExtensions.isCertInDate(notBefore, notAfter);
        }
    }

    public static class CommonTypesExtensions
    {
        public static string toJsonString(this object o)
        {
            return JsonConvert.SerializeObject(o);
        }

        public static byte[] toBytes(this string base64)
        {
            return Convert.FromBase64String(base64);
        }

        public static T toEnum<T>(this string s) where T : struct
        {
            T value;
            return Enum.TryParse(s, out value) ? value : default(T);
        }

        public static bool strEquals(this string s, string other)
        {
            return string.Equals(s, other);
        }

        public static bool isEmpty(this string s)
        {
            return string.IsNullOrEmpty(s);
        }

        public static bool isNotEmpty(this string s)
        {
            return !string.IsNullOrEmpty(s);
        }

        public static string toString(this object o, string defaultValue)
        {
            return o == null ? defaultValue : o.ToString();
        }

        public static string toStr(this object o, string defaultValue)
        {
            return o.toString(defaultValue);
        }

        public static StringBuilder toStrBuilder(this object o)
        {
            return o as StringBuilder ?? new StringBuilder(o.toString(""));
        }

        public static int length(this StringBuilder sb)
        {
            return sb.Length;
        }

        public static int pos(this string s, string value)
        {
            return s.IndexOf(value);
        }

        /// <summary>
        /// 把命令数据（对象、JObject或JSON字符串）转换为T
        /// </summary>
        public static T getBoundData<T>(this object o)
        {
            if (o is T)
                return (T)o;
            if (o is string)
                return JsonConvert.DeserializeObject<T>((string)o);
            return JToken.FromObject(o).ToObject<T>();
        }

        /// <summary>
        /// 命令所筛选的证书类型（证书用途.CertType），未指定时为无限制
        /// </summary>
        public static global::MideVan.CA.HttpServer.CommonTypes.CertType CertType(this HT_Command cmd)
        {
            if (cmd.证书用途 == null || cmd.证书用途.Value.CertType.isEmpty())
                return global::MideVan.CA.HttpServer.CommonTypes.CertType.无限制;
            return cmd.证书用途.Value.CertType.toEnum<global::MideVan.CA.HttpServer.CommonTypes.CertType>();
        }

        /// <summary>
        /// 当前时间是否在证书有效期内；日期无法识别时为false
        /// </summary>
        public static bool isCertInDate(string notBefore, string notAfter)
        {
            DateTime begin, end;
            if (!DateTime.TryParse(notBefore, CultureInfo.InvariantCulture, DateTimeStyles.None, out begin) ||
                !DateTime.TryParse(notAfter, CultureInfo.InvariantCulture, DateTimeStyles.None, out end))
                return false;
            return DateTime.Now >= begin && DateTime.Now <= end;
        }
    }
}
