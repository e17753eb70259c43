using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using Microsoft.Win32;
using Common;

namespace MideVan.QBWS.BSCK
{
#if !unuse //能使用 区域

    #region ====================类：新打开标书文件方式====================

    /*
        1. 查询XML文档中已安装的地市；

        2. 根据标书文档中保存的“地区”名称查找XML文档中的地市；

        2.1. 有匹配的地市，打开对应地市的标书查看工具；
        2.2. 没有与标书文件中匹配的地市，弹窗手动选择；

        * 自动匹配地市；
        * 手动确定地市；
     * */

    /// <summary>
    /// 对上级单位的Bidfile的集合封装
    /// </summary>
    public static class BDFileList
    {
        /// <summary>
        /// 得到所有上级单位招标文件列表
        /// </summary>
        static List<BidingFile> _bdFileList = new List<BidingFile>();
        
        /// <summary>
        /// 窗口自动关闭的时间
        /// </summary>
        static int closeMS = 80;

        /// <summary>
        /// 加载配置文件中的标书列表
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        private static List<BidingFile> initBDFile(XmlDocument xml接口数据, bool is招标助手)
        {
            if (is招标助手)
            {
                return initBDFile_招标助手(xml接口数据);
            }
            else
            {
                return initBDFile_产品工具(xml接口数据);
            }
        }

