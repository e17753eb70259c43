/*
 * Holds the outcome of a QR code request: an integer status, image data, and optional certificate,
 * base-info, bid-file, emergency and source-string members. The optional members carry
 * NullValueHandling.Ignore, so Json.NET leaves them out of the JSON while they are null.
 * QRCodeStatus and Data are always written.
 */
using Newtonsoft.Json;

namespace MideVan.CA.HttpServer.CommonTypes
{
    /// <summary>
    /// 请求二维码结果
    /// </summary>
    public class HT_QRCodeResult
    {
        
        /// <summary>
        /// 二维码状态
        /// </summary>
        public int QRCodeStatus { get; set; }
        /// <summary>
        /// 请求二维码的图片
        /// </summary>
        public string Data { get; set; }
        /// <summary>
        /// 证书信息
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public HT_CertInfo CertInfo { get; set; }
        /// <summary>
        /// 基础信息数据
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public HT_BLISInfo BLISInfo { get; set; }
        /// <summary>
        /// 投标文件详情
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public HT_TBFileDetail TBFileDetail { get; set; }
        /// <summary>
        /// Stays null unless set, so by default it is absent from serialized output, like the other
        /// optional members here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EmergencyData { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SourceStringBase64
        {
            get;
            set;
        }
    }

    
}
