/*
 * Loads the XML configuration for this 重庆建设工程 namespace once, and the configuration must have a
 * document element named root. Each of the node types 工程, 单位工程 and 标段 becomes a 页签Tree stored
 * under the name from Config.GetProUIName. The XmlDocument and this dictionary are static fields,
 * filled on first use and then shared. Text自检 exercises the same path, then creates a ProjectUI
 * for each of three 清单文件类型 values, logging before and after each one.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.SqliteToJson.UI配置Xml;

namespace MideVan.BillConvert.SqliteToJson.重庆建设工程
{
    /// <summary>
    /// xml
    /// </summary>
    public static class ConfigXml
    {
        private static XmlDocument _xmlConfig;
        private static Dictionary<string, UI配置Xml.页签Tree> dic工程UI;

        /// <summary>
        /// Nothing here catches exceptions from ProjectUI. The last "开始" entry without a matching
        /// "完成" identifies the file type that failed.
        /// </summary>
        public static void Text自检(MyExampleLog _mylog)
        {
            _mylog.Writelog("工程UI自检！");
            GetXmlConfigDic页签();
            ProjectParam projectParam = new ProjectParam(null, _mylog);

            清单文件类型[] 清单文件类型s = { 清单文件类型.招标文件, 清单文件类型.投标文件, 清单文件类型.最高限价 };
            foreach (var 清单文件类型 in 清单文件类型s)
            {
                projectParam.文件类型 = 清单文件类型;
                // All three passes receive the same cached dictionary, and only projectParam.文件类型
                // changes.
                Dictionary<string, UI配置Xml.页签Tree> dic窗体 = GetXmlConfigDic页签();
                _mylog.Writelog("初始化[" + 清单文件类型.ToString() + "]工程UI【ProjectUI】开始");
                ProjectUI projectUI = new ProjectUI(dic窗体, projectParam);
                _mylog.Writelog("初始化[" + 清单文件类型.ToString() + "]工程UI【ProjectUI】完成");
            }
        }

        internal static string XmlVersion { get { return "1.0.0.1"; } }

        internal static XmlDocument GetXmlConfig
        {
            get
            {
                if (_xmlConfig == null)
                {
                    // Loaded on the first read only, and that document instance is reused
                    // afterwards.
                    _xmlConfig = Config.GetXmlConfig("MideVan.BillConvert.SqliteToJson.重庆建设工程.FunctionConfig_JianShe_SG.xml");
                }
                return _xmlConfig;
            }
        }

        internal static XmlNode GetXmlConfigNode()
        {
            // For an XmlDocument, "root" matches the document element only when it has exactly
            // that name. Otherwise an exception follows.
            XmlNode rootNode = GetXmlConfig.SelectSingleNode("root");
            if (rootNode == null)
            {
                throw new Exception("【MideVan.BillConvert.SqliteToJson.重庆建设工程.GetXmlConfigNode()】获取配置失败！");
            }
            return rootNode;
        }

        internal static Dictionary<string, UI配置Xml.页签Tree> GetXmlConfigDic页签()
        {
            if (dic工程UI == null)
            {
                // Stored before the root lookup and the loop run. A failure in either leaves a
                // non-null dictionary with fewer than three entries, which later calls return as
                // is.
                dic工程UI = new Dictionary<string, UI配置Xml.页签Tree>();

                工程节点类型[] 工程节点类型s = { 工程节点类型.工程, 工程节点类型.单位工程, 工程节点类型.标段 };
                XmlNode rootNode = GetXmlConfigNode();
                foreach (var item in 工程节点类型s)
                {
                    // Dictionary.Add throws ArgumentException if two node types produce the same
                    // GetProUIName value.
                    dic工程UI.Add(Config.GetProUIName(item), new UI配置Xml.页签Tree(rootNode, item));
                }
            }

            return dic工程UI;
        }


        internal static string GetXmlText()
        {
            // Gives back the whole loaded configuration as XML text through OuterXml.
            return GetXmlConfig.OuterXml;
        }

    }

}
