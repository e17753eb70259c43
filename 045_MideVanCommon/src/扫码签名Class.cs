/*
 * Holds the settings for a scan-to-sign request: an interface URL, operation type, message, title
 * and certificate type, which the constructor stores in private fields. Public auto-properties
 * cover the same kinds of values and also results such as Guid, the processed value and a Base64
 * certificate, but the constructor does not set them, so they keep their defaults until a caller
 * assigns them. The GUID, QR-code and scan-result methods return fixed values: null with an empty
 * message, or 0.
 */
using System;
using System.Web;
using System.Drawing;
using System.Management;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace MideVan.驱动检查.Common
{
    public class 扫码签名Class
    {
        string str接口地址Url ;

        private Enum扫码操作类型 q;
        private string r;
        private string t;
        private Enum扫码证书类型 u;

        #region 成员
        private string v;
        private string w;
        private string z;

       
        /// <summary>
        /// Separate storage from q, so setting this property leaves q unchanged.
        /// </summary>
        public Enum扫码操作类型 enum扫码操作类型
        {
            get;
            set;
        }
        public string Message
        {
            get;
            set;
        }
        public string Title
        {
            get;
            set;
        }
        public Enum扫码证书类型 enum扫码证书类型
        {
            get;
            set;
        }

        /// <summary>
        /// Guid, Str处理后的值 and StrBase64证书 are not assigned anywhere in this class.
        /// </summary>
        public string Guid
        {
            get;
            set;
        }
        public string Str处理后的值
        {
            get;
            set;
        }
        public string StrBase64证书
        {
            get;
            set;
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public 扫码签名Class(string _str接口地址Url, Enum扫码操作类型 _enum扫码操作类型, string _message, string _title, Enum扫码证书类型 _enum扫码证书类型)
        {
            str接口地址Url = _str接口地址Url;
            q =Enum扫码操作类型. 签名;

            r = _message;
            t = _title;
            u =  _enum扫码证书类型;



        }
        /// <summary>
        ///  获取GUID
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetGuid(out string strMeg)
        {
            // An out parameter must be assigned on every path; here callers get no message text
            // and a null GUID.
            strMeg = "";
           
            return null;
        }
        /// <summary>
        /// 获取二维码图片
        /// </summary>
        /// <param name="strGuid"></param>
        /// <param name="strMeg"></param>
        /// <returns></returns>
        /// 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Drawing.Image Get二维码( string strGuid, out string strMeg)
        {
            // strGuid is not read; the result is null with an empty message.
            strMeg = "";
           
            return null;
        }

        /// <summary>
        /// 获取二维码图片
        /// </summary>
        /// <param name="strMeg"></param>
        /// <returns></returns>
        /// 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public System.Drawing.Image Get二维码(out string strMeg)
        {
            strMeg = "";
          
            return null;
        }



        /// <summary>
        /// 获取扫码结果
        /// </summary>
        /// <param name="_strGuid"></param>
        /// <returns></returns>
        /// 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Get扫码结果( string _strGuid)
        {
            // Returns 0 without reading _strGuid.
            return 0;

        }
        /// <summary>
        /// 获取扫码结果
        /// </summary>
        /// <returns></returns>
        /// 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Get扫码结果()
        {
            return 0;

        }
    }
}
