/*
 * Keeps one DownTool per tool id in a static dictionary so repeated status polls reach the same
 * download. AddDown starts a download only when no entry exists, after first clearing a failed
 * one. A completed download removes its own entry.
 */
using System.Collections.Generic;

namespace MideVan.ZBCGZS.Common
{
    /// <summary>
    /// 下载工具中的所有状态
    /// </summary>
    class DownToolStatus
    {
        /// <summary>
        /// 储存所有下载中的工具状态
        /// </summary>
        private static Dictionary<string, DownTool> dic下载状态 = new Dictionary<string, DownTool>();

        /// <summary>
        /// 添加新的下载项
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static string AddDown(string strId)
        {
            // A failed entry is dropped so the id can be retried. An entry that is still
            // downloading makes AddDown return "" without starting another.
            if(dic下载状态.ContainsKey(strId) && dic下载状态[strId].GetEnum下载状态==Enum下载状态.下载失败)
            {
                removeDown(strId);
            }
            if (!dic下载状态.ContainsKey(strId))
            {
                Tool tool;
                string meg = HttpZSHT.GetToolById(CommonConfig.url获取软件详细信息, strId, out tool);
                if(tool == null)
                {
                    return "获取下载地址失败！"+meg;
                }
                DownTool downTool = new DownTool(tool);
                meg = downTool.StartDown();
                if (meg.Length > 0)
                {
                    return meg;
                }
                // Stored only after StartDown succeeded, keyed by the id of the fetched tool.
                dic下载状态[tool.id] = downTool;
            }
            return "";
        }

        /// <summary>
        /// 获取下载状态
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static DownStatus Get下载状态(string id)
        {
            if (dic下载状态.ContainsKey(id))
            {
                return dic下载状态[id].Get下载状态();
            }
            // Without a live entry, a tool with a saved localversion reports 下载完成 at 100%;
            // otherwise the default DownStatus is returned.
            DownStatus status = new DownStatus();
            Tool tool = 助手配置实体对象.GetTool(id);
            if (tool != null && !string.IsNullOrEmpty(tool.localversion))
            {
                status.status = (int)Enum下载状态.下载完成;
                status.version = tool.localversion;
                status.progress = 100;
                status.rjtype = tool.Is安装程序()?1:0;
            }
            return status;
        }

        /// <summary>
        /// 移除下载状态
        /// </summary>
        /// <param name="id"></param>
        public static void removeDown(string id)
        {
            dic下载状态.Remove(id);
        }
    }
}