        private static List<BidingFile> initBDFile_产品工具(XmlDocument xml接口数据)
        {
            List<BidingFile> bdFileList = new List<BidingFile>();
            try
            {
                if (xml接口数据 == null)
                {
                    return bdFileList;
                }

                xml接口数据.InnerXml.ToString();
                xml接口数据.DocumentElement.ToString();

                string xpath = "/root/Provinces/Province";
                XmlNodeList nodes = xml接口数据.SelectNodes(xpath);//查询当前结点下的直接子节点匹配指定XPath表达式的所有元素
                foreach (XmlNode node in nodes)
                {
                    string strProvinceName = node.Attributes["name"].Value;//获取属性的值 
                    XmlNodeList cityNodeList = node.SelectNodes("City");//取出所有的City节点
                    if (cityNodeList != null)
                    {
                        foreach (XmlNode cityNode in cityNodeList)
                        {
                            string strCityName = cityNode.Attributes["name"].Value;
                            XmlNodeList nodeList = cityNode.SelectNodes("HY/ZY/Tool[@filename='MideVan.BidBookView.exe']");
                            string strSoftName = "", strPath = "";
                            if (nodeList == null || nodeList.Count == 0)
                            {
                                strSoftName = "";
                                strPath = "";
                            }
                            else
                            {
                                strSoftName = nodeList[0].Attributes["name"].Value;
                                strPath = nodeList[0].Attributes["filename"].Value;
                            }
                            bdFileList.Add(new BidingFile(strProvinceName, strCityName, strSoftName, strPath));
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return bdFileList;
        }

        private static List<BidingFile> initBDFile_招标助手(XmlDocument xml接口数据)
        {
            List<BidingFile> bdFileList = new List<BidingFile>();
            try
            {
                if (xml接口数据 == null)
                {
                    return bdFileList;
                }

                xml接口数据.InnerXml.ToString();
                xml接口数据.DocumentElement.ToString();

                string xpath = "/root/data";
                XmlNodeList listAll = xml接口数据.SelectNodes(xpath);//查询当前结点下的直接子节点匹配指定XPath表达式的所有元素
                Dictionary<string, string> dor = new Dictionary<string, string>();
                foreach (XmlNode node in listAll)//遍历一个一个节点
                {
                    string pName = GetValue(node, "provinceName");
                    string area = GetValue(node, "area");
                    string softFull = GetValue(node, "softwareFull");
                    string invokingName = GetValue(node, "invokingName");

                    string key = "";
                    string value = "";

                    if (!area.Contains(","))
                    {
                        key = pName + "@" + area;
                        value = "";
                        if (invokingName == "MideVan.BidBookView.exe")
                        {
                            if (pName == "四川" && area != "省本级" && softFull == "四川标准版招投标电子标书查看工具")
                            {

                            }
                            else
                            {
                                value = softFull + "@" + invokingName;
                                dor[key] = value;
                            }
                        }
                        else
                        {
                            if (!dor.ContainsKey(key))
                            {
                                dor[key] = "";
                            }
                        }
                    }
                    else
                    {
                        if (area.Contains(",") && invokingName == "MideVan.BidBookView.exe")
                        {
                            value = softFull + "@" + invokingName;
                            string[] SArea = area.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                            foreach (string a in SArea)
                            {
                                key = pName + "@" + a;
                                if (!dor.ContainsKey(key))
                                {
                                    dor[key] = value;
                                }
                                else
                                {
                                    if (dor[key] == "" && value != "")
                                    {
                                        dor[key] = value;
                                    }
                                }
                            }
                        }
                    }
                }

                foreach (var item in dor)
                {
                    string[] Sarr = item.Key.Split('@');
                    string strProvinceName = Sarr[0];
                    string strCityName = Sarr[1];
                    string strSoftName = "", strPath = "";
                    if (item.Value.Length == 0)
                    {
                        strSoftName = "";
                        strPath = "";
                    }
                    else
                    {
                        Sarr = item.Value.Split('@');
                        strSoftName = Sarr[0];
                        strPath = Sarr[1];
                    }

                    bdFileList.Add(new BidingFile(strProvinceName, strCityName, strSoftName, strPath));
                }
            }
            catch (Exception e)
            {
            }

            return bdFileList;
        }

        private static string GetValue(XmlNode node, string str节点名称)
        {
            string strValue = "";
            XmlNode xnode = node.SelectSingleNode(str节点名称);
            if (xnode != null)
            {
                strValue = xnode.InnerText;
            }
            return strValue;
        }

        internal static List<BidingFile> getBDFlieList()
        {
            if (_bdFileList.Count == 0)
            {
                XmlDocument xml = Config.GetComToolXml();
                _bdFileList = initBDFile(xml, Config.Is招标标助手);
            }
            return _bdFileList;
        }

        /// <summary>
        /// 组合一个地区参数，获取此地区的绝对路径
        /// </summary>
        public static string GetExePath(string strArea)
        {
            var bdfile = GetBDFile(strArea);
            if (bdfile == null)
            {
                return "";
            }
            else
            {
                return bdfile.getBDExrPath(Config.GetComToolPath(false));
            }
        }

        /// <summary>
        /// 根据地区得到一个地区对应的对象
        /// </summary>
        /// <param name="strArea"></param>
        /// <returns></returns>
        internal static BidingFile GetBDFile(string strArea)
        {
            if (string.IsNullOrEmpty(strArea))
            {
                return null;
            }
            var bdfile = BDFileList.getBDFlieList().Find(delegate(BidingFile pf)
            {
                return pf.getBDCityName().Equals(strArea);
            });

            return bdfile;
        }

        /// <summary>
        /// 根据省份市区得到其对应的地区对象
        /// </summary>
        /// <param name="strProvinceName">省份名称</param>
        /// <param name="strCityName">地市名称</param>
        /// <returns></returns>
        internal static BidingFile GetBDFile(string strProvinceName, string strCityName)
        {
            return GetBDFile(BidingFile.GetArea(strProvinceName, strCityName));
        }

        /// <summary>
        /// 得到某个省份对应的地区列表
        /// </summary>
        /// <param name="_ProvinceName"></param>
        /// <returns></returns>
        public static List<string> GetAreaList(string _ProvinceName)
        {
            List<string> pList = new List<string>();
            List<BidingFile> tempBF = getBDFlieList();
            if (!string.IsNullOrEmpty(_ProvinceName))
            {
                tempBF = tempBF.FindAll(delegate(BidingFile pf)
                {
                    return pf.ProvinceName.Equals(_ProvinceName);
                });
            }
            if (tempBF != null)
            {
                foreach (BidingFile bf in tempBF)
                {
                    pList.Add(bf.CityName);
                }
            }
            return pList;
        }

        /// <summary>
        /// 查看所有的省份列表
        /// </summary>
        /// <returns></returns>
        public static List<string> GetProvinceList()
        {
            List<string> pList = new List<string>();
            List<BidingFile> pbd = getBDFlieList();
            foreach (var item in pbd)
            {
                if (!pList.Contains(item.ProvinceName))
                {
                    pList.Add(item.ProvinceName);
                }
            }
            return pList;
        }

        /// <summary>
        /// 检查某个省份是否存在列表中
        /// </summary>
        /// <param name="strProvince"></param>
        /// <returns></returns>
        public static bool isExistProvince(string strProvinceName)
        {
            bool isIn = false;
            if (!string.IsNullOrEmpty(strProvinceName))
            {
                var pbd = getBDFlieList();
                if (pbd.Exists(delegate(BidingFile pf)
                {
                    return pf.ProvinceName.Equals(strProvinceName);
                }))
                {
                    isIn = true;
                }
            }

            return isIn;
        }


        /// <summary>
        /// 检查某个地市是否存在列表中
        /// </summary>
        /// <param name="strCity"></param>
        /// <returns></returns>
        public static bool isExistCity(string strCityName)
        {
            bool isIn = false;
            if (!string.IsNullOrEmpty(strCityName))
            {
                var pbd = getBDFlieList();
                if (pbd.Exists(delegate(BidingFile pf)
                {
                    return pf.CityName.Equals(strCityName);
                }))
                {
                    isIn = true;
                }
            }

            return isIn;
        }


        /// <summary>
        /// 打开标书文件 
        /// 使用返回值来确定具体操作
        /// 0 : 成功
        /// 1 : 没有包含打开标书地区文件
        /// 2 : 没有安装打开标书地区文件
        /// 3 ：没有添加选择标书地区
        /// !!!弹窗提示产品管理工具进行配置
        /// 4 ：没有安装产品管理工具
        /// 5 : 用户没有选择标书地区
        /// -2 : 执行过程出现错误
        /// -3 : 标书文件不存在
        /// </summary>
        /// <param name="strFileName">标书名称</param>
        /// <returns></returns>
        public static int StartExeByArea(string strFileName)
        {
            int errCode = 0; //错误码
            Logger.SetRecordMeg(string.Format("打开标书文件：{0}    {1}", Environment.NewLine, strFileName));
            Logger.SetRecordMeg("");
            try
            {
                if (!System.IO.File.Exists(strFileName))
                {
                    Logger.SetRecordMeg(string.Format("✪✪✪要打开的标书文件不存在✪✪✪"));
                    return -3;
                }

                XmlResult xmlResult = JudgeBDFile.GetArea(strFileName);
                Logger.SetRecordMeg("读取标书文件中记录的地区！");

                if (xmlResult.Area.Length > 0)
                {
                    Logger.SetRecordMeg(string.Format("✪✪✪得到标书文件记录地区：【{0}】！✪✪✪", xmlResult.Area));
                }
                else
                {
                    Logger.SetRecordMeg("✪✪✪标书文件中没有读取到地区！✪✪✪");
                }

                Logger.SetRecordMeg("");
                Logger.SetRecordMeg(string.Format("获取{0}配置信息！", Config.Is招标标助手?"示例招标采购助手":"示例产品管理工具"));
                if (BDFileList.getBDFlieList().Count == 0)
                {
                    //产品工具没有配置地区信息
                    if (Config.GetComExeFile().Length == 0)
                    {
                        Logger.SetRecordMeg(string.Format("✪✪✪{0}没有安装！✪✪✪", Config.Is招标标助手 ? "示例招标采购助手" : "示例产品管理工具"));
                        errCode = 4;
                    }
                    else
                    {
                        Logger.SetRecordMeg(string.Format("✪✪✪{0}没有设置默认地区！✪✪✪", Config.Is招标标助手 ? "示例招标采购助手" : "示例产品管理工具"));
                        errCode = 3;
                        Open弹窗提示("");
                    }
                    return errCode;
                }
                else
                {
                    Logger.SetRecordMeg("获取配置信息成功！");
                }

                BidingFile bd = BDFileList.GetBDFile(xmlResult.Area);
                if (bd == null)
                {
                    bd = Open选择地区弹窗();
                    if (bd == null)
                    {
                        errCode = 5;
                        Logger.SetRecordMeg("✪✪✪用户没有选择标书地区！✪✪✪");
                        return errCode;
                    }
                    xmlResult.Area = bd.getBDCityName();
                    Logger.SetRecordMeg(string.Format("✪✪✪用户选择了标书地区：【{0}】！✪✪✪", xmlResult.Area));
                }

               
                Logger.SetRecordMeg("");
                if (bd == null || bd.FileName.Length == 0) //产品工具没有配置此地区的查看工具 提示地区工具名
                {
                    errCode = 1;
                    Logger.SetRecordMeg(string.Format("✪✪✪不存在【{0}】地区的标书查看工具！✪✪✪", xmlResult.Area));
                    Open弹窗提示(bd.getRegValue(), 3);
                    return errCode;
                }


                string tempFullPath = bd.getBDExrPath_扩展(Config.GetComToolPath(false),xmlResult);
                if (!System.IO.File.Exists(tempFullPath))
                {
                    if (!System.IO.File.Exists(tempFullPath))
                    {
                        errCode = 2;
                        Logger.SetRecordMeg(string.Format("✪✪✪没有下载【{0}】地区的标书查看工具！✪✪✪", xmlResult.Area));
                        Open弹窗提示(bd.getRegValue(), 0);
                        return errCode;
                    }
                }
                Logger.SetRecordMeg(string.Format("获取【{0}】地区查看工具成功: {1}    {2}", bd.getBDCityName(), Environment.NewLine, tempFullPath));

                Logger.SetRecordMeg(string.Format("✪✪✪使用【{0}】地区查看工具查看标书文件！✪✪✪", bd.getBDCityName()));
                Win32API.OpenProcess(tempFullPath, Win32API.GetJsonArgs(strFileName), true);
            }
            catch (Exception ex)
            {
                errCode = -2;
                Logger.SetRecordMeg("！！！！！！！！！！！！！！！！！！！！");
                Logger.SetRecordMeg("！");
                Logger.SetRecordMeg("！执行过程出现错误：" + ex.Message);
              
            }
            return errCode;
        }

        private static BidingFile Open选择地区弹窗()
        {
            BidingFile bd = null;
            Logger.SetRecordMeg(string.Format("弹出标书地区选择框({0}秒后自动关闭)！", closeMS));
            AreaChoice areaChoice_form = new AreaChoice();
            areaChoice_form.SetCloseMs(closeMS);//设置关闭窗体时间
            DialogResult rs = areaChoice_form.ShowDialog();
            if (rs == DialogResult.OK)
            {
                bd = areaChoice_form.BDFile;
                Logger.SetRecordMeg("用户点击了确定按钮！");
            }
            else
            {
                Logger.SetRecordMeg("用户点击了关闭按钮！");
            }
            return bd;
        }

        private static void Open弹窗提示(string strRegValue,int intShow=0)
        {
            Logger.SetRecordMeg("");
            Logger.SetRecordMeg(string.Format("弹出提示框({0}秒后自动关闭)！", closeMS));
            Form弹窗提示 form弹窗提示 = new Form弹窗提示();
            form弹窗提示.SetShow(intShow);
            form弹窗提示.SetCloseMs(closeMS);//设置关闭窗体时间
            if (form弹窗提示.ShowDialog() == DialogResult.OK)
            {
                Logger.SetRecordMeg("用户选择了确定操作！");

                Logger.SetRecordMeg("");
                Logger.SetRecordMeg(string.Format("修改产品管理工具默认设置为【{0}】地区！", strRegValue));
                Logger.SetRecordMeg("打开产品管理工具！");
                Logger.SetRecordMeg(Config.GetComExeFile());
                Config.OpenComExe(strRegValue);
            }
            else
            {
                Logger.SetRecordMeg("用户选择了取消操作！");
            }
        }
    }

    #endregion

#endif
}
