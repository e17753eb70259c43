/*
 * Loads this standard's embedded XML function configuration once, then builds from its root
 * element a cached dictionary of 页签Tree objects. The dictionary holds one entry for each of three
 * project node types, keyed by GetProUIName. Both the document and the dictionary sit in static
 * fields shared by all callers. Text自检 runs that chain, then constructs a ProjectUI for each of
 * three bill file types, logging each step.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using MideVan.BillConvert.API;
using MideVan.BillConvert.SqliteToJson.UI配置Xml;


namespace MideVan.BillConvert.SqliteToJson.江苏建设工程
{
    public static class ConfigXml
    {
        static XmlDocument _xmlConfig;

        public static void Text自检(MyExampleLog _mylog)
        {
            _mylog.Writelog("工程UI自检！");
            GetXmlConfigDic页签();
            // One ProjectParam is reused. Only 文件类型 changes per iteration, and each ProjectUI gets
            // the same cached dictionary instance.
            ProjectParam _proparam = new ProjectParam(null, _mylog);
            清单文件类型[] _arry = new 清单文件类型[] { 清单文件类型.TenderProject, 清单文件类型.Control, 清单文件类型.Settle };
            foreach (var _item in _arry)
            {
                _proparam.文件类型 = _item;
                Dictionary<string, 页签Tree> _dic = GetXmlConfigDic页签();
                _mylog.Writelog("初始化[" + _item.ToString() + "]工程UI【ProjectUI】开始");
                ProjectUI _ui = new ProjectUI(_dic, _proparam); //检查投标书配置
                _mylog.Writelog("初始化[" + _item.ToString() + "]工程UI【ProjectUI】完成");
            }
        }

        internal static string XmlVersion
        {
            get
            {
                return "1.0.0.1";
            }
        }

        internal static XmlDocument GetXmlConfig
        {
            get
            {
                // Loaded on first access only; every later call returns the same XmlDocument
                // instance.
                if (_xmlConfig == null)
                {
                    _xmlConfig = Config.GetXmlConfig("MideVan.BillConvert.SqliteToJson.江苏建设工程.FunctionConfig_ZhuLong_JianShe_SG.xml");
                }
                return _xmlConfig;
            }
        }

        internal static XmlNode GetXmlConfigNode()
        {
            // The XPath is evaluated from the document node, so it matches only a document element
            // named root.
            XmlNode _root = GetXmlConfig.SelectSingleNode("root");
            if (_root == null)
            {
                throw new Exception("【MideVan.BillConvert.SqliteToJson.江苏建设工程.GetXmlConfigNode()】获取配置失败！");
            }
            return _root;
        }

        static Dictionary<string, 页签Tree> dic工程UI;

        internal static Dictionary<string, 页签Tree> GetXmlConfigDic页签()
        {
            if (dic工程UI == null)
            {
                dic工程UI = new Dictionary<string, 页签Tree>(); //根据节点类型获取类型的上下结构关系,1+1+n

                工程节点类型[] _arry = new 工程节点类型[] { 工程节点类型.ObjectNode, 工程节点类型.BillOfQuantityNode, 工程节点类型.WorkFeeNode };
                XmlNode _rootNode = GetXmlConfigNode();
                foreach (var _item in _arry)
                {
                    // Add throws ArgumentException if GetProUIName yields one name for two node
                    // types.
                    dic工程UI.Add(MideVan.BillConvert.SqliteToJson.Config.GetProUIName(_item), new 页签Tree(_rootNode, _item)); //增加一个工程结构对象
                }
            }
            return dic工程UI;
        }

        internal static string GetXmlText()
        {
            return GetXmlConfig.OuterXml;
        }
    }
}
