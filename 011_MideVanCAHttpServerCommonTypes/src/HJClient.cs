using Newtonsoft.Json;

namespace MideVan.CA.HttpServer.CommonTypes
{
    /// <summary>
    /// 客户端登录参数
    /// </summary>
    public struct HJClient
    {
        /// <summary>
        /// 登录成功后的唯一标识，可以使用该参数单点登录开标系统
        /// </summary>
        public string token { get; set; }

        /// <summary>
        /// 已签章文件路径
        /// </summary>
        public string pbPath { get; set; }

        /// <summary>
        /// 项目Guid
        /// </summary>
        public string bidprojGuid { get; set; }

        /// <summary>
        /// 用户类型
        /// 1-招标人2-投标人3-评审专家4-开标负责人
        /// </summary>
        public string userType { get; set; }
    }

    /// <summary>
    /// 客户端登录参数
    /// </summary>
    public struct ZJClient
    {
        /// <summary>
        /// 房间号
        /// </summary>
        public string roomID { get; set;}
        /// <summary>
        /// 用户名
        /// </summary>
        public string uname { get; set; }
        /// <summary>
        /// 密码
        /// </summary>
        public string upwd { get; set; }
        /// <summary>
        /// 服务器IP和端口
        /// </summary>
        public string link { get; set; }
        /// <summary>
        /// 区域代码
        /// </summary>
        public string area { get; set; }
        /// <summary>
        /// 端口号
        /// </summary>
        public string wsport { get; set; }
    }

    /// <summary>
    /// 签章客户端参数
    /// </summary>
    public struct HT_ESignInfo
    {
        /// <summary>
        /// 应用Id
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string appId;
        /// <summary>
        /// 应用标识/Class Id
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string classId;
        /// <summary>
        /// 签章API地址
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string tApiserverUrl;
    }

    /// <summary>
    /// YC会议系统参数
    /// </summary>
    public struct YcClient
    {
        /// <summary>
        /// 会议号
        /// </summary>
        public string confId;
        /// <summary>
        /// 客户端账户
        /// </summary>
        public string account;
        /// <summary>
        /// 服务端账户
        /// </summary>
        public string apiUser;
        /// <summary>
        /// 服务端账户密码
        /// </summary>
        public string apiUserPwd;
    }
}
