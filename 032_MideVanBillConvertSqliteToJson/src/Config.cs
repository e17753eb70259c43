/*
 * Routes each interface standard in Enum接口标准 to the per-standard ConfigXml class that holds its
 * XML version, raw XML text and tab-tree dictionary. It also turns project node types and tab enum
 * values into the short keys used for UI lookups and names. Several enum values share one config,
 * such as the two 筑龙 JSON specs, the Shandong pair and most 广联达 cloud-platform regions. Each
 * switch method throws for a value it has no case for, so a new enum value needs a case in every
 * relevant method. GetXmlConfig loads an embedded XML resource under a shared lock, and Text自检
 * runs the tab-name mapping check before the listed per-standard self-checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using MideVan.BillConvert.API;
using MideVan.BillConvert.SqliteToJson.UI配置Xml;
using 上海建设工程 = MideVan.BillConvert.SqliteToJson.上海建设工程;
using 广联达陕西省建设工程 = MideVan.BillConvert.SqliteToJson.广联达陕西省建设工程;
using 广联达江苏省建设工程 = MideVan.BillConvert.SqliteToJson.广联达江苏省建设工程;
using 广联达安徽省建设工程 = MideVan.BillConvert.SqliteToJson.广联达安徽省建设工程;

namespace MideVan.BillConvert.SqliteToJson
{
    /// <summary>
    /// Static lookup class whose only state is the lock object used by GetXmlConfig; every other
    /// method is a pure mapping from an enum value to a string, config text or dictionary.
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// Reads the named manifest resource from this assembly and parses it as XML. After
        /// logging, it returns null both when no resource has that exact name and when loading or
        /// parsing throws, so callers must test for null rather than catch. The whole read runs
        /// under the deadlocked lock, so concurrent callers load one at a time.
        /// </summary>
        internal static XmlDocument GetXmlConfig(String strConXmlName)
        {
            lock (deadlocked)
            {
                try
                {
                    System.IO.Stream ioConfig =
                        typeof(Config).Assembly.GetManifestResourceStream(strConXmlName);
                    // GetManifestResourceStream returns null for an unknown resource name instead
                    // of throwing, which is why this separate check and its own log message exist.
                    if (ioConfig == null)
                    {
                        Logger.AddLog("[GetXmlConfig]显示xml配置文件获取为null！！" + strConXmlName, null);
                        return null;
                    }
                    XmlDocument doc = new XmlDocument();
                    doc.Load(ioConfig);
                    return doc;
                }
                catch (Exception ex)
                {
                    // Any exception from XmlDocument.Load, such as malformed XML, is logged
                    // together with the resource name and swallowed.
                    Logger.AddLog("[GetXmlConfig]显示xml配置文件获取失败！！" + strConXmlName, ex);
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the version string declared by the config of the given standard. Values grouped
        /// under one case share one config and so one version; for example, both 山东省建设工程1 and
        /// 山东省建设工程清单计价9 report 山东建设工程.ConfigXml.XmlVersion.
        /// </summary>
        public static String GetXmlVersion(Enum接口标准 enum接口标准)
        {
            switch (enum接口标准)
            {
                case Enum接口标准.筑龙Json接口规范1:
                case Enum接口标准.筑龙Json接口规范17:
                    {
                        return 筑龙房建.ConfigXml.XmlVersion;
                    }
                case Enum接口标准.湖北省Json接口规范:
                    {
                        return 湖北省建设工程.ConfigXml.XmlVersion;
                    }
                case Enum接口标准.重庆建设Json接口规范:
                    {
                        return 重庆建设工程.ConfigXml.XmlVersion;
                    }
                case Enum接口标准.山东省建设工程1:
                case Enum接口标准.山东省建设工程清单计价9:
                    {
                        return 山东建设工程.ConfigXml.XmlVersion;
                    }
                case Enum接口标准.贵州省建设工程:
                    {
                        return 贵州省建设工程.ConfigXml.XmlVersion;
                    }
                case Enum接口标准.四川省建设工程:
                    {
                        return 四川省建设工程.ConfigXml.XmlVersion;
                    }
                case Enum接口标准.筑龙建设工程辽宁:
                    {
                        return 筑龙建设工程辽宁.ConfigXml.XmlVersion;
                    }
                // All ten 广联达 cloud-platform regions resolve to the shared 广联达建设工程 config here, as
                // they do in GetXmlConfigDic页签.
                case Enum接口标准.广联达建设工程云计价平台北京:
                case Enum接口标准.广联达建设工程云计价平台陕西:
                case Enum接口标准.广联达建设工程云计价平台江苏:
                case Enum接口标准.广联达建设工程云计价平台安徽:
                case Enum接口标准.广联达建设工程云计价平台广东:
                case Enum接口标准.广联达建设工程云计价平台浙江:
                case Enum接口标准.广联达建设工程云计价平台辽宁:
                case Enum接口标准.广联达建设工程云计价平台重庆:
                case Enum接口标准.广联达建设工程云计价平台四川:
                case Enum接口标准.广联达建设工程云计价平台甘肃:
                    {
                        return 广联达建设工程.ConfigXml.XmlVersion;
                    }
                case Enum接口标准.江苏省建设工程:
                    {
                        return 江苏建设工程.ConfigXml.XmlVersion;
                    }
                case Enum接口标准.上海建设工程:
                    {
                        return 上海建设工程.ConfigXml.XmlVersion;
                    }
                case Enum接口标准.河南数据标准:
                    {
                        return 河南数据标准.ConfigXml.XmlVersion;
                    }
                case Enum接口标准.浙江数据标准:
                    {
                        return 浙江数据标准.ConfigXml.XmlVersion;
                    }
                case Enum接口标准.广东数据标准:
                    {
                        return 广东数据标准.ConfigXml.XmlVersion;
                    }
                // An enum value with no case throws an exception naming the value rather than
                // returning null. A standard added to Enum接口标准 therefore needs a case here, in
                // GetXmlText and in GetXmlConfigDic页签.
                default:
                    {
                        throw new Exception("MideVan.BillConvert.SqliteToJson.Config.GetXmlVersion()未实现接口标准【" + enum接口标准.ToString() + "】配置版本号获取！");
                    }
            }
        }
        /// <summary>
        /// Returns the raw XML text of the standard's config. The choice follows GetXmlVersion
        /// except for three of the 广联达 regions.
        /// </summary>
        public static String GetXmlText(Enum接口标准 enum接口标准)
        {
            switch (enum接口标准)
            {
                case Enum接口标准.筑龙Json接口规范1:
                case Enum接口标准.筑龙Json接口规范17:
                    {
                        return 筑龙房建.ConfigXml.GetXmlText();
                    }
                case Enum接口标准.湖北省Json接口规范:
                    {
                        return 湖北省建设工程.ConfigXml.GetXmlText();
                    }
                case Enum接口标准.重庆建设Json接口规范:
                    {
                        return 重庆建设工程.ConfigXml.GetXmlText();
                    }
                case Enum接口标准.山东省建设工程1:
                case Enum接口标准.山东省建设工程清单计价9:
                    {
                        return 山东建设工程.ConfigXml.GetXmlText();
                    }
                case Enum接口标准.贵州省建设工程:
                    {
                        return 贵州省建设工程.ConfigXml.GetXmlText();
                    }
                case Enum接口标准.四川省建设工程:
                    {
                        return 四川省建设工程.ConfigXml.GetXmlText();
                    }
                case Enum接口标准.筑龙建设工程辽宁:
                    {
                        return 筑龙建设工程辽宁.ConfigXml.GetXmlText();
                    }
                case Enum接口标准.广联达建设工程云计价平台北京:
                case Enum接口标准.广联达建设工程云计价平台广东:
                case Enum接口标准.广联达建设工程云计价平台浙江:
                case Enum接口标准.广联达建设工程云计价平台辽宁:
                case Enum接口标准.广联达建设工程云计价平台重庆:
                case Enum接口标准.广联达建设工程云计价平台四川:
                case Enum接口标准.广联达建设工程云计价平台甘肃:
                    {
                        return 广联达建设工程.ConfigXml.GetXmlText();
                    }
                // 安徽, 陕西 and 江苏 read their text from their own namespaces, brought in by the using
                // aliases at the top. GetXmlVersion and GetXmlConfigDic页签 send these three regions
                // to the shared 广联达建设工程 config, so a change to one of these mappings should be
                // weighed against the other two methods.
                case Enum接口标准.广联达建设工程云计价平台安徽:
                    {
                        return 广联达安徽省建设工程.ConfigXml.GetXmlText();
                    }
                case Enum接口标准.广联达建设工程云计价平台陕西:
                    {
                        return 广联达陕西省建设工程.ConfigXml.GetXmlText();
                    }
                case Enum接口标准.广联达建设工程云计价平台江苏:
                    {
                        return 广联达江苏省建设工程.ConfigXml.GetXmlText();
                    }
                case Enum接口标准.江苏省建设工程:
                    {
                        return 江苏建设工程.ConfigXml.GetXmlText();
                    }
                case Enum接口标准.上海建设工程:
                    {
                        return 上海建设工程.ConfigXml.GetXmlText();
                    }
                case Enum接口标准.河南数据标准:
                    {
                        return 河南数据标准.ConfigXml.GetXmlText();
                    }
                case Enum接口标准.浙江数据标准:
                    {
                        return 浙江数据标准.ConfigXml.GetXmlText();
                    }
                case Enum接口标准.广东数据标准:
                    {
                        return 广东数据标准.ConfigXml.GetXmlText();
                    }
                default:
                    {
                        throw new Exception("MideVan.BillConvert.SqliteToJson.Config.GetXmlText()未实现接口标准【" + enum接口标准.ToString() + "】配置文件获取！");
                    }
            }
        }

        /// <summary>
        /// Returns the tab-tree dictionary for the standard, keyed by name. When passed to the
        /// ProjectUI constructor, each key becomes a ProjectTabUI name.
        /// ProjJsonTree.SaveSubJsonFile looks those names up with the key from GetProUIName, so
        /// they must include "bd", "dxgc" or "dwgc" for each node type the project contains.
        /// </summary>
        internal static Dictionary<String, 页签Tree> GetXmlConfigDic页签(Enum接口标准 enum接口标准)
        {
            switch (enum接口标准)
            {
                case Enum接口标准.筑龙Json接口规范1:
                case Enum接口标准.筑龙Json接口规范17:
                    {
                        return 筑龙房建.ConfigXml.GetXmlConfigDic页签();
                    }
                case Enum接口标准.湖北省Json接口规范:
                    {
                        return 湖北省建设工程.ConfigXml.GetXmlConfigDic页签();
                    }
                case Enum接口标准.重庆建设Json接口规范:
                    {
                        return 重庆建设工程.ConfigXml.GetXmlConfigDic页签();
                    }
                case Enum接口标准.山东省建设工程1:
                case Enum接口标准.山东省建设工程清单计价9:
                    {
                        return 山东建设工程.ConfigXml.GetXmlConfigDic页签();
                    }
                case Enum接口标准.贵州省建设工程:
                    {
                        return 贵州省建设工程.ConfigXml.GetXmlConfigDic页签();
                    }
                case Enum接口标准.四川省建设工程:
                    {
                        return 四川省建设工程.ConfigXml.GetXmlConfigDic页签();
                    }
                case Enum接口标准.筑龙建设工程辽宁:
                    {
                        return 筑龙建设工程辽宁.ConfigXml.GetXmlConfigDic页签();
                    }
                case Enum接口标准.广联达建设工程云计价平台北京:
                case Enum接口标准.广联达建设工程云计价平台陕西:
                case Enum接口标准.广联达建设工程云计价平台江苏:
                case Enum接口标准.广联达建设工程云计价平台安徽:
                case Enum接口标准.广联达建设工程云计价平台广东:
                case Enum接口标准.广联达建设工程云计价平台浙江:
                case Enum接口标准.广联达建设工程云计价平台辽宁:
                case Enum接口标准.广联达建设工程云计价平台重庆:
                case Enum接口标准.广联达建设工程云计价平台四川:
                case Enum接口标准.广联达建设工程云计价平台甘肃:
                    {
                        return 广联达建设工程.ConfigXml.GetXmlConfigDic页签();
                    }
                case Enum接口标准.江苏省建设工程:
                    {
                        return 江苏建设工程.ConfigXml.GetXmlConfigDic页签();
                    }
                case Enum接口标准.上海建设工程:
                    {
                        return 上海建设工程.ConfigXml.GetXmlConfigDic页签();
                    }
                case Enum接口标准.河南数据标准:
                    {
                        return 河南数据标准.ConfigXml.GetXmlConfigDic页签();
                    }
                case Enum接口标准.浙江数据标准:
                    {
                        return 浙江数据标准.ConfigXml.GetXmlConfigDic页签();
                    }
                case Enum接口标准.广东数据标准:
                    {
                        return 广东数据标准.ConfigXml.GetXmlConfigDic页签();
                    }
                default:
                    {
                        throw new Exception("MideVan.BillConvert.SqliteToJson.Config.GetXmlConfigDic()页签未实现接口标准【" + enum接口标准.ToString() + "】页签对象获取！");
                    }
            }
        }
        /// <summary>
        /// Maps a project node type to the short key used to find its UI definition: 标段 gives "bd",
        /// 单项工程 gives "dxgc" and 单位工程 gives "dwgc". ProjJsonTree calls this for every node it
        /// builds, so a node of any other type makes tree construction throw.
        /// </summary>
        internal static String GetProUIName(工程节点类型 api工程类型)
        {
            switch (api工程类型)
            {
                case 工程节点类型.标段:
                    {
                        return "bd";
                    }
                case 工程节点类型.单项工程:
                    {
                        return "dxgc";
                    }
                case 工程节点类型.单位工程:
                    {
                        return "dwgc";
                    }
                default:
                    {
                        throw new Exception("MideVan.BillConvert.SqliteToJson.Config.GetProUIName()未实现当前工程类型转换！" + api工程类型.ToString());
                    }
            }
        }
        /// <summary>
        /// Maps a tab enum value to its short tab name; for example, tp人材机 gives "rcj" and tp工程造价汇总
        /// gives "projzjhz". Values without a case throw, and Text自检 relies on that to catch
        /// unmapped tabs.
        /// </summary>
        internal static String GetTP页签Name(Enum页签 enum页签)
        {
            switch (enum页签)
            {
                case Enum页签.tp不计税工程设备:
                    return "bsjgcsb";
                case Enum页签.tp专业工程暂估价:
                    return "zygczgj";
                case Enum页签.tp特殊项目暂估价:
                    return "tsxmzgj";
                case Enum页签.tp主要材料设备:
                    return "zyclsb";
                case Enum页签.tp人材机:
                    return "rcj";
                case Enum页签.tp其他:
                    return "qt";
                case Enum页签.tp其他项目:
                    return "qtxm";
                case Enum页签.tp分部分项清单:
                    return "fbfxqd";
                case Enum页签.tp工程信息:
                    return "gcxx";
                case Enum页签.tp总承包服务费:
                    return "zcbfwf";
                case Enum页签.tp材料保管费:
                    return "clbgf";
                case Enum页签.tp材料检验试验费:
                    return "cljysyf";
                case Enum页签.tp总说明:
                    return "zsm";
                case Enum页签.tp措施项目清单:
                    return "csqd";
                case Enum页签.tp技术措施清单:
                    return "jscsqd";
                case Enum页签.tp拦标价公布表:
                    return "lbjgbb";
                case Enum页签.tp暂列金额:
                    return "zjje";
                case Enum页签.tp材料设备暂估价:
                    return "clsbzgj";
                case Enum页签.tp工程设备暂估价:
                    return "gcsbzgj";
                case Enum页签.tp甲供材料:
                    return "jgcl";
                case Enum页签.tp组织措施清单:
                    return "zjcsqd";
                case Enum页签.tp规费税金清单:
                    return "gfsjqd";
                case Enum页签.tp计日工:
                    return "jrg";
                case Enum页签.tp造价汇总:
                    return "zjhz";
                case Enum页签.tp工程造价汇总:
                    return "projzjhz";
                case Enum页签.tp综合单价工料分析:
                    return "zhdjglfx";
                case Enum页签.tp清单综合单价分析:
                    return "qdzhdjfx";
                case Enum页签.tp专项技术措施暂估价:
                    return "zxjscszgj";
                case Enum页签.tp填表须知:
                    return "tbxz";
                case Enum页签.tp报价说明:
                    return "bjsm";
                case Enum页签.tp需评审材料及设备的消耗量:
                    return "xpscljsbxhl";
                case Enum页签.tp综合单价主要材料分析:
                    return "zhdjzcfx";
                case Enum页签.tp承包人提供材料_价格指数差额:
                    return "cbrtgcljgjs";
                case Enum页签.tp招标接口工程信息:
                    return "zbjkgcxm";
                case Enum页签.tp投标接口工程信息:
                    return "tbjkgcxm";
                case Enum页签.tp控制价接口工程信息:
                    return "bdjkgcxm";
                case Enum页签.tp评审材料汇总:
                    return "tppsclhz";
                case Enum页签.tp评审清单措施:
                    return "tppsqdxm";
                case Enum页签.tp主要清单汇总:
                    return "tpzyqdhz";
                case Enum页签.tp评标材料表:
                    return "tppbclb";
                case Enum页签.tp工程概况及特征:
                    return "tpgcgkjtz";
                case Enum页签.tp定额综合单价计算程序:
                    return "tpdejhdjjjcx";
                case Enum页签.tp定额综合单价计算程序明细:
                    return "tpdejhdjjjcxmx";
                case Enum页签.tp按实计算费用:
                    return "tpasjsf";
                case Enum页签.tp需评审材料及设备的清单:
                    return "xpscljsbqd";
                default:
                    {
                        throw new Exception("MideVan.BillConvert.SqliteToJson.Config.GetTP页签Name()未实现当前工程类型转换！" + enum页签.ToString());
                    }
            }
        }

        /// <summary>
        /// Logs a start message, then asks GetTP页签Name for the name of every Enum页签 value, so any
        /// value lacking a case throws before the per-standard checks run. The per-standard checks
        /// then run in the order listed, each receiving the same log object, and an exception from
        /// one of them stops the ones after it.
        /// </summary>
        public static void Text自检(API.MyExampleLog _mylog)
        {
            List<String> dic页签 = new List<string>();
            _mylog.Writelog("对所有页签进行自检！");
            // Enum.GetValues yields every defined value of the enum, so values added later are
            // covered without changing this loop.
            foreach (Enum页签 iEnum页签 in Enum.GetValues(typeof(Enum页签)))
            {
                String _str页签 = GetTP页签Name(iEnum页签);
                if (dic页签.Contains(_str页签))
                {
                    throw new Exception("MideVan.BillConvert.SqliteToJson.Config.GetTP页签Name()存在重复页签名称！" + iEnum页签.ToString() + "：" + _str页签);
                }
            }


            // This list is explicit: a standard's own self-check runs only if a call for it is
            // added here.
            筑龙房建.ConfigXml.Text自检(_mylog);
            湖北省建设工程.ConfigXml.Text自检(_mylog);
            贵州省建设工程.ConfigXml.Text自检(_mylog);
            山东建设工程.ConfigXml.Text自检(_mylog);
            四川省建设工程.ConfigXml.Text自检(_mylog);
            重庆建设工程.ConfigXml.Text自检(_mylog);
            筑龙建设工程辽宁.ConfigXml.Text自检(_mylog);
            广联达建设工程.ConfigXml.Text自检(_mylog);
            广联达江苏省建设工程.ConfigXml.Text自检(_mylog);
            广联达陕西省建设工程.ConfigXml.Text自检(_mylog);
            广联达安徽省建设工程.ConfigXml.Text自检(_mylog);
            上海建设工程.ConfigXml.Text自检(_mylog);
            河南数据标准.ConfigXml.Text自检(_mylog);
            浙江数据标准.ConfigXml.Text自检(_mylog);
            广东数据标准.ConfigXml.Text自检(_mylog);
        }

        /// <summary>
        /// Lock object shared by all GetXmlConfig calls. It is held across both the resource read
        /// and the XML parse, so one slow load delays every other caller.
        /// </summary>
        private static Object deadlocked = new object();
    }
}
