/*
 * Converts a Henan DBJ41/T087-2017 cost-data archive into rows of a SQLite database.
 * ImportInterfaceData extracts the 7z archive into a fresh temporary folder, finds Projects.xml
 * and opens it. ReadXmlFile checks the file kind and standard name, then numbers the project tree
 * into BIDUNITPROJ rows. It imports each tree node's details, loading each unit's own XML file
 * named by RelFileName, and finally updates the BidFile and Bid_InviteShow rows. Statements are
 * queued in m_listSqlite and flushed in batches. Dictionaries keyed by XmlElement link source
 * nodes to the IDs they were given, so resources must be imported before bill items, and
 * ExtraTable before the other-project detail sections.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;

namespace MideVan.BillConvert.BillInterfacelToSqlite.河南数据接口标准
{
    /// <summary>
    ///  河南数据接口标准接口标准：《DBJ41/T087-2017 河南省建筑工程 造价数据交换技术标准》
    /// </summary>
    public class ImportXml : Import_Base
    {
        /// <summary>
        /// Interface standard passed in by the caller; written to BidFile as SasaXmlID and used to
        /// fetch the UIVersion and UIConfig text for the same standard.
        /// </summary>
        private Enum接口标准 m_enum清单接口标准;
        /// <summary>
        /// Requested file kind; it decides which FileKind code CheckValid accepts, which TenderInfo
        /// child supplies the tenderer or tenderee data, and the ZTB value written for the
        /// information rows.
        /// </summary>
        private Enum大采购文件类型 m_emun清单文件类型;
        /// <summary>
        /// Tax mode consulted by the material provisional-price detail import to choose which of
        /// two values goes into the UnitPrice column.
        /// </summary>
        private 计税方式 m_enum计税方式;
        /// <summary>
        /// Per-import extraction folder under the current directory's BillConvert folder; every
        /// RelFileName is resolved against it and must stay inside it.
        /// </summary>
        private string m_strTempFolder;

        /// <summary>
        /// Stored in BidFile.QdUnitPriceExpr; it names the Item_Main unit-cost columns (labour,
        /// material, machine, overhead, profit) whose sum forms a composite unit price.
        /// </summary>
        private string str综合单价组成公式 = "UnitRGF+UnitCLF+UnitJXF+UnitGLF+UnitLR";
        /// <summary>
        /// Stored in every BIDUNITPROJ row as TotalPriceExpr; its five names are the same columns
        /// the Summary import fills through Get更新合价段 (Sum_QDF, Sum_CSF, QTXMF, GF, SJ).
        /// </summary>
        private string str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+GF+SJ";
        /// <summary>
        /// Version text of this import code, written to BidFile as both ZBS_EBSVersion and AppVer.
        /// </summary>
        private string str导入代码版本号 = "1.0.0.220811";
        /// <summary>
        /// Resources of the current unit keyed by ResID, rebuilt for each Resource element; norm
        /// quantity rows take code, name, unit and price from here, and a ResID absent from it
        /// produces no row.
        /// </summary>
        private Dictionary<int, Resource> resourceMap = new Dictionary<int, Resource>();
        /// <summary>
        /// Tree node to BIDUNITPROJ ID; every detail row reads its Unit_ID here. For a UnitWorks
        /// node the key is swapped to the root element of the unit's own XML file, keeping the same
        /// ID, so later lookups use that root.
        /// </summary>
        private Dictionary<System.Xml.XmlElement, int> m_dic单位工程对应新ID字典 = new Dictionary<XmlElement, int>();                   //[单位工程][单位工程内]
        /// <summary>
        /// Bill item element to its Item_Main ID; the norm import reads it to fill Item_MainID, and
        /// it is cleared at the start of each node's import.
        /// </summary>
        private Dictionary<System.Xml.XmlElement, int> m_dic单位工程分项分项新ID字典 = new Dictionary<XmlElement, int>();              //[分部分项项ndoe][单位工程内]

        /// <summary>
        /// Measure element to its ITEM_MEASURE ID, used as the parent ID when that measure's norms
        /// are written; cleared per node.
        /// </summary>
        private Dictionary<System.Xml.XmlElement, int> m_dic单位工程技术组织措施新ID字典 = new Dictionary<XmlElement, int>();            //[技术组织措施][单位工程内]

        /// <summary>
        /// Other-project element to its Item_Other ID; detail rows use it as QDID so they attach to
        /// their master row.
        /// </summary>
        private Dictionary<System.Xml.XmlElement, int> m_dic单位工程其他项目新ID字典 = new Dictionary<XmlElement, int>();                //[其中:暂列金额][单位工程内]
        /// <summary>
        /// Per unit, the Item_Other element seen last for each NodeType; the detail and day-work
        /// imports find their master element through it, so a second item of the same type replaces
        /// the first.
        /// </summary>
        private Dictionary<System.Xml.XmlElement, Dictionary<API.其他项目.NodeType, System.Xml.XmlElement>> m_dic单位工程其他项目类型字典 = new Dictionary<XmlElement, Dictionary<API.其他项目.NodeType, XmlElement>>();                //[其中:暂列金额][MasterXmlElement]

        /// <summary>
        /// Resource element to its ResID, filled as each ResourceItem is written and read by the
        /// mix-ratio import.
        /// </summary>
        private Dictionary<System.Xml.XmlElement, int> m_dic人材机汇总表新ID = new Dictionary<XmlElement, int>();                       //[工料机显示汇总表][单位工程内]
        /// <summary>
        /// Per unit, ResID text to ResID number; a unit without an entry here gets no norm quantity
        /// rows and no mix-ratio rows.
        /// </summary>
        private Dictionary<System.Xml.XmlElement, Dictionary<string, int>> m_dic单位工程人材机汇总表新旧ID字典 = new Dictionary<XmlElement, Dictionary<string, int>>(); //[工料机显示汇总表][MasterXmlElement][工料机显示汇总表]

        /// <summary>
        /// Running Ord value for the section being imported; each section start sets it back to 1
        /// and each written row advances it by one.
        /// </summary>
        private int m_XH = 1;
        /// <summary>
        /// Next BIDUNITPROJ ID, reset to 1 by SaveBidStructure; the callers, not the row writer,
        /// advance it after each node.
        /// </summary>
        private int m_int临时ID = 1;
        /// <summary>
        /// This counter and those below it start at 1 and are only incremented in this class, so
        /// IDs in each detail table keep rising across all units of one import instead of
        /// restarting per unit.
        /// </summary>
        private int m_int分部分项临时ID = 1;
        private int m_int技术组织措施临时ID = 1;
        private int m_int其它项目临时ID = 1;
        private int m_int其他项目明细项临时ID = 1;
        private int m_int发包人供应材料临时ID = 1;
        private int m_int计价程序分组表临时ID = 1;
        private int m_int计价程序明细表临时ID = 1;
        private int m_int人材机汇总表临时IID = 1;
        private int m_int人材机汇总配材料消耗表临时IID = 1;
        private int m_int清单定额子目分析表临时ID = 1;
        private int m_int清单定额子目含量分析表临时ID = 1;
        private int m_int接口工程信息表临时IID = 1;

        /// <summary>
        /// SQL statements waiting to be sent to the database by FlushPool2; ReadXmlFile clears it
        /// before queuing the first DELETE.
        /// </summary>
        private List<string> m_listSqlite = new List<string>();
        /// <summary>
        /// Connection opened by ImportInterfaceData on the target SQLite file and closed there once
        /// OpenXmlFile returns.
        /// </summary>
        private MideVan.BillConvert.DataBase.SqliteDatabase m_sqliteDatabase = null;
        /// <summary>
        /// Ord for Item_Other rows, reset to 1 when an ExtraTable is entered and advanced after
        /// each row.
        /// </summary>
        private int int序号其他项目 = 1;

        /// <summary>
        /// Returns 0 when OpenXmlFile succeeds, 1 when it reports failure, and 3 when the archive
        /// cannot be extracted or holds no Projects.xml; the two kind fields must be set before
        /// OpenXmlFile runs because validation reads them.
        /// </summary>
        public override int ImportInterfaceData(string strFileName, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile)
        {
            m_enum清单接口标准 = enum清单接口标准;
            m_emun清单文件类型 = emun清单文件类型;
            // The SQLite file is prepared by CreateSqlite before SqliteDatabase opens it, so the
            // connection works on the freshly created schema.
            CreateSqlite(strSqliteFile);
            m_sqliteDatabase = new SqliteDatabase(strSqliteFile, "", false);

            // A new GUID subfolder per call keeps the files of one import apart from those of any
            // earlier or concurrent import.
            m_strTempFolder = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "BillConvert");
            m_strTempFolder = System.IO.Path.Combine(m_strTempFolder, System.Guid.NewGuid().ToString());
            if (!System.IO.Directory.Exists(m_strTempFolder)) System.IO.Directory.CreateDirectory(m_strTempFolder);
            // UnZip7zFile signals failure with a non-empty message; success is an empty or null
            // string, and then the extracted files are scanned.
            string strError = DataBase.CSharpCompress.UnZip7zFile(strFileName, m_strTempFolder);
            if(!string.IsNullOrEmpty(strError))
            {
                // Failure path: the error is logged and m_readErrorInfo holds the text shown to
                // the user.
                m_readxmlFileSucc = false;
                API.Logger.AddLog(strError, null);
                m_readErrorInfo = "解压文件失败，请确认您导入的是河南数据交换及应用标准的接口文件";
                return 3;
            }

            // The parameter is reused to hold the path of Projects.xml; the name must match
            // exactly, including case, and only the top level of the folder is searched.
            strFileName = "";
            foreach (string filepath in System.IO.Directory.GetFiles(m_strTempFolder))
            {
                if (System.IO.Path.GetFileName(filepath) == "Projects.xml")
                {
                    strFileName = filepath;
                }
            }
            // No Projects.xml found: the same return code 3 as an extraction failure, with a
            // parse-failure message.
            if (strFileName.Length == 0)
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "解析文件失败！";
                return 3;
            }

            // Both outcomes close the connection before returning; the return value only tells
            // whether OpenXmlFile reported success.
            if (OpenXmlFile(strFileName))
            {
                if (m_sqliteDatabase != null) m_sqliteDatabase.CloseConnection();
                return 0;
            }
            else
            {
                if (m_sqliteDatabase != null) m_sqliteDatabase.CloseConnection();
                return 1;
            }
        }

        /// <summary>
        /// Only a ConstructionProject root is imported; a 单项工程 or UnitWorks root is marked as read
        /// without writing anything, and any other root name leaves the success flag as it was.
        /// </summary>
        protected override void ReadXmlFile(System.Xml.XmlDocument theXmlDoc)
        {                                                         
            System.Xml.XmlElement rootElement = theXmlDoc.DocumentElement;
            if (rootElement.Name == "ConstructionProject")
            {
                // Validation sets m_readErrorInfo itself, so only the flag is set here.
                if (!CheckValid(rootElement))
                {
                    m_readxmlFileSucc = false;
                    return;
                }

                try
                {                  
                    // Starts the statement list empty so nothing left from an earlier use of this
                    // instance reaches the new database.
                    m_listSqlite.Clear();

                    //必须先清除，否则工料机ID无法对应
                    string strTemp = "Delete From BIDUNITPROJ";
                    // Queued ahead of the structure inserts, so the DELETE runs before them in the
                    // same flush.
                    m_listSqlite.Add(strTemp);
                    // Queues one BIDUNITPROJ insert per tree node and fills the node-to-ID
                    // dictionary that every later step depends on.
                    SaveBidStructure(rootElement);
                    // The structure rows are flushed before any detail import, since the detail
                    // import flushes its own batches as it goes.
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);

                    // Imports information rows, resources, bills, measures, other projects, fees
                    // and summaries for each registered node.
                    if (!ImportAllDWGCData())
                    {
                        m_readxmlFileSucc = false;
                        return;
                    }
                    // Sends whatever the last detail section left in the list.
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);

                    // Queues the UPDATE statements for BidFile and Bid_InviteShow from the root's
                    // attributes.
                    if (!UpdateProjectData_BaseInfo(rootElement))
                    {
                        m_readxmlFileSucc = false;
                        return;
                    }
                    // The final flush is the only one called with true.
                    m_sqliteDatabase.FlushPool2(m_listSqlite, true);
                }
                catch (System.Exception)
                {
                    m_readxmlFileSucc = false;
                    return;
                }

                // Reached only when all three stages returned true and nothing threw.
                m_readxmlFileSucc = true;
            }
            else if (rootElement.Name == "单项工程" || rootElement.Name == "UnitWorks")
            {
                m_readxmlFileSucc = true;
            }
        }

        /// <summary>
        /// Loads the file into the shared xmlDoc field and applies the same root checks as the
        /// import; XmlDocument.Load throws for a missing file or malformed XML.
        /// </summary>
        public override bool CheckValid(string str接口文件, Enum大采购文件类型 emun清单文件类型)
        {
            xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.Load(str接口文件);
            XmlElement rootElement = xmlDoc.DocumentElement;
            return CheckValid(rootElement);
        }

        /// <summary>
        /// FileKind must be "5" for a bid file, "3" for either control-price kind and "4" for a
        /// tender; any other requested kind is refused. Example: a control-price request with
        /// FileKind="4" fails with the control-price message. StandardName must then equal the
        /// exact standard code.
        /// </summary>
        private bool CheckValid(System.Xml.XmlElement rootElement)
        {
            // Read with an empty default, so an absent FileKind fails every comparison below.
            string str项目文件类型 = API.Utility.ImportElement(rootElement, "FileKind", "");
            if (m_emun清单文件类型 == Enum大采购文件类型.投标文件)
            {
                if (!str项目文件类型.Equals("5"))
                {
                    m_readErrorInfo = "请选择正确的投标接口文件！";
                    return false;
                }
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.招标控制价 || m_emun清单文件类型 == Enum大采购文件类型.招标控制价_最高限价)
            {
                if (!str项目文件类型.Equals("3"))
                {
                    m_readErrorInfo = "请选择含有组价的招标控制价接口文件！";
                    return false;
                }
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.工程项目招标)
            {
                if (!str项目文件类型.Equals("4"))
                {
                    m_readErrorInfo = "请选择含有组价的招标接口文件！";
                    return false;
                }
            }
            else
            {
                m_readErrorInfo = "文件类型不正确！";
                return false;
            }

            // Compared exactly, so any other spelling or extra whitespace is refused.
            string str标准名称 = API.Utility.ImportElement(rootElement, "StandardName", "");
            if (str标准名称 != "DBJ41/T087-2017")
            {
                m_readErrorInfo = "您选择的不是河南数据交换及应用标准接口文件，请在计价软件新建工程时选择河南接口文件重新导入！！";
                return false;
            }

            return true;
        }

        /// <summary>
        /// The dictionary is copied first because importing a UnitWorks node removes and re-adds
        /// its key, and changing a Dictionary while a foreach walks it throws
        /// InvalidOperationException.
        /// </summary>
        private bool ImportAllDWGCData()
        {
            // Holds the result of the most recent node import and is returned after the loop.
            bool bSuss = true;
            
            Dictionary<XmlElement, int> tempdic = new Dictionary<XmlElement, int>();
            foreach (System.Collections.Generic.KeyValuePair<XmlElement, int> item in m_dic单位工程对应新ID字典)
            {
                tempdic.Add(item.Key, item.Value);
            }
            foreach (System.Collections.Generic.KeyValuePair<XmlElement, int> item in tempdic)
            {
                // All three node kinds go through the same method, which branches on the element
                // name; other names are skipped.
                XmlElement elementDWGC = item.Key;
                if (elementDWGC.Name == "UnitWorks")
                {
                    bSuss = ImportUnitProjectData(elementDWGC);
                }
                else if (elementDWGC.Name == "SectionalWorks")
                {
                    bSuss = ImportUnitProjectData(elementDWGC);
                }
                else if (elementDWGC.Name == "ConstructionProject")
                {
                    bSuss = ImportUnitProjectData(elementDWGC);
                }
            }
            return bSuss;
        }

        /// <summary>
        /// Root gets ID 1 with parent 0; the counter then moves to 2, and newProjID (1) becomes the
        /// parent of the nodes under Projectfee. Example: root 1, first SectionalWorks 2 with
        /// parent 1, its first UnitWorks 3 with parent 2, so IDs follow document order depth-first.
        /// </summary>
        private void SaveBidStructure(System.Xml.XmlElement rootElement)
        {
            m_int临时ID = 1;
            int nParentid = 0;
            SaveBidStructure标段工程One(rootElement, nParentid);
            m_int临时ID++;
            int newProjID = m_int临时ID - 1;
            // The children are taken from Projectfee, not from the root; without it the next call
            // dereferences null and the import fails through the catch in ReadXmlFile.
            rootElement = (XmlElement)rootElement.SelectSingleNode("Projectfee");
            SaveBidStructure单项工程(rootElement.ChildNodes, newProjID);

        }

        /// <summary>
        /// SectionalWorks nodes are written and then walked with their own ID as parent; UnitWorks
        /// nodes are written as leaves whose children are not walked here. Other element names use
        /// no ID, and a non-element child such as a comment makes the foreach cast throw.
        /// </summary>
        private void SaveBidStructure单项工程(System.Xml.XmlNodeList xmlNodeList, int intParentID)
        {
            foreach (XmlElement elementDXGC in xmlNodeList)
            {
                if (elementDXGC.Name == "SectionalWorks")
                {
                    SaveBidStructure单项工程One(elementDXGC, intParentID);
                    m_int临时ID++;
                    // The ID just written is counter minus one, because the writer does not
                    // advance the counter itself.
                    int newProjID = m_int临时ID - 1;

                    SaveBidStructure单项工程(elementDXGC.ChildNodes, newProjID);

                }
                else if (elementDXGC.Name == "UnitWorks")
                {
                    SaveBidStructure单位工程One(elementDXGC, intParentID, API.工程节点类型.工程节点类型_单位工程);
                    // Only the counter moves for a unit; its contents are imported later from its
                    // own file.
                    m_int临时ID++;
                }

            }
        }

        /// <summary>
        /// Writes the root as a 标段工程 node through the shared row writer.
        /// </summary>
        private void SaveBidStructure标段工程One(System.Xml.XmlElement elementDWGC, int intParentID)
        {
            SaveBidStructure单位工程One(elementDWGC, intParentID, API.工程节点类型.工程节点类型_标段工程);
        }
        /// <summary>
        /// Writes a SectionalWorks node as a 单项工程 node through the shared row writer.
        /// </summary>
        private void SaveBidStructure单项工程One(System.Xml.XmlElement elementDWGC, int intParentID)
        {
            SaveBidStructure单位工程One(elementDWGC, intParentID, API.工程节点类型.工程节点类型_单项工程);
        }

        /// <summary>
        /// Turns a Specialty code into the speciality name stored in ZYLB; an unknown or empty code
        /// gives an empty string.
        /// </summary>
        private string analySpecialtyCode(string code)
        {
            switch(code)
            {
                case "JZZS": return "房屋建筑与装饰";
                case "FGJZ": return "仿古建筑";
                case "AZ": return "安装";
                case "SZ": return "市政";
                case "YLLH": return "园林绿化";
                case "KS": return "矿山";
                case "GZW": return "构筑物";
                case "CSGD": return "城市轨道交通";
                case "BP": return "爆破";
                case "DDZZ": return "单独装饰";
                case "XS": return "修缮";
                case "HW": return "环卫";
                case "GJZ": return "古建筑";
                case "JN": return "节能";
                case "KZJG": return "抗震加固";
                case "LSJZ": return "绿色建筑";
                case "GYJZ": return "工业建筑";
                case "DXGL": return "地下管廊";
                case "ZPJZ": return "装配式建筑";
                default: return "";

            }
        }

        /// <summary>
        /// Registers the element under the current counter value and queues its BIDUNITPROJ insert;
        /// the caller advances the counter. ID, ZB_ID, UIIndex and Unit_ID all receive the same
        /// value, so a unit's ID is also its Unit_ID.
        /// </summary>
        private void SaveBidStructure单位工程One(System.Xml.XmlElement elementDWGC, int intParentID, API.工程节点类型 enum工程节点类型)
        {
            string strProjCode = API.Utility.ImportElement(elementDWGC, "Number", "");
            string strProjName = API.Utility.ImportElement(elementDWGC, "Name", "");
            string strSpecialty = API.Utility.ImportElement(elementDWGC, "Specialty", "");
            // Starts at 0.0 and is written as QT_UnComp without change.
            double? m_QT_UnComp = 0.0;

            string strNormIdentity = API.Utility.ImportElement(elementDWGC, "NormIdentity", "");

            // Row values start from the dictionary returned for BIDUNITPROJ; only the keys set
            // below are overwritten.
            System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");
            // Indexer assignment, so registering the same element again keeps the latest ID.
            m_dic单位工程对应新ID字典[elementDWGC] = m_int临时ID;

            theDict["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int临时ID);
            theDict["ZB_ID"] = DataBase.Utility.GetSQLStringForNullable(m_int临时ID);
            theDict["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(m_int临时ID);
            theDict["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(m_int临时ID);
            theDict["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(intParentID);
            theDict["ProjCode"] = DataBase.Utility.GetSQLStringForNullable(strProjCode);
            theDict["ProjName"] = DataBase.Utility.GetSQLStringForNullable(strProjName);
            theDict["ItemType"] = DataBase.Utility.GetSQLStringForNullable((int)enum工程节点类型);
            theDict["ZYLB"] = DataBase.Utility.GetSQLStringForNullable(analySpecialtyCode(strSpecialty));
            theDict["NormLibrary"] = DataBase.Utility.GetSQLStringForNullable(strNormIdentity);

            double? total = null;
            // The root keeps its total in its Projectfee child, while other nodes carry Total as
            // their own attribute.
            if (enum工程节点类型 == API.工程节点类型.工程节点类型_标段工程)
            {
                XmlElement projectfeeEle = (XmlElement)elementDWGC.SelectSingleNode("Projectfee");
                total = API.Utility.ImportElement_Double(projectfeeEle, "Total");
            }
            else
            {
                total = API.Utility.ImportElement_Double(elementDWGC, "Total");
            }
            // A null total is passed on as null rather than replaced by zero.
            theDict["TotalPrice"] = DataBase.Utility.GetSQLStringForNullable(total);

            theDict["QT_UnComp"] = DataBase.Utility.GetSQLStringForNullable(m_QT_UnComp);

            theDict["IsDWGCBJFX"] = DataBase.Utility.GetSQLStringForNullable(false);

            theDict["TotalPriceExpr"] = DataBase.Utility.GetSQLStringForNullable(str单位工程总造价组成公式);
            // Describes the five parts of TotalPriceExpr in the same order.
            theDict["TotalNote"] = DataBase.Utility.GetSQLStringForNullable("分部分项合计+措施项目合计+其他项目费合计+规费+税金");

            string strSql = "";
            strSql = DataBase.Utility.GetInsertSql("BIDUNITPROJ", theDict);
            m_listSqlite.Add(strSql);

        }

        /// <summary>
        /// UTF-8 bytes of the text as Base64; the SystemInfo import encodes decoded fields again
        /// and compares with the original to accept only a clean round trip.
        /// </summary>
        public static string EncodeToBase64(string data)
        {
            //说明：UTF-8兼容大多数系统的编码，推荐使用
            byte[] decbuff = System.Text.Encoding.UTF8.GetBytes(data);
            return System.Convert.ToBase64String(decbuff);
        }

        /// <summary>
        /// Builds one UPDATE for BidFile and one for Bid_InviteShow from the root's attributes and
        /// queues both. Both where dictionaries are passed empty, and the method always returns
        /// true, so failures surface only as exceptions.
        /// </summary>
        private bool UpdateProjectData_BaseInfo(System.Xml.XmlElement rootElement)
        {
            // Case-insensitive keys so a column name matches whatever case GetUpdateSql or the
            // schema uses.
            System.Collections.Generic.Dictionary<string, string> theWhereDict = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            System.Collections.Generic.Dictionary<string, string> theSetDict_bid = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            System.Collections.Generic.Dictionary<string, string> theSetDict_project = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            System.Collections.Generic.Dictionary<string, string> theWhereDict_project = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            string strProjCode = API.Utility.ImportElement(rootElement, "Number");                   //项目编号
            string strProjName = API.Utility.ImportElement(rootElement, "Name");                       //工程名称
            string m_strSegmentName = API.Utility.ImportElement(rootElement, "Segment");               //标段名称
            string m_strTenderee = "";

            string strVersion = API.Utility.ImportElement(rootElement, "Version");                    //版本

            string strSpecifications = API.Utility.ImportElement(rootElement, "StandardName");   //接口标准名称

            // Stays 0 unless a file-kind branch below sets it; the branch values follow the
            // FileType note further down.
            int nFileKind = 0;
            // Scale, with 0.0 as the default, becomes Bid_InviteShow.BuildArea.
            System.Nullable<double> dScale = API.Utility.ImportElement(rootElement, "Scale", 0.0);

            // Projectfee and its ProjectCosts child are both required; without Projectfee the next
            // line dereferences null and the import fails.
            System.Xml.XmlElement project_element = (XmlElement)rootElement.SelectSingleNode("Projectfee");
            double totalProject = API.Utility.ImportElement(project_element, "Total", 0.0);
            System.Xml.XmlElement elementFeeCollect = (XmlElement)project_element.SelectSingleNode("ProjectCosts");
            // Project-level provisional sum, statutory fees and the two provisional-price amounts,
            // written to BidFile further down.
            System.Nullable<double> zlje = API.Utility.ImportElement(elementFeeCollect, "ProvisionalSums", 0.0);
            System.Nullable<double> gfje = API.Utility.ImportElement(elementFeeCollect, "StatutoryFees", 0.0);
            System.Nullable<double> vzclje = API.Utility.ImportElement(elementFeeCollect, "MaterialAppraisals", 0.0);
            System.Nullable<double> zycgje = API.Utility.ImportElement(elementFeeCollect, "SpecialtyAppraisals", 0.0);

            string m_projectId = API.Utility.ImportElement(rootElement, "Number", "");


            bool m_IsFullCost = false;
            // The bill standard year is fixed at 2013 and written as BillStd.
            int m_BillStd1 = 2013;
            清单规范标准 enum专业 = (清单规范标准)m_BillStd1;
            string m_Agent = "";
            string m_Authorizer = "";
            string m_strBuildArea = "";
            
            // TenderInfo must exist for the three file kinds handled below, since each branch
            // queries a child of it.
            System.Xml.XmlElement elementTenderInfo = (XmlElement)rootElement.SelectSingleNode("TenderInfo") as System.Xml.XmlElement;
            System.Xml.XmlElement TendereeInfo = null;
            //工程项目招标
            if (m_emun清单文件类型 == Enum大采购文件类型.工程项目招标)
            {
                TendereeInfo = (XmlElement)elementTenderInfo.SelectSingleNode("TendereeInfo") as System.Xml.XmlElement;
                nFileKind = 0;
                m_Authorizer = API.Utility.ImportElement(TendereeInfo, "Authorizer");
                m_strBuildArea = API.Utility.ImportElement(elementTenderInfo, "DayLimit", "");
                m_strTenderee = API.Utility.ImportElement(TendereeInfo, "Tenderee");
            }
            //工程项目投标
            else if (m_emun清单文件类型 == Enum大采购文件类型.投标文件)
            {
                TendereeInfo = (XmlElement)elementTenderInfo.SelectSingleNode("TendererInfo") as System.Xml.XmlElement;
                nFileKind = 1;
                m_Authorizer = API.Utility.ImportElement(TendereeInfo, "Authorizer");
                m_strBuildArea = API.Utility.ImportElement(elementTenderInfo, "DayLimit", "");
                m_strTenderee = API.Utility.ImportElement(elementTenderInfo, "TendererName");
            }
            //招标控制价或限价
            else if (m_emun清单文件类型 == Enum大采购文件类型.招标控制价 || m_emun清单文件类型 == Enum大采购文件类型.招标控制价_最高限价)
            {
                nFileKind = 2;
                TendereeInfo = (XmlElement)elementTenderInfo.SelectSingleNode("TendereeInfo") as System.Xml.XmlElement;
                m_Authorizer = API.Utility.ImportElement(TendereeInfo, "Authorizer");
                m_strBuildArea = API.Utility.ImportElement(elementTenderInfo, "DayLimit", "");
                m_strTenderee = API.Utility.ImportElement(TendereeInfo, "Tenderee");
            }

            // The name found above goes to Bid_InviteShow.InviteBid, and the authorizer goes to
            // its Agent column.
            m_Agent = m_strTenderee;

            // Skipped when the needed info child is absent, leaving those BidFile columns unset.
            // Most columns here receive fixed blanks or zero; EntPrsName, TotalPrice, GQ and
            // LegalRepre come from the file.
            if (TendereeInfo != null)
            {
                string strEntPrsName = m_Authorizer;
                System.Nullable<double> strTotalPrice = 0.0;
                string ZLCN = "";
                string DBLX = "";
                System.Nullable<double> bSuss = 0.0;
                string BudgetEngi = "";
                string BudgetEngiReg = "";
                // LegalRepre is read from TenderInfo's own Authorizer attribute, not from the
                // child element used for EntPrsName.
                string m_LegalRepre2 = API.Utility.ImportElement(elementTenderInfo, "Authorizer");
                string m_XMJL = "";
                string m_XMJLZSBH = "";
                theSetDict_bid["EntPrsName"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strEntPrsName);
                theSetDict_bid["TotalPrice"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(totalProject);
                theSetDict_bid["GQ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_strBuildArea);
                theSetDict_bid["BZJ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strTotalPrice.ToString());
                theSetDict_bid["ZLCN"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(ZLCN);
                theSetDict_bid["DBLX"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(DBLX);
                theSetDict_bid["QT_UnComp"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(bSuss);
                theSetDict_bid["BudgetEngi"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(BudgetEngi);
                theSetDict_bid["BudgetEngiReg"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(BudgetEngiReg);
                theSetDict_bid["LegalRepre"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_LegalRepre2);
                theSetDict_bid["XMJL"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XMJL);
                theSetDict_bid["XMJLZSBH"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XMJLZSBH);
                // Keeps the project total in the shared base-class field after the BidFile value
                // is set.
                m_d总造价 = totalProject;              
            }

            // Without SystemInfo none of the software, hardware or creation-time columns are set.
            XmlElement SystemInfo = (XmlElement)rootElement.SelectSingleNode("SystemInfo") as System.Xml.XmlElement;
            if (SystemInfo != null)
            {
                string strSoftWareComName = "";
                string m_topGenSoftName = "";
                string m_topGenSoftVersion = "";
                string EntprsBidID = "";
                byte[] outstring;

                // ID1 is Base64 of UTF-8 text with ';'-separated fields. Fields are used only if
                // re-encoding reproduces ID1 exactly; otherwise all four stay empty. Example:
                // decoded text "p;q" fills the company name with "p" and the software name with
                // "q", leaving version and bid ID empty. Invalid Base64 throws FormatException and
                // ends the import.
                string ID1 = API.Utility.ImportElement(SystemInfo, "ID1");
                if (!string.IsNullOrEmpty(ID1))
                {
                    outstring = System.Convert.FromBase64String(ID1);
                    string nameString = System.Text.Encoding.UTF8.GetString(outstring);
                    string commString = EncodeToBase64(nameString);
                    if (commString == ID1)
                    {
                        string[] nameArray = nameString.Split(new char[] { ';' });
                        strSoftWareComName = nameArray.Length > 0 ? nameArray[0] : "";
                        m_topGenSoftName = nameArray.Length > 1 ? nameArray[1] : "";
                        m_topGenSoftVersion = nameArray.Length > 2 ? nameArray[2] : "";
                        EntprsBidID = nameArray.Length > 3 ? nameArray[3] : "";
                    }
                }

                // RealName is decoded without the round-trip check, so any valid Base64 is
                // accepted as it decodes.
                string RealName = API.Utility.ImportElement(SystemInfo, "RealName");
                if (!string.IsNullOrEmpty(RealName))
                {
                    outstring = System.Convert.FromBase64String(RealName);
                    RealName = System.Text.Encoding.UTF8.GetString(outstring);
                }
                string strCPU_SN = "";
                string strCDSN = "";
                string IDE_SN = "";

                // Same Base64 round-trip scheme as ID1, giving up to three fields for the CPU,
                // CDSN and IDE columns.
                string ID2 = API.Utility.ImportElement(SystemInfo, "ID2");
                if (!string.IsNullOrEmpty(ID2))
                {
                    outstring = System.Convert.FromBase64String(ID2);
                    string nameString = System.Text.Encoding.UTF8.GetString(outstring);
                    string commString = EncodeToBase64(nameString);
                    if (commString == ID2)
                    {
                        string[] nameArray = nameString.Split(new char[] { ';' });
                        strCPU_SN = nameArray.Length > 0 ? nameArray[0] : "";
                        strCDSN = nameArray.Length > 1 ? nameArray[1] : "";
                        IDE_SN = nameArray.Length > 2 ? nameArray[2] : "";
                    }
                }

                string strMakeDate = API.Utility.ImportElement(SystemInfo, "MakeDate");
                DateTime dateTimeChanged;
                // DateTime.TryParse follows the current culture; text it cannot parse leaves
                // CreateTime unset instead of failing the import.
                if (DateTime.TryParse(strMakeDate, out dateTimeChanged))
                {
                    theSetDict_bid["CreateTime"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dateTimeChanged.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                theSetDict_bid["SoftWareComName"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strSoftWareComName);
                theSetDict_bid["SoftWareRealName"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(RealName);
                theSetDict_bid["CPU_SN"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strCPU_SN);
                theSetDict_bid["CDSN"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strCDSN);
                theSetDict_bid["IDE_SN"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(IDE_SN);
                theSetDict_bid["EntprsBidID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(EntprsBidID);
                theSetDict_bid["GenSoftVersion"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_topGenSoftVersion);
                theSetDict_bid["GenSoftName"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_topGenSoftName);
            }

            // Explains is written as the bid-level TotalNote.
            string m_TotalNote = API.Utility.ImportElement(rootElement, "Explains");

            theSetDict_bid["TotalNote"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_TotalNote);
            // BidType is fixed at 0.
            theSetDict_bid["BidType"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(0);
            // nFileKind comes from the file-kind branches above: 0 tender, 1 bid, 2 control price.
            theSetDict_bid["FileType"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(nFileKind);  //文件类型-1=无效；0=工程项目招标书；1=工程项目投标书；2=工程项目标底；3=控制价
            theSetDict_bid["InterfaceCode"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_projectId);
            theSetDict_bid["BillStd"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_BillStd1);
            theSetDict_bid["IsFullCost"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_IsFullCost);
            theSetDict_bid["TBInterfaceStdName"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strSpecifications);
            theSetDict_bid["TBInterfaceStdVerson"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strVersion);

            theSetDict_bid["ZBS_JK_StandardName"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strSpecifications);
            theSetDict_bid["ZBS_JK_Version"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strVersion);
            theSetDict_bid["BidStatus"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable((int)Enum投标文件状态.未知投标文件状态);
            // UI version and configuration text are looked up for the same interface standard the
            // import was started with.
            theSetDict_bid["UIVersion"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(SqliteToJson.Config.GetXmlVersion(m_enum清单接口标准));
            theSetDict_bid["UIConfig"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(SqliteToJson.Config.GetXmlText(m_enum清单接口标准));
            theSetDict_bid["ZBS_EBSVersion"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(str导入代码版本号);
            theSetDict_bid["AppVer"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(str导入代码版本号);
            // The standard's enum value is stored as a number.
            theSetDict_bid["SasaXmlID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable((int)m_enum清单接口标准);
            theSetDict_bid["QdUnitPriceExpr"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(str综合单价组成公式);

            // Amounts from ProjectCosts, written as read, nulls included.
            theSetDict_bid["ZLJE"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(zlje);

            theSetDict_bid["GF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(gfje);

            theSetDict_bid["VZ_CLZGJ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(vzclje);

            theSetDict_bid["ZYGCZGJFY"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(zycgje);

            string strSql = "";
            // First of the two UPDATE statements queued by this method.
            strSql = DataBase.Utility.GetUpdateSql("BidFile", theSetDict_bid, theWhereDict);
            m_listSqlite.Add(strSql);

            // The second UPDATE takes the project code, name, segment and parties, plus Scale as
            // BuildArea.
            theSetDict_project["ProjCode"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strProjCode);
            theSetDict_project["ProjName"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strProjName);
            theSetDict_project["BdName"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_strSegmentName);
            theSetDict_project["InviteBid"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_Agent);
            theSetDict_project["Agent"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_Authorizer);
            theSetDict_project["BuildArea"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dScale);

            strSql = DataBase.Utility.GetUpdateSql("Bid_InviteShow", theSetDict_project, theWhereDict_project);
            m_listSqlite.Add(strSql);

            return true;
        }

        /// <summary>
        /// Writes one 工程信息 row per attribute of TendereeInfo, in attribute order numbered from 1,
        /// labelled with the Chinese caption and ZTB 0. An attribute name not listed here makes the
        /// dictionary indexer throw KeyNotFoundException, which fails the import.
        /// </summary>
        private void ImportUnitProjectData_工程项目招标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            System.Collections.Generic.Dictionary<string, string> theDict = new System.Collections.Generic.Dictionary<string, string>();
            theDict.Add("Tenderername", "招标人");
            theDict.Add("TenderAuthorizer", "招标单位法定代表人或其授权人");
            theDict.Add("TenderCompiler", "招标人编制人员");
            theDict.Add("Consultant", "造价咨询");
            theDict.Add("ConsultantAuthorizer", "造价咨询法定代表人或其授权人");
            theDict.Add("ConsultantExaminer", "造价咨询审核人");
            theDict.Add("CompileDate", "编制时间");
            theDict.Add("ConsultantExamineDate", "造价咨询审核时间");

            int nXH = 1;
            foreach (System.Xml.XmlAttribute item in baseinfoElement.Attributes)
            {
                Import附加信息表Sql(elementDWGC, baseinfoElement, 0, theDict[item.Name], item.Value, nXH);
                nXH++;
            }
        }

        /// <summary>
        /// Queues one 工程信息 row for the node's current ID and advances the global ID counter. Name
        /// and VarName both receive the caption, Type is 0 and ParentNodeID is 0. The node must
        /// already be registered, or the first lookup throws.
        /// </summary>
        private void Import附加信息表Sql(XmlElement elementDWGC, XmlElement baseinfoOne, int int导入节点类型, string strName, string strValue, int? int序号)
        {
            int int编码表中单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("工程信息");

            theDict["ID"] = DataBase.Utility.GetSQLStringForNullable(m_int接口工程信息表临时IID);
            theDict["UIIndex"] = DataBase.Utility.GetSQLStringForNullable(int序号);
            theDict["Name"] = DataBase.Utility.GetSQLStringForNullable(strName);
            theDict["Value"] = DataBase.Utility.GetSQLStringForNullable(strValue);
            theDict["Type"] = DataBase.Utility.GetSQLStringForNullable(0);
            theDict["VarName"] = DataBase.Utility.GetSQLStringForNullable(strName);
            theDict["Unit_ID"] = DataBase.Utility.GetSQLStringForNullable(int编码表中单位工程ID);
            theDict["ParentNodeID"] = DataBase.Utility.GetSQLStringForNullable(0);
            theDict["ZTB"] = DataBase.Utility.GetSQLStringForNullable(int导入节点类型);

            string strSql = DataBase.Utility.GetInsertSql("工程信息", theDict);
            m_listSqlite.Add(strSql);
            m_int接口工程信息表临时IID++;
        }

        /// <summary>
        /// Same scheme as the tender table for TendererInfo, with ZTB 1; six attribute names are
        /// recognised.
        /// </summary>
        private void ImportUnitProjectData_工程项目投标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            System.Collections.Generic.Dictionary<string, string> theDict = new System.Collections.Generic.Dictionary<string, string>();
            theDict.Add("BidName", "投标人");
            theDict.Add("Tenderername", "招标人");
            theDict.Add("BidAuthorizer", "投标单位法定代表人或其授权人");
            theDict.Add("BidTotal", "投标总价(元)");
            theDict.Add("BidCompiler", "投标人编制人员");
            theDict.Add("BidCompileDate", "投标人编制时间");

            int nXH = 1;
            foreach (System.Xml.XmlAttribute item in baseinfoElement.Attributes)
            {
                Import附加信息表Sql(elementDWGC, baseinfoElement, 1, theDict[item.Name], item.Value, nXH);
                nXH++;
            }
        }

        /// <summary>
        /// Same scheme with ZTB 2, adding the control-price amount to the eight tender captions.
        /// </summary>
        private void ImportUnitProjectData_工程项目招标控制价信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            System.Collections.Generic.Dictionary<string, string> theDict = new System.Collections.Generic.Dictionary<string, string>();
            theDict.Add("Tenderername", "招标人");
            theDict.Add("TenderAuthorizer", "招标单位法定代表人或其授权人");
            theDict.Add("TenderCompiler", "招标人编制人员");
            theDict.Add("Consultant", "造价咨询");
            theDict.Add("ConsultantAuthorizer", "造价咨询法定代表人或其授权人");
            theDict.Add("ConsultantExaminer", "造价咨询审核人");
            theDict.Add("CompileDate", "编制时间");
            theDict.Add("ConsultantExamineDate", "造价咨询审核时间");
            theDict.Add("TenderSumLimit", "招标控制价(元)");

            int nXH = 1;
            foreach (System.Xml.XmlAttribute item in baseinfoElement.Attributes)
            {
                Import附加信息表Sql(elementDWGC, baseinfoElement, 2, theDict[item.Name], item.Value, nXH);
                nXH++;
            }
        }

        /// <summary>
        /// ZTB follows the requested file kind: tender 0, bid 1, control price 2, and 2 for any
        /// other kind. Every attribute of the SectionalWorks element must be one of the six listed
        /// names.
        /// </summary>
        private void ImportUnitProjectData_单项工程基本信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            int int导入节点类型 = 2;
            if (m_emun清单文件类型 == Enum大采购文件类型.工程项目招标)
                int导入节点类型 = 0;
            else if (m_emun清单文件类型 == Enum大采购文件类型.投标文件)
                int导入节点类型 = 1;
            else if (m_emun清单文件类型 == Enum大采购文件类型.招标控制价 || m_emun清单文件类型 == Enum大采购文件类型.招标控制价_最高限价)
                int导入节点类型 = 2;

            System.Collections.Generic.Dictionary<string, string> theDict = new System.Collections.Generic.Dictionary<string, string>();
            theDict.Add("Name", "工程名称");
            theDict.Add("Total", "金额(元)");
            theDict.Add("Segment", "标段名称");
            theDict.Add("Ratios", "占整个项目费用比例");
            theDict.Add("Scale", "建设规模");
            theDict.Add("TotalCode", "费用代号");
            int nXH = 1;
            foreach (System.Xml.XmlAttribute item in baseinfoElement.Attributes)
            {
                Import附加信息表Sql(elementDWGC, baseinfoElement, int导入节点类型, theDict[item.Name], item.Value, nXH);
                nXH++;
            }
        }

        /// <summary>
        /// Same ZTB rule as for sectional works; each attribute of the UnitWorks element in
        /// Projects.xml must be one of the thirteen listed names, or the lookup throws.
        /// </summary>
        private void ImportUnitProjectData_单位工程附加信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            int int导入节点类型 = 2;
            if (m_emun清单文件类型 == Enum大采购文件类型.工程项目招标)
                int导入节点类型 = 0;
            else if (m_emun清单文件类型 == Enum大采购文件类型.投标文件)
                int导入节点类型 = 1;
            else if (m_emun清单文件类型 == Enum大采购文件类型.招标控制价 || m_emun清单文件类型 == Enum大采购文件类型.招标控制价_最高限价)
                int导入节点类型 = 2;

            System.Collections.Generic.Dictionary<string, string> theDict = new System.Collections.Generic.Dictionary<string, string>();
            theDict.Add("RelFileName", "关联文件名称");
            theDict.Add("Number", "单位工程编号");
            theDict.Add("Name", "工程名称");
            theDict.Add("Total", "金额(元)");
            theDict.Add("Specialty", "专业类别");
            theDict.Add("Scale", "建设规模");
            theDict.Add("SoftNum", "软件公司识别码");
            theDict.Add("Purposes", "工程用途");
            theDict.Add("ValuationMethod", "计价类型");
            theDict.Add("TaxModel", "计税模式");
            theDict.Add("ListingIdentity", "计价清单依据");
            theDict.Add("NormIdentity", "计价定额依据");
            theDict.Add("Remark", "备注");
            int nXH = 1;
            foreach (System.Xml.XmlAttribute item in baseinfoElement.Attributes)
            {
                string m_strValue = item.Value;

                Import附加信息表Sql(elementDWGC, baseinfoElement, int导入节点类型, theDict[item.Name], m_strValue, nXH);
                nXH++;
            }
        }

        /// <summary>
        /// Imports one tree node: the per-node dictionaries are emptied, its information rows are
        /// written, and for a unit its own XML file is loaded. Resources are imported first, then
        /// the remaining sections in document order. The node-to-ID dictionary is not cleared,
        /// because every node's ID must stay available.
        /// </summary>
        private bool ImportUnitProjectData(System.Xml.XmlElement elementDWGC)
        {
            m_dic单位工程分项分项新ID字典.Clear();
            m_dic单位工程技术组织措施新ID字典.Clear();
            m_dic单位工程其他项目新ID字典.Clear();

            m_dic单位工程其他项目类型字典.Clear();
            m_dic人材机汇总表新ID.Clear();
            m_dic单位工程人材机汇总表新旧ID字典.Clear();

            // The root's information rows come from the TendererInfo and TendereeInfo children of
            // TenderInfo; other children are ignored. A non-element child yields null and throws
            // on the name check.
            if (elementDWGC.Name == "ConstructionProject")
            {
                XmlElement tenderInfo = (XmlElement)elementDWGC.SelectSingleNode("TenderInfo");
                for (int i = 0; i < tenderInfo.ChildNodes.Count; i++)
                {
                    System.Xml.XmlElement baseinfoElement = tenderInfo.ChildNodes[i] as System.Xml.XmlElement;
                    if (baseinfoElement.Name == "TendererInfo")
                        ImportUnitProjectData_工程项目投标信息表(elementDWGC, baseinfoElement);
                    if (baseinfoElement.Name == "TendereeInfo")
                        ImportUnitProjectData_工程项目招标信息表(elementDWGC, baseinfoElement);
                }
            }
            else if (elementDWGC.Name == "SectionalWorks")
            {
                // A sectional node's attributes are read from the element itself.
                ImportUnitProjectData_单项工程基本信息表(elementDWGC, elementDWGC);
            }
            else if (elementDWGC.Name == "UnitWorks")
            {
                // Information rows use the UnitWorks element from Projects.xml, before the switch
                // to the unit's own file below.
                ImportUnitProjectData_单位工程附加信息表(elementDWGC, elementDWGC);

                string strRelFileName = API.Utility.ImportElement(elementDWGC, "RelFileName", "");
                // Null means the name resolves outside the extraction folder; that is handled the
                // same way as a file that does not exist.
                string strRelFilePath = GetPathInTempFolder(strRelFileName);
                if (strRelFilePath == null || !System.IO.File.Exists(strRelFilePath))
                {
                    m_readxmlFileSucc = false;
                    m_readErrorInfo = "接口文件丢失！";
                    API.Logger.AddLog(GetType().FullName + "[CheckValid]rootElement.Name =[" + strRelFileName + "]接口文件丢失！", null);
                    return false;
                }

                // Replaces the document held in the shared xmlDoc field; the Projects.xml elements
                // still used as keys stay valid because the dictionaries hold them by reference.
                xmlDoc.Load(strRelFilePath);
                // The unit keeps the ID it got in SaveBidStructure; only the key changes from the
                // Projects.xml element to the root of the loaded file, since all detail lookups
                // below use that root.
                int int单位工程对应新iD = m_dic单位工程对应新ID字典[elementDWGC];
                m_dic单位工程对应新ID字典.Remove(elementDWGC);
                elementDWGC = xmlDoc.DocumentElement;
                m_dic单位工程对应新ID字典.Add(elementDWGC, int单位工程对应新iD);
            }

            // Information rows are flushed before the detail sections.
            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
            // First pass handles only Resource, so resourceMap and the ResID dictionary are
            // complete before any norm quantity row looks them up. resourceMap is emptied per
            // Resource element, so with several of them only the last one's resources remain.
            foreach (System.Xml.XmlElement qdXmlElement in elementDWGC.ChildNodes)
            {
                if (qdXmlElement.Name == "Resource")
                {
                    resourceMap.Clear();
                    ImportUnitProjectData_RCJHZ(elementDWGC, qdXmlElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }

            }



            // Second pass dispatches by section name in document order. The other-project detail
            // and day-work sections find their master rows from the ExtraTable import, so
            // ExtraTable must come before them in the file.
            foreach (System.Xml.XmlElement qdXmlElement in elementDWGC.ChildNodes)
            {
                if (qdXmlElement.Name == "BillTable")
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Main(elementDWGC, qdXmlElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (qdXmlElement.Name == "PreliminariesTable")
                {
                    // By-price measures are collected first and by-total measures second, whatever
                    // their order in the file; Ord restarts at 1 for each group, while the measure
                    // ID counter runs on.
                    m_XH = 1;
                    foreach (System.Xml.XmlElement elementJSCSF in qdXmlElement.ChildNodes)
                    {
                        if (elementJSCSF.Name == "PreliminariesByPrice")
                        {
                            ImportUnitProjectData_Item_Measure(elementDWGC, elementJSCSF);
                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }

                    }

                    m_XH = 1;
                    foreach (System.Xml.XmlElement elementJSCSF in qdXmlElement.ChildNodes)
                    {
                        if (elementJSCSF.Name == "PreliminariesByTotal")
                        {

                            ImportUnitProjectData_Item_Measure_Other(elementDWGC, elementJSCSF);
                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }

                    }

                }
                else if (qdXmlElement.Name == "ExtraTable")
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Other(elementDWGC, qdXmlElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (qdXmlElement.Name == "ProvisionalSums")
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdXmlElement, API.其他项目.NodeType.暂列金额);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (qdXmlElement.Name == "MaterialAppraisals")
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdXmlElement, API.其他项目.NodeType.材料暂估价);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (qdXmlElement.Name == "SpecialtyAppraisals")
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdXmlElement, API.其他项目.NodeType.专业工程暂估价);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (qdXmlElement.Name == "ServiceCosts")
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdXmlElement, API.其他项目.NodeType.总承包服务费);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (qdXmlElement.Name == "DayWorks")
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Other_DayWork(elementDWGC, qdXmlElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (qdXmlElement.Name == "EmployerMaterials")
                {
                    // Employer-supplied materials number their rows with their own global counter,
                    // so m_XH is not reset here.
                    ImportUnitProjectData_JGCL(elementDWGC, qdXmlElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (qdXmlElement.Name == "StatutoryFees" || qdXmlElement.Name == "TaxTable")
                {
                    ImportProjectData_Item_GFSJ(elementDWGC, qdXmlElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false); 
                }
                else if (qdXmlElement.Name == "Summary")
                {
                    // Summary rows also write unit totals back to BIDUNITPROJ for this unit.
                    ImportProjectData_Item_Summary(elementDWGC, qdXmlElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
            }
            // Returns false only for a missing or out-of-folder unit file; all other failures
            // throw.
            return true;
        }

        /// <summary>
        /// Resolves RelFileName against the extraction folder and returns null when the result lies
        /// outside it. The trailing separator keeps a sibling folder whose name starts with the
        /// same text from passing the prefix test. Example: base C:\work\g\ and name ..\x.xml
        /// resolve to C:\work\x.xml, which lacks the prefix, so null. A rooted name replaces the
        /// base in Path.Combine and passes only if it points inside the folder. The comparison
        /// ignores case.
        /// </summary>
        private string GetPathInTempFolder(string strRelFileName)
        {
            string strBase = System.IO.Path.GetFullPath(m_strTempFolder);
            if (!strBase.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                strBase += System.IO.Path.DirectorySeparatorChar;
            string strFull = System.IO.Path.GetFullPath(System.IO.Path.Combine(strBase, strRelFileName));
            if (!strFull.StartsWith(strBase, StringComparison.OrdinalIgnoreCase))
                return null;
            return strFull;
        }

        /// <summary>
        /// Top-level bill entries get parent 0.
        /// </summary>
        private void ImportUnitProjectData_Item_Main(System.Xml.XmlElement elementDWGC, System.Xml.XmlElement qdrootElement)
        {
            int nParentID = 0;
            
            ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement.ChildNodes, nParentID);
        }

        /// <summary>
        /// DivisionalWorks and ListProjects rows take the current ID; the counter then advances,
        /// and an element with children is walked with that ID as parent. Example: a division takes
        /// ID 7 and its first item 8 with parent 7. A Norm met in the list is written with bill ID
        /// 0 and type 0; other names are ignored.
        /// </summary>
        private void ImportUnitProjectData_Item_Main(System.Xml.XmlElement elementDWGC, System.Xml.XmlNodeList qdXmlNodeList, int intParentID)
        {
            // Norm order within this list only; it restarts at 1 for every list walked.
            int nNormXH = 1;
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                System.Xml.XmlElement qdXmlElement = qdXmlNodeList[i] as System.Xml.XmlElement;

                if (qdXmlElement.Name == "DivisionalWorks" || qdXmlElement.Name == "ListProjects")
                {
                    ImportUnitProjectData_Item_Main_One(elementDWGC, intParentID, qdXmlElement);
                    m_int分部分项临时ID++;
                    if (qdXmlElement.HasChildNodes)
                    {
                        int parentID = m_int分部分项临时ID - 1;
                        ImportUnitProjectData_Item_Main(elementDWGC, qdXmlElement.ChildNodes, parentID);
                    }

                }
                else if (qdXmlElement.Name == "Norm")
                {
                    ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, nNormXH, qdXmlElement, 0, 0);
                    nNormXH++;
                }
            }
        }
        #region 分部分项
        /// <summary>
        /// Writes one Item_Main row. A division keeps its code whole and is a title
        /// (QuantityItemType 100). Otherwise a code longer than three characters ending in three
        /// digits is split. Example: 010101001001 gives SysCode 010101001 and SeqCode 1. A shorter
        /// code, or one not ending in digits, stays whole with no SeqCode.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            System.Nullable<double> dCQJZ = null;
            System.Nullable<double> dMZSBJZ = null;
            string Code = API.Utility.ImportElement(itemmainElement, "Code");
            string Name = API.Utility.ImportElement(itemmainElement, "Name");
            System.Nullable<double> dTotal = API.Utility.ImportElement_Double(itemmainElement, "Total");
            string Attr = API.Utility.ImportElement(itemmainElement, "Attr");
            string Content = API.Utility.ImportElement(itemmainElement, "Content");
            string CalcType = API.Utility.ImportElement(itemmainElement, "CalcType");
            bool IsMajor = API.Utility.ImportElement(itemmainElement, "Major", false);


            string strSysCode = "";
            System.Nullable<int> nSeqCode = null;
            bool bIsTitle = false;
            if (itemmainElement.Name == "DivisionalWorks")
            {
                // Division rows keep the whole code and no sequence number.
                strSysCode = Code;
                bIsTitle = true;
            }
            //分部分项项节点
            else
            {
                int nISLenght = 3;
                if (Code.Length > nISLenght)
                {
                    strSysCode = Code.Substring(0, Code.Length - nISLenght);
                    string strSeqCode = Code.Substring(Code.Length - nISLenght, nISLenght);
                    // Only an all-digit three-character tail becomes SeqCode; Convert.ToInt32
                    // drops its leading zeros.
                    if (Is字符串由数字组成(strSeqCode))
                    {
                        nSeqCode = System.Convert.ToInt32(strSeqCode);
                    }
                    else
                    {
                        strSysCode = Code;
                    }
                }
                else
                {
                    strSysCode = Code;
                }
            }

            string strUnit = API.Utility.ImportElement(itemmainElement, "Unit");
            bool bIsEvalItem = false;
            System.Nullable<double> dQuantity = API.Utility.ImportElement_Double(itemmainElement, "Quantity");
            string strRemark = API.Utility.ImportElement(itemmainElement, "Remark");
            System.Nullable<double> dPrice = API.Utility.ImportElement_Double(itemmainElement, "Price");
            // The unit must be registered, otherwise the indexer throws KeyNotFoundException.
            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");

            // Registered before the row is queued, so the norm import triggered at the end of this
            // method can find its parent ID.
            m_dic单位工程分项分项新ID字典[itemmainElement] = m_int分部分项临时ID;

            // Values are first read from the item's own attributes; a PriceCost child, when
            // present, replaces them below.
            System.Nullable<double> dRGF = API.Utility.ImportElement_Double(itemmainElement, "Labor");
            System.Nullable<double> dRGF_P = API.Utility.ImportElement_Double(itemmainElement, "Labor_P");
            System.Nullable<double> dCLF = API.Utility.ImportElement_Double(itemmainElement, "Material");
            System.Nullable<double> dCLF_P = API.Utility.ImportElement_Double(itemmainElement, "Material_P");
            System.Nullable<double> dJXF = API.Utility.ImportElement_Double(itemmainElement, "Machine");
            System.Nullable<double> dJXF_P = API.Utility.ImportElement_Double(itemmainElement, "Machine_P");
            System.Nullable<double> dZCF = API.Utility.ImportElement_Double(itemmainElement, "MainMaterial");
            System.Nullable<double> dSBF = API.Utility.ImportElement_Double(itemmainElement, "Equipment");
            System.Nullable<double> dGLF = API.Utility.ImportElement_Double(itemmainElement, "Overhead");
            System.Nullable<double> dLR = API.Utility.ImportElement_Double(itemmainElement, "Profit");
            System.Nullable<double> dGLF_B = API.Utility.ImportElement_Double(itemmainElement, "OverheadRate");
            System.Nullable<double> dLR_B = API.Utility.ImportElement_Double(itemmainElement, "ProfitRate");
            // Appraisal fills both the unit and the total provisional-price values until PriceCost
            // supplies them.
            dCQJZ = API.Utility.ImportElement_Double(itemmainElement, "Appraisal");
            dMZSBJZ = API.Utility.ImportElement_Double(itemmainElement, "Appraisal");

            System.Nullable<double> UnitNormRG = null;
            System.Nullable<double> UnitNormXCF = null;
            System.Nullable<double> UnitNormJXF = null;
            System.Nullable<double> UnitNormZCF = null;
            System.Nullable<double> UnitNormZNSBF = null;
            System.Nullable<double> UnitNormGLF = null;
            System.Nullable<double> UnitNormLR = null;
            System.Nullable<double> UnitNormRISK = null;
            System.Nullable<double> UnitNormAQWMSG = null;
            System.Nullable<double> UnitNormGF = null;
            System.Nullable<double> UnitNormZZCSF = null;
            //费用
            System.Xml.XmlElement elementPriceCost = (System.Xml.XmlElement)itemmainElement.SelectSingleNode("PriceCost");
            if (elementPriceCost != null)
            {
                dRGF = API.Utility.ImportElement_Double(elementPriceCost, "Labor");
                dCLF = API.Utility.ImportElement_Double(elementPriceCost, "Material");
                dJXF = API.Utility.ImportElement_Double(elementPriceCost, "Machine");
                dZCF = API.Utility.ImportElement_Double(elementPriceCost, "MainMaterial");
                dSBF = API.Utility.ImportElement_Double(elementPriceCost, "Equipment");
                dGLF = API.Utility.ImportElement_Double(elementPriceCost, "Overhead");
                dLR = API.Utility.ImportElement_Double(elementPriceCost, "Profit");
                dCQJZ = API.Utility.ImportElement_Double(elementPriceCost, "Appraisal");
                UnitNormRISK = API.Utility.ImportElement_Double(elementPriceCost, "RiskRate");
                UnitNormAQWMSG = API.Utility.ImportElement_Double(elementPriceCost, "Safe");
                UnitNormGF = API.Utility.ImportElement_Double(elementPriceCost, "StatutoryFees");
                UnitNormZZCSF = API.Utility.ImportElement_Double(elementPriceCost, "OtherPreliminaries");
            }
            //总价
            System.Xml.XmlElement elementCosts = (System.Xml.XmlElement)itemmainElement.SelectSingleNode("Costs");
            // The total-cost columns (RGF, CLF and the rest) are read from PriceCost's attributes
            // when PriceCost exists; otherwise they stay null.
            if (elementPriceCost != null)
            {
                UnitNormRG = API.Utility.ImportElement_Double(elementPriceCost, "Labor");
                UnitNormXCF = API.Utility.ImportElement_Double(elementPriceCost, "Material");
                UnitNormJXF = API.Utility.ImportElement_Double(elementPriceCost, "Machine");
                UnitNormZCF = API.Utility.ImportElement_Double(elementPriceCost, "MainMaterial");
                UnitNormZNSBF = API.Utility.ImportElement_Double(elementPriceCost, "Equipment");
                UnitNormGLF = API.Utility.ImportElement_Double(elementPriceCost, "Overhead");
                UnitNormLR = API.Utility.ImportElement_Double(elementPriceCost, "Profit");
                dMZSBJZ = API.Utility.ImportElement_Double(elementPriceCost, "Appraisal");
                UnitNormRISK = API.Utility.ImportElement_Double(elementPriceCost, "RiskRate");
                UnitNormAQWMSG = API.Utility.ImportElement_Double(elementPriceCost, "Safe");
                UnitNormGF = API.Utility.ImportElement_Double(elementPriceCost, "StatutoryFees");
                UnitNormZZCSF = API.Utility.ImportElement_Double(elementPriceCost, "OtherPreliminaries");
            }
            
            theDict["UnitRGF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dRGF); 
            theDict["UnitCLF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dCLF);
            theDict["UnitJXF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dJXF);
            theDict["UnitZCF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dZCF);
            theDict["UnitSBF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dSBF);
            theDict["UnitGLF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dGLF);
            theDict["UnitLR"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dLR);

            theDict["UnitRisk"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormRISK);
            theDict["UnitAQWMSG"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormAQWMSG);
            theDict["UnitGF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormGF);
            theDict["UnitZZCSF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormZZCSF);


            theDict["RGF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormRG);
            theDict["CLF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormXCF);
            theDict["JXF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormJXF);
            theDict["ZCF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormZCF);
            theDict["SBF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormZNSBF);
            theDict["GLF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormGLF);
            theDict["LR"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormLR);
            theDict["Risk"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormRISK);
            theDict["ZZCSF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormZZCSF);
            theDict["GF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormGF);
            theDict["AQWMSG"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormAQWMSG);

            theDict["UnitZGJ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dCQJZ);
            theDict["ZGJ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dMZSBJZ);

            // ID and UIIndex share the current counter value; the caller advances the counter
            // after this method returns.
            theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            // PID and ParentNodeID both carry the parent row's ID, 0 at the top level.
            theDict["PID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(intParentID);
            theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(intParentID);

            theDict["IsTitle"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(bIsTitle);
            theDict["QuantityItemType"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(bIsTitle ? 100 : 101);
            // m_XH is shared by all nesting levels, so Ord numbers the whole bill section in
            // writing order.
            theDict["Ord"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XH);

            theDict["SysCode"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strSysCode);
            theDict["SeqCode"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(nSeqCode);
            theDict["ItemCode"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Code);
            theDict["SysName"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Name);
            // ItemName takes the Attr attribute, while SysName takes Name.
            theDict["ItemName"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Attr);
            theDict["ZYGZNR"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Content);
            theDict["CalcRule"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(CalcType);
            theDict["Unit"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strUnit);
            // A null quantity's ToString gives an empty string, so NumberExpr is blank rather than
            // null in that case.
            theDict["NumberExpr"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dQuantity.ToString());
            theDict["Number"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dQuantity);
            theDict["ISEVALITEM"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(bIsEvalItem);
            theDict["Remark"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strRemark);
            theDict["IsMainQD"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(IsMajor);

            // UnitPrice and UserDefUnitPrice both take the Price attribute, while the Price column
            // takes the Total attribute.
            theDict["UnitPrice"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dPrice);
            theDict["UserDefUnitPrice"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dPrice);
            theDict["Price"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dTotal);

            theDict["CalcBasis"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(API.Utility.ImportElement_Double(itemmainElement, "CalcBasis"));


            string strSql = "";

            strSql = DataBase.Utility.GetInsertSql("Item_Main", theDict);
            m_listSqlite.Add(strSql);
            //2.保存工程内容表
            m_XH++;
            // Any child elements are scanned for norms with parent type 0, so norms point at this
            // Item_Main row.
            if (itemmainElement.ChildNodes.Count > 0)
            {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 0);
            }

        }

        /// <summary>
        /// Finds the parent row ID by type: 0 reads the bill dictionary and throws a descriptive
        /// exception when the element is unknown, 1 reads the measure dictionary, and any other
        /// type writes nothing. Only Norm children are imported, each numbered from 1 in document
        /// order.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_GCNR(System.Xml.XmlElement elementDWGC, System.Xml.XmlElement itemmainElement, int int父清单类型)
        {
            int int父清单ID = 0;
            if (int父清单类型 == 0)
            {
                if (!m_dic单位工程分项分项新ID字典.ContainsKey(itemmainElement))
                {
                    throw new Exception(itemmainElement.OuterXml + "不存在!" + elementDWGC.Name);
                }
                int父清单ID = m_dic单位工程分项分项新ID字典[itemmainElement];
            }
            else if (int父清单类型 == 1)
            {
                int父清单ID = m_dic单位工程技术组织措施新ID字典[itemmainElement];
            }
            else
            {
                return;
            }

            int nNormXH = 1;
            int nChildXH = 1;
            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement contentElement = itemmainElement.ChildNodes[i] as System.Xml.XmlElement;
                if (contentElement.Name == "Norm")
                {
                    ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, nNormXH, contentElement, int父清单ID, int父清单类型);

                    nNormXH++;
                }
            }
        }

        /// <summary>
        /// Writes one ITEM_MAIN_GCNR norm row and then its resource quantity rows. A norm without
        /// PriceCost is skipped entirely, including its quantities, and uses no ID. LX records
        /// whether the parent is a bill (0) or a measure (1).
        /// </summary>
        private void ImportUnitProjectData_Item_Main_定额子目_One(XmlElement elementDWGC, int nXH, XmlElement normElement, int int父清单ID, int int父清单类型)
        {
            string Code = API.Utility.ImportElement(normElement, "Code");
            string Name = API.Utility.ImportElement(normElement, "Name");
            string Unit = API.Utility.ImportElement(normElement, "Unit");
            string strStandardCode = API.Utility.ImportElement(normElement, "NormIdentity");
            string specialtyName = API.Utility.ImportElement(normElement, "Specialty");
            System.Nullable<double> Quantity = API.Utility.ImportElement_Double(normElement, "Quantity");
            System.Nullable<double> UnitPrice = API.Utility.ImportElement_Double(normElement, "Price");
            System.Nullable<double> dTotal = API.Utility.ImportElement_Double(normElement, "Total");
            String strRemark = API.Utility.ImportElement(normElement, "Remark");

            System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR");

            System.Nullable<double> UnitZGJ = null;
            System.Nullable<double> ZGJ = null;

            System.Xml.XmlElement elementPriceCost = (System.Xml.XmlElement)normElement.SelectSingleNode("PriceCost");
            if (elementPriceCost == null)
                return;
            // The unit-cost breakdown comes only from PriceCost.
            System.Nullable<double> dRGF = API.Utility.ImportElement_Double(elementPriceCost, "Labor");
            System.Nullable<double> dCLF = API.Utility.ImportElement_Double(elementPriceCost, "Material");
            System.Nullable<double> dJXF = API.Utility.ImportElement_Double(elementPriceCost, "Machine");
            System.Nullable<double> dZCF = API.Utility.ImportElement_Double(elementPriceCost, "MainMaterial");
            System.Nullable<double> dSBF = API.Utility.ImportElement_Double(elementPriceCost, "Equipment");
            System.Nullable<double> dGLF = API.Utility.ImportElement_Double(elementPriceCost, "Overhead");
            System.Nullable<double> dLR = API.Utility.ImportElement_Double(elementPriceCost, "Profit");
            System.Nullable<double> dCalBasis = API.Utility.ImportElement_Double(normElement, "CalcBasis");
            System.Nullable<double> UnitNormRISK = API.Utility.ImportElement_Double(elementPriceCost, "RiskRate");
            // Appraisal fills both the unit and the total provisional-price columns.
            UnitZGJ = API.Utility.ImportElement_Double(elementPriceCost, "Appraisal");
            ZGJ = API.Utility.ImportElement_Double(elementPriceCost, "Appraisal");
            theDict["UnitRGF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dRGF);
            theDict["UnitCLF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dCLF);
            theDict["UnitJXF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dJXF);
            theDict["UnitZCF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dZCF);
            theDict["UnitSBF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dSBF);
            theDict["UnitGLF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dGLF);
            theDict["UnitLR"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dLR);
            theDict["UnitRisk"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormRISK);
            theDict["UnitZGJ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitZGJ);
            theDict["ZGJ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(ZGJ);

            // The unit must be registered, otherwise the indexer throws.
            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            // UIIndex and ID share the global norm counter; Ord is the position among the parent's
            // norms.
            theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            theDict["Ord"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(nXH);
            theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            theDict["Item_MainID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int父清单ID);
            theDict["LX"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int父清单类型);
            theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(0);
            theDict["QUOTCODE"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Code);
            theDict["QUOTNAME"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Name);
            theDict["Unit"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Unit);
            theDict["NUMBER"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Quantity);
            theDict["Remark"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strRemark);
            theDict["StandardCode"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strStandardCode);
            theDict["SpecialtyName"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(specialtyName);
            theDict["UNITPRICE"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitPrice);
            theDict["Price"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dTotal);
            // CalcBasis is read as a number for CostBaseExpr.
            theDict["CostBaseExpr"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dCalBasis);

            string strSql = "";

            strSql = DataBase.Utility.GetInsertSql("ITEM_MAIN_GCNR", theDict);
            m_listSqlite.Add(strSql);

            // The ID just written is counter minus one.
            m_int清单定额子目分析表临时ID++;
            int parId = m_int清单定额子目分析表临时ID-1;

            // Each child of a ResElements element becomes a quantity row, numbered from 1 within
            // that ResElements.
            for (int i = 0; i < normElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement resEle = normElement.ChildNodes[i] as System.Xml.XmlElement;
                if (resEle.Name == "ResElements")
                {
                    for (int j = 0; j < resEle.ChildNodes.Count; j++)
                    {
                        ImportUnitProjectData_Item_Main_定额子目_含量_One(elementDWGC, parId, int父清单ID, int父清单类型, j + 1, resEle.ChildNodes[j] as System.Xml.XmlElement);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one ITEM_MAIN_RCJ row taking code, name, specification, unit and price from
        /// resourceMap. PRICE is the resource price times the quantity, rounded to 4 places away
        /// from zero; a null quantity counts as 0. Example: 12.5 × 0.0333 = 0.41625, stored as
        /// 0.4163.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_定额子目_含量_One(XmlElement elementDWGC, int int父子目ID, int int父清单ID, int int父清单类型, int nXH, XmlElement normHLElement)
        {
            decimal? dQuantity = API.Utility.ImportPercentElement(normHLElement, "Quantity");
            decimal? dQuantitys = API.Utility.ImportPercentElement(normHLElement, "Quantitys");

            System.Nullable<int> nQtType = API.Utility.ImportElementInt(normHLElement, "QtType");
            int nResID = API.Utility.ImportElement(normHLElement, "ResID", 0);
            string strRemark = API.Utility.ImportElement(normHLElement, "Remark", "");
            bool bNoCost = API.Utility.ImportElement(normHLElement, "NoCost", false);

            // A unit with no Resource section processed has no entry here, and then no quantity
            // rows are written.
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC)) return;
            System.Collections.Generic.Dictionary<string, int> dicRCJ = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            // Unknown ResIDs produce no row and do not advance the counter.
            if (resourceMap.ContainsKey(nResID))
            {
                Resource resource = resourceMap[nResID];
                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
                System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_RCJ");

                // UIIndex, Ord and ID all use the global quantity-row counter, so Ord does not
                // restart per norm.
                theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                theDict["Ord"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                // Item_MainID links the quantity row to the bill or measure row; LX below says
                // which table that is.
                theDict["Item_MainID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int父清单ID);
                theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
                theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(0);
                theDict["MATCODE"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(resource.code);
                theDict["MATNAME"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(resource.name);
                theDict["TYPESPECS"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(resource.feature);
                theDict["Unit"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(resource.unit);
                theDict["UNITPRICE"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(resource.price);

                System.Nullable<decimal> dPrice = System.Math.Round(resource.price * (dQuantity == null ? 0 : (decimal)dQuantity), 4, MidpointRounding.AwayFromZero);
                theDict["PRICE"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dPrice);

                theDict["Number"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dQuantity);
                theDict["LX"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int父清单类型);
                theDict["Remark"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strRemark);
                string strSql = "";

                strSql = DataBase.Utility.GetInsertSql("ITEM_MAIN_RCJ", theDict);
                m_listSqlite.Add(strSql);

                m_int清单定额子目含量分析表临时ID++;
            }
        }
        #endregion

        #region 技术组织措施
        
        

        /// <summary>
        /// Top-level by-price measures get parent 0.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure(System.Xml.XmlElement elementDWGC, System.Xml.XmlElement qdrootElement)
        {
            int nParentID = 0;

            ImportUnitProjectData_Item_Measure(elementDWGC, qdrootElement.ChildNodes, nParentID);
        }

        /// <summary>
        /// Same walk as the bill table on the measure counter: list rows take the current ID and
        /// pass it to their children. A Norm met directly in the list is written with parent ID 0
        /// and type 1.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure(System.Xml.XmlElement elementDWGC, System.Xml.XmlNodeList qdXmlNodeList, int intParentID)
        {
            int nNormXH = 1;
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                System.Xml.XmlElement qdXmlElement = qdXmlNodeList[i] as System.Xml.XmlElement;
                if (qdXmlElement.Name == "DivisionalWorks" || qdXmlElement.Name == "ListProjects")
                {
                    ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, qdXmlElement, 0);
                    m_int技术组织措施临时ID++;
                    if (qdXmlElement.HasChildNodes)
                    {
                        int parentID = m_int技术组织措施临时ID - 1;
                        ImportUnitProjectData_Item_Measure(elementDWGC, qdXmlElement.ChildNodes, parentID);
                    }

                }
                else if (qdXmlElement.Name == "Norm")
                {
                    ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, nNormXH, qdXmlElement, 0, 1);
                    nNormXH++;
                }
            }
        }

        /// <summary>
        /// Writes one ITEM_MEASURE row. The code is split like a bill code: a trailing three-digit
        /// group becomes SeqCode, otherwise the whole code is SysCode. IsTitle stays false, so
        /// QuantityItemType is always 101. itemType is 0 for by-price measures.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement, int itemType)
        {
            System.Nullable<double> dCQJZ = null;
            System.Nullable<double> dMZSBJZ = null;
            string Code = API.Utility.ImportElement(itemmainElement, "Code");
            string Name = API.Utility.ImportElement(itemmainElement, "Name");
            System.Nullable<int> nSeqCode = null;
            bool bIsTitle = false;
            string strSysCode = "";
            int nISLenght = 3;
            if (Code.Length > nISLenght)
            {
                strSysCode = Code.Substring(0, Code.Length - nISLenght);
                string strSeqCode = Code.Substring(Code.Length - nISLenght, nISLenght);
                if (Is字符串由数字组成(strSeqCode))
                    nSeqCode = System.Convert.ToInt32(strSeqCode);
                else
                    strSysCode = Code;
            }
            else
            {
                strSysCode = Code;
            }

            System.Nullable<double> dTotal = API.Utility.ImportElement_Double(itemmainElement, "Total");
            string Attr = API.Utility.ImportElement(itemmainElement, "Attr");
            string Content = API.Utility.ImportElement(itemmainElement, "Content");
            string strRule = API.Utility.ImportElement(itemmainElement, "Rule");
            string strUnit = API.Utility.ImportElement(itemmainElement, "Unit");
            bool bIsEvalItem = false;
            System.Nullable<double> Quantity = API.Utility.ImportElement_Double(itemmainElement, "Quantity");
            bool IsMajor = API.Utility.ImportElement(itemmainElement, "Major", false);
            string strRemark = API.Utility.ImportElement(itemmainElement, "Remark");
            bool bIsSJK = false;
            System.Nullable<double> UnitPrice = API.Utility.ImportElement_Double(itemmainElement, "Price");
            // The unit must be registered, otherwise the indexer throws.
            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");

            System.Nullable<double> UnitNormRG = null;
            System.Nullable<double> UnitNormXCF = null;
            System.Nullable<double> UnitNormJXF = null;
            System.Nullable<double> UnitNormZCF = null;
            System.Nullable<double> UnitNormZNSBF = null;
            System.Nullable<double> UnitNormGLF = null;
            System.Nullable<double> UnitNormLR = null;
            System.Nullable<double> UnitNormRISK = null;
            System.Nullable<double> UnitNormAQWMSG = null;
            System.Nullable<double> UnitNormGF = null;
            System.Nullable<double> UnitNormZZCSF = null;

            // The seven unit costs are first read from the measure's own attributes, then replaced
            // from PriceCost when it exists.
            System.Nullable<double> dRGF, dCLF, dJXF, dZCF, dSBF, dGLF, dLR;
            dRGF = API.Utility.ImportElement_Double(itemmainElement, "Labor");
            dCLF = API.Utility.ImportElement_Double(itemmainElement, "Material");
            dJXF = API.Utility.ImportElement_Double(itemmainElement, "Machine");
            dZCF = API.Utility.ImportElement_Double(itemmainElement, "MainMaterial");
            dSBF = API.Utility.ImportElement_Double(itemmainElement, "Equipment");
            dGLF = API.Utility.ImportElement_Double(itemmainElement, "Overhead");
            dLR = API.Utility.ImportElement_Double(itemmainElement, "Profit");
            System.Nullable<double> dCalcBasis = API.Utility.ImportElement_Double(itemmainElement, "CalcBasis");

            //费用
            System.Xml.XmlElement elementPriceCost = (System.Xml.XmlElement)itemmainElement.SelectSingleNode("PriceCost");
            if (elementPriceCost != null)
            {
                dRGF = API.Utility.ImportElement_Double(elementPriceCost, "Labor");
                dCLF = API.Utility.ImportElement_Double(elementPriceCost, "Material");
                dJXF = API.Utility.ImportElement_Double(elementPriceCost, "Machine");
                dZCF = API.Utility.ImportElement_Double(elementPriceCost, "MainMaterial");
                dSBF = API.Utility.ImportElement_Double(elementPriceCost, "Equipment");
                dGLF = API.Utility.ImportElement_Double(elementPriceCost, "Overhead");
                dLR = API.Utility.ImportElement_Double(elementPriceCost, "Profit");
                dCQJZ = API.Utility.ImportElement_Double(elementPriceCost, "Appraisal");
                UnitNormRISK = API.Utility.ImportElement_Double(elementPriceCost, "RiskRate");
                UnitNormAQWMSG = API.Utility.ImportElement_Double(elementPriceCost, "Safe");
                UnitNormGF = API.Utility.ImportElement_Double(elementPriceCost, "StatutoryFees");
                UnitNormZZCSF = API.Utility.ImportElement_Double(elementPriceCost, "OtherPreliminaries");
            }
            //总价
            System.Xml.XmlElement elementCosts = (System.Xml.XmlElement)itemmainElement.SelectSingleNode("Costs");
            // The total-cost columns are read from PriceCost's attributes when PriceCost exists;
            // otherwise they stay null.
            if (elementPriceCost != null)
            {
                UnitNormRG = API.Utility.ImportElement_Double(elementPriceCost, "Labor");
                UnitNormXCF = API.Utility.ImportElement_Double(elementPriceCost, "Material");
                UnitNormJXF = API.Utility.ImportElement_Double(elementPriceCost, "Machine");
                UnitNormZCF = API.Utility.ImportElement_Double(elementPriceCost, "MainMaterial");
                UnitNormZNSBF = API.Utility.ImportElement_Double(elementPriceCost, "Equipment");
                UnitNormGLF = API.Utility.ImportElement_Double(elementPriceCost, "Overhead");
                UnitNormLR = API.Utility.ImportElement_Double(elementPriceCost, "Profit");
                dMZSBJZ = API.Utility.ImportElement_Double(elementPriceCost, "Appraisal");
                UnitNormRISK = API.Utility.ImportElement_Double(elementPriceCost, "RiskRate");
                UnitNormAQWMSG = API.Utility.ImportElement_Double(elementPriceCost, "Safe");
                UnitNormGF = API.Utility.ImportElement_Double(elementPriceCost, "StatutoryFees");
                UnitNormZZCSF = API.Utility.ImportElement_Double(elementPriceCost, "OtherPreliminaries");
            }
            // Overhead and profit rates go to GLFRate and LRRate.
            System.Nullable<double> UnitNormGLF_B = API.Utility.ImportElement_Double(itemmainElement, "OverheadRate");
            System.Nullable<double> UnitNormLR_B = API.Utility.ImportElement_Double(itemmainElement, "ProfitRate");

            theDict["UnitRGF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dRGF);
            theDict["UnitCLF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dCLF);
            theDict["UnitJXF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dJXF);
            theDict["UnitZCF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dZCF);
            theDict["UnitSBF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dSBF);
            theDict["UnitGLF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dGLF);
            theDict["UnitLR"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dLR);
            theDict["UnitRisk"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormRISK);
            theDict["UnitAQWMSG"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormAQWMSG);
            theDict["UnitGF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormGF);
            theDict["UnitZZCSF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormZZCSF);

            theDict["RGF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormRG);
            theDict["CLF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormXCF);
            theDict["JXF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormJXF);
            theDict["ZCF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormZCF);
            theDict["SBF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormZNSBF);
            theDict["GLF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormGLF);
            theDict["LR"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormLR);
            theDict["Risk"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormRISK);
            theDict["ZZCSF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormZZCSF);
            theDict["GF"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormGF);
            theDict["AQWMSG"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormAQWMSG);

            theDict["UnitZGJ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dCQJZ);
            theDict["ZGJ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dMZSBJZ);
            // Registered before any norm child is imported, so the norm import finds this row's
            // ID.
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            theDict["ITEMTYPE"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(itemType);
            theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            theDict["PID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(intParentID);
            theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(intParentID);
            theDict["IsTitle"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(bIsTitle);
            theDict["QuantityItemType"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(bIsTitle ? 100 : 101);
            theDict["Ord"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XH);
            theDict["SysCode"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strSysCode);
            theDict["SeqCode"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(nSeqCode);
            theDict["ItemCode"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Code);
            theDict["SysName"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Name);
            theDict["ItemName"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Attr);
            theDict["ZYGZNR"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Content);
            theDict["Unit"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strUnit);
            theDict["NumberExpr"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Quantity.ToString());
            // The quantity goes to Number08 here, unlike bill rows, which use Number.
            theDict["Number08"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Quantity);
            theDict["ISEVALITEM"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(bIsEvalItem);
            theDict["Remark"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strRemark);
            // IsPriceCeiling is always false here.
            theDict["IsPriceCeiling"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(bIsSJK);
            theDict["UnitPrice"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitPrice);
            theDict["UserDefUnitPrice"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitPrice);
            theDict["Price"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dTotal);
            theDict["CostBaseExpr"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dCalcBasis);
            theDict["GLFRate"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormGLF_B);
            theDict["LRRate"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitNormLR_B);
            theDict["IsMainQD"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(IsMajor);


            string strSql = "";

            strSql = DataBase.Utility.GetInsertSql("ITEM_MEASURE", theDict);
            m_listSqlite.Add(strSql);

            m_XH++;
            // Children are scanned for norms with parent type 1, so their rows point at this
            // measure.
            if (itemmainElement.ChildNodes.Count > 0)
            {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            }

        }
        #endregion

        #region 总价计费出措施

        /// <summary>
        /// Top-level by-total measures get parent 0; they share the measure ID counter with
        /// by-price measures, so their IDs follow on. Example: after by-price IDs 1 to 5 the first
        /// by-total measure gets 6.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other(System.Xml.XmlElement elementDWGC, System.Xml.XmlElement qdrootElement)
        {
            int nParentID = 0;

            ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdrootElement.ChildNodes, nParentID);
        }

        /// <summary>
        /// Only DivisionalWorks and ListProjects are written, with children walked under the new
        /// ID; norms inside by-total measures are not imported.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other(System.Xml.XmlElement elementDWGC, System.Xml.XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                System.Xml.XmlElement qdXmlElement = qdXmlNodeList[i] as System.Xml.XmlElement;
                if (qdXmlElement.Name == "DivisionalWorks" || qdXmlElement.Name == "ListProjects")
                {
                    ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, qdXmlElement, 1);
                    m_int技术组织措施临时ID++;
                    if (qdXmlElement.HasChildNodes)
                    {
                        int parentID = m_int技术组织措施临时ID - 1;
                        ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdXmlElement.ChildNodes, parentID);
                    }
                }
            }
        }

        /// <summary>
        /// Writes a by-total ITEM_MEASURE row with itemType 1: a rate applied to a calculation base
        /// rather than quantity times price. The code is split into SysCode and SeqCode as for
        /// by-price measures, and no children are imported.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement, int itemType)
        {
            string Code = API.Utility.ImportElement(itemmainElement, "Code");
            string Name = API.Utility.ImportElement(itemmainElement, "Name");
            System.Nullable<int> nSeqCode = null;
            bool bIsTitle = false;
            string strSysCode = "";
            int nISLenght = 3;
            if (Code.Length > nISLenght)
            {
                strSysCode = Code.Substring(0, Code.Length - nISLenght);
                string strSeqCode = Code.Substring(Code.Length - nISLenght, nISLenght);
                if (Is字符串由数字组成(strSeqCode))
                    nSeqCode = System.Convert.ToInt32(strSeqCode);
                else
                    strSysCode = Code;
            }
            else
            {
                strSysCode = Code;
            }

            System.Nullable<double> dTotal = API.Utility.ImportElement_Double(itemmainElement, "Total");
            string Attr = API.Utility.ImportElement(itemmainElement, "Attr");
            string Content = API.Utility.ImportElement(itemmainElement, "Content");
            string strUnit = API.Utility.ImportElement(itemmainElement, "Unit");
            System.Nullable<double> Quantity = API.Utility.ImportElement_Double(itemmainElement, "Quantity");
            string strRemark = API.Utility.ImportElement(itemmainElement, "Remark");
            System.Nullable<double> UnitPrice = API.Utility.ImportElement_Double(itemmainElement, "Price");
            System.Nullable<double> dRate = API.Utility.ImportElement_Double(itemmainElement, "Rate");
            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            string strCalcBasis = API.Utility.ImportElement(itemmainElement, "CalcBasis");

            // Registered so the row has an ID entry like other measures, although no norms are
            // imported below it.
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            theDict["ITEMTYPE"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(itemType);
            theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            theDict["PID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(intParentID);
            theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(intParentID);
            theDict["IsTitle"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(bIsTitle);
            theDict["QuantityItemType"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(bIsTitle ? 100 : 101);
            theDict["Ord"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XH);
            theDict["SysCode"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strSysCode);
            theDict["SeqCode"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(nSeqCode);
            theDict["ItemCode"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Code);
            theDict["SysName"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Name);
            theDict["ItemName"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Attr);
            theDict["ZYGZNR"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Content);
            theDict["Unit"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strUnit);
            theDict["Remark"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strRemark);
            theDict["Price"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dTotal);
            // The rate goes to CostRate and the calculation base text to CostBaseExpr; the Price
            // attribute goes to NumberExpr.
            theDict["CostRate"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dRate);
            theDict["NumberExpr"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitPrice);

            theDict["CostBaseExpr"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strCalcBasis);


            string strSql = "";
            strSql = DataBase.Utility.GetInsertSql("ITEM_MEASURE", theDict);
            m_listSqlite.Add(strSql);

            m_XH++;
        }

        #endregion
        //其他项目
        private void ImportUnitProjectData_Item_Other(System.Xml.XmlElement elementDWGC, System.Xml.XmlElement rootElement)
        {
            int nParentID = 0;
            int序号其他项目 = 1;

            ImportUnitProjectData_Item_Other(elementDWGC, rootElement.ChildNodes, nParentID);
        }

        /// <summary>
        /// Every child is written regardless of its name, with its Xmlb code mapped to a NodeType;
        /// nested children are not walked, so all rows share the given parent ID 0.
        /// </summary>
        private void ImportUnitProjectData_Item_Other(System.Xml.XmlElement elementDWGC, System.Xml.XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                System.Xml.XmlElement qdXmlElement = qdXmlNodeList[i] as System.Xml.XmlElement;
                string m_strkind = API.Utility.ImportElement(qdXmlElement, "Xmlb", "");
                API.其他项目.NodeType ntType = GetCostKind(m_strkind);

                ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, qdXmlElement, ntType);
                m_int其它项目临时ID++;
            }
        }

        /// <summary>
        /// Writes one Item_Other row and records it both by element and, per unit, by NodeType, so
        /// detail sections can find their master row. A later item of the same type replaces the
        /// earlier one in the type map.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_One(XmlElement elementDWGC, int intParentID, XmlElement dataElement, API.其他项目.NodeType ntType)
        {
            string Code = API.Utility.ImportElement(dataElement, "Code");
            string Name = API.Utility.ImportElement(dataElement, "Name");
            string Unit = API.Utility.ImportElement(dataElement, "Unit");
            // Quantity is kept as text with "0" as the default.
            string Quantity = API.Utility.ImportElement(dataElement, "Quantity","0");

            System.Nullable<double> BasePrice = API.Utility.ImportElement_Double(dataElement, "Price");
            string Formula = API.Utility.ImportElement(dataElement, "Formula");
            System.Nullable<double> dTotal = API.Utility.ImportElement_Double(dataElement, "Total");
            System.Nullable<double> dRate = API.Utility.ImportElement_Double(dataElement, "Rate");
            string Remark = API.Utility.ImportElement(dataElement, "Remark");
            string strKind = API.Utility.ImportElement(dataElement, "Xmlb");

            // A 材料设备暂估价 row always stores a zero total.
            if (ntType == API.其他项目.NodeType.材料设备暂估价) dTotal = 0;

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other");

            m_dic单位工程其他项目新ID字典[dataElement] = m_int其它项目临时ID;

            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程其他项目类型字典[elementDWGC] = new Dictionary<API.其他项目.NodeType, XmlElement>();
            }
            // Indexer assignment: the last item of a given type becomes the master used by its
            // detail section.
            m_dic单位工程其他项目类型字典[elementDWGC][ntType] = dataElement;

            theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int其它项目临时ID);
            theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int其它项目临时ID);
            theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(intParentID);
            theDict["ITEMTYPE"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable((int)ntType);
            theDict["Ord"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int序号其他项目);
            theDict["ItemCode"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Code);
            theDict["ItemName"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Name);
            theDict["Unit"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Unit);
            theDict["Number"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Quantity);
            theDict["BasePrice"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(BasePrice);
            theDict["BasePriceExpr"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Formula);
            theDict["Rate"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dRate);
            theDict["Remark"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Remark);
            theDict["Price"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dTotal);
            // Category is the caption of the Xmlb code, empty for codes not listed.
            theDict["Category"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(GetCostTypeNmae(strKind));

            string strSql = "";
            strSql = DataBase.Utility.GetInsertSql("Item_Other", theDict);
            m_listSqlite.Add(strSql);
            int序号其他项目++;

        }
        #region 计日工
        /// <summary>
        /// Day-work rows hang under the Item_Other row whose Xmlb code maps to 计日工; if none was
        /// imported first, the dictionary lookups throw KeyNotFoundException.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlElement rootElement)
        {

            System.Collections.Generic.Dictionary<API.其他项目.NodeType, XmlElement> dic其他项目类型字典 = m_dic单位工程其他项目类型字典[elementDWGC];
            System.Xml.XmlElement masterXmlElement = dic其他项目类型字典[API.其他项目.NodeType.计日工];
            int nParentID = 0;
            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[masterXmlElement];
            ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement.ChildNodes, nParentID, int其他项目父项ID);

        }

        /// <summary>
        /// DayWorkGroup and DayWorkItem rows take the current detail ID and pass it to their
        /// children as parent; other element names are skipped together with their children.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, int int其他项目父项ID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                System.Xml.XmlElement qdXmlElement = qdXmlNodeList[i] as System.Xml.XmlElement;
                if (qdXmlElement.Name == "DayWorkGroup" || qdXmlElement.Name == "DayWorkItem")
                {
                    ImportUnitProjectData_Item_Other_DayWork_One(elementDWGC, intParentID, int其他项目父项ID, qdXmlElement);
                    m_int其他项目明细项临时ID++;
                    if (qdXmlElement.HasChildNodes)
                    {
                        int parentID = m_int其他项目明细项临时ID - 1;
                        ImportUnitProjectData_Item_Other_DayWork(elementDWGC, qdXmlElement.ChildNodes, parentID, int其他项目父项ID);
                    }
                }
            }
        }

        /// <summary>
        /// Maps the Lb category number: 1 labour, 2 material, 3 machine, 4 overhead and profit; any
        /// other value, including the default 0, gives an empty string.
        /// </summary>
        private string analy计日工类别(int type)
        {
            switch(type)
            {
                case 1:
                    return "人工";
                case 2:
                    return "材料";
                case 3:
                    return "机械";
                case 4:
                    return "管理费和利润";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Writes one Item_Other_Detail row under the day-work master. A group gets CostKind 工程费用
        /// and an item gets 间接费用. UIIndex and Ord come from m_XH, ID from the global detail
        /// counter.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork_One(XmlElement elementDWGC, int intParentID, int int其他项目父项ID, XmlElement dataElement)
        {
            string Code = API.Utility.ImportElement(dataElement, "Code");
            string Name = API.Utility.ImportElement(dataElement, "Name");
            System.Nullable<double> Total = API.Utility.ImportElement_Double(dataElement, "Total");
            string Remark = API.Utility.ImportElement(dataElement, "Remark");
            int type = API.Utility.ImportElement(dataElement, "Lb", 0);

            bool bJZGL = false;
            if (dataElement.Name == "DayWorkGroup")
            {
                bJZGL = true;
            }

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

            theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XH);
            theDict["Ord"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XH);
            theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            theDict["QDID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
            theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(intParentID);
            theDict["PID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(intParentID);

            theDict["Code"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Code);
            theDict["XMMC"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Name);
            // BJ_Percent is fixed at 100 for day-work rows.
            theDict["BJ_Percent"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(100);
            theDict["Price"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Total);

            if (bJZGL)
            {
                theDict["CostKind"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable((int)计价程序细类.工程费用);
            }
            else
            {
                theDict["CostKind"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable((int)计价程序细类.间接费用);
            }

            theDict["Remark"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Remark);
            theDict["CostCode"]=MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(analy计日工类别(type));

            string strSql = "";
            strSql = DataBase.Utility.GetInsertSql("Item_Other_Detail", theDict);
            m_listSqlite.Add(strSql);
            m_XH++;
        }

        #endregion

        #region 其他项细目

        /// <summary>
        /// Finds the master Item_Other row for the type and sends the section to its writer. A unit
        /// without other-project rows throws with a message; a type without a master throws
        /// KeyNotFoundException. A type not in the chain below writes nothing.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail(System.Xml.XmlElement elementDWGC, System.Xml.XmlElement rootElement, API.其他项目.NodeType ntType)
        {
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
            }
            System.Collections.Generic.Dictionary<API.其他项目.NodeType, XmlElement> dic其他项目类型字典 = m_dic单位工程其他项目类型字典[elementDWGC];
            System.Xml.XmlElement masterXmlElement = dic其他项目类型字典[ntType];
            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[masterXmlElement];
            if (ntType == API.其他项目.NodeType.暂列金额)
            {
                ImportUnitProjectData_Item_Other_Detail_暂列金额(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == API.其他项目.NodeType.材料暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_材料暂估价(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == API.其他项目.NodeType.专业工程暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == API.其他项目.NodeType.总承包服务费)
            {
                ImportUnitProjectData_Item_Other_Detail_总承包服务费(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == API.其他项目.NodeType.其他项目其他费)
            {
                ImportUnitProjectData_Item_Other_Detail_其他项目其他费(elementDWGC, rootElement, int其他项目父项ID);
            }

        }

        /// <summary>
        /// One row per child element, all at ParentNodeID 0 under the master. The Content attribute
        /// goes to GCNR, the Formula text to BasePrice and the Rate text to CostRate; GCL is fixed
        /// at 1 and BJ_Percent at 100.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_暂列金额(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement dataElement = rootElement.ChildNodes[i] as System.Xml.XmlElement;
                string Code = API.Utility.ImportElement(dataElement, "Code");
                string Name = API.Utility.ImportElement(dataElement, "Name");
                string Unit = API.Utility.ImportElement(dataElement, "Unit");
                string Quantity = API.Utility.ImportElement(dataElement, "Content");
                string Remark = API.Utility.ImportElement(dataElement, "Remark");
                System.Nullable<double> Total = API.Utility.ImportElement_Double(dataElement, "Total");
                System.Nullable<double> UnitPrice = API.Utility.ImportElement_Double(dataElement, "Price");
                string dRate = API.Utility.ImportElement(dataElement, "Rate");
                string _Formula = API.Utility.ImportElement(dataElement, "Formula");

                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
                System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

                theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XH);
                theDict["Ord"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XH);
                theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
                theDict["QDID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
                theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(0);

                theDict["Code"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Code);
                theDict["XMMC"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Name);
                theDict["DW"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Unit);
                theDict["GCNR"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Quantity);

                theDict["BJ_Percent"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(100);
                theDict["CostRate"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dRate);
                theDict["UnitPrice"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitPrice);
                theDict["GCL"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(1);
                theDict["BasePrice"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(_Formula);
                theDict["Price"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Total);

                theDict["IsFLZJ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(false);


                theDict["Remark"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Remark);
                string strSql = "";
                strSql = DataBase.Utility.GetInsertSql("Item_Other_Detail", theDict);
                m_listSqlite.Add(strSql);
                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }

        /// <summary>
        /// One row per child with CostKind 暂估价. The specification goes to XHGG, the quantity text
        /// to GCL and the total to Price; GCNR is empty and BJ_Percent is 100.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_材料暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement dataElement = rootElement.ChildNodes[i] as System.Xml.XmlElement;
                string Code = API.Utility.ImportElement(dataElement, "Code");
                string Name = API.Utility.ImportElement(dataElement, "Name");
                string Specification = API.Utility.ImportElement(dataElement, "Specification");
                string Unit = API.Utility.ImportElement(dataElement, "Unit");
                string Quantity = API.Utility.ImportElement(dataElement, "Quantity");
                string Remark = API.Utility.ImportElement(dataElement, "Remark");
                System.Nullable<double> Total = API.Utility.ImportElement_Double(dataElement, "Total");
                System.Nullable<double> UnitPrice = API.Utility.ImportElement_Double(dataElement, "Price");
                System.Nullable<double> dRate = API.Utility.ImportElement_Double(dataElement, "Price");
                System.Nullable<double> dDanjiaValue = 0.0;
                // The simplified tax mode takes UnitPrice; any other mode takes dRate.
                if (m_enum计税方式 == 计税方式.简易计税方式)
                {
                    dDanjiaValue = UnitPrice;
                }
                else
                {
                    dDanjiaValue = dRate;
                }

                int nCostkind = (int)计价程序细类.暂估价;

                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
                System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

                theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XH);
                theDict["Ord"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XH);
                theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
                theDict["QDID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
                theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(0);

                theDict["Code"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Code);
                theDict["XMMC"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Name);
                theDict["XHGG"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Specification);
                theDict["DW"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Unit);
                theDict["Price"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Total);

                theDict["GCNR"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable("");
                theDict["BJ_Percent"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(100);
                theDict["UnitPrice"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dDanjiaValue);
                theDict["GCL"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Quantity);

                theDict["CostKind"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(nCostkind);

                theDict["IsFLZJ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(false);


                theDict["Remark"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Remark);

                string strSql = "";
                strSql = DataBase.Utility.GetInsertSql("Item_Other_Detail", theDict);
                m_listSqlite.Add(strSql);
                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }

        /// <summary>
        /// One row per child with CostKind 专业工程暂估价. The Rate text goes to BJ_Percent, Price to
        /// BasePrice, Content to GCNR and the quantity text to GCL.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement dataElement = rootElement.ChildNodes[i] as System.Xml.XmlElement;
                string Code = API.Utility.ImportElement(dataElement, "Code");
                string Name = API.Utility.ImportElement(dataElement, "Name");
                string GCNR = API.Utility.ImportElement(dataElement, "Content");
                string Unit = API.Utility.ImportElement(dataElement, "Unit");
                string Quantity = API.Utility.ImportElement(dataElement, "Quantity");
                string Rate = API.Utility.ImportElement(dataElement, "Rate");
                string Remark = API.Utility.ImportElement(dataElement, "Remark");
                System.Nullable<double> Total = API.Utility.ImportElement_Double(dataElement, "Total");
                System.Nullable<double> UnitPrice = API.Utility.ImportElement_Double(dataElement, "Price");
                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
                System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

                theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XH);
                theDict["Ord"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XH);
                theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
                theDict["QDID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
                theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(0);

                theDict["Code"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Code);
                theDict["XMMC"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Name);
                theDict["XHGG"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable("");
                theDict["DW"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Unit);
                theDict["Price"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Total);

                theDict["GCNR"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(GCNR);
                theDict["BJ_Percent"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Rate);
                theDict["GCL"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Quantity);
                theDict["BasePrice"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(UnitPrice);

                theDict["CostKind"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable((int)计价程序细类.专业工程暂估价);

                theDict["Remark"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Remark);

                string strSql = "";
                strSql = DataBase.Utility.GetInsertSql("Item_Other_Detail", theDict);
                m_listSqlite.Add(strSql);
                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }

        /// <summary>
        /// Each direct child becomes one row with detail parent 0; grandchildren are not walked.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement dataElement = rootElement.ChildNodes[i] as System.Xml.XmlElement;
                ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(elementDWGC, dataElement, int其他项目父项ID, 0);
            }
        }

        /// <summary>
        /// Writes one general-contracting service row. Formula, read as a number, fills both
        /// BasePrice and XMJZ; Rate goes to BJ_Percent and CalcBasis text to JSJC. IsFLZJ is true.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(XmlElement elementDWGC, XmlElement itemdataChildElement, int int其他项目父项ID, int int明细PID)
        {
            System.Xml.XmlElement dataElement = itemdataChildElement;
            string Code = API.Utility.ImportElement(dataElement, "Code");
            string Name = API.Utility.ImportElement(dataElement, "Name");
            string Unit = API.Utility.ImportElement(dataElement, "Unit");
            System.Nullable<double> dFormul = API.Utility.ImportElement_Double(dataElement, "Formula");
            string Quantity = API.Utility.ImportElement(dataElement, "Quantity");
            string GCNR = API.Utility.ImportElement(dataElement, "Content");
            bool IsFLZJ = true;
            string Remark = API.Utility.ImportElement(dataElement, "Remark");
            System.Nullable<double> Rate = API.Utility.ImportElement_Double(dataElement, "Rate");
            System.Nullable<double> BasePriceExpr = API.Utility.ImportElement_Double(dataElement, "Formula");
            System.Nullable<double> Total = API.Utility.ImportElement_Double(dataElement, "Total");
            string strCalcBasis = API.Utility.ImportElement(dataElement, "CalcBasis");

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

            theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XH);
            theDict["Ord"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XH);
            theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            theDict["QDID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
            theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int明细PID);
            theDict["PID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int明细PID);

            theDict["Code"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Code);
            theDict["XMMC"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Name);
            theDict["XHGG"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable("");
            theDict["DW"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Unit);
            theDict["GCNR"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(GCNR);
            theDict["BJ_Percent"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Rate);
            theDict["GCL"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Quantity);
            theDict["BasePrice"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dFormul);
            theDict["XMJZ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(BasePriceExpr);
            theDict["Price"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Total);
            theDict["IsFLZJ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(IsFLZJ);
            theDict["Remark"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Remark);
            theDict["JSJC"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strCalcBasis);

            string strSql = "";
            strSql = DataBase.Utility.GetInsertSql("Item_Other_Detail", theDict);
            m_listSqlite.Add(strSql);
            m_int其他项目明细项临时ID++;
            m_XH++;
        }

        /// <summary>
        /// One row per child; the code comes from the Order attribute. dQtyFormula, read as a
        /// number, goes to BasePrice, QtyFormula text to JSJC and Category to CostCode; IsFLZJ is
        /// true.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_其他项目其他费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement dataElement = rootElement.ChildNodes[i] as System.Xml.XmlElement;
                string Code = API.Utility.ImportElement(dataElement, "Order");
                string Name = API.Utility.ImportElement(dataElement, "Name");
                bool IsFLZJ = true;
                System.Nullable<double> nQty = API.Utility.ImportElement_Double(dataElement, "dQtyFormula");
                string GCNR = API.Utility.ImportElement(dataElement, "Content");
                string QtyFormula = API.Utility.ImportElement(dataElement, "QtyFormula");
                string strCategory = API.Utility.ImportElement(dataElement, "Category");
                System.Nullable<double> Rate = API.Utility.ImportElement_Double(dataElement, "Rate");
                string Remark = API.Utility.ImportElement(dataElement, "Remark");
                System.Nullable<double> Total = API.Utility.ImportElement_Double(dataElement, "Total");

                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

                System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

                theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XH);
                theDict["Ord"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XH);
                theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
                theDict["QDID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int其他项目父项ID);
                theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(0);

                theDict["Code"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Code);
                theDict["XMMC"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Name);
                theDict["GCNR"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(GCNR);
                theDict["JSJC"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(QtyFormula);
                theDict["CostCode"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strCategory);

                theDict["BJ_Percent"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Rate);
                theDict["BasePrice"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(nQty);
                theDict["Price"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Total);

                theDict["IsFLZJ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(IsFLZJ);

                theDict["Remark"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Remark);

                string strSql = "";
                strSql = DataBase.Utility.GetInsertSql("Item_Other_Detail", theDict);
                m_listSqlite.Add(strSql);
                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }

        #endregion

        /// <summary>
        /// Creates a 计价程序组_汇总 group named 规费税金 with ProjectID 1, then writes the element's item
        /// tree as ProjPrice rows in that group. XH is passed by reference, so numbering runs on
        /// across nesting levels. Example: A with children A1 and A2, then B, gives XH 1, 2, 3, 4.
        /// </summary>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int nParentID = 0;
            int currentXH = 1;

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");

            theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            theDict["ProjectID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(1);
            theDict["Name"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable("规费税金");

            string strSql = "";
            strSql = DataBase.Utility.GetInsertSql("计价程序组_汇总", theDict);
            m_listSqlite.Add(strSql);
            // The group's ID is the counter value before this increment.
            m_int计价程序分组表临时ID++;

            int int计价程序分组 = m_int计价程序分组表临时ID - 1;
            ImportProjectData_Item_GFSJ(elementDWGC, qdrootElement.ChildNodes, int计价程序分组, nParentID, ref currentXH);
        }

        /// <summary>
        /// Each item takes the current detail ID inside the row writer; the counter then advances,
        /// and an item with children is walked with that ID as their parent.
        /// </summary>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                System.Xml.XmlElement qdXmlElement = qdXmlNodeList[i] as System.Xml.XmlElement;
                ImportProjectData_Item_GFSJ_One(elementDWGC, qdXmlElement, int计价程序分组, intParentID, ref n序号);

                n序号 = n序号 + 1;
                m_int计价程序明细表临时ID++;
                if (qdXmlElement.HasChildNodes)
                {
                    int parentID = m_int计价程序明细表临时ID - 1;
                    ImportProjectData_Item_GFSJ(elementDWGC, qdXmlElement.ChildNodes, int计价程序分组, parentID, ref n序号);
                }
            }
        }

        /// <summary>
        /// Writes one ProjPrice row. A StatutoryFeesItem gets fee code GF and any other element
        /// name gets SJ. Formula is stored both as a number in BaseRate and as text in JSJC and
        /// JSJC_EXP; CalBasis goes to JSJC_SM and Total to FYSZ.
        /// </summary>
        private void ImportProjectData_Item_GFSJ_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号)
        {
            string m_strBH = API.Utility.ImportElement(itemElement, "OrdCode");
            string m_strFymc = API.Utility.ImportElement(itemElement, "Name");
            System.Nullable<double> dFL = API.Utility.ImportElement_Double(itemElement, "Rate");
            System.Nullable<double> dBaseRate = API.Utility.ImportElement_Double(itemElement, "Formula");
            System.Nullable<double> dTotal = API.Utility.ImportElement_Double(itemElement, "Total");
            string _Formula = API.Utility.ImportElement(itemElement, "Formula");
            string strRemark = API.Utility.ImportElement(itemElement, "Remark");
            string CalBasis = API.Utility.ImportElement(itemElement, "CalBasis");

            string strFYDH = "";
            string strFYDH_JK = "";

            if (itemElement.Name == "StatutoryFeesItem")
            {
                strFYDH = "GF";
                strFYDH_JK = "GF";
            }
            else
            {
                strFYDH = "SJ";
                strFYDH_JK = "SJ";
            }

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");

            theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            theDict["GroupID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int计价程序分组);
            theDict["XH"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(n序号);
            theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(intParentID);
            theDict["BH"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_strBH);
            theDict["FYMC"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_strFymc);
            theDict["FYDH"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strFYDH);
            theDict["FYDH_JK"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strFYDH_JK);

            theDict["FL"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dFL);
            theDict["BaseRate"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dBaseRate);
            theDict["JSJC"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(_Formula);
            theDict["JSJC_EXP"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(_Formula);
            theDict["FYSZ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dTotal);
            theDict["JSJC_SM"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(CalBasis);

            theDict["FYSM"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strRemark);

            string strSql = "";
            strSql = DataBase.Utility.GetInsertSql("ProjPrice", theDict);
            m_listSqlite.Add(strSql);
        }

        /// <summary>
        /// Creates an unnamed group and writes the summary tree as ProjPrice rows, numbered like
        /// the fee tree. The accumulator passed down by reference is then written to Sum_QTFY of
        /// this unit's BIDUNITPROJ row.
        /// </summary>
        private void ImportProjectData_Item_Summary(System.Xml.XmlElement elementDWGC, System.Xml.XmlElement qdrootElement)
        {
            int nParentID = 0;
            int currentXH = 1;

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");

            theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            theDict["ProjectID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(1);
            theDict["Name"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable("");

            string strSql = "";
            strSql = DataBase.Utility.GetInsertSql("计价程序组_汇总", theDict);
            m_listSqlite.Add(strSql);
            m_int计价程序分组表临时ID++;
            int int计价程序分组 = m_int计价程序分组表临时ID - 1;

            double d计入总报价的其它费用 = 0;
            ImportProjectData_Item_Summary(elementDWGC, qdrootElement.ChildNodes, int计价程序分组, nParentID, ref currentXH, ref d计入总报价的其它费用);


            System.Collections.Generic.Dictionary<string, string> theSetDict = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            System.Collections.Generic.Dictionary<string, string> theWhereDict = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            string strFyField = "Sum_QTFY";
            theSetDict[strFyField] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(d计入总报价的其它费用);

            // Matches the unit's BIDUNITPROJ row by ID, which equals the Unit_ID used on the
            // detail rows.
            theWhereDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            strSql = DataBase.Utility.GetUpdateSql("BIDUNITPROJ", theSetDict, theWhereDict);
            m_listSqlite.Add(strSql);


        }

        /// <summary>
        /// Same depth-first walk as the fee tree: ID from the shared detail counter, children under
        /// the ID just written, and XH numbering that continues across levels.
        /// </summary>
        private void ImportProjectData_Item_Summary(System.Xml.XmlElement elementDWGC, System.Xml.XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                System.Xml.XmlElement qdXmlElement = qdXmlNodeList[i] as System.Xml.XmlElement;
                ImportProjectData_Item_Summary_One(elementDWGC, qdXmlElement, int计价程序分组, intParentID, ref n序号, ref d计入总报价的其它费用);

                n序号 = n序号 + 1;
                m_int计价程序明细表临时ID++;
                if (qdXmlElement.HasChildNodes)
                {
                    int parentID = m_int计价程序明细表临时ID - 1;
                    ImportProjectData_Item_Summary(elementDWGC, qdXmlElement.ChildNodes, int计价程序分组, parentID, ref n序号, ref d计入总报价的其它费用);
                }
            }
        }

        /// <summary>
        /// Writes one summary row: CalcVariable is the fee code, Formula the calculation text, Qfjs
        /// the base value and KindCode the cost kind. If the Name is one of five known captions, an
        /// extra UPDATE copies Total into the matching BIDUNITPROJ column. Example: Name 规费 with
        /// Total 1234.5 sets GF to 1234.5 for this unit.
        /// </summary>
        private void ImportProjectData_Item_Summary_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            string strOrdCode = API.Utility.ImportElement(itemElement, "OrdCode");
            string strFYMC = API.Utility.ImportElement(itemElement, "Name");
            System.Nullable<double> dFL = API.Utility.ImportElement_Double(itemElement, "Rate");
            System.Nullable<double> dBaseRate = API.Utility.ImportElement_Double(itemElement, "Qfjs");
            System.Nullable<double> dTotal = API.Utility.ImportElement_Double(itemElement, "Total");
            bool bCompile = false;
            string _Formula = API.Utility.ImportElement(itemElement, "CalcVariable");
            string _Ref = API.Utility.ImportElement(itemElement, "Formula");
            String m_strRemark = API.Utility.ImportElement(itemElement, "Remark");
            String CalBasis = API.Utility.ImportElement(itemElement, "CalBasis");
            String CostKind = API.Utility.ImportElement(itemElement, "KindCode");


            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");

            theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            theDict["GroupID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int计价程序分组);
            theDict["XH"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(n序号);
            theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(intParentID);
            theDict["BH"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strOrdCode);
            theDict["FYMC"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strFYMC);
            theDict["FYDH"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(_Formula);
            theDict["FYDH_JK"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(_Formula);
            theDict["FL"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dFL);
            theDict["BaseRate"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dBaseRate);
            theDict["JSJC"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(_Ref);
            theDict["JSJC_EXP"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(_Ref);
            theDict["FYSZ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dTotal);
            theDict["CostKind"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(CostKind);
            // ISUNCOMPITEM is always false.
            theDict["ISUNCOMPITEM"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(bCompile);
            theDict["JSJC_SM"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(CalBasis);
            theDict["FYSM"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_strRemark);
            string strSql = "";
            strSql = DataBase.Utility.GetInsertSql("ProjPrice", theDict);
            m_listSqlite.Add(strSql);

            System.Collections.Generic.Dictionary<string, string> theSetDict = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            System.Collections.Generic.Dictionary<string, string> theWhereDict = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string strProperty = Get更新合价段(strFYMC);

            if (!string.IsNullOrEmpty(strProperty))
            {
                theSetDict[strProperty] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dTotal);
                theWhereDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
                strSql = DataBase.Utility.GetUpdateSql("BIDUNITPROJ", theSetDict, theWhereDict);
                m_listSqlite.Add(strSql);
            }
        }

        /// <summary>
        /// Exact, case-sensitive match of the fee name to one of the five total columns in the unit
        /// total formula; any other name, including one with extra spaces, gives an empty string
        /// and no update.
        /// </summary>
        public string Get更新合价段(string str费用名称)
        {
            switch(str费用名称)
            {
                case "分部分项工程费":
                    return "Sum_QDF";
                case "措施项目":
                    return "Sum_CSF";
                case "其他项目":
                    return "QTXMF";
                case "规费":
                    return "GF";
                case "增值税":
                    return "SJ";
                default:
                    return "";
            }
        }
        #region 甲供材料

        /// <summary>
        /// One Item_JGCL row per child element; a non-element child yields null and fails the
        /// import.
        /// </summary>
        private void ImportUnitProjectData_JGCL(System.Xml.XmlElement elementDWGC, System.Xml.XmlElement qdrootElement)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement qdXmlElement = qdrootElement.ChildNodes[i] as System.Xml.XmlElement;
                ImportProjectData_JGCL_One(elementDWGC, qdXmlElement, i + 1);
            }
        }

        /// <summary>
        /// Writes one employer-supplied material row. ID, UIIndex and Ord all take the global
        /// material counter. Code comes from BiddingCode, Delivery goes to JHFS and Location to
        /// SDDD; Price defaults to 0.0 and GYSJ is empty.
        /// </summary>
        private void ImportProjectData_JGCL_One(XmlElement elementDWGC, System.Xml.XmlElement itemdataElement, int nXH)
        {
            string Code = API.Utility.ImportElement(itemdataElement, "BiddingCode");
            string Name = API.Utility.ImportElement(itemdataElement, "Name");
            string Model = API.Utility.ImportElement(itemdataElement, "Model");
            string Unit = API.Utility.ImportElement(itemdataElement, "Unit");
            System.Nullable<double> Price = API.Utility.ImportElement(itemdataElement, "Price", 0.0);
            System.Nullable<double> dTotal = API.Utility.ImportElement_Double(itemdataElement, "Total");
            string Remark = API.Utility.ImportElement(itemdataElement, "Remark");
            System.Nullable<double> Quantity = API.Utility.ImportElement_Double(itemdataElement, "Quantity");
            string strJHFS = API.Utility.ImportElement(itemdataElement, "Delivery");
            string strSDDD = API.Utility.ImportElement(itemdataElement, "Location");
            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_JGCL");

            theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            theDict["Ord"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(0);

            theDict["MATCODE"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Code);
            theDict["MATNAME"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Name);
            theDict["TYPESPECS"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Model);
            theDict["UNIT"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Unit);
            theDict["UNITPRICE"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Price);
            theDict["NUMBER"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Quantity);
            theDict["JHFS"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strJHFS);
            theDict["SDDD"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(strSDDD);
            theDict["GYSJ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable("");

            theDict["Remark"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Remark);

            string strSql = "";

            strSql = DataBase.Utility.GetInsertSql("Item_JGCL", theDict);
            m_listSqlite.Add(strSql);
            m_int发包人供应材料临时ID++;

        }

        #endregion

        #region 工料机明细表
        /// <summary>
        /// Resets Ord and writes one RCJHZ row per ResourceItem child, adding each to resourceMap
        /// first. A repeated ResID makes Dictionary.Add throw ArgumentException, which fails the
        /// import.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ(System.Xml.XmlElement elementDWGC, System.Xml.XmlElement qdrootElement)
        {
            m_XH = 1;
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement qdXmlElement = qdrootElement.ChildNodes[i] as System.Xml.XmlElement;
                if(qdXmlElement.Name == "ResourceItem")
                {
                    Resource res = new Resource(qdXmlElement);
                    resourceMap.Add(res.ID, res);
                    ImportUnitProjectData_RCJHZ_One(elementDWGC, qdXmlElement, i + 1);
                }
            }
        }

        /// <summary>
        /// Writes one RCJHZ row and records the ResID in both resource dictionaries. PRICE is
        /// Quantity times Price passed to DoubleRound with 2 digits; a null quantity or price
        /// leaves it null. OrgPrice, with default 0.0, goes to the 定额单价 column.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_One(XmlElement elementDWGC, System.Xml.XmlElement resourceElement, int nXH)
        {
            int nResID = API.Utility.ImportElement(resourceElement, "ResID", 0);
            string ResourceCode = API.Utility.ImportElement(resourceElement, "ResourceCode");
            string Name = API.Utility.ImportElement(resourceElement, "Name");
            string Unit = API.Utility.ImportElement(resourceElement, "Unit");
            string Specification = API.Utility.ImportElement(resourceElement, "Specification");
            System.Nullable<double> Quantity = API.Utility.ImportElement_Double(resourceElement, "Quantity");
            string BudgeCode = "";
            double OrgPrice = API.Utility.ImportElement(resourceElement, "OrgPrice", 0.0);
            System.Nullable<int> nMainMaterial = API.Utility.ImportElementInt(resourceElement, "MainMaterial");
            System.Nullable<double> dPrice = API.Utility.ImportElement_Double(resourceElement, "Price");
            System.Nullable<double> Total = API.Utility.DoubleRound(Quantity * dPrice, 2);

            bool bPriceUp = API.Utility.ImportElement(resourceElement, "MaterialAppraisals", false);
            string Provider = API.Utility.ImportElement(resourceElement, "Provider", "");
            string ProducingArea = API.Utility.ImportElement(resourceElement, "ProducingArea", "");
            string Supplier = API.Utility.ImportElement(resourceElement, "Supplier", "");
            string Character = API.Utility.ImportElement(resourceElement, "Character", "");
            string Remark = API.Utility.ImportElement(resourceElement, "Remark");
            int nResourceID = API.Utility.ImportElement(resourceElement, "ResID", 0);
            // Kind defaults to 工料机输入, and 附属性成品半成品 is folded into it before the value becomes
            // CATEGORY.
            System.Nullable<int> nQuantity_Derive_Type = API.Utility.ImportElement(resourceElement, "Kind", (int)API.QuantityItemType.工料机输入);
            if (nQuantity_Derive_Type == (int)API.QuantityItemType.附属性成品半成品) nQuantity_Derive_Type = (int)API.QuantityItemType.工料机输入;
            API.QuantityItemType itemType = (API.QuantityItemType)nQuantity_Derive_Type;
            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ");
            // Records the ResID both per element and per unit; the per-unit entry decides whether
            // norm quantity and mix-ratio rows can be written.
            m_dic人材机汇总表新ID[resourceElement] = nResID;
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程人材机汇总表新旧ID字典[elementDWGC] = new Dictionary<string, int>();
            }
            m_dic单位工程人材机汇总表新旧ID字典[elementDWGC][nResID.ToString()] = nResID;

            // ID and UIIndex come from the global resource counter, while Ord is the position
            // within this Resource section.
            theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            theDict["Ord"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_XH);
            theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
            theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(0);
            theDict["MATCODE"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(ResourceCode);
            theDict["MATNAME"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Name);
            theDict["TYPESPECS"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Specification);
            theDict["Unit"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Unit);
            theDict["SCLB"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(nMainMaterial);
            theDict["定额单价"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(OrgPrice);
            theDict["UNITPRICE"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dPrice);
            theDict["NUMBER"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Quantity);
            theDict["PRICE"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Total);

            // The supply-mode attribute defaults to 1 and is stored one lower in Provider: 1
            // becomes 0, 2 becomes 1, and a missing attribute gives 0.
            int nJHXS = API.Utility.ImportElement(resourceElement, "供应方式", 1);
            nJHXS = nJHXS - 1;
            theDict["StandardCode"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(BudgeCode);
            theDict["Provider"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(nJHXS);
            theDict["CATEGORY"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable((int)itemType);
            theDict["isZGJ"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(bPriceUp);
            theDict["Remark"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Remark);
            // The Provider attribute text goes to JHFS, ProducingArea to SDDD, Supplier to 品种 and
            // Character to 质量档次.
            theDict["JHFS"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Provider);
            theDict["SDDD"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(ProducingArea);
            theDict["品种"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Supplier);
            theDict["质量档次"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Character);

            string strSql = "";

            strSql = DataBase.Utility.GetInsertSql("RCJHZ", theDict);
            m_listSqlite.Add(strSql);
            m_int人材机汇总表临时IID++;
            m_XH++;
        }

        /// <summary>
        /// Writes mix-ratio rows for a resource element registered in m_dic人材机汇总表新ID; the
        /// registered ResID becomes each row's RCJID. Unregistered elements return at once, and
        /// only ResElementItem children are written.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_PB(System.Xml.XmlElement elementDWGC, System.Xml.XmlElement qdrootElement)
        {
            if (!m_dic人材机汇总表新ID.ContainsKey(qdrootElement)) return;
            int nNodeParentID = m_dic人材机汇总表新ID[qdrootElement];
            string strQRCJID = API.Utility.ImportElement(qdrootElement, "ResID", "");
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement qdXmlElement = qdrootElement.ChildNodes[i] as System.Xml.XmlElement;
                if (qdXmlElement.Name == "ResElementItem")
                {
                    ImportUnitProjectData_RCJHZ_PB_One(elementDWGC, nNodeParentID, qdXmlElement, i + 1);
                }
            }
        }


        /// <summary>
        /// Writes one RCJHZ_PB row when the component's ResID text is known for this unit:
        /// ResourceID is the mapped ID and Usage is the quantity. A component with children is
        /// passed back to the caller, which returns at once unless that component is itself a
        /// registered resource element.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_PB_One(XmlElement elementDWGC, int nodeParentID, XmlElement resourceElement, int nXH)
        {
            System.Nullable<double> Quantity = API.Utility.ImportElement_Double(resourceElement, "Quantity");
            string strQRCJID = API.Utility.ImportElement(resourceElement, "ResID", "");
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC)) return;
            System.Collections.Generic.Dictionary<string, int> dic单位工程人材机汇总表新旧ID字典 = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (dic单位工程人材机汇总表新旧ID字典.ContainsKey(strQRCJID))
            {
                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

                System.Collections.Generic.Dictionary<string, string> theDict = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ_PB");
                theDict["UIIndex"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                theDict["Ord"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                theDict["ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                theDict["RCJID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(nodeParentID);
                theDict["ResourceID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(dic单位工程人材机汇总表新旧ID字典[strQRCJID]);
                theDict["Unit_ID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(int单位工程ID);
                theDict["ParentNodeID"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(0);
                theDict["Usage"] = MideVan.BillConvert.DataBase.Utility.GetSQLStringForNullable(Quantity);

                string strSql = "";

                strSql = DataBase.Utility.GetInsertSql("RCJHZ_PB", theDict);
                m_listSqlite.Add(strSql);
                m_int人材机汇总配材料消耗表临时IID++;
            }

            if (resourceElement.HasChildNodes)
            {
                ImportUnitProjectData_RCJHZ_PB(elementDWGC, resourceElement);
            }
        }
        #endregion
        #region 转换系数 
        /// <summary>
        /// Maps a two-digit speciality code or its four-digit sub-code to a name; any code not
        /// listed, including an empty one, gives 其他.
        /// </summary>
        private string DomainTypeParse(string strDomainType)
        {
            switch(strDomainType)
            {
                case "01": return "房屋建筑与装饰工程";
                case "0101": return "土建工程";
                case "0102": return "装饰工程";
                case "0103": return "构筑物工程";
                case "0104": return "桩基工程";
                case "0105": return "单独土石方工程";
                case "02": return "仿古工程";
                case "0201": return "仿古建筑工程";
                case "0202": return "仿古装饰工程";
                case "03": return "安装工程";
                case "0301": return "民用安装工程";
                case "0302": return "工业安装工程";
                case "0303": return "设备安装";
                case "0304": return "炉窑砌筑";
                case "04": return "市政工程";
                case "0401": return "道路工程";
                case "0402": return "桥涵工程";
                case "0403": return "隧道工程";
                case "0404": return "给水工程";
                case "0405": return "排水工程";
                case "0406": return "燃气工程";
                case "0407": return "供热工程";
                case "0408": return "水处理工程";
                case "0409": return "垃圾处理工程";
                case "0410": return "路灯工程";
                case "05": return "园林绿化工程";
                case "0501": return "园林工程";
                case "06": return "矿山工程";
                case "0601": return "矿山露天工程";
                case "0602": return "矿山井巷工程";
                case "07": return "构筑物工程";
                case "08": return "城市轨道交通工程";
                case "0801": return "地上工程";
                case "0802": return "地下明挖过程";
                case "0803": return "地下暗挖过程";
                case "0804": return "盾构工程";
                case "0805": return "轨道工程";
                case "0806": return "通信、信号工程";
                case "0807": return "供电工程";
                case "0808": return "智能与控制系统工程";
                case "0809": return "机电工程";
                case "09": return "爆破工程";
                case "0901": return "露天爆破工程";
                case "0902": return "地下爆破工程";
                case "0903": return "硐室爆破工程";
                case "0904": return "拆除爆破工程";
                case "0905": return "水下爆破工程";
                case "0906": return "挖装运工程";
                case "10": return "绿色建筑工程";
                case "1001": return "绿色建筑工程";
                case "11": return "管廊工程";
                case "1101": return "建筑与装饰工程";
                case "1102": return "安装工程";
                case "31": return "修缮工程";
                case "3101": return "修缮土建工程";
                case "3102": return "修缮装饰工程";
                case "3103": return "修缮古建工程";
                case "3104": return "修缮安装工程";
                case "9901": return "其他";
                default: return "其他";
            }
        }

        /// <summary>
        /// 专业工程转换商务标的专业工程类别
        /// </summary>
        /// <param name="nDomainType"></param>
        /// <returns></returns>
        public static int Convert工程专业2商务标(int nDomainType)
        {
            // Maps selected 工程专业 values to the fixed speciality codes given in the comments; any
            // value not listed is returned unchanged.
            if (nDomainType == (int)工程专业.房建)
            {
                return 1; //房建 工程量清单计价项专业=1--建筑与装饰
            }
            else if(nDomainType == (int)工程专业.安装)
            {
                return 3; //安装 工程量清单计价项专业=3--安装工程
            } 
            else if(nDomainType == (int)工程专业.市政)
            {
                return 4; //市政 工程量清单计价项专业=4--市政工程
            }
            else if(nDomainType == (int)工程专业.园林绿化)
            {
                return  5; //园林绿化 工程量清单计价项专业=5--园林绿化工程
            }
            else if(nDomainType == (int)工程专业.修缮)
            {
                return 12; //修缮 工程量清单计价项专业=12--修缮工程
            } 
            else if(nDomainType == (int)工程专业.构筑物)
            {
                return 17; //构筑物 工程量清单计价项专业=17构筑物工程
            }
            else if(nDomainType == (int)工程专业.矿山)
            {
                return 99; //矿山
            }
            else if(nDomainType == (int)工程专业.爆破工程)
            {
                return 18; //爆破 工程量清单计价项专业=18爆破工程
            }
            else if (nDomainType == (int)工程专业.绿色建筑)
            {
                return 16; //绿色建筑 工程量清单计价项专业=16绿色建筑工程
            }
            else if (nDomainType == (int)工程专业.装配式建筑)
            {
                return 11; //装配式建筑 工程量清单计价项专业=11装配式建筑
            }
            else
            {
                return nDomainType;
            }
        }

        public static int Convert清单项目专业2商务标(string strDomainType)
        {
            // Exact, case-sensitive letter codes, including the two-character I1, I2, K1 and K2,
            // map to 清单工程专业 values; any other string, including lower case or empty, gives 0.
            if(strDomainType == "A") 
            {
                return (int)清单工程专业.房建; //房建 工程量清单计价项专业=1--建筑与装饰
            }
            else if(strDomainType == "B") 
            {
                return (int)清单工程专业.市政; //市政 工程量清单计价项专业=2--市政工程
            }
            else if(strDomainType == "C") 
            {
                return (int)清单工程专业.安装; //安装 工程量清单计价项专业=3--安装工程
            } 
            else if(strDomainType == "D") 
            {
                return  (int)清单工程专业.园林绿化; //园林绿化 工程量清单计价项专业=4--园林绿化工程
            }
            else if(strDomainType == "E") 
            {
                return (int)清单工程专业.矿山; //矿山 工程量清单计价项专业=5--矿山工程
            } 
            else if(strDomainType == "F") 
            {
                return (int)清单工程专业.构筑物; //构筑物 工程量清单计价项专业=6--构筑物
            }
            else if(strDomainType == "G") 
            {
                return (int)清单工程专业.城市轨道; //城市轨道 工程量清单计价项专业=7-城市轨道
            }
            else if(strDomainType == "H") 
            {
                return (int)清单工程专业.爆破工程; //爆破工程 工程量清单计价项专业=8-爆破工程
            }
            else if(strDomainType == "I") 
            {
                return (int)清单工程专业.单独装饰; 
            } 
            else if(strDomainType == "J") 
            {
                return (int)清单工程专业.仿古建筑; //仿古建筑 工程量清单计价项专业=10--仿古建筑工程
            } 
            else if(strDomainType == "I1") 
            {
                return (int)清单工程专业.绿色建筑; 
            } 
            else if(strDomainType == "I2") 
            {
                return (int)清单工程专业.地下管廊; 
            } 
            else if(strDomainType == "K1") 
            {
                return (int)清单工程专业.装配化建筑工程; 
            }
            else if(strDomainType == "K2") 
            {
                return (int)清单工程专业.抗震加固; 
            } 
            else 
            {
                return 0;
            }
        }
        #endregion

        public static API.其他项目.NodeType GetCostKind(string strCostKind)
        {
            // Maps the Xmlb code of an other-project item to its NodeType. Any code not listed,
            // including an empty one, becomes 其他项目其他费. Example: "2.1" maps to 材料暂估价 here and to
            // the same caption in GetCostTypeNmae.
            switch(strCostKind)
            {
                case "1":
                    return API.其他项目.NodeType.暂列金额;
                case "2":
                    return API.其他项目.NodeType.暂估价;
                case "2.1":
                    return API.其他项目.NodeType.材料暂估价;
                case "2.2":
                    return API.其他项目.NodeType.专业工程暂估价;
                case "3":
                    return API.其他项目.NodeType.计日工;
                case "4":
                    return API.其他项目.NodeType.总承包服务费;
                default:
                    return API.其他项目.NodeType.其他项目其他费;
            }
        }

        public static string GetCostTypeNmae(string strCostKind)
        {
            // Same codes as GetCostKind, mapped to the caption stored in Item_Other.Category;
            // unlisted codes give an empty string instead of a default type.
            switch(strCostKind)
            {
                case "1":
                    return "暂列金额";
                case "2":
                    return "暂估价";
                case "2.1":
                    return "材料暂估价";
                case "2.2":
                    return "专业工程暂估价";
                case "3":
                    return "计日工";
                case "4":
                    return "总承包服务费";
                default:
                    return "";
            }
        }
    }
}
