/*
 * Describes an issued QR code: its id, image, expiry time and polling interval, plus an optional
 * jump URL. Every property carries NullValueHandling.Ignore, but only the strings can be null. The
 * two int fields are therefore always written, as 0 when unset.
 */
using Newtonsoft.Json;

namespace MideVan.CA.HttpServer.CommonTypes
{
    /// <summary>
    /// 请求二维码结果
    /// </summary>
    public class HT_QRResult
    {
        /// <summary>
        /// 请求二维码的id
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QRID { get; set; }
        /// <summary>
        /// 请求二维码的图片
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QRImageBsae64 { get; set; }
        /// <summary>
        /// 二维码过期时间
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int QRExpireTime { get; set; }
        /// <summary>
        /// 二维码查询结果间隔时长
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int QRIntervalTime { get; set; }
        /// <summary>
        /// Omitted from the JSON unless a value is assigned.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string QRCodeJumpUrl { get; set; }
    }
}
