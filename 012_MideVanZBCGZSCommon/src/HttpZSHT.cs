using System;
using System.Collections.Generic;
using MideVan.SOLSAVIO.Common;
using Newtonsoft.Json.Linq;

namespace MideVan.ZBCGZS.Common
{
    /// <summary>
    /// 助手后台http请求，返回{ "success":false,"errMessage":"","errCode":"","data":{} }
    /// </summary>
    public class HttpZSHT
    {
        /// <summary>
        /// 获取软件详细信息，成功返回空字符串；本地已下载的版本保留在返回的工具中
        /// </summary>
        public static string GetToolById(string strUrl, string id, out Tool tool)
        {
            tool = null;
            try
            {
                string url = strUrl + "?" + HttpHelper.BuildQuery(new Dictionary<string, string> { { "id", id } });
                JObject json = JObject.Parse(new HttpHelper().DoGet(url, null));
                if (!(bool)json["success"])
                {
                    return string.Format("http请求返回错误：【{0}】{1}", json["errCode"], json["errMessage"]);
                }
                if (json["data"] == null || json["data"].Type == JTokenType.Null)
                {
                    return "http请求返回错误：返回对象信息为null";
                }
                tool = json["data"].ToObject<Tool>();
                Tool local = 助手配置实体对象.GetTool(tool.id);
                if (local != null)
                {
                    tool.localversion = local.localversion;
                }
            }
            catch (Exception ex)
            {
                return "执行出现异常：" + ex.Message;
            }
            return string.Empty;
        }
    }
}
