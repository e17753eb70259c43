/*
 * Maps operation names to handlers for tool lists, area settings and download actions. Each
 * handler returns "" on success or a message, and any result is passed out as an object. An
 * unknown name returns the invalid-parameter message with a null result. Download, update and
 * status calls all go through DownToolStatus and share its per-id download table.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MideVan.ZBCGZS.Common
{
    public class ZbcgzsOperate
    {
        /// <summary>
        /// 外部调用接口
        /// </summary>
        /// <param name="operate"></param>
        /// <param name="request_data"></param>
        /// <param name="result_data"></param>
        public static string Do操作接口(string operate, object request_data, out object result_data)
        {
            result_data = null;
            try
            {
                // Remains the reply for any operate value not matched below.
                string meg = "无效的请求参数！";
                switch (operate)
                {
                    case "getdownlist":
                        List<DrowQD> listDrowQD;
                        meg = Get下载列表(request_data, out listDrowQD);
                        result_data = listDrowQD;
                        break;
                    case "getareapz":
                        QueryArea queryArea;
                        meg = Get地址配置(out queryArea);
                        result_data = queryArea;
                        break;
                    case "setareapz":
                        meg = Set地区配置(request_data);
                        break;
                    case "getdownstatus":
                        DownStatus downStatus;
                        // Calling ToString on a null request_data throws, and the catch below
                        // turns that into the failure message.
                        meg = Get下载状态(request_data.ToString(), out downStatus);
                        result_data = downStatus;
                        break;
                    case "operate_down":
                        meg = Do下载(request_data.ToString());
                        break;
                    // Updating takes the same path as downloading: a fresh download of the tool's
                    // current package.
                    case "operate_update":
                        meg = Do更新(request_data.ToString());
                        break;
                    case "operate_open":
                        meg = Do打开(request_data.ToString());
                        break;
                    case "operate_uninstall":
                        meg = Do卸载(request_data.ToString());
                        break;
                }
                return meg;
            }
            catch (System.Exception ex)
            {
                return "执行失败！执行出现异常：" + ex.Message;
            }
        }

        /// <summary>
        ///  获取下载列表
        /// </summary>
        /// <param name="_queryArea">传入的地区json数据</param>
        /// <param name="listDrowQD">下载列表</param>
        /// <returns></returns>
        private static string Get下载列表(object _queryArea, out List<DrowQD> listDrowQD)
        {
            string provinceName = "";
            string cityName = "";
            // request_data is JSON text. If it deserialises to null, both names stay empty when
            // GetZXTool receives them.
            QueryArea queryArea = JsonConvert.DeserializeObject<QueryArea>(_queryArea.ToString());
            if (queryArea != null)
            {
                provinceName = queryArea.provinceName;
                cityName = queryArea.area;
            }
            List<Tool> listTool = 助手配置实体对象.GetZXTool(provinceName, cityName);
            listDrowQD = new List<DrowQD>();
            foreach (Tool tool in listTool)
            {
                // Each entry carries the installed version, plus 1 for installer packages and 0
                // otherwise.
                listDrowQD.Add(new DrowQD(tool.id, tool.localversion, tool.Is安装程序() ? 1 : 0));
            }
            return "";
        }

        /// <summary>
        /// 获取地址配置
        /// </summary>
        /// <param name="queryArea">储存最新的地区配置</param>
        /// <returns></returns>
        private static string Get地址配置(out QueryArea queryArea)
        {
            //获取万联快标保存的地址
            QueryArea area1 = QueryArea.GetArea(MideVan.SOLSAVIO.Common.Config配置_QMFY.GetRegAreaValue());
            //获取助手保存的地址
            QueryArea area2 = QueryArea.GetArea(MideVan.SOLSAVIO.Common.Config配置_ZS.GetRegAreaValue());
            //若万联快标保存的地址为空,则返回保存的地址
            if (string.IsNullOrEmpty(area1.provinceName))
            {
                queryArea = area2;
                return "";
            }
            else//若万联快标保存的地址不为空,则判断相同,返回该地址
            {
                // The returned province always equals area2's when area1 has one; area1 is chosen
                // only on a match, so its city is the one returned.
                if (area1.provinceName == area2.provinceName)
                {
                    queryArea = area1;
                    return "";
                }
                else
                {
                    queryArea = area2;
                    return "";
                }
            }
        }

        /// <summary>
        /// 设置地区配置
        /// </summary>
        /// <param name="_queryArea">要被修改的地区配置（json格式）</param>
        /// <returns></returns>
        private static string Set地区配置(object _queryArea)
        {
            QueryArea queryArea = JsonConvert.DeserializeObject<QueryArea>(_queryArea.ToString());
            // Null values are rejected, but empty strings pass this check.
            if (queryArea == null || queryArea.area == null || queryArea.provinceName == null)
            {
                return "请按规范传入参数！";
            }

            // Stored as province@area. For province X with an empty area, the QMFY value becomes
            // X@ and the ZS value below is left unchanged, because the second check needs both
            // parts non-empty.
            MideVan.SOLSAVIO.Common.Config配置_QMFY.SetRegAreaValue(queryArea.provinceName + "@" + queryArea.area);
            if (queryArea == null || string.IsNullOrEmpty(queryArea.area) || string.IsNullOrEmpty(queryArea.provinceName))
            {
                return "";
            }

            MideVan.SOLSAVIO.Common.Config配置_ZS.SetRegAreaValue(queryArea.provinceName + "@" + queryArea.area);
            return "";
        }

        /// <summary>
        /// 获取下载状态
        /// </summary>
        /// <param name="strId">软件的唯一ID</param>
        /// <param name="downStatus">下载状态</param>
        private static string Get下载状态(string strId, out DownStatus downStatus)
        {
            // Unknown ids yield the default status rather than an error message.
            downStatus = DownToolStatus.Get下载状态(strId);
            return "";
        }

        /// <summary>
        /// 下载
        /// </summary>
        /// <param name="strId">传入的软件工具的唯一id</param>
        private static string Do下载(string strId)
        {
            return DownToolStatus.AddDown(strId);
        }

        /// <summary>
        /// 打开工具
        /// </summary>
        /// <param name="strId"></param>
        private static string Do打开(string strId)
        {
            // Looks the tool up by id and passes on RunToolExe's message.
            return 助手配置实体对象.RunToolExe(助手配置实体对象.GetTool(strId));
        }

        /// <summary>
        /// 更新工具
        /// </summary>
        /// <param name="strId"></param>
        private static string Do更新(string strId)
        {
            return Do下载(strId);
        }

        /// <summary>
        /// 卸载工具
        /// </summary>
        /// <param name="strId"></param>
        private static string Do卸载(string strId)
        {
            // Returns "" whatever UninstallTool did.
            助手配置实体对象.UninstallTool(strId);
            return "";
        }
    }
}
