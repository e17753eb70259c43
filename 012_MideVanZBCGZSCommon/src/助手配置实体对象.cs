using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;
using MideVan.SOLSAVIO.Common;

namespace MideVan.ZBCGZS.Common
{
    /// <summary>
    /// 助手配置：编制工具目录下的Tool.xml（root/data），记录已下载的工具及其本地版本
    /// </summary>
    public class 助手配置实体对象
    {
        private static XmlSerializer serializer = new XmlSerializer(typeof(List<Tool>), new XmlRootAttribute("root"));

        private static List<Tool> GetListTool()
        {
            string strFile = Config配置_ZS.GetComToolFile();
            if (strFile.Length == 0 || !File.Exists(strFile))
            {
                return new List<Tool>();
            }
            using (FileStream fs = File.OpenRead(strFile))
            {
                return (List<Tool>)serializer.Deserialize(fs);
            }
        }

        private static void SaveListTool(List<Tool> listTool)
        {
            string strFile = Config配置_ZS.GetComToolFile();
            if (strFile.Length == 0)
            {
                return;
            }
            using (FileStream fs = File.Create(strFile))
            {
                serializer.Serialize(fs, listTool);
            }
        }

        public static Tool GetTool(string id)
        {
            return GetListTool().Find(t => t.id == id);
        }

        /// <summary>
        /// 该地区的工具；省为空时返回全部
        /// </summary>
        public static List<Tool> GetZXTool(string provinceName, string cityName)
        {
            return GetListTool().FindAll(t => string.IsNullOrEmpty(provinceName)
                || (t.provinceName == provinceName && Array.IndexOf((t.area ?? "").Split(','), cityName) >= 0));
        }

        /// <summary>
        /// 保存工具（按id替换或添加）
        /// </summary>
        public static void UpdateTool(Tool tool)
        {
            List<Tool> listTool = GetListTool();
            listTool.RemoveAll(t => t.id == tool.id);
            listTool.Add(tool);
            SaveListTool(listTool);
        }

        /// <summary>
        /// 删除工具目录，并清除本地版本
        /// </summary>
        public static void UninstallTool(string id)
        {
            Tool tool = GetTool(id);
            if (tool == null)
            {
                return;
            }
            foreach (string path in GetDownToolPath(tool))
            {
                MideVan.SOLSAVIO.Common.Common.deleteDir(path);
            }
            tool.localversion = "";
            UpdateTool(tool);
        }

        /// <summary>
        /// 运行工具：安装程序运行下载的文件，其它运行invokingName
        /// </summary>
        public static string RunToolExe(Tool tool)
        {
            if (tool == null)
            {
                return "未找到该工具！";
            }
            string strExe = Path.Combine(GetDownToolPath(tool)[0], tool.Is安装程序() ? tool.GetFileName() : tool.invokingName);
            if (!File.Exists(strExe))
            {
                return string.Format("工具未下载，文件【{0}】不存在！", strExe);
            }
            try
            {
                Process.Start(strExe);
            }
            catch (Exception ex)
            {
                return "启动失败：" + ex.Message;
            }
            return "";
        }

        /// <summary>
        /// 下载时的临时文件
        /// </summary>
        public static string Get临时下载地址(Tool tool)
        {
            return Path.Combine(MideVan.SOLSAVIO.Common.Common.GetTempPath(), tool.id, tool.GetFileName());
        }

        /// <summary>
        /// 工具的保存目录：编制工具目录下以软件名命名的文件夹
        /// </summary>
        public static List<string> GetDownToolPath(Tool tool)
        {
            return new List<string> { Path.Combine(Config配置_ZS.GetComToolPath(), tool.softwareFull) };
        }
    }
}
