/*
 * Finds the area, and for one file format also the city, that a bid file belongs to. It unpacks
 * the file into a temporary folder and reads an XML description file from it. GetArea(string)
 * creates the nested temp folders and deletes them afterwards. The private overload calls DpFile,
 * which uses Get标准压缩文件 to turn the input into a plain rar or 7z archive and passes that archive to
 * CommonFunction through UnCompressRar or UnCompress7z. Get标准压缩文件 either strips a wrapping header
 * or patches the leading bytes in a temporary copy. The extracted folder is then searched for one
 * of three XML files, each parsed by its own reader via getXmlDocument, and the raw area code is
 * mapped to a display name; the last XML loaded stays in the public static xmlText.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;

namespace MideVan.QBWS.BSCK
{
    /// <summary>
    /// 判断标书环境
    /// </summary>
    public static class JudgeBDFile
    {
        //文件最大的文件大小为900M
        static long long最大文件大小 = 943718400;

        private static bool UnCompress7z(string cjzFile ,string toRarPath)
        {
            Logger.SetRecordMeg("调用新接口解析标书！");
            // 7z.dll is taken from the application base folder.
            string str7zRunPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "7z.dll";
            // Success needs an empty message from CommonFunction and at least one file directly
            // inside toRarPath. An archive that holds only folders counts as a failure.
            string strMeg = CommonFunction.UnCompressSevenZip(str7zRunPath, cjzFile, toRarPath, "ARCHIVE_PASSWORD");
            //解压失败
            if (string.IsNullOrEmpty(strMeg) && Directory.GetFiles(toRarPath).Length > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 解压文件
        /// </summary>
        /// <param name="cjzFile">解压文件地址</param>
        /// <param name="toRarPath">解压到目录</param>
        /// <returns></returns>
        private static bool UnCompressRar(string cjzFile, string toRarPath)
        {
            Logger.SetRecordMeg("调用旧接口解析标书！");
            string strRarRunPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "Rar.exe";
            // Uses the same success rule as UnCompress7z; the rar helper also needs a zero exit
            // code before it returns an empty message.
            string strMeg = CommonFunction.unCompressRAR(strRarRunPath, cjzFile, toRarPath);
            //解压失败
            if (string.IsNullOrEmpty(strMeg) && Directory.GetFiles(toRarPath).Length > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 由文件头判断此压缩文件格式
        /// </summary>
        /// <param name="str文件头">字符串文件头</param>
        /// <returns>压缩文件格式枚举</returns>
        private static Enum压缩文件格式 Get压缩格式By文件头(string str文件头)
        {
            // Only the start of the header is compared, ignoring case. 'rar' or 'sar' means rar,
            // '7z' or 'st' means 7z, and anything else is unknown. The 'sar' and 'st' forms are
            // the altered headers that Get标准压缩文件 patches back.
            string strHead = str文件头.ToLower();

            if (strHead.StartsWith("rar") || strHead.StartsWith("sar"))
                return Enum压缩文件格式._rar;
            else if (strHead.StartsWith("7z") || strHead.StartsWith("st"))
                return Enum压缩文件格式._7z;
            else
                return Enum压缩文件格式.未知格式;
        }

        /// <summary>
        /// 得到常见文件类型
        /// </summary>
        /// <param name="cjzFile">压缩文件路径</param>
        /// <param name="strTempFileName">解密后文件路径</param>
        /// <returns></returns>
        private static Enum压缩文件格式 Get标准压缩文件(string cjzFile, out string strTempFileName)
        {
            // strTempFileName starts as the input path and changes only when a temporary copy is
            // made. DpFile compares the two paths to decide whether to delete the copy.
            strTempFileName = cjzFile;
            FileStream fsSource = null;
            FileStream fsTarget = null;
            try
            {
                fsSource = File.OpenRead(cjzFile);
                #region 获取文件头判断是否是MideVan加密文件
                //获取文件头判断是否是MideVan加密文件
                byte[] buffer = new byte[10];
                // Ten bytes are read, decoded as UTF-8 and lowercased. For a file that is not
                // wrapped, these same characters serve as the archive header.
                fsSource.Read(buffer, 0, buffer.Length);
                string str文件头 = (new UTF8Encoding()).GetString(buffer).ToLower();
                // A wrapped file starts with 'midevanca'. It is rejected before parsing if it is
                // larger than long最大文件大小, which is 943718400 = 900 × 1024 × 1024 bytes.
                if (str文件头.StartsWith("midevanca"))
                {
                    //文件大小应该小于最大文件大小
                    if (fsSource.Length > long最大文件大小)
                        return Enum压缩文件格式.未知格式;

                    byte[] lenbuffer = new byte[4];
                    fsSource.Read(lenbuffer, 0, lenbuffer.Length);
                    // A wrapped file is laid out as 10 header bytes, a 4-byte Int32 length,
                    // headLen bytes that are skipped, and then the archive. For headLen = 100 the
                    // archive starts at byte 14 + 100 = 114.
                    int headLen = BitConverter.ToInt32(lenbuffer, 0);
                    //按照长度读取加密对象
                    fsSource.Seek(14 + headLen, SeekOrigin.Begin);
                    //判断是否是压缩文件
                    buffer = new byte[3];
                    // Only three bytes of the embedded archive are inspected. If they are not a
                    // known header, the file is rejected before anything is copied.
                    fsSource.Read(buffer, 0, buffer.Length);
                    str文件头 = (new UTF8Encoding()).GetString(buffer).ToLower();
                    if (Get压缩格式By文件头(str文件头) == Enum压缩文件格式.未知格式)
                        return Enum压缩文件格式.未知格式;

                    //定位到压缩文件位置
                    fsSource.Seek(14 + headLen, SeekOrigin.Begin);
                    //改为.rar文件
                    string str文件名 = System.Guid.NewGuid().ToString() + ".rar";
                    // The copy is always named .rar, even when it holds 7z content. The format is
                    // decided by the header, not by the extension.
                    strTempFileName = string.Format("{0}{1}", System.IO.Path.GetTempPath(), str文件名);
                    fsTarget = new FileStream(strTempFileName, FileMode.CreateNew, FileAccess.Write);
                    // Copies the rest of the file in 4 MiB chunks until Read returns 0.
                    buffer = new byte[4096 * 1024];
                    while (true)
                    {
                        int per = fsSource.Read(buffer, 0, buffer.Length);
                        if (per == 0) break;
                        fsTarget.Write(buffer, 0, per);
                    }
                }
                else
                {
                    // The source stream is closed here because a file that is not wrapped is
                    // either used in place or copied with File.Copy.
                    fsSource.Close();
                    fsSource.Dispose();
                    fsSource = null;

                    //判断是否是压缩文件       
                    if (str文件头.StartsWith("sar") || str文件头.StartsWith("st"))
                    {
                        // Plain rar and 7z files are used in place. Only files with the altered
                        // 'sar' or 'st' header get a temporary copy, because their first bytes
                        // must be rewritten.
                        string str文件名 = System.Guid.NewGuid().ToString() + ".rar";
                        strTempFileName = string.Format("{0}{1}", System.IO.Path.GetTempPath(), str文件名);
                        File.Copy(cjzFile, strTempFileName, true);//复制一个到指定文件
                        // Attributes are reset so that a read-only source does not leave a
                        // read-only copy, which could not be opened for writing.
                        File.SetAttributes(strTempFileName, FileAttributes.Normal); //改文件为正常的
                        fsTarget = new FileStream(strTempFileName, FileMode.Open);
                    }
                }
                #endregion
                if (fsTarget != null)
                {
                    // Patches the first bytes of the temporary copy and never the original: 'sar'
                    // has its first byte replaced and 'st' its first two. The format returned
                    // still comes from the unpatched header string, which Get压缩格式By文件头 also
                    // accepts.
                    fsTarget.Seek(0, SeekOrigin.Begin);
                    if (str文件头.StartsWith("sar"))
                        fsTarget.WriteByte((byte)82);//更改为rar格式头字符
                    else if (str文件头.StartsWith("st"))
                        fsTarget.Write(new byte[2] { 55, 122 }, 0, 2);//更改为7z格式头字符
                    fsTarget.Close();
                    fsTarget.Dispose();
                    fsTarget = null;
                }
                return Get压缩格式By文件头(str文件头);
            }
            catch(Exception ex)
            {
                // On any exception the error is logged, the streams are closed in finally, and the
                // method falls through to return the unknown format.
                Logger.SetRecordMeg("解压失败："+ex.Message);
            }
            finally
            {
                if (fsSource != null)
                {
                    fsSource.Close();
                    fsSource.Dispose();
                    fsSource = null;
                }
                if (fsTarget != null)
                {
                    fsTarget.Close();
                    fsTarget.Dispose();
                    fsTarget = null;
                }
            }
            return Enum压缩文件格式.未知格式;
        }
        /// <summary>
        /// 解压
        /// </summary>
        /// <param name="cjzFile"></param>
        /// <param name="toRarPath"></param>
        /// <returns></returns>
        private static bool DpFile(string cjzFile, string toRarPath)
        {
            // Returns true only when the archive was recognised and extraction produced files; an
            // unknown format leaves isUnComp false.
            bool isUnComp = false;
            try
            {
                string strTempFileName = cjzFile;
                Enum压缩文件格式 枚举压缩格式 = Get标准压缩文件(cjzFile, out strTempFileName);
                if (枚举压缩格式 == Enum压缩文件格式._rar)
                {
                    isUnComp = UnCompressRar(strTempFileName, toRarPath);
                }
                else if (枚举压缩格式 == Enum压缩文件格式._7z)
                {
                    isUnComp = UnCompress7z(strTempFileName, toRarPath);
                }
                // Deletes only a temporary copy. When the archive was used in place, the two names
                // are equal and the input file is kept.
                if (strTempFileName != cjzFile)
                    File.Delete(strTempFileName);
            }
            catch(Exception ex)
            {
                Logger.SetRecordMeg("解压失败：" + ex.Message);
            }
            return isUnComp;
        }

        internal static XmlResult GetArea(string cjzFile)
        {
            XmlResult xmlResult = new XmlResult();
            try
            {
                //用户临时目录
                string computerTempFolder = System.IO.Path.GetTempPath() + System.Guid.NewGuid().ToString();
                //临时目录
                string tempFolder = computerTempFolder + "\\" + System.Guid.NewGuid().ToString() + "\\";

                // Two nested GUID folders are used. The inner path ends with a backslash because
                // the private overload appends XML file names directly to it, giving for example
                // <temp><guid1>\<guid2>\BidFileInterface.xml.
                if (System.IO.Directory.Exists(tempFolder))
                    System.IO.Directory.Delete(tempFolder, true);
                System.IO.Directory.CreateDirectory(tempFolder);

                // The result is captured before cleanup, and then the inner and outer folders are
                // deleted recursively. Any exception is swallowed, and the result so far, possibly
                // with empty Area and City, is returned.
                xmlResult = JudgeBDFile.GetArea(cjzFile, tempFolder);

                //临时文件夹
                if (System.IO.Directory.Exists(tempFolder))
                    System.IO.Directory.Delete(tempFolder, true);

                if (System.IO.Directory.Exists(computerTempFolder))
                    System.IO.Directory.Delete(computerTempFolder, true);
            }
            catch
            {
            }
            return xmlResult;
        }
        /// <summary>
        /// 判断标书地区
        /// </summary>
        /// <param name="cjzFile">压缩文件地址</param>
        /// <param name="toRarPath">解压到目录</param>
        /// <returns></returns>
        private static XmlResult GetArea(string cjzFile, string toRarPath)
        {
            XmlResult res = new XmlResult();
            // Cleared first so that xmlText never holds XML from an earlier call when no file can
            // be loaded this time.
            xmlText = "";
            try
            {
                // The extension includes the leading dot, which matters for the template test
                // below.
                string strExName = Path.GetExtension(cjzFile); //扩展名

                bool result = JudgeBDFile.DpFile(cjzFile, toRarPath);
                // If unpacking fails, the method returns here with an empty result and skips the
                // area-name mapping at the end.
                if (!result)
                    return res;

                // Files are probed in this order: BidFileInterface.xml (1), SysConfig.xml (2),
                // then TemplateData.xml (3). TemplateData.xml is tried only for an extension that
                // contains 'mb' after its first character. For example, '.mb' gives IndexOf = 1 >
                // 0, while '.ZBJ' gives -1. If the chosen file does not exist, the type becomes 0.
                int iXmlFileType = 1;//默认为前台接口3.0文件
                string strFileName = toRarPath + "BidFileInterface.xml";//前台3.0接口文件
                if (!File.Exists(strFileName))
                {
                    iXmlFileType = 2;//旧标书
                    strFileName = toRarPath + "SysConfig.xml";//前台2.6接口文件
                }
                if (!File.Exists(strFileName) && strExName.ToLower().IndexOf("mb") > 0)
                {
                    iXmlFileType = 3;//模板
                    strFileName = toRarPath + "TemplateData.xml";//模板接口
                }
                if (!File.Exists(strFileName))
                    iXmlFileType = 0;//未知文件；

                // Only type 1 can fill City; types 2 and 3 set Area alone.
                switch (iXmlFileType)
                {
                    case 1:
                        Logger.SetRecordMeg("得到标书文件版本：3.0");
                        res = GetArea_BidFileInterface(strFileName);
                        break;
                    case 2:
                        Logger.SetRecordMeg("得到标书文件版本：旧标书");
                        res.Area = GetArea_SysConfig(strFileName);
                        break;
                    case 3:
                        Logger.SetRecordMeg("得到标书文件版本：模板");
                        res.Area = GetArea_TemplateData(strFileName);
                        break;
                    default:
                        Logger.SetRecordMeg("获取标书版本失败！");
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.SetRecordMeg("读取标书地区失败！" + ex.Message);
            }
            // Also runs after the catch, so a code is mapped even when reading failed part way; an
            // empty Area stays empty.
            res.Area = GetZWAear(res.Area);
            return res;
        }

        /// <summary>
        /// Translates each listed area code into its display name. Any string that is not listed,
        /// including an empty one, is returned unchanged.
        /// </summary>
        private static string GetZWAear(string strResult)
        {
            switch (strResult)
            {
                case "ABa":
                    strResult = "阿坝";
                    break;
                case "AnYang":
                    strResult = "安阳";
                    break;
                case "BeiJing":
                    strResult = "北京";
                    break;
                case "BingQi":
                    strResult = "兵器";
                    break;
                case "ChengDe":
                    strResult = "承德";
                    break;
                case "DianZhong":
                    strResult = "滇中";
                    break;
                case "EZhou":
                    strResult = "鄂州";
                    break;
                case "GaoXiao":
                    strResult = "高校";
                    break;
                case "GuangAn":
                    strResult = "广安";
                    break;
                case "GuangDong":
                    strResult = "广东";
                    break;
                case "GuangYuan":
                    strResult = "广元";
                    break;
                case "GuiYang":
                    strResult = "贵阳";
                    break;
                case "GuoHua":
                    strResult = "国华";
                    break;
                case "GuoKong":
                    strResult = "国控";
                    break;
                case "GuoTou":
                    strResult = "国投";
                    break;
                case "GuoZhao":
                    strResult = "国招";
                    break;
                case "HuBei":
                    strResult = "湖北";
                    break;
                case "HuBeiGaoXiao":
                    strResult = "湖北高校";
                    break;
                case "HuNanYiDong":
                    strResult = "alvovo";
                    break;
                case "HuangDao":
                    strResult = "黄岛";
                    break;
                case "JiaoYi365":
                    strResult = "cybelia";
                    break;
                case "JiaoYi365HeBei":
                    strResult = "交易365河北";
                    break;
                case "JinZhong":
                    strResult = "晋中";
                    break;
                case "KunGang":
                    strResult = "昆钢";
                    break;
                case "KunMing":
                    strResult = "昆明";
                    break;
                case "LanGuang":
                    strResult = "蓝光";
                    break;
                case "LiJiang":
                    strResult = "丽江";
                    break;
                case "LinFen":
                    strResult = "临汾";
                    break;
                case "LuZhou":
                    strResult = "泸州";
                    break;
                case "RenvaVio":
                    strResult = "绵阳";
                    break;
                case "NanJing":
                    strResult = "南京";
                    break;
                case "NeiJiang":
                    strResult = "内江";
                    break;
                case "PanZhiHua":
                    strResult = "攀枝花";
                    break;
                case "PanJin":
                    strResult = "盘锦";
                    break;
                case "PengZhou":
                    strResult = "彭州";
                    break;
                case "PengYe":
                    strResult = "鹏业";
                    break;
                case "PiXian":
                    strResult = "郫县";
                    break;
                case "PuYang":
                    strResult = "濮阳";
                    break;
                case "QiYe":
                    strResult = "企业";
                    break;
                case "QiYeBiaoZhunBan":
                    strResult = "企业标准版";
                    break;
                case "RunShiHe":
                    strResult = "dorrelio";
                    break;
                case "SanMenXia":
                    strResult = "三门峡";
                    break;
                case "ShanXi":
                    strResult = "山西";
                    break;
                case "ShanXiZhuanXing":
                    strResult = "山西转型";
                    break;
                case "ShenZhen":
                    strResult = "深圳";
                    break;
                case "ShiYan":
                    strResult = "十堰";
                    break;
                case "ShuZiCaiGou":
                    strResult = "数字采购";
                    break;
                case "ShuoZhou":
                    strResult = "朔州";
                    break;
                case "SiChuan":
                    strResult = "四川";
                    break;
                case "SuiZhou":
                    strResult = "随州";
                    break;
                case "SuiNing":
                    strResult = "遂宁";
                    break;
                case "TaiYuan":
                    strResult = "太原";
                    break;
                case "TengChong":
                    strResult = "腾冲";
                    break;
                case "TieTou":
                    strResult = "铁投";
                    break;
                case "WuLanChaBu":
                    strResult = "乌兰察布";
                    break;
                case "WuLiangYe":
                    strResult = "pridezo";
                    break;
                case "WuHanDongXiHu":
                    strResult = "武汉东西湖";
                    break;
                case "XianEYiXia":
                    strResult = "限额以下";
                    break;
                case "XinZhou":
                    strResult = "忻州";
                    break;
                case "YaAn":
                    strResult = "雅安";
                    break;
                case "YiQi":
                    strResult = "一汽";
                    break;
                case "YiBin":
                    strResult = "宜宾";
                    break;
                case "YueHai":
                    strResult = "粤海";
                    break;
                case "YunNan":
                    strResult = "云南";
                    break;
                case "ZhanJiang":
                    strResult = "湛江";
                    break; 
                case "ChangAn":
                    strResult = "长安";
                    break;
                case "MiraVex":
                    strResult = "galrivo";
                    break;
                case "ZhengZhou":
                    strResult = "郑州";
                    break;
                case "ZhongRan":
                    strResult = "中燃";
                    break;
                case "ChongQingKaiXian":
                    strResult = "重庆开县";
                    break;
                case "MeldeTra":
                    strResult = "galrotor";
                    break;
                case "ZiYang":
                    strResult = "资阳";
                    break;


            }
            return strResult;
        }

        /// <summary>
        /// Holds the InnerXml of the last document loaded by getXmlDocument. It is reset to empty
        /// at the start of each area read and left unchanged when loading fails.
        /// </summary>
        public static string xmlText = "";

        private static XmlDocument getXmlDocument(string filePath)
        {
            // Returns null for a missing file or for any load error, which is logged. Callers
            // treat null as "no area found" and return an empty value.
            if (!File.Exists(filePath))
                return null;
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                string strText = File.ReadAllText(filePath, Encoding.UTF8);
                // Text that starts exactly with '<?xml' is treated as plain XML. Anything else is
                // passed through EncryptDecrypt.Decrypt, and the result is parsed as XML.
                if (strText.IndexOf("<?xml") == 0)
                {
                    bool isCanLoad = true;
                    //判断编码，有的接口编码是GB2312，解析会失败
                    int indexEncoding = strText.IndexOf("encoding");
                    // Takes the value between the first pair of double quotes after 'encoding';
                    // for example, encoding="GB2312" gives GB2312. For anything other than utf-8,
                    // the file is loaded again with XmlDocument.Load, which decodes it using the
                    // declared encoding instead of the UTF-8 text read above.
                    if (indexEncoding > 0)
                    {
                        indexEncoding = strText.IndexOf("\"", indexEncoding);
                        int indexEncoding2 = strText.IndexOf("\"", indexEncoding + 1);
                        string encoding = strText.Substring(indexEncoding + 1, indexEncoding2 - indexEncoding - 1);
                        if (encoding.ToLower() != "utf-8")
                            isCanLoad = false;
                    }
                    if (isCanLoad)
                        xmlDoc.LoadXml(strText);
                    else
                        xmlDoc.Load(filePath);

                }
                else
                {
                    string strDecXmlText = EncryptDecrypt.Decrypt(strText);
                    xmlDoc.LoadXml(strDecXmlText);
                }
                xmlText = xmlDoc.InnerXml;
                return xmlDoc;
            }
            catch (Exception ex)
            {
                Logger.SetRecordMeg("打开接口文件失败" + string.Format("({0}):", Path.GetFileName(filePath)) + ex.Message);
                return null;
            }
        }

        private static string GetArea_TemplateData(string xmlFilePath)
        {
            string str地区 = "";

            XmlDocument xmlDoc = getXmlDocument(xmlFilePath);
            if (xmlDoc == null)
                return str地区;

            //模板接口
            string strXPath = "/模板文件";
            // The area is the 地区 attribute of the root 模板文件 element; a missing element or
            // attribute gives an empty string.
            XmlNode xn = xmlDoc.SelectSingleNode(strXPath);
            if (xn != null && xn.Attributes["地区"] != null)
            {
                str地区 = xn.Attributes["地区"].Value;
            }
            return str地区;
        }

        private static XmlResult GetArea_BidFileInterface(string xmlFilePath)
        {
            XmlResult xmlResult = new XmlResult();

            XmlDocument xmlDoc = getXmlDocument(xmlFilePath);
            if (xmlDoc == null)
                return xmlResult;


            // Four area locations are tried in turn, and the first node found wins: /root/地区,
            // /root/fileArea, /MideVan/地区, /mideVan/tenantName. XPath is case-sensitive, so
            // MideVan and mideVan are different roots.
            string strXPath = "/root/地区";
            XmlNode xn = xmlDoc.SelectSingleNode(strXPath);
            if (xn == null)
            {
                strXPath = "/root/fileArea";
                xn = xmlDoc.SelectSingleNode(strXPath);
            }
            if (xn == null)
            {
                strXPath = "/MideVan/地区";
                xn = xmlDoc.SelectSingleNode(strXPath);
            }
            if (xn == null)
            {
                strXPath = "/mideVan/tenantName";
                xn = xmlDoc.SelectSingleNode(strXPath);
            }
            if (xn != null)
            {
                xmlResult.Area = xn.InnerText;
                // City is looked up only after an area was found, from /MideVan/城市 or
                // /mideVan/cityName. One specific city value is replaced with another before
                // returning.
                XmlNode xn2 = xmlDoc.SelectSingleNode("/MideVan/城市");
                if (xn2 == null)
                {
                    xn2 = xmlDoc.SelectSingleNode("/mideVan/cityName");
                }
                if (xn2 != null)
                {
                    xmlResult.City = xn2.InnerText;

                    if (xmlResult.City == "米易")
                    {
                        xmlResult.City = "攀枝花";
                    }
                }
            }
            return xmlResult;
        }
        private static string GetArea_SysConfig(string xmlFilePath)
        {
            string str地区 = "";

            XmlDocument xmlDoc = getXmlDocument(xmlFilePath);
            if (xmlDoc == null)
                return str地区;


            // Older files keep the area as the text of /TechBid/BidArea; the result is empty when
            // the node is absent.
            string strXPath = "/TechBid/BidArea";
            XmlNode xn = xmlDoc.SelectSingleNode(strXPath);
            if (xn != null)
            {
                str地区 = xn.InnerText;
            }
            return str地区;
        }
    }
    /// <summary>
    /// Carries the area and city read from a file. Both default to empty rather than null, so
    /// comparisons need no null checks.
    /// </summary>
    class XmlResult
    {
        internal string Area = "";
        internal string City = "";

        /// <summary>
        /// True only on an exact match. Because GetArea maps codes first, a file whose code is
        /// SiChuan ends up matching here.
        /// </summary>
        internal bool Is四川标准版()
        {
            if (Area == "四川")
                return true;
            return false;
        }

        /// <summary>
        /// Uses the same exact-match rule; for example, a code of YunNan is mapped to 云南 and
        /// returns true.
        /// </summary>
        internal bool Is云南省本级()
        {
            if (Area == "云南")
                return true;
            return false;
        }
    }
}
