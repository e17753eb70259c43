/*
 * Loads and caches this namespace's project UI configuration. GetXmlConfig reads the embedded XML
 * once, and GetXmlConfigNode returns its root element. GetXmlConfigDic页签 builds and keeps a
 * dictionary holding one 页签Tree per project node type, keyed by Config.GetProUIName. Text自检
 * triggers that build and constructs a ProjectUI for each of the three bill file types, so invalid
 * configuration raises exceptions there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.SqliteToJson.UI配置Xml;

namespace MideVan.BillConvert.SqliteToJson.广联达安徽省建设工程
{
    public static class ConfigXml
    {
        private static XmlDocument _xmlConfig;

        private static Dictionary<string, 页签Tree> dic工程UI = null;

        public static void Text自检(MyExampleLog _mylog)
        {
            _mylog.Writelog("工程UI自检！");
            //首先获取 Xml配置数据 初始化UI
            GetXmlConfigDic页签();
            ProjectParam projectParam = new ProjectParam(null, _mylog);
            清单文件类型[] array = new[] { 清单文件类型.清单文件招标, 清单文件类型.清单文件投标, 清单文件类型.清单文件控制价 };
            // One ProjectParam is reused across the loop; only its 文件类型 is switched before each
            // ProjectUI is built.
            foreach (var enum清单 in array)
            {
                projectParam.文件类型 = enum清单;
                Dictionary<string, 页签Tree> dicXmlConfig = ConfigXml.GetXmlConfigDic页签();
                _mylog.Writelog(string.Concat("初始化[", enum清单.ToString(), "]工程UI【ProjectUI】开始"));
                ProjectUI ui = new ProjectUI(dicXmlConfig, projectParam);
                _mylog.Writelog(string.Concat("初始化[", enum清单.ToString(), "]工程UI【ProjectUI】完成"));
            }
        }

        internal static string XmlVersion { get { return "1.0.0.1"; } }

        internal static XmlDocument GetXmlConfig
        {
            get
            {
                if (_xmlConfig == null)
                {
                    // The resource name is built from this class's namespace plus a fixed file
                    // name, so it resolves to this namespace's own resource.
                    _xmlConfig = Config.GetXmlConfig(typeof(ConfigXml).Namespace + ".FunctionConfig_JianShe_SG.xml");
                }
                return _xmlConfig;
            }
        }

        internal static XmlNode GetXmlConfigNode()
        {
            // Throws when the document lacks a top-level root element.
            XmlNode node = GetXmlConfig.SelectSingleNode("root");
            if (node == null)
            {
                throw new Exception("【MideVan.BillConvert.SqliteToJson.广联达建设工程.GetXmlConfigNode()】获取配置失败！");
            }
            return node;
        }

        /// <summary>
        /// 获取 由XmlConfig而来的 工程UI配置
        /// </summary>
        /// <returns></returns>
        internal static Dictionary<string, 页签Tree> GetXmlConfigDic页签()
        {
            // Populated only when still null; the key order is section, single-item, then unit.
            // Dictionary.Add throws on a repeated UI name.
            if (dic工程UI == null)
            {
                dic工程UI = new Dictionary<string, 页签Tree>();
                Array.ForEach(new[] { 工程节点类型.节点类型标段, 工程节点类型.单项工程, 工程节点类型.单位工程 }, delegate (
                    工程节点类型 type)
                {
                    XmlNode xmlConfigNode = GetXmlConfigNode();
                    dic工程UI.Add(Config.GetProUIName(type), new 页签Tree(xmlConfigNode, type));
                });
            }
            return dic工程UI;
        }

        internal static string GetXmlText()
        {
            // Returns the full document text, loading the document first if needed.
            return GetXmlConfig.OuterXml;
        }
    }
}
