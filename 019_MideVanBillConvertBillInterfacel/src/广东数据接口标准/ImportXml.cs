/*
 * Imports a zipped Guangdong cost-data package into a SQLite database. ImportInterfaceData
 * extracts the archive into a new temp folder and opens its Project.xml. ReadXmlFile, given that
 * document, checks the standard's name and number and writes the project, section and unit tree
 * into BIDUNITPROJ. It then imports each node's details and updates the file-level rows. Each
 * unit's details come from a separate XML file named by its FileName value, loaded into the shared
 * xmlDoc. Rows are built as SQL strings in m_listSqlite and flushed in batches, while ID counters
 * and XmlElement-keyed dictionaries link child rows to their parents' IDs.
 */
using System.Collections.Generic;
using System.Data;
using MideVan.BillConvert.API;
using MideVan.BillConvert.SqliteToJson;
using System.Xml;
using MideVan.BillConvert.DataBase;
using System.IO;
using System;
using System.Text;
using Utility = MideVan.BillConvert.DataBase.Utility;
using ApiUtility = MideVan.BillConvert.API.Utility;

namespace MideVan.BillConvert.BillInterfacelToSqlite.广东数据接口标准
{
    /// <summary>
    /// All import state lives in instance fields. The counters start at 1 only through their field
    /// initializers, and only m_int临时ID, int序号其他项目 and m_XH are reset by the import methods. A
    /// second import on the same instance therefore keeps counting the other IDs from where the
    /// previous one stopped.
    /// </summary>
    public class ImportXml : Import_Base
    {
        /// <summary>
        /// Stored in BidFile.QdUnitPriceExpr. Its five terms are the unit-cost columns UnitRGF,
        /// UnitCLF, UnitJXF, UnitGLF and UnitLR, which the Item_Main and ITEM_MEASURE builders fill
        /// for every list and measure row.
        /// </summary>
        private string str综合单价组成公式 = "UnitRGF+UnitCLF+UnitJXF+UnitGLF+UnitLR";
        /// <summary>
        /// Written to every BIDUNITPROJ row as TotalPriceExpr. Its four terms are exactly the
        /// columns that Get更新合价段 returns for the summary codes QDF, CSF, QTF and SJ, which
        /// ImportProjectData_Item_Summary_One then fills from each unit's summary entries.
        /// </summary>
        private string str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+SJ";
        /// <summary>
        /// Written into BidFile twice, as ZBS_EBSVersion and as AppVer.
        /// </summary>
        private string str导入代码版本号 = "1.0.0.220811";

        /// <summary>
        /// Filled per unit from the resource summaries and keyed by Resource.code.
        /// ImportUnitProjectData clears it before a unit's resources are read, and the ingredient
        /// importer looks each ingredient's Number up here. An ingredient whose code has no entry
        /// produces no ITEM_MAIN_RCJ row, and when two resources share a code, the first one read
        /// stays.
        /// </summary>
        Dictionary<string,Resource> resourceMap = new Dictionary<string,Resource>(); // 人材机单价文件
        #region 变量
        //输入的选项参数
        Enum接口标准 m_enum清单接口标准;
        /// <summary>
        /// Chooses the FileType written to BidFile and the ZTB value of the section and unit info
        /// rows. 工程量清单 maps to 0, 招标控制价 to 1, and the two settlement kinds to 2.
        /// </summary>
        Enum大采购文件类型 m_emun清单文件类型;
        计税方式 m_enum计税方式;
        /// <summary>
        /// Unique per import: ImportInterfaceData builds it as the current directory, then
        /// BillConvert, then a new GUID. ImportUnitProjectData resolves every unit's FileName
        /// against this folder.
        /// </summary>
        string m_strTempFolder; // 解压临时目录
        /// <summary>
        /// Running order number written as Ord, and as UIIndex for other-project detail rows.
        /// ImportUnitProjectData resets it to 1 before each section, so numbering restarts in every
        /// section of every unit.
        /// </summary>
        int m_XH = 1; // 序号
        /// <summary>
        /// Tree ID for BIDUNITPROJ rows. SaveBidStructure resets it to 1, and each node's caller
        /// increments it after the row is queued, so a node's own ID is the counter minus one once
        /// its writer returns.
        /// </summary>
        int m_int临时ID = 1;//临时变量
        /// <summary>
        /// Next Item_Main ID. It is shared by all units and not reset between them, so list IDs
        /// stay unique across one import.
        /// </summary>
        int m_int分部分项临时ID = 1;//临时变量
        /// <summary>
        /// Next ITEM_MEASURE ID, shared by both measure importers and by all units.
        /// </summary>
        int m_int技术组织措施临时ID = 1;//临时变量
        int m_int其他项目临时ID = 1;//临时变量
        /// <summary>
        /// Next Item_Other_Detail ID, shared by the day-work, provisional-sum, estimate,
        /// contractor-service and claims rows of all units.
        /// </summary>
        int m_int其他项目明细项临时ID = 1;//临时变量
        int m_int发包人供应材料临时ID = 1;//临时变量
        /// <summary>
        /// Next 计价程序组_汇总 group ID. Each fee or tax section and each unit summary takes one.
        /// </summary>
        int m_int计价程序分组表临时ID = 1;//临时变量
        /// <summary>
        /// Next ProjPrice ID, shared by the fee/tax rows and the summary rows. The recursive
        /// walkers also use it to give nested entries their parent's ID.
        /// </summary>
        int m_int计价程序明细表临时ID = 1;//临时变量
        int m_int人材机汇总表临时IID = 1;//临时变量
        int m_int人材机汇总配材料消耗表临时IID = 1;//临时变量
        /// <summary>
        /// Next ITEM_MAIN_GCNR (norm) ID, read back after each increment as the parent of that
        /// norm's ingredients.
        /// </summary>
        int m_int清单定额子目分析表临时ID = 1;//临时变量
        /// <summary>
        /// Next ITEM_MAIN_RCJ ID. It advances only when an ingredient's code is found in
        /// resourceMap.
        /// </summary>
        int m_int清单定额子目含量分析表临时ID = 1;//临时变量
        int m_int接口工程信息表临时IID = 1;//临时变量
        /// <summary>
        /// Ord of Item_Other rows. The outer ImportUnitProjectData_Item_Other resets it to 1 for
        /// each SundryCosts section.
        /// </summary>
        int int序号其他项目 = 1;//临时变量

        /// <summary>
        /// Maps every tree node element to its BIDUNITPROJ ID and is the lookup each row builder
        /// uses for Unit_ID. XmlElement does not override equality, so keys match by reference.
        /// After a unit's own XML file is loaded, ImportUnitProjectData re-keys that unit's entry
        /// to the new root so its child rows still find the ID.
        /// </summary>
        Dictionary<System.Xml.XmlElement, int> m_dic单位工程对应新ID字典 = new Dictionary<System.Xml.XmlElement, int>();//临时变量
        /// <summary>
        /// Item_Main ID of each list element. ImportUnitProjectData_Item_Main_GCNR reads it when
        /// importing a list's norms with parent type 0 and throws when the element is missing.
        /// </summary>
        Dictionary<System.Xml.XmlElement, int> m_dic单位工程分项分项新ID字典 = new Dictionary<System.Xml.XmlElement, int>();//临时变量
        /// <summary>
        /// ITEM_MEASURE ID of each measure element, read when the norms under a measure item are
        /// imported with parent type 1.
        /// </summary>
        Dictionary<System.Xml.XmlElement, int> m_dic单位工程技术组织措施新ID字典 = new Dictionary<System.Xml.XmlElement, int>();//临时变量
        /// <summary>
        /// Item_Other ID of each SundryCosts entry. The detail importers store it as QDID so each
        /// detail row points at its master row.
        /// </summary>
        Dictionary<System.Xml.XmlElement, int> m_dic单位工程其他项目新ID字典 = new Dictionary<System.Xml.XmlElement, int>();//临时变量
        /// <summary>
        /// For each unit, the last SundryCosts entry seen for every cost type. The detail sections
        /// find their master row through this map, so within a unit SundryCosts must be read before
        /// ProvisionalSums, DayWorkRate and the other detail sections.
        /// </summary>
        Dictionary< System.Xml.XmlElement, Dictionary < 其他项目.NodeType, System.Xml.XmlElement>> m_dic单位工程其他项目类型字典 = new Dictionary<System.Xml.XmlElement, Dictionary<其他项目.NodeType, System.Xml.XmlElement>>();//临时变量
        /// <summary>
        /// Maps each resource element to its Number. ImportUnitProjectData_RCJHZ_PB requires an
        /// entry here before it reads a resource's composition.
        /// </summary>
        Dictionary<System.Xml.XmlElement, string> m_dic人材机汇总表新ID = new Dictionary<System.Xml.XmlElement, string>();//临时变量
        /// <summary>
        /// Per unit, the set of resource Numbers imported into RCJHZ, each mapped to itself. A unit
        /// with no entry here gets no ITEM_MAIN_RCJ and no RCJHZ_PB rows.
        /// </summary>
        Dictionary<System.Xml.XmlElement, Dictionary<string, string>> m_dic单位工程人材机汇总表新旧ID字典 = new Dictionary<System.Xml.XmlElement, Dictionary<string, string>>();//临时变量

        /// <summary>
        /// Statements queue here and reach the database only through FlushPool2. ReadXmlFile clears
        /// the list once at the start of an import.
        /// </summary>
        List <string>m_listSqlite = new List<string>(); // 存放批量插入的SQL语句，以便快速插入

        /// <summary>
        /// Opened on the SQLite file in ImportInterfaceData. Besides FlushPool2 it supplies
        /// GetNotNullColWithDefaulValue, the per-table starting dictionary that every row builder
        /// fills and turns into an INSERT.
        /// </summary>
        SqliteDatabase m_sqliteDatabase = null;//SQlite数据库对象
        #endregion
        #region 供应商接口可调用的公共的方法
        //供应商接口可调用的公共的方法
        //供应商接口可调用的公共的方法
        //供应商接口可调用的公共的方法
        public override int ImportInterfaceData(string strFileName,Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型,  string strSqliteFile)
        {
            // Return codes: 0 when OpenXmlFile succeeds, 1 when it fails, and 3 when extraction
            // fails or the path is empty. The options go into fields because the row builders read
            // them later, long after this call has handed control on.
            m_enum清单接口标准 = enum清单接口标准;
            m_emun清单文件类型 = emun清单文件类型;

            // CreateSqlite comes from the base class. The connection opened on the next line
            // targets the same file.
            CreateSqlite(strSqliteFile);
            m_sqliteDatabase = new MideVan.BillConvert.DataBase.SqliteDatabase(strSqliteFile, "", false);

            // A fresh GUID subfolder per call keeps each import's extracted files apart from those
            // of any earlier import.
            m_strTempFolder = Path.Combine(Directory.GetCurrentDirectory(), "BillConvert");
            m_strTempFolder = Path.Combine(m_strTempFolder, Guid.NewGuid().ToString());

            if (!Directory.Exists(m_strTempFolder))
            {
                Directory.CreateDirectory(m_strTempFolder);
            }

            // UnZip7zFile returns an error text, which is empty on success. Any text is logged, a
            // user-facing message is set, and the import stops with code 3.
            string strError = MideVan.BillConvert.DataBase.CSharpCompress.UnZip7zFile(strFileName  , m_strTempFolder);
            if (!String.IsNullOrEmpty(strError))
            {
                Logger.AddLog(strError);
                m_readxmlFileSucc = false;
                m_readErrorInfo = ("解压文件失败，请确认您导入的是广东数据交换及应用标准的接口文件");
                return 3;
            }

            //获取解压后的文件
            string[] files = Directory.GetFiles(m_strTempFolder);
            // Directory.GetFiles without a search option lists only the top folder, so Project.xml
            // must sit at the archive root. When no file has that name, strFileName keeps the
            // caller's archive path.
            foreach (string sFilePath in files)
            {
                if (Path.GetFileName(sFilePath) == "Project.xml")
                {
                    strFileName=sFilePath;
                }
            }


            // Reached only with an empty path, and returns 3 like the extraction failure.
            if (strFileName.Length == 0)
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = ("解析文件失败！");
                return 3;
            }

            
            // OpenXmlFile belongs to the base class. The connection is closed on both of its
            // outcomes before the code is returned.
            if (OpenXmlFile(strFileName))
            {
                if (m_sqliteDatabase != null) 
                    m_sqliteDatabase.CloseConnection();
                return 0;
            }
            else
            {
                if (m_sqliteDatabase != null)
                    m_sqliteDatabase.CloseConnection();

                return 1;
            }

           
        }

        /// <summary>
        /// Dispatches on the root element's name. Only a ConstructionProject root is imported:
        /// after CheckValid it queues the deletion of BIDUNITPROJ, the tree rows, each node's
        /// details, and finally the BidFile and Bid_InviteShow updates. It flushes between stages
        /// so later stages follow the rows already written. A 单项工程 or UnitWorks root counts as
        /// success without importing anything, and any other root name leaves m_readxmlFileSucc
        /// unchanged.
        /// </summary>
        protected override void ReadXmlFile(XmlDocument theXmlDoc)
        {
            XmlElement rootElement = theXmlDoc.DocumentElement;
            if (rootElement.Name == "ConstructionProject")
            {
                if (!CheckValid(rootElement))
                {
                    m_readxmlFileSucc = false;
                    return;
                }

                try
                {
                    {
                        m_listSqlite.Clear();
                        // Existing tree rows are removed first, so that BIDUNITPROJ holds only the
                        // tree of this import, whose IDs restart at 1.
                        string strBidFileSql = "Delete From BIDUNITPROJ";
                        m_listSqlite.Add(strBidFileSql);

                        SaveBidStructure(rootElement);
                        m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    }

                    // A failure skips the remaining stages. ImportAllDWGCData reports the result
                    // of the last node it imported.
                    if (!ImportAllDWGCData())
                    {
                        m_readxmlFileSucc = false;
                        return;
                    }
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);

                    if (!UpdateProjectData_BaseInfo(rootElement))
                    {
                        m_readxmlFileSucc = false;
                        return;
                    }
                    // 插入剩余的SQL语句
                    m_sqliteDatabase.FlushPool2(m_listSqlite, true);

                }
                catch (Exception)
                {
                    // Exceptions from any stage end up here and become a plain failure without
                    // m_readErrorInfo being set. That includes Base64 text that does not parse in
                    // SystemInfo and a root that lacks ConstructionInfo.
                    m_readxmlFileSucc = false;
                    return;
                }

                m_readxmlFileSucc = true;
            }
            else if (rootElement.Name == "单项工程" || rootElement.Name == "UnitWorks")
            {
                // A section or unit root is reported as success, with no rows written.
                m_readxmlFileSucc = true;
            }
        }
        /// <summary>
        /// 检查导入的文这中是否有相应的格式标识
        /// </summary>
        /// <param name="str接口文件"></param>
        /// <param name="emun清单文件类型"></param>
        public override bool CheckValid(string str接口文件, Enum大采购文件类型 emun清单文件类型)
        {
            // Loads the file into the shared xmlDoc, replacing whatever document it held before.
            // Setting XmlResolver to null stops the parser from fetching external DTDs or
            // entities.
            xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(str接口文件);

            XmlElement rootElement = xmlDoc.DocumentElement;

            return CheckValid(rootElement);
        }


        #endregion
        #region 供应商导入一定接口策，注意节点名字的叫法
        /// <summary>
        /// Both StandardName and StandardNumber on the root must equal the expected literals
        /// exactly. A missing value reads as the empty default and fails, and only the failure path
        /// sets m_readErrorInfo.
        /// </summary>
        bool CheckValid(XmlElement rootElement)
        {
            String strKey1 = ApiUtility.ImportElement(rootElement, "StandardName", "");
            String strKey2 = ApiUtility.ImportElement(rootElement, "StandardNumber", "");


            if (strKey1 != "建设工程政府投资项目造价数据标准" || strKey2 != "DBJ/T 15-145-2018")
            {
                m_readErrorInfo= "您选择的不是广东数据交换及应用标准接口文件，请在计价软件新建工程时选择广东接口文件重新导入！！";
                return false;
            }

            return true;
        }


        /// <summary>
        /// Works on a copy of m_dic单位工程对应新ID字典 because ImportUnitProjectData removes and re-adds
        /// the entry of each UnitWorks node. Changing the dictionary being enumerated would make
        /// its enumerator throw InvalidOperationException. Every node is imported even after one
        /// fails, and bt ends up holding the result of the last one.
        /// </summary>
        bool ImportAllDWGCData()
        {
            bool bt = true;

            Dictionary<System.Xml.XmlElement, int> dic单位工程对应新ID字典 = new Dictionary<System.Xml.XmlElement, int>();
            foreach (KeyValuePair<System.Xml.XmlElement, int> kvp in m_dic单位工程对应新ID字典)
            {
                dic单位工程对应新ID字典.Add(kvp.Key, kvp.Value);
            }

            foreach (KeyValuePair<System.Xml.XmlElement, int> kvp in dic单位工程对应新ID字典)
            {
                XmlElement elementDWGC = kvp.Key;
                // All three node kinds go to the same importer, which branches on the element name
                // itself.
                if (elementDWGC.Name == "UnitWorks")
                {
                    bt = ImportUnitProjectData(elementDWGC);
                }
                else if (elementDWGC.Name == "SectionalWorks")
                {
                    bt = ImportUnitProjectData(elementDWGC);
                }
                #region 标段工程
                else if (elementDWGC.Name == "ConstructionProject")
                {
                    bt = ImportUnitProjectData(elementDWGC);
                }
                #endregion
            }
            return bt;
        }

        /// <summary>
        /// Numbers the tree depth first. Example: a root containing SectionalWorks S, which holds
        /// UnitWorks U1 and U2, followed by UnitWorks U3, gives root 1 (parent 0), S 2 (parent 1),
        /// U1 3 and U2 4 (parent 2), and U3 5 (parent 1).
        /// </summary>
        void SaveBidStructure(XmlElement rootElement)
        {
            #region 创建树形结构
            m_int临时ID = 1;
            #region 创建标段
            // This zero is passed as the root's parent ID, so the root row gets ParentNodeID 0.
            int int专业类别 = 0;

            SaveBidStructure标段工程One(rootElement, int专业类别);
            m_int临时ID++;
            #endregion
            // The root's ID, which is 1 after the reset above.
            int int标段ID = m_int临时ID - 1;
            #region 创建单项
            // Sections and units are looked for only under ProjectInstallationWorkCost. Without
            // that element the cast gives null and reading ChildNodes throws.
            rootElement = (System.Xml.XmlElement)rootElement.SelectSingleNode("ProjectInstallationWorkCost");
            SaveBidStructure单项工程(rootElement.ChildNodes, int标段ID);
            #endregion 创建单项
            #endregion
        }
        /// <summary>
        /// Recurses into each SectionalWorks with the section's own ID as parent. Elements of any
        /// other name are skipped together with their subtrees.
        /// </summary>
        void SaveBidStructure单项工程(XmlNodeList xmlNodeList, int intParentID)
        {

            foreach (XmlElement elementDWGC in xmlNodeList)
            {
                if (elementDWGC.Name == "SectionalWorks")
                {
                    SaveBidStructure单项工程One(elementDWGC, intParentID);
                    m_int临时ID++;

                    // The section's own ID, read back after the increment.
                    int int单项ID = m_int临时ID - 1;
                    SaveBidStructure单项工程(elementDWGC.ChildNodes, int单项ID);
                }
                else if (elementDWGC.Name == "UnitWorks")
                {
                    SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.单位工程);
                    m_int临时ID++;
                }
            }
        }

        /// <summary>
        /// These two wrappers reuse the unit writer and change only the ItemType it stores.
        /// </summary>
        void SaveBidStructure标段工程One(XmlElement elementDWGC, int intParentID)
        {
            SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.标段工程);
        }
        void SaveBidStructure单项工程One(XmlElement elementDWGC, int intParentID)
        {
            SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.单项工程);
        }


        /// <summary>
        /// Maps the unit's ProjectType letter code to its specialty name for the ZYLB column. An
        /// unknown code maps to an empty string.
        /// </summary>
        string analySpecialtyCode(string code)
        {
            switch (code)
            {
                case "JZZS":
                    return "房屋建筑与装饰";
                case "FGJZ":
                    return "仿古建筑";
                case "AZ":
                    return "安装";
                case "SZ":
                    return "市政";
                case "YLLH":
                    return "园林绿化";
                case "KS":
                    return "矿山";
                case "GZW":
                    return "构筑物";
                case "CSGD":
                    return "城市轨道交通";
                case "BP":
                    return "爆破";
                case "DDZZ":
                    return "单独装饰";
                case "XS":
                    return "修缮";
                case "HW":
                    return "环卫";
                case "GJZ":
                    return "古建筑";
                case "JN":
                    return "节能";
                case "KZJG":
                    return "抗震加固";
                case "LSJZ":
                    return "绿色建筑";
                case "GYJZ":
                    return "工业建筑";
                case "DXGL":
                    return "地下管廊";
                case "ZPJZ":
                    return "装配式建筑";
                default:
                    return "";
            }
        }
        /// <summary>
        /// Queues one BIDUNITPROJ INSERT and records the element's ID; the caller increments
        /// m_int临时ID afterwards. ID, ZB_ID, UIIndex and Unit_ID all take the same value, and
        /// ParentNodeID comes from the caller.
        /// </summary>
        void SaveBidStructure单位工程One(XmlElement elementDWGC, int intParentID, 工程节点类型 enum工程节点类型)
        {
            string Number = ApiUtility.ImportElement(elementDWGC, "Number", "");
            string Name = ApiUtility.ImportElement(elementDWGC, "Name", "");
            string ProjectType = ApiUtility.ImportElement(elementDWGC, "ProjectType", "");
            double? ZanEstimatePricePct = 0;
            string NormDataBase = ApiUtility.ImportElement(elementDWGC, "NormDataBase", "");

            Dictionary<string, string> dic单位工程 = m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");
            // Later row builders find Unit_ID through this entry, so every node must pass through
            // here before ImportAllDWGCData runs.
            m_dic单位工程对应新ID字典[elementDWGC] = m_int临时ID;

            dic单位工程["ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dic单位工程["ZB_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dic单位工程["UIIndex"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dic单位工程["Unit_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);

            dic单位工程["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic单位工程["ProjCode"] = Utility.GetSQLStringForNullable(Number);
            dic单位工程["ProjName"] = Utility.GetSQLStringForNullable(Name);
            dic单位工程["ItemType"] = Utility.GetSQLStringForNullable((int)enum工程节点类型);
            dic单位工程["ZYLB"] = Utility.GetSQLStringForNullable(analySpecialtyCode(ProjectType));
            dic单位工程["NormLibrary"] = Utility.GetSQLStringForNullable(NormDataBase);

            double? Total;
            // The root keeps its total inside ProjectInstallationWorkCost, while sections and
            // units carry Total on themselves.
            if (enum工程节点类型 == 工程节点类型.标段工程)
            {
                System.Xml.XmlElement structureElement = (System.Xml.XmlElement)elementDWGC.SelectSingleNode("ProjectInstallationWorkCost");//获取节点
                 Total = ApiUtility.ImportElement_Double(structureElement, "Total");
            }
            else
            {
                Total = ApiUtility.ImportElement_Double(elementDWGC, "Total");
            }
            dic单位工程["TotalPrice"] = Utility.GetSQLStringForNullable(Total);
            // ZanEstimatePricePct is fixed at 0 above, so QT_UnComp is always 0.
            dic单位工程["QT_UnComp"] = Utility.GetSQLStringForNullable(ZanEstimatePricePct);
            dic单位工程["IsDWGCBJFX"] = Utility.GetSQLStringForNullable(false);
            dic单位工程["TotalPriceExpr"] = Utility.GetSQLStringForNullable(str单位工程总造价组成公式);
            dic单位工程["TotalNote"] = Utility.GetSQLStringForNullable("分部分项合计+措施项目合计+其他项目费合计+税金");
            string statementOne = "";
            statementOne = Utility.GetInsertSql("BIDUNITPROJ", dic单位工程);
            m_listSqlite.Add(statementOne);
        }
        /// <summary>
        /// Returns the Base64 encoding of the string's UTF-8 bytes. UpdateProjectData_BaseInfo
        /// re-encodes decoded SystemInfo values with it and compares the result with the original
        /// text.
        /// </summary>
        public static string EncodeToBase64(string data)
        {
            // 将字符串转换为字节数组
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(data);
            // 编码
            return System.Convert.ToBase64String(bytes);
        }
        /// <summary>
        /// Queues one UPDATE of BidFile and one of Bid_InviteShow, each built with an empty
        /// condition dictionary. The values come from the root's identity, the SummaryOfCost
        /// totals, the tenderee and bidder info and SystemInfo. It always returns true, but a root
        /// without ConstructionInfo makes the SelectSingleNode call on the null result throw.
        /// </summary>
        bool UpdateProjectData_BaseInfo(XmlElement rootElement)
        {
            // OrdinalIgnoreCase makes the column keys case-insensitive, so one column cannot be
            // set twice under different casing.
            Dictionary<string, string> dic造价文件 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dic造价文件_条件 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            Dictionary<string, string> dic工程项目招标控制价信息表 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dic工程项目招标控制价信息表_条件 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);


            string Number = ApiUtility.ImportElement(rootElement, "Number");
            string Name = ApiUtility.ImportElement(rootElement, "Name");
            string StandardNumber = ApiUtility.ImportElement(rootElement, "StandardNumber");
            string StandardName = ApiUtility.ImportElement(rootElement, "StandardName");
            int enum清单类型 = 0;
            string FileKind = 	ApiUtility.ImportElement(rootElement, "FileKind");
            // Scale defaults to 0 and is later stored as BuildArea in Bid_InviteShow.
            double? Scale = new double?(ApiUtility.ImportElement(rootElement, "Scale", 0d)); // 建设规模
            System.Xml.XmlElement structureElement = (System.Xml.XmlElement)rootElement.SelectSingleNode("SummaryOfCost");//获取节点
            double Total = ApiUtility.ImportElement(structureElement, "Total", 0d);
            double? ProvisionalSums = new double?(ApiUtility.ImportElement(structureElement, "ProvisionalSums", 0d));
            double? StatutoryFees = new double?(ApiUtility.ImportElement(structureElement, "StatutoryFees", 0d));
            double? Tax = new double?(ApiUtility.ImportElement(structureElement, "Tax", 0d));

            string strInterfaceCode = ApiUtility.ImportElement(rootElement, "StandardNumber", "");

            // The full-cost flag and the bill standard are fixed here and not read from the file.
            // BillStd receives the value held in int清单规范标准.
            bool isFullCost = false;
            int int清单规范标准 = 2013;
            清单规范标准 bill_Std = (清单规范标准)int清单规范标准;

            //招标人
            System.Xml.XmlElement tenderInfoElements = rootElement
         .SelectSingleNode("ConstructionInfo") as System.Xml.XmlElement;
            System.Xml.XmlElement tenderelement = tenderInfoElements.SelectSingleNode("TendereeInfo") as System.Xml.XmlElement;
            // FileType mapping: 工程量清单 gives 0, 招标控制价 gives 1, and 竣工结算文件 or 工程竣工收尾方案 gives 2. Any
            // other file type keeps 0.
            if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单)
            {
                enum清单类型 = 0;
            }

            else if (m_emun清单文件类型 == Enum大采购文件类型.招标控制价)
            {
                enum清单类型 = 1;
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.竣工结算文件 || m_emun清单文件类型 == Enum大采购文件类型.工程竣工收尾方案)
            {
                enum清单类型 = 2;
            }

            //招标人
            string TenderAuthorizer = ApiUtility.ImportElement(tenderelement, "TenderAuthorizer");
            string TendereeName = ApiUtility.ImportElement(tenderelement, "TendereeName");


            #region 投标
            //投标人
            System.Xml.XmlElement bidElements = rootElement
         .SelectSingleNode("ConstructionInfo") as System.Xml.XmlElement;
            System.Xml.XmlElement bidelement = bidElements.SelectSingleNode("BidderInfo") as System.Xml.XmlElement;

            // BidderInfo is optional. Without it neither the bidder fields nor TotalPrice are set,
            // and m_d总造价 keeps its earlier value.
            if (bidelement != null)
            {
                //投标人
                string BidName = ApiUtility.ImportElement(bidelement, "BidName");
                string BidAuthorizer = ApiUtility.ImportElement(bidelement, "BidAuthorizer");
                dic造价文件["EntPrsName"] = Utility.GetSQLStringForNullable(BidName);
                dic造价文件["TotalPrice"] = Utility.GetSQLStringForNullable(Total);
                dic造价文件["LegalRepre"] = Utility.GetSQLStringForNullable(BidAuthorizer);
                m_d总造价 = Total;
            }
            #endregion
            #region
            XmlElement structureElement2 = rootElement
         .SelectSingleNode("SystemInfo") as XmlElement;
            // SystemInfo is optional. When it is absent, none of the software, hardware or
            // CreateTime columns below are written.
            if (structureElement2 != null)
            {
                String SoftWareComName = "";
                String GenSoftName = "";
                String GenSoftVersion = "";
                String EntprsBidID = "";
                string ID1 = ApiUtility.ImportElement(structureElement2, "ID1");
                // ID1 is accepted only if decoding it from Base64 as UTF-8 and re-encoding gives
                // back the same text. Up to four ';'-separated fields then fill company, software
                // name, version and EntprsBidID, and missing fields stay empty. For example,
                // decoded text with two fields fills the first two and leaves two empty strings.
                // Text that is not Base64 makes FromBase64String throw FormatException.
                if (!String.IsNullOrEmpty(ID1))
                {
                    byte[] decodedBytes = Convert.FromBase64String(ID1);
                    String data1 = Encoding.UTF8.GetString(decodedBytes);

                    string data2 = EncodeToBase64(data1);
                    if (data2 == ID1)
                    {
                        string[] split = data1.Split(';');
                        SoftWareComName = split.Length > 0 ? split[0] : "";
                        GenSoftName = split.Length > 1 ? split[1] : "";
                        GenSoftVersion = split.Length > 2 ? split[2] : "";
                        EntprsBidID = split.Length > 3 ? split[3] : "";
                    }
                }
                string RealName = ApiUtility.ImportElement(structureElement2, "RealName");
                // RealName is decoded without the round-trip check, replacing the raw value.
                if (!String.IsNullOrEmpty(RealName))
                {
                    byte[] decodedBytes = Convert.FromBase64String(RealName);
                    RealName = Encoding.UTF8.GetString(decodedBytes);
                }
                String CPU_SN = "";
                String CDSN = "";
                String IDE_SN = "";
                string ID2 = ApiUtility.ImportElement(structureElement2, "ID2");
                // Same round-trip rule as ID1, with three fields: CPU_SN, CDSN and IDE_SN.
                if (!String.IsNullOrEmpty(ID2))
                {
                    byte[] decodedBytes = Convert.FromBase64String(ID2);
                    String data1 = Encoding.UTF8.GetString(decodedBytes);

                    string data2 = EncodeToBase64(data1);
                    if (data2 == ID2)
                    {
                        string[] split = data1.Split(';');
                        CPU_SN = split.Length > 0 ? split[0] : "";
                        CDSN = split.Length > 1 ? split[1] : "";
                        IDE_SN = split.Length > 2 ? split[2] : "";
                    }
                }
                string MakeDate = ApiUtility.ImportElement(structureElement2, "MakeDate");
                DateTime parsedDateTime;
                // CreateTime is written only when MakeDate parses, and it is normalised to the
                // yyyy-MM-dd HH:mm:ss format.
                if (DateTime.TryParse(MakeDate, out parsedDateTime))
                {
                    dic造价文件["CreateTime"] = Utility.GetSQLStringForNullable(parsedDateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                }



                dic造价文件["SoftWareComName"] = Utility.GetSQLStringForNullable(SoftWareComName);
                dic造价文件["SoftWareRealName"] = Utility.GetSQLStringForNullable(RealName);
                dic造价文件["CPU_SN"] = Utility.GetSQLStringForNullable(CPU_SN);
                dic造价文件["CDSN"] = Utility.GetSQLStringForNullable(CDSN);
                dic造价文件["IDE_SN"] = Utility.GetSQLStringForNullable(IDE_SN);
                dic造价文件["EntprsBidID"] = Utility.GetSQLStringForNullable(EntprsBidID);
                dic造价文件["GenSoftVersion"] = Utility.GetSQLStringForNullable(GenSoftVersion);
                dic造价文件["GenSoftName"] = Utility.GetSQLStringForNullable(GenSoftName);
            }
            #endregion
            string TotalNote = ApiUtility.ImportElement(rootElement, "Explains");

            dic造价文件["TotalNote"] = Utility.GetSQLStringForNullable(TotalNote);
            dic造价文件["BidType"] = Utility.GetSQLStringForNullable(0);
            dic造价文件["FileType"] = Utility.GetSQLStringForNullable(enum清单类型); //清单类型，0表示工程量清单
            dic造价文件["InterfaceCode"] = Utility.GetSQLStringForNullable(strInterfaceCode);
            dic造价文件["BillStd"] = Utility.GetSQLStringForNullable(int清单规范标准);
            dic造价文件["IsFullCost"] = Utility.GetSQLStringForNullable(isFullCost);
            dic造价文件["TBInterfaceStdName"] = Utility.GetSQLStringForNullable(StandardName);
            dic造价文件["TBInterfaceStdVerson"] = Utility.GetSQLStringForNullable(StandardNumber);
            dic造价文件["ZBS_JK_StandardName"] = Utility.GetSQLStringForNullable(StandardName);
            dic造价文件["ZBS_JK_Version"] = Utility.GetSQLStringForNullable(StandardNumber);
            dic造价文件["BidStatus"] = Utility.GetSQLStringForNullable(3);//清单招标 9.3.4.2.3节点

            // UIVersion and UIConfig come from Config for the selected interface standard, and
            // SasaXmlID stores that enum's numeric value.
            dic造价文件["UIVersion"] = Utility.GetSQLStringForNullable(Config.GetXmlVersion(m_enum清单接口标准));
            dic造价文件["UIConfig"] = Utility.GetSQLStringForNullable(Config.GetXmlText(m_enum清单接口标准));
            dic造价文件["ZBS_EBSVersion"] = Utility.GetSQLStringForNullable(str导入代码版本号);
            dic造价文件["AppVer"] = Utility.GetSQLStringForNullable(str导入代码版本号);
            dic造价文件["SasaXmlID"] = Utility.GetSQLStringForNullable((int)m_enum清单接口标准);
            dic造价文件["QdUnitPriceExpr"] = Utility.GetSQLStringForNullable(str综合单价组成公式);
            dic造价文件["ZLJE"] = Utility.GetSQLStringForNullable(ProvisionalSums);
            dic造价文件["GF"] = Utility.GetSQLStringForNullable(StatutoryFees);
            dic造价文件["SJ"] = Utility.GetSQLStringForNullable(Tax);

            string p造价文件Sql = Utility.GetUpdateSql("BidFile", dic造价文件, dic造价文件_条件);
            m_listSqlite.Add(p造价文件Sql);

            // The tenderee name and authorizer were read before the bidder section and are stored
            // in Bid_InviteShow here, next to the project code, name and scale.
            dic工程项目招标控制价信息表["ProjCode"] = Utility.GetSQLStringForNullable(Number);
            dic工程项目招标控制价信息表["ProjName"] = Utility.GetSQLStringForNullable(Name);

            dic工程项目招标控制价信息表["InviteBid"] = Utility.GetSQLStringForNullable(TendereeName);
            dic工程项目招标控制价信息表["Agent"] = Utility.GetSQLStringForNullable(TenderAuthorizer);
            dic工程项目招标控制价信息表["BuildArea"] = Utility.GetSQLStringForNullable(Scale);


            p造价文件Sql = Utility.GetUpdateSql("Bid_InviteShow", dic工程项目招标控制价信息表, dic工程项目招标控制价信息表_条件);
            m_listSqlite.Add(p造价文件Sql);
            return true;
        }
        /// <summary>
        /// Writes one 工程信息 row per attribute of TendereeInfo with ZTB 0, mapping each attribute
        /// name to its display label and numbering the rows from 1. An attribute name that is not
        /// in the map makes the indexer throw KeyNotFoundException, which aborts the whole import.
        /// </summary>
        void ImportUnitProjectData_工程项目招标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("TendereeName", "招标人");          // 招标人
            dic.Add("TenderAuthorizer", "招标单位法定代表人或其授权人");   // 招标单位法定代表人或其授权人
            dic.Add("TenderCompiler", "招标单位编制人");           // 招标单位编制人
            dic.Add("TenderCompileDate", "招标单位编制时间");    // 招标单位编制时间
            dic.Add("Proxy", "招标代理");   // 招标代理
            dic.Add("Consultant", "造价咨询"); // 造价咨询
            dic.Add("TenderSumLimit", "招标控制价（元）");    //招标控制价（元）

            int 序号 = 1;
            foreach (XmlAttribute attr in baseinfoElement.Attributes)
            {
                Import附加信息表Sql(elementDWGC, baseinfoElement, 0, dic[attr.Name], attr.Value, 序号);
                序号++;
            }
        }
        /// <summary>
        /// Queues one 工程信息 row for the node's Unit_ID and advances the shared ID counter. strName
        /// goes into both Name and VarName, Type is 0 and ParentNodeID is 0. The element must
        /// already be registered in m_dic单位工程对应新ID字典, or the indexer throws.
        /// </summary>
        void Import附加信息表Sql(XmlElement elementDWGC, XmlElement baseinfoOne, int int导入节点类型, string strName, string strValue, int? int序号)
        {
            int int单位工程临时ID;

            int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("工程信息");
            dic["ID"] = Utility.GetSQLStringForNullable(m_int接口工程信息表临时IID);
            dic["UIIndex"] = Utility.GetSQLStringForNullable(int序号);
            dic["Name"] = Utility.GetSQLStringForNullable(strName);
            dic["Value"] = Utility.GetSQLStringForNullable(strValue);
            dic["Type"] = Utility.GetSQLStringForNullable(0);
            dic["VarName"] = Utility.GetSQLStringForNullable(strName);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dic["ZTB"] = Utility.GetSQLStringForNullable(int导入节点类型);

            string p造价文件Sql = Utility.GetInsertSql("工程信息", dic);
            m_listSqlite.Add(p造价文件Sql);

            m_int接口工程信息表临时IID++;
        }

        /// <summary>
        /// Same as the tenderee writer but for BidderInfo attributes, with ZTB 1 and the bidder
        /// label map.
        /// </summary>
        void ImportUnitProjectData_工程项目投标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("BidName", "投标人");         // 投标人
            dic.Add("BidAuthorizer", "投标单位法定代表人或其授权人");  // 投标单位法定代表人或其授权人
            dic.Add("BidCompiler", "投标单位编制人");           // 投标单位编制人
            dic.Add("BidCompileDate", "投标单位编制时间");    // 投标单位编制时间
            dic.Add("BidExaminer", "投标单位审核人");           // 投标单位审核人
            dic.Add("BidExamineDate", "投标投标单位审核时间"); // 投标投标单位审核时间
            dic.Add("BidTotal", "投标总价(元)");    // 投标总价(元)


            Int32 序号 = 1;
            foreach (XmlAttribute attr in baseinfoElement.Attributes)
            {
                Import附加信息表Sql(elementDWGC, baseinfoElement, 1, dic[attr.Name], attr.Value, 序号);
                序号++;
            }
            
        }
        /// <summary>
        /// Control-price variant that writes ZTB 2. The same rule applies: each attribute must
        /// appear in its label map.
        /// </summary>
        void ImportUnitProjectData_工程项目招标控制价信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("Tenderername", "招标人");           // 招标人
            dic.Add("TenderAuthorizer", "招标单位法定代表人或其授权人");//招标单位法定代表人或其授权人
            dic.Add("TenderCompiler", "招标人编制人员"); // 招标人编制人员
            dic.Add("Consultant", "造价咨询"); // 造价咨询
            dic.Add("ConsultantAuthorizer", "造价咨询法定代表人或其授权人"); // 造价咨询法定代表人或其授权人
            dic.Add("ConsultantExaminer", "造价咨询审核人"); // 造价咨询审核人
            dic.Add("CompileDate", "编制时间"); // 编制时间
            dic.Add("ConsultantExamineDate", "造价咨询审核时间"); // 造价咨询审核时间
            dic.Add("TenderSumLimit", "招标控制价(元)"); // 招标控制价(元)



            Int32 序号 = 1;
            foreach (XmlAttribute attr in baseinfoElement.Attributes)
            {
                Import附加信息表Sql(elementDWGC, baseinfoElement, 2, dic[attr.Name], attr.Value, 序号);
                序号++;
            }
        }

        /// <summary>
        /// Section info rows take ZTB from the file type: 0, 1 or 2, with 2 also used for any other
        /// type. The rows come from the SectionalWorks element's own attributes, and each attribute
        /// name must be in the label map.
        /// </summary>
        void ImportUnitProjectData_单项工程基本信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            int int导入节点类型 = 2;
            if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单)
            {
                int导入节点类型 = 0;
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.招标控制价)
            {
                int导入节点类型 = 1;
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.竣工结算文件 || m_emun清单文件类型 == Enum大采购文件类型.工程竣工收尾方案)
            {
                int导入节点类型 = 2;
            }



            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("Name", "工程名称");         // 工程名称
            dic.Add("Number", "单项工程编号");  // 单项工程编号
            dic.Add("Total", "金额(元)");     // 金额(元)
            dic.Add("Segment", "标段名称");     // 标段名称
            dic.Add("Ratios", "占整个项目费用比例");  // 占整个项目费用比例
            dic.Add("Scale", "建设规模");    // 建设规模
            dic.Add("Unit", "单位");        // 单位
            dic.Add("Code", "编码");         // 编码
            dic.Add("Remark", "备注");       // 备注

            Int32 序号 = 1;
            foreach (XmlAttribute attr in baseinfoElement.Attributes)
            {
                Import附加信息表Sql(elementDWGC, baseinfoElement, int导入节点类型, dic[attr.Name], attr.Value, 序号);
                序号++;
            }
        }
        /// <summary>
        /// Same ZTB rule for a unit's attributes, checked against a longer label map. It reads the
        /// UnitWorks element of Project.xml, before the unit's own file is loaded.
        /// </summary>
        void ImportUnitProjectData_单位工程附加信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            int int导入节点类型 = 2;
            if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单)
            {
                int导入节点类型 = 0;
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.招标控制价)
            {
                int导入节点类型 = 1;
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.竣工结算文件 || m_emun清单文件类型 == Enum大采购文件类型.工程竣工收尾方案)
            {
                int导入节点类型 = 2;
            }

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("FileName", "关联文件名称");     // 关联文件名称
            dic.Add("Number", "单位工程编号");      // 单位工程编号
            dic.Add("Name", "工程名称");         // 工程名称
            dic.Add("Segment", "标段名称");     // 标段名称
            dic.Add("Total", "金额(元)");     // 金额(元
            dic.Add("ProjectType", "工程类型");      // 工程类型
            dic.Add("ProjectCategory", "工程类别");       // 工程类别
            dic.Add("Specialty", "专业类别");      // 专业类别
            dic.Add("Purposes", "工程用途");       // 工程用途
            dic.Add("Scale", "建设规模");      // 建设规模
            dic.Add("Unit", "单位");        // 单位
            dic.Add("Ratios", "占整个项目费用比例");    // 占整个项目费用比例
            dic.Add("AreaKind", "地区类别");  // 地区类别
            dic.Add("BillDataBase", "清单库");    // 清单库
            dic.Add("NormDataBase", "定额库");    // 定额库
            dic.Add("ResInfoPricingFile", "人工材料设备价格文件"); // 人工材料设备价格文件
            dic.Add("ValuationModel", "计价类型");   // 计价类型
            dic.Add("TaxModel", "计税模式");    // 计税模式
            dic.Add("RangeOfCompilation", "建设（编制）范围");        // 建设（编制）范围
            dic.Add("Remark", "备注");       // 备注

            Int32 序号 = 1;
            foreach (XmlAttribute attr in baseinfoElement.Attributes)
            {
                Import附加信息表Sql(elementDWGC, baseinfoElement, int导入节点类型, dic[attr.Name], attr.Value, 序号);
                序号++;
            }
        }

        /// <summary>
        /// Imports one tree node. The per-node lookup dictionaries are cleared first, so list,
        /// measure and resource IDs never carry over between nodes. The root adds bidder and
        /// tenderee info, a section adds its info rows, and a unit also loads the file named by its
        /// FileName and continues on that file's root. Children are then read in two passes:
        /// resources first, so the ingredient lookups can succeed, then lists, measures, other
        /// items, fees, taxes and the summary.
        /// </summary>
        bool ImportUnitProjectData(XmlElement elementDWGC)
        {
            m_dic单位工程分项分项新ID字典.Clear();
            m_dic单位工程技术组织措施新ID字典.Clear();
            m_dic单位工程其他项目新ID字典.Clear();
            m_dic单位工程其他项目类型字典.Clear();
            m_dic人材机汇总表新ID.Clear();
            m_dic单位工程人材机汇总表新旧ID字典.Clear();

            if (elementDWGC.Name == "ConstructionProject")
            {
                XmlElement elementDWBJXX = (XmlElement)elementDWGC.SelectSingleNode("ConstructionInfo");
                for (int i = 0; i < elementDWBJXX.ChildNodes.Count; i++)
                {
                    XmlElement baseinfoOne = elementDWBJXX.ChildNodes[i] as XmlElement;
                    if (baseinfoOne.Name == "BidderInfo")
                        ImportUnitProjectData_工程项目投标信息表(elementDWGC, baseinfoOne);
                    if (baseinfoOne.Name == "TendereeInfo")
                        ImportUnitProjectData_工程项目招标信息表(elementDWGC, baseinfoOne);
                }
            }
            else if (elementDWGC.Name == "SectionalWorks")
            {
                ImportUnitProjectData_单项工程基本信息表(elementDWGC, elementDWGC);
            }
            else if (elementDWGC.Name == "UnitWorks")
            {
                ImportUnitProjectData_单位工程附加信息表(elementDWGC, elementDWGC);

                string strFileName = ApiUtility.ImportElement(elementDWGC, "FileName", "");

                // A missing unit file fails the import with its own message and a log entry naming
                // the file.
                if (!File.Exists(Path.Combine(m_strTempFolder, strFileName)))
                {
                    m_readxmlFileSucc = false;
                    m_readErrorInfo = "接口文件丢失！";
                    Logger.AddLog(this.GetType().FullName + "[CheckValid]rootElement.Name =[" + strFileName + "]接口文件丢失！");
                    return false;
                }
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(Path.Combine(m_strTempFolder, strFileName));

                // The unit's ID moves to the loaded file's root because every row builder below
                // looks Unit_ID up by the element it receives.
                int int单位工程新ID = m_dic单位工程对应新ID字典[elementDWGC];
                m_dic单位工程对应新ID字典.Remove(elementDWGC);
                elementDWGC = xmlDoc.DocumentElement;
                m_dic单位工程对应新ID字典.Add(elementDWGC, int单位工程新ID);
            }
            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
            resourceMap.Clear();
            // First pass: each LabourMaterialsEquipmentsMachinesSummary child is one resource, and
            // it is flushed right away.
            foreach (XmlElement childElement in elementDWGC.ChildNodes)
            {
                if (childElement.Name == "LabourMaterialsEquipmentsMachinesSummary")
                {
                    ImportUnitProjectData_RCJHZ(elementDWGC, childElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }

            }
            // Second pass. m_XH restarts at 1 for every section, so Ord values count within a
            // section.
            foreach (XmlElement childElement in elementDWGC.ChildNodes)
            {
                if (childElement.Name == "DivisionalAndElementalWorks")
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Main(elementDWGC, childElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (childElement.Name == "Preliminaries")
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Measure(elementDWGC, childElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (childElement.Name == "Sundry")
                {
                    // The detail sections look up their master Item_Other row from the SundryCosts
                    // pass. Within Sundry the SundryCosts element must therefore come first, or
                    // the detail importer throws.
                    foreach (XmlElement itemdataElement in childElement.ChildNodes)
                    {
                        if (itemdataElement.Name == "SundryCosts")
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other(elementDWGC, itemdataElement);
                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                        else if (itemdataElement.Name == "ProvisionalSums")
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemdataElement, 其他项目.NodeType.暂列金额);
                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                        else if (itemdataElement.Name == "ProvisionalMaterialEquipment")
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemdataElement, 其他项目.NodeType.材料暂估价);
                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                        else if (itemdataElement.Name == "SpecialtyProvisionalPrice")
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemdataElement, 其他项目.NodeType.专业工程暂估价);
                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                        else if (itemdataElement.Name == "DayWorkRate")
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemdataElement, 其他项目.NodeType.计日工);
                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }

                        else if (itemdataElement.Name == "MainContractorAttendance")
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemdataElement, 其他项目.NodeType.总承包服务费);
                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }

                        else if (itemdataElement.Name == "ClaimsCost")
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemdataElement, 其他项目.NodeType.索赔与现场签证费用);
                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                        else if (itemdataElement.Name == "SiteInstructionCost")
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemdataElement, 其他项目.NodeType.现场确认费用);
                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }

                    }
                }
                else if (childElement.Name == "StatutoryFees" || childElement.Name == "Tax")
                {
                    m_XH = 1;
                    ImportProjectData_Item_GFSJ(elementDWGC, childElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (childElement.Name == "UnitWorksSummary")
                {
                    m_XH = 1;
                    ImportProjectData_Item_Summary(elementDWGC, childElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
            }
            return true;
        }

        /// <summary>
        /// Top-level list entries start with parent 0.
        /// </summary>
        void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }
        /// <summary>
        /// Walks one list level. DivisionalWorks and WorkElement children become Item_Main rows and
        /// recurse with their own ID as parent. Norm elements directly at this level become norms
        /// with parent ID 0 and type 0. Example: a DivisionalWorks that takes ID 7 gives its
        /// WorkElement children IDs 8, 9, … with parent 7.
        /// </summary>
        void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            int norm_One_n序号 = 1;
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                // Ingredient numbering for the item's norms restarts at 1 for each element and is
                // advanced by reference inside the norm importer.
                int n序号 = 1;
                XmlElement itemdataChildElement = qdXmlNodeList[i] as XmlElement;
                if (itemdataChildElement.Name == "DivisionalWorks" || itemdataChildElement.Name == "WorkElement")
                {
                    ImportUnitProjectData_Item_Main_One(elementDWGC, intParentID, itemdataChildElement, ref n序号);
                    m_int分部分项临时ID++;

                    if (itemdataChildElement.HasChildNodes)
                    {
                        // ID of the row just written, since the counter has already been advanced.
                        int int父清单项ID = m_int分部分项临时ID - 1;
                        ImportUnitProjectData_Item_Main(elementDWGC, itemdataChildElement.ChildNodes, int父清单项ID);
                    }
                }
                else if (itemdataChildElement.Name == "Norm")
                {
                    ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, norm_One_n序号, itemdataChildElement, 0, 0, ref n序号);
                    norm_One_n序号++;
                }
            }

        }

        /// <summary>
        /// 专业类别什么的
        /// </summary>
        /// <param name="int专业类别">专业类别</param>
        /// <returns></returns>
        string anaySpecialty(int int专业类别)
        {
            switch (int专业类别)
            {
                case 1:
                    return "房屋建筑与装饰";
                case 2:
                    return "仿古建筑";
                case 3:
                    return "安装";
                case 4:
                    return "市政";
                case 5:
                    return "园林绿化";
                case 6:
                    return "矿山";
                case 7:
                    return "构筑物";
                case 8:
                    return "城市轨道交通";
                case 9:
                    return "爆破";
                case 10:
                    return "装饰装修";
                case 11:
                    return "市政交通设施";
                case 12:
                    return "市政养护";
                case 13:
                    return "修缮";
                case 14:
                    return "环卫";
                case 15:
                    return "古建筑";
                case 16:
                    return "节能";
                case 17:
                    return "抗震加固";
                case 18:
                    return "绿色建筑";
                case 19:
                    return "工业建筑";
                case 20:
                    return "地下管廊";
                case 21:
                    return "装配式建筑";
                case 22:
                    return "营造林";
                case 23:
                    return "修复";
                default:
                    return "其他";
            }
        }
        /// <summary>
        /// Builds one Item_Main row. DivisionalWorks become title rows whose SysCode is the whole
        /// Number, while other items split their code. Cost parts are read from the item and
        /// replaced by those in a SummaryOfBasicCost child if one exists. After the row is queued
        /// and m_XH advanced, the children are searched for WorkContent norms.
        /// </summary>
        void ImportUnitProjectData_Item_Main_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement, ref int m_RCJXH)
        {
            double? d综合单价 = default(double?), d金额 = default(double?);
            string Number = ApiUtility.ImportElement(itemmainElement, "Number");
            string Name = ApiUtility.ImportElement(itemmainElement, "Name");
            double? Total = ApiUtility.ImportElement_Double(itemmainElement, "Total");
            string Attr = ApiUtility.ImportElement(itemmainElement, "Attr");
            string WorkContent = ApiUtility.ImportElement(itemmainElement, "WorkContent");
            // CalcType defaults to 工程量X综合单价. The two other enum values pick their matching labels,
            // and any other value keeps the default label.
            int 计算方式 = ApiUtility.ImportElement(itemmainElement, "CalcType", (int)计算方式e.工程量X综合单价);
            string calcType = "工程量×综合单价";
            if (计算方式 == (int)计算方式e.计算基数X费率)
            {
                calcType = "计算基数×费率";
            }
            else if (计算方式 == (int)计算方式e.工程量X单价)
            {
                calcType = "工程量×单价";
            }

            bool isMainQD = ApiUtility.ImportElement(itemmainElement, "Major", false); // 是否为项目特征重要清单
            int int专业类别 = ApiUtility.ImportElement(itemmainElement, "Specialty", 1);


            #region 转换为对应的数据格式
            //清单ID清单ID
            string SysCode = "";
            int? SeqCode = null;
            bool isTitle = false;
            if (itemmainElement.Name == "DivisionalWorks")
            {
                SysCode = Number;
                isTitle = true;
            }
            else
            {
                // Non-title codes split into a SysCode and a three-character SeqCode. Example:
                // 010101001001 gives SysCode 010101001 and, if the suffix 001 is accepted, SeqCode
                // 1 via Convert.ToInt32. Codes of three characters or fewer keep the full code as
                // SysCode with SeqCode null.
                int m_int序号编码长度 = 3;
                if (!(Number.Length > m_int序号编码长度))
                {
                    SysCode = Number;
                    SeqCode = null;
                }
                else
                {
                    SysCode = Number.Substring(0, Number.Length - m_int序号编码长度);
                    string str序号编码 = Number.Substring(Number.Length - m_int序号编码长度, m_int序号编码长度);
                    // Is字符串由数字组成 decides whether the last three characters count as a sequence
                    // number. If it rejects them, SysCode reverts to the full code and SeqCode
                    // stays null.
                    if (Is字符串由数字组成(str序号编码))
                    {
                        SeqCode = Convert.ToInt32(str序号编码);
                    }
                    else
                    {
                        SysCode = Number;
                    }

                }
            }
            String Unit = ApiUtility.ImportElement(itemmainElement, "Unit");

            bool isPriceCeiling = false;
            double? Quantity = ApiUtility.ImportElement_Double(itemmainElement, "Quantity");

            string Remark = ApiUtility.ImportElement(itemmainElement, "Remark");

            double? Price = ApiUtility.ImportElement_Double(itemmainElement, "Price");


            #region 构建SQLite的insert SQL
            //单位ID
            int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];

            // Starting column dictionary for Item_Main from GetNotNullColWithDefaulValue; only the
            // keys set below are overwritten.
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");


            // Registered before the norms are imported, because
            // ImportUnitProjectData_Item_Main_GCNR throws when the element has no ID.
            m_dic单位工程分项分项新ID字典[itemmainElement] = m_int分部分项临时ID;
            double? 人工费 = ApiUtility.ImportElement_Double(itemmainElement, "Labor");
            double? 材料费 = ApiUtility.ImportElement_Double(itemmainElement, "Material");
            double? 机械费 = ApiUtility.ImportElement_Double(itemmainElement, "Machine");
            double? 主材费 = ApiUtility.ImportElement_Double(itemmainElement, "MainMaterial");
            double? 设备费 = ApiUtility.ImportElement_Double(itemmainElement, "Equipment");
            double? 企业管理费 = ApiUtility.ImportElement_Double(itemmainElement, "Overhead");
            double? 利润 = ApiUtility.ImportElement_Double(itemmainElement, "Profit");
            double? 管理费费率 = ApiUtility.ImportElement_Double(itemmainElement, "OverheadRate");
            double? 利润率 = ApiUtility.ImportElement_Double(itemmainElement, "ProfitRate");

            // Both values start from the item's Appraisal. Only d综合单价 is replaced from
            // SummaryOfBasicCost, so ZGJ keeps the item-level value while UnitZGJ may differ from
            // it.
            d综合单价 = ApiUtility.ImportElement_Double(itemmainElement, "Appraisal");
            d金额 = ApiUtility.ImportElement_Double(itemmainElement, "Appraisal");
            double? dSJ = null;
            double? dGF = null;
            // Tax and statutory fees are read only from SummaryOfBasicCost and stay null when that
            // child is absent. The other cost parts keep their item-level values in that case.
            var dom = (System.Xml.XmlElement)itemmainElement.SelectSingleNode("SummaryOfBasicCost");
            if (dom != null)
            {
                人工费 = ApiUtility.ImportElement_Double(dom, "Labor");
                材料费 = ApiUtility.ImportElement_Double(dom, "Material");
                机械费 = ApiUtility.ImportElement_Double(dom, "Machine");
                主材费 = ApiUtility.ImportElement_Double(dom, "MainMaterial");
                设备费 = ApiUtility.ImportElement_Double(dom, "Equipment");
                企业管理费 = ApiUtility.ImportElement_Double(dom, "Overhead");
                利润 = ApiUtility.ImportElement_Double(dom, "Profit");
                d综合单价 = ApiUtility.ImportElement_Double(dom, "Appraisal");
                dSJ = ApiUtility.ImportElement_Double(dom, "Tax");
                dGF = ApiUtility.ImportElement_Double(dom, "StatutoryFees");
                
            }

            dic["UnitRGF"] = Utility.GetSQLStringForNullable(人工费);
            dic["UnitCLF"] = Utility.GetSQLStringForNullable(材料费);
            dic["UnitJXF"] = Utility.GetSQLStringForNullable(机械费);
            dic["UnitZCF"] = Utility.GetSQLStringForNullable(主材费);
            dic["UnitSBF"] = Utility.GetSQLStringForNullable(设备费);
            dic["UnitGLF"] = Utility.GetSQLStringForNullable(企业管理费);
            dic["UnitLR"] = Utility.GetSQLStringForNullable(利润);
            dic["UnitGF"] = Utility.GetSQLStringForNullable(dGF);
            dic["UnitSJ"] = Utility.GetSQLStringForNullable(dSJ);
            dic["UnitZGJ"] = Utility.GetSQLStringForNullable(d综合单价);
            dic["ZGJ"] = Utility.GetSQLStringForNullable(d金额);



            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);

            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);

            dic["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);

            dic["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            // Title rows are typed 分部分项 and all other rows 计价工程量.
            dic["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle ? (int)工程量性质.分部分项 : (int)工程量性质.计价工程量);

            dic["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dic["SysCode"] = Utility.GetSQLStringForNullable(SysCode);
            dic["SeqCode"] = Utility.GetSQLStringForNullable(SeqCode);
            dic["ItemCode"] = Utility.GetSQLStringForNullable(Number);
            dic["SysName"] = Utility.GetSQLStringForNullable(Name);
            dic["ItemName"] = Utility.GetSQLStringForNullable(Attr);

            dic["ZYGZNR"] = Utility.GetSQLStringForNullable(WorkContent);
            dic["CalcRule"] = Utility.GetSQLStringForNullable(calcType);

            dic["Unit"] = Utility.GetSQLStringForNullable(Unit);

            // NumberExpr holds the quantity as text. A null quantity becomes an empty string,
            // because Nullable.ToString returns "" when there is no value.
            dic["NumberExpr"] = Utility.GetSQLStringForNullable(Quantity.ToString());
            dic["Number"] = Utility.GetSQLStringForNullable(Quantity);
            dic["ISEVALITEM"] = Utility.GetSQLStringForNullable(isPriceCeiling);
            dic["Remark"] = Utility.GetSQLStringForNullable(Remark);
            dic["IsMainQD"] = Utility.GetSQLStringForNullable(isMainQD);
            // The specialty is stored as its name, not its number.
            dic["专业类别"] = Utility.GetSQLStringForNullable(anaySpecialty(int专业类别));
            dic["UnitPrice"] = Utility.GetSQLStringForNullable(Price);
            dic["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(Price);

            dic["Price"] = Utility.GetSQLStringForNullable(Total);

            string statementOne = "";
            statementOne = Utility.GetInsertSql("Item_Main", dic);
            m_listSqlite.Add(statementOne);

            #endregion

            m_XH++;
            #endregion

            // Norms are looked for only under WorkContent children. Parent type 0 points them at
            // Item_Main.
            if (itemmainElement.ChildNodes.Count > 0)
            {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 0, ref m_RCJXH);

            }
        }



        /// <summary> 
        /// 分部分项
        /// 技术措施
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemmainElement"></param>
        /// <param name="int父清单类型"></param>
        /// <param name="m_RCJXH"></param>
        void ImportUnitProjectData_Item_Main_GCNR(XmlElement elementDWGC, XmlElement itemmainElement, int int父清单类型, ref int m_RCJXH)
        {
            // Parent type 0 finds the item in the Item_Main map and throws a descriptive Exception
            // when it is absent. Type 1 uses the measure map, whose indexer throws
            // KeyNotFoundException when absent. Any other type returns without importing norms.
            int int父子目ID = 0;

            if (int父清单类型 == 0)
            {
                if (!m_dic单位工程分项分项新ID字典.ContainsKey(itemmainElement))
                {
                    throw new Exception(itemmainElement.OuterXml + "不存在!" + elementDWGC.Name);
                }
                int父子目ID = m_dic单位工程分项分项新ID字典[itemmainElement];
            }
            else if (int父清单类型 == 1)
            {
                int父子目ID = m_dic单位工程技术组织措施新ID字典[itemmainElement];
            }
            else
            {
                return;
            }
            #region 工程内容
            // Norm order counts across all WorkContent blocks of one item.
            int norm_One_n序号 = 1;
            for (int j = 0; j < itemmainElement.ChildNodes.Count; j++)
            {
                XmlElement xmlGCNR = itemmainElement.ChildNodes[j] as XmlElement;
                if (xmlGCNR.Name == "WorkContent")
                {
                    for (int k = 0; k < xmlGCNR.ChildNodes.Count; k++)
                    {
                        XmlElement xmlGCNROne = xmlGCNR.ChildNodes[k] as XmlElement;
                        if (xmlGCNROne.Name == "Norm")
                        {
                            ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, norm_One_n序号, xmlGCNROne, int父子目ID, int父清单类型, ref m_RCJXH);
                            norm_One_n序号++;
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Queues one ITEM_MAIN_GCNR row for a norm, then one ingredient row per
        /// LabourMaterialsEquipmentsMachinesElement child. Item_MainID is the parent list or
        /// measure ID (0 for norms outside any item), and LX tells which of the two tables that ID
        /// belongs to. m_RCJXH numbers the ingredients and is passed by reference, so numbering
        /// continues across all norms of one item.
        /// </summary>
        void ImportUnitProjectData_Item_Main_定额子目_One(XmlElement elementDWGC, int nXH, XmlElement normElement, int int父清单ID, int int父清单类型, ref int m_RCJXH)
        {
            #region xml子目

            string Number = ApiUtility.ImportElement(normElement, "Number");
            string Name = ApiUtility.ImportElement(normElement, "Name");
            string Unit = ApiUtility.ImportElement(normElement, "Unit");
            string normIdentity = ApiUtility.ImportElement(normElement, "NormIdentity");
            int int专业类别 = ApiUtility.ImportElement(normElement, "Specialty", 1);
            double? Quantity = ApiUtility.ImportElement_Double(normElement, "Quantity");

            double? Price = ApiUtility.ImportElement_Double(normElement, "Price");

            double? Total = ApiUtility.ImportElement_Double(normElement, "Total");
            string Remark = ApiUtility.ImportElement(normElement, "Remark");
            Dictionary<string, string> dicClfhzGCNR = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR");

            #region 获取综合单价分析指标
            // Each UnitPriceCalculationOfItem child is matched on its name. Recognised names fill
            // the matching unit-cost column, and any other name is ignored, leaving the table's
            // starting value.
            XmlNodeList xmlUnitPriceCalculations = normElement.SelectNodes("UnitPriceCalculationOfItem");
            if (xmlUnitPriceCalculations == null)
                return;
            foreach (XmlNode nodeOneFee in xmlUnitPriceCalculations)
            {
                var xmlfee = nodeOneFee as XmlElement;
                var str费用名称 = ApiUtility.ImportElement(xmlfee, "name");
                var dbl合计 = ApiUtility.ImportElement_Double(xmlfee, "Total");
                switch (str费用名称)
                {
                    case "定额直接费":
                        dicClfhzGCNR["UnitDTTZF"] = Utility.GetSQLStringForNullable(dbl合计);
                        break;
                    case "人工费":
                        dicClfhzGCNR["UnitRGF"] = Utility.GetSQLStringForNullable(dbl合计);
                        break;
                    case "材料费":
                        dicClfhzGCNR["UnitCLF"] = Utility.GetSQLStringForNullable(dbl合计);
                        break;
                    case "机具费":
                        dicClfhzGCNR["UnitJXF"] = Utility.GetSQLStringForNullable(dbl合计);
                        break;
                    case "主材费":
                        dicClfhzGCNR["UnitZCF"] = Utility.GetSQLStringForNullable(dbl合计);
                        break;
                    case "设备费":
                        dicClfhzGCNR["UnitSBF"] = Utility.GetSQLStringForNullable(dbl合计);
                        break;
                    case "管理费":
                        dicClfhzGCNR["UnitGLF"] = Utility.GetSQLStringForNullable(dbl合计);
                        break;
                    case "Unit利润":
                        dicClfhzGCNR["UnitLR"] = Utility.GetSQLStringForNullable(dbl合计);
                        break;



                }
            }
            #endregion
            // Unit_ID comes from the unit map for the element being imported.
            int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];



            // UIIndex and ID share the norm counter, while Ord is the norm's position within its
            // item or level.
            dicClfhzGCNR["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dicClfhzGCNR["Ord"] = Utility.GetSQLStringForNullable(nXH);

            dicClfhzGCNR["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dicClfhzGCNR["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            dicClfhzGCNR["LX"] = Utility.GetSQLStringForNullable(int父清单类型);
            dicClfhzGCNR["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
            dicClfhzGCNR["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            dicClfhzGCNR["QUOTCODE"] = Utility.GetSQLStringForNullable(Number);
            dicClfhzGCNR["QUOTNAME"] = Utility.GetSQLStringForNullable(Name);
            dicClfhzGCNR["Unit"] = Utility.GetSQLStringForNullable(Unit);
            dicClfhzGCNR["NUMBER"] = Utility.GetSQLStringForNullable(Quantity);
            dicClfhzGCNR["Remark"] = Utility.GetSQLStringForNullable(Remark);
            dicClfhzGCNR["StandardCode"] = Utility.GetSQLStringForNullable(normIdentity);
            dicClfhzGCNR["SpecialtyName"] = Utility.GetSQLStringForNullable(anaySpecialty(int专业类别));
            dicClfhzGCNR["专业类型"] = Utility.GetSQLStringForNullable(int专业类别);
            dicClfhzGCNR["UNITPRICE"] = Utility.GetSQLStringForNullable(Price);
            dicClfhzGCNR["Price"] = Utility.GetSQLStringForNullable(Total);

            string statementOne = "";
            statementOne = Utility.GetInsertSql("ITEM_MAIN_GCNR", dicClfhzGCNR);
            m_listSqlite.Add(statementOne);

            m_int清单定额子目分析表临时ID++;

            // ID of the norm row just queued, read back after the increment.
            int 父子目ID = m_int清单定额子目分析表临时ID - 1;

            #endregion

            for (int k = 0; k < normElement.ChildNodes.Count; k++)
            {
                XmlElement xmlSubTargetMaterial = normElement.ChildNodes[k] as XmlElement;
                // Only ingredient elements are handed on, and the ingredient number advances only
                // for them.
                if (xmlSubTargetMaterial.Name == "LabourMaterialsEquipmentsMachinesElement")
                {
                    ImportUnitProjectData_Item_Main_定额子目_含量_One(elementDWGC,父子目ID , int父清单ID, int父清单类型, m_RCJXH, xmlSubTargetMaterial);
                    m_RCJXH = m_RCJXH + 1;
                }



            }

        }
        /// <summary>
        /// Writes an ITEM_MAIN_RCJ row only when the unit has imported resources and the
        /// ingredient's Number is in resourceMap. Name, specification, unit and price come from
        /// that Resource, and the quantity comes from the ingredient. PRICE is price × quantity
        /// rounded to 4 places away from zero, with a null quantity counted as 0. Example: 3.3333 ×
        /// 0.15 = 0.499995, which is stored as 0.5000.
        /// </summary>
        void ImportUnitProjectData_Item_Main_定额子目_含量_One(XmlElement elementDWGC, int int父子目ID, int int父清单ID, int int父清单类型, int nXH, XmlElement normHLElement)
        {
            decimal? decHl = ApiUtility.ImportPercentElement(normHLElement, "Quantity");

            string strCode = ApiUtility.ImportElement(normHLElement, "Number");
            string strRemark = ApiUtility.ImportElement(normHLElement, "Remark", "");

            bool bNoCost = ApiUtility.ImportElement(normHLElement, "NoCost", false);
           

            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }

            
            #region 处理暂估价
            Dictionary<string, string> dicIDs = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (resourceMap.ContainsKey(strCode))
            {
                 Resource resource = resourceMap[strCode];
                // The row belongs to the unit, and its Ord is the running ingredient number passed
                // in by the norm importer.
                int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dicClfhzGCNRClf = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_RCJ");
                dicClfhzGCNRClf["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                dicClfhzGCNRClf["Ord"] = Utility.GetSQLStringForNullable(nXH);
                dicClfhzGCNRClf["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                dicClfhzGCNRClf["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
                dicClfhzGCNRClf["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
                dicClfhzGCNRClf["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dicClfhzGCNRClf["MATCODE"] = Utility.GetSQLStringForNullable(resource.code);
                dicClfhzGCNRClf["MATNAME"] = Utility.GetSQLStringForNullable(resource.name);
                dicClfhzGCNRClf["TYPESPECS"] = Utility.GetSQLStringForNullable(resource.feature );
                dicClfhzGCNRClf["Unit"] = Utility.GetSQLStringForNullable(resource.unit);
                dicClfhzGCNRClf["UNITPRICE"] = Utility.GetSQLStringForNullable(resource.price);
                decimal totalPrice = Math.Round((decimal)resource.price * (decHl.HasValue ? decHl.Value : 0) ,4,MidpointRounding.AwayFromZero);
                dicClfhzGCNRClf["PRICE"] = Utility.GetSQLStringForNullable(totalPrice);
                dicClfhzGCNRClf["Number"] = Utility.GetSQLStringForNullable(decHl);
                dicClfhzGCNRClf["LX"] = Utility.GetSQLStringForNullable(int父清单类型);
                dicClfhzGCNRClf["Remark"] = Utility.GetSQLStringForNullable(strRemark);
                string statementClf = "";
                statementClf = Utility.GetInsertSql("ITEM_MAIN_RCJ", dicClfhzGCNRClf);
                m_listSqlite.Add(statementClf);
                m_int清单定额子目含量分析表临时ID++;
            }
            #endregion



        }
        /// <summary>
        /// Top-level measure entries start with parent 0.
        /// </summary>
        void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            ImportUnitProjectData_Item_Measure(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }
        /// <summary>
        /// Same walk as the list importer but over ITEM_MEASURE. Items advance m_int技术组织措施临时ID and
        /// nest by parent ID, and loose Norm elements become norms with parent 0 and type 1.
        /// </summary>
        void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            int norm_One_n序号 = 1;
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                int n序号 = 1;
                XmlElement itemdataChildElement = qdXmlNodeList[i] as XmlElement;
                if (itemdataChildElement.Name == "DivisionalWorks" || itemdataChildElement.Name == "WorkElement")
                {
                    ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, itemdataChildElement, 0, ref n序号);
                    m_int技术组织措施临时ID++;

                    if (itemdataChildElement.HasChildNodes)
                    {
                        int int父清单项ID = m_int技术组织措施临时ID - 1;
                        ImportUnitProjectData_Item_Measure(elementDWGC, itemdataChildElement.ChildNodes, int父清单项ID);
                    }
                }
                else if (itemdataChildElement.Name == "Norm")
                {
                    ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, norm_One_n序号, itemdataChildElement, 0, 1, ref n序号);
                    norm_One_n序号++;
                }
            }

        }
        /// <summary>
        /// Builds one ITEM_MEASURE row with the same code split, cost-part and SummaryOfBasicCost
        /// rules as the list builder. It also stores the overhead and profit rates as GLFRate and
        /// LRRate. isTitle is never set to true here, so QuantityItemType is always 计价工程量. The
        /// quantity goes to Number08 rather than Number.
        /// </summary>
        void ImportUnitProjectData_Item_Measure_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement, int itemType, ref int m_RCJXH)
        {
            double? d综合单价 = default(double?), d金额 = default(double?);

            string Number = ApiUtility.ImportElement(itemmainElement, "Number");
            string Name = ApiUtility.ImportElement(itemmainElement, "Name");


            #region 转换为对应的数据格式
            //清单ID清单ID
            string SysCode = "";
            int? SeqCode = null;
            bool isTitle = false;
            int m_int序号编码长度 = 3;
            if (!(Number.Length > m_int序号编码长度))
            {
                SysCode = Number;
                SeqCode = null;
            }
            else
            {
                SysCode = Number.Substring(0, Number.Length - m_int序号编码长度);
                string str序号编码 = Number.Substring(Number.Length - m_int序号编码长度, m_int序号编码长度);
                if (Is字符串由数字组成(str序号编码))
                {
                    SeqCode = Convert.ToInt32(str序号编码);
                }
                else
                {
                    SysCode = Number;
                }
            }
            double? Total = ApiUtility.ImportElement_Double(itemmainElement, "Total");
            string Attr = ApiUtility.ImportElement(itemmainElement, "Attr");
            string WorkContent = ApiUtility.ImportElement(itemmainElement, "WorkContent");
            int 计算方式 = ApiUtility.ImportElement(itemmainElement, "CalcType", (int)计算方式e.工程量X综合单价);
            string calcType = "工程量×综合单价";
            if (计算方式 == (int)计算方式e.计算基数X费率)
            {
                calcType = "计算基数×费率";
            }
            else if (计算方式 == (int)计算方式e.工程量X单价)
            {
                calcType = "工程量×单价";
            }

            bool isMainQD = ApiUtility.ImportElement(itemmainElement, "Major", false); // 是否为项目特征重要清单
            int int专业类别 = ApiUtility.ImportElement(itemmainElement, "Specialty", 1);


            String Unit = ApiUtility.ImportElement(itemmainElement, "Unit");

            bool isPriceCeiling = false;
            double? Quantity = ApiUtility.ImportElement_Double(itemmainElement, "Quantity");

            string Remark = ApiUtility.ImportElement(itemmainElement, "Remark");

            bool IsMainQD = false;
            double? Price = ApiUtility.ImportElement_Double(itemmainElement, "Price");


            #region 构建SQLite的insert SQL
            //单位ID
            int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");

            double? 人工费 = ApiUtility.ImportElement_Double(itemmainElement, "Labor");
            double? 材料费 = ApiUtility.ImportElement_Double(itemmainElement, "Material");
            double? 机械费 = ApiUtility.ImportElement_Double(itemmainElement, "Machine");
            double? 主材费 = ApiUtility.ImportElement_Double(itemmainElement, "MainMaterial");
            double? 设备费 = ApiUtility.ImportElement_Double(itemmainElement, "Equipment");
            double? 企业管理费 = ApiUtility.ImportElement_Double(itemmainElement, "Overhead");
            double? 利润 = ApiUtility.ImportElement_Double(itemmainElement, "Profit");
            double? 管理费费率 = ApiUtility.ImportElement_Double(itemmainElement, "OverheadRate");
            double? 利润率 = ApiUtility.ImportElement_Double(itemmainElement, "ProfitRate");

            d综合单价 = ApiUtility.ImportElement_Double(itemmainElement, "Appraisal");
            d金额 = ApiUtility.ImportElement_Double(itemmainElement, "Appraisal");
            double? dSJ = null;
            double? dGF = null;

            var dom = (System.Xml.XmlElement)itemmainElement.SelectSingleNode("SummaryOfBasicCost");
            
            if (dom != null)
            {
                人工费 = ApiUtility.ImportElement_Double(dom, "Labor");
                材料费 = ApiUtility.ImportElement_Double(dom, "Material");
                机械费 = ApiUtility.ImportElement_Double(dom, "Machine");
                主材费 = ApiUtility.ImportElement_Double(dom, "MainMaterial");
                设备费 = ApiUtility.ImportElement_Double(dom, "Equipment");
                企业管理费 = ApiUtility.ImportElement_Double(dom, "Overhead");
                利润 = ApiUtility.ImportElement_Double(dom, "Profit");
                d综合单价 = ApiUtility.ImportElement_Double(dom, "Appraisal");
                dSJ = ApiUtility.ImportElement_Double(dom, "Tax");
                dGF = ApiUtility.ImportElement_Double(dom, "StatutoryFees");

            }

            dic["UnitRGF"] = Utility.GetSQLStringForNullable(人工费);
            dic["UnitCLF"] = Utility.GetSQLStringForNullable(材料费);
            dic["UnitJXF"] = Utility.GetSQLStringForNullable(机械费);
            dic["UnitZCF"] = Utility.GetSQLStringForNullable(主材费);
            dic["UnitSBF"] = Utility.GetSQLStringForNullable(设备费);
            dic["UnitGLF"] = Utility.GetSQLStringForNullable(企业管理费);
            dic["UnitLR"] = Utility.GetSQLStringForNullable(利润);
            dic["UnitGF"] = Utility.GetSQLStringForNullable(dGF);
            dic["UnitSJ"] = Utility.GetSQLStringForNullable(dSJ);
            dic["UnitZGJ"] = Utility.GetSQLStringForNullable(d综合单价);
            dic["ZGJ"] = Utility.GetSQLStringForNullable(d金额);

            dic["CalcRule"] = Utility.GetSQLStringForNullable(calcType);

            // Registered before the norms are imported, so the parent type 1 lookup finds this
            // row.
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            dic["ITEMTYPE"] = Utility.GetSQLStringForNullable(itemType);
            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);

            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
            dic["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);

            dic["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            dic["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle ? (int)工程量性质.分部分项 : (int)工程量性质.计价工程量);

            dic["Ord"] = Utility.GetSQLStringForNullable(m_XH);

            dic["SysCode"] = Utility.GetSQLStringForNullable(SysCode);
            dic["SeqCode"] = Utility.GetSQLStringForNullable(SeqCode);
            dic["ItemCode"] = Utility.GetSQLStringForNullable(Number);
            dic["SysName"] = Utility.GetSQLStringForNullable(Name);
            dic["ItemName"] = Utility.GetSQLStringForNullable(Attr);

            dic["ZYGZNR"] = Utility.GetSQLStringForNullable(WorkContent);

            dic["Unit"] = Utility.GetSQLStringForNullable(Unit);

            dic["NumberExpr"] = Utility.GetSQLStringForNullable(Quantity.ToString());
            dic["Number08"] = Utility.GetSQLStringForNullable(Quantity);
            dic["ISEVALITEM"] = Utility.GetSQLStringForNullable(isPriceCeiling);
            dic["Remark"] = Utility.GetSQLStringForNullable(Remark);
            // IsPriceCeiling receives IsMainQD, which is fixed at false above. The file's Major
            // flag goes to IsMainQD further down.
            dic["IsPriceCeiling"] = Utility.GetSQLStringForNullable(IsMainQD);

            dic["UnitPrice"] = Utility.GetSQLStringForNullable(Price);
            dic["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(Price);

            dic["Price"] = Utility.GetSQLStringForNullable(Total);

            dic["专业类别"] = Utility.GetSQLStringForNullable(anaySpecialty(int专业类别));
            dic["GLFRate"] = Utility.GetSQLStringForNullable(管理费费率);
            dic["LRRate"] = Utility.GetSQLStringForNullable(利润率);

            dic["IsMainQD"] = Utility.GetSQLStringForNullable(isMainQD);

            string statementOne = "";
            statementOne = Utility.GetInsertSql("ITEM_MEASURE", dic);
            m_listSqlite.Add(statementOne);

            #endregion

            m_XH++;
            #endregion

            #region 递归处理工程内容
            if (itemmainElement.ChildNodes.Count > 0)
            {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1, ref m_RCJXH);
            }
            #endregion

        }

        /// <summary>
        /// Variant for DivisionalWorks and ListProjects elements that writes rate-based
        /// ITEM_MEASURE rows with ITEMTYPE 1. It shares the measure ID counter and map with the
        /// main measure importer.
        /// </summary>
        void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }
        void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemdataChildElement = qdXmlNodeList[i] as XmlElement;
                if (itemdataChildElement.Name == "DivisionalWorks" || itemdataChildElement.Name == "ListProjects")
                {
                    ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, itemdataChildElement, 1);

                    m_int技术组织措施临时ID++;

                    if (itemdataChildElement.HasChildNodes)
                    {
                        int int父清单项ID = m_int技术组织措施临时ID - 1;
                        ImportUnitProjectData_Item_Measure_Other(elementDWGC, itemdataChildElement.ChildNodes, int父清单项ID);
                    }
                }
            }

        }
        /// <summary>
        /// Uses Code instead of Number for the code split, writes Rate as CostRate and CalcBasis as
        /// CostBaseExpr, and puts the Price value into NumberExpr. No norms are imported below
        /// these rows.
        /// </summary>
        void ImportUnitProjectData_Item_Measure_Other_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement, int itemType)
        {
            string Code = ApiUtility.ImportElement(itemmainElement, "Code");
            string Name = ApiUtility.ImportElement(itemmainElement, "Name");

            //清单ID清单ID
            string SysCode = "";
            int? SeqCode = null;
            bool isTitle = false;
            int m_int序号编码长度 = 3;
            if (!(Code.Length > m_int序号编码长度))
            {
                SysCode = Code;
                SeqCode = null;
            }
            else
            {
                SysCode = Code.Substring(0, Code.Length - m_int序号编码长度);
                string str序号编码 = Code.Substring(Code.Length - m_int序号编码长度, m_int序号编码长度);
                if (Is字符串由数字组成(str序号编码))
                {
                    SeqCode = Convert.ToInt32(str序号编码);
                }
                else
                {
                    SysCode = Code;
                }
            }
            double? Total = ApiUtility.ImportElement_Double(itemmainElement, "Total");
            string Attr = ApiUtility.ImportElement(itemmainElement, "Attr");
            string Content = ApiUtility.ImportElement(itemmainElement, "Content");
            string Unit = ApiUtility.ImportElement(itemmainElement, "Unit");
            double? Quantity = ApiUtility.ImportElement_Double(itemmainElement, "Quantity");
            string Remark = ApiUtility.ImportElement(itemmainElement, "Remark");
            double? Price = ApiUtility.ImportElement_Double(itemmainElement, "Price");
            double? Rate = ApiUtility.ImportElement_Double(itemmainElement, "Rate");

            //单位ID
            int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            string CalcBasis = ApiUtility.ImportElement(itemmainElement, "CalcBasis");

            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            dic["ITEMTYPE"] = Utility.GetSQLStringForNullable(itemType);
            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
            dic["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);

            dic["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            dic["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle ? (int)工程量性质.分部分项 : (int)工程量性质.计价工程量);

            dic["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dic["SysCode"] = Utility.GetSQLStringForNullable(SysCode);
            dic["SeqCode"] = Utility.GetSQLStringForNullable(SeqCode);
            dic["ItemCode"] = Utility.GetSQLStringForNullable(Code);
            dic["SysName"] = Utility.GetSQLStringForNullable(Name);
            dic["ItemName"] = Utility.GetSQLStringForNullable(Attr);
            dic["ZYGZNR"] = Utility.GetSQLStringForNullable(Content);
            dic["Unit"] = Utility.GetSQLStringForNullable(Unit);
            dic["Remark"] = Utility.GetSQLStringForNullable(Remark);
            dic["Price"] = Utility.GetSQLStringForNullable(Total);
            dic["CostRate"] = Utility.GetSQLStringForNullable(Rate);
            dic["NumberExpr"] = Utility.GetSQLStringForNullable(Price);
            dic["CostBaseExpr"] = Utility.GetSQLStringForNullable(CalcBasis);

            string statementOne = "";
            statementOne = Utility.GetInsertSql("ITEM_MEASURE", dic);
            m_listSqlite.Add(statementOne);

            m_XH++;
        }

        /// <summary>
        /// Resets the Ord counter and imports the SundryCosts entries as a flat list, all with
        /// parent 0.
        /// </summary>
        void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlElement rootElement)
        {
            int 父项ID = 0;
            int序号其他项目 = 1;
            ImportUnitProjectData_Item_Other(elementDWGC, rootElement.ChildNodes, 父项ID);
        }


        /// <summary>
        /// Every child is imported, whatever its name. Its Code picks the cost type through
        /// GetCostKind, and an absent or unknown code falls back to 其他待分析费用.
        /// </summary>
        void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemdataChildElement = qdXmlNodeList[i] as XmlElement;
                var code = ApiUtility.ImportElement(itemdataChildElement, "Code", "");
                其他项目.NodeType nt = GetCostKind(code);
                ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemdataChildElement, nt);

                m_int其他项目临时ID++;
            }

        }
        /// <summary>
        /// Queues one Item_Other row and registers the entry by element and, per unit, by cost
        /// type. When two entries share a type, the later one replaces the earlier in the type map,
        /// so its ID becomes the QDID of that type's detail rows.
        /// </summary>
        void ImportUnitProjectData_Item_Other_One(XmlElement elementDWGC, int intParentID, XmlElement dataElement, 其他项目.NodeType ntType)
        {
            string strCode = ApiUtility.ImportElement(dataElement, "Code");
            string strName = ApiUtility.ImportElement(dataElement, "Name");
            string strUnit = ApiUtility.ImportElement(dataElement, "Unit");
            string strQuantity = ApiUtility.ImportElement(dataElement, "Quantity", "0");
            double? dPrice = ApiUtility.ImportElement_Double(dataElement, "Price");
            string strQtyFormula = ApiUtility.ImportElement(dataElement, "QtyFormula");
            double? dTotal = ApiUtility.ImportElement_Double(dataElement, "Total");
            double? dRate = ApiUtility.ImportElement_Double(dataElement, "Rate");


            string Remark = ApiUtility.ImportElement(dataElement, "Remark");


            // Claims-and-visa entries are stored with total 0, whatever the file says.
            if (ntType == 其他项目.NodeType.索赔与现场签证费用) dTotal = 0;


            //单位ID
            int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];




            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other");

            m_dic单位工程其他项目新ID字典[dataElement] = m_int其他项目临时ID;

            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程其他项目类型字典[elementDWGC] = new Dictionary<其他项目.NodeType, XmlElement>();
            }

            m_dic单位工程其他项目类型字典[elementDWGC][ntType] = dataElement;


            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["ITEMTYPE"] = Utility.GetSQLStringForNullable((int)ntType);

            dic["Ord"] = Utility.GetSQLStringForNullable(int序号其他项目);

            dic["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dic["ItemName"] = Utility.GetSQLStringForNullable(strName);
            dic["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            // Quantity is kept as text and defaults to "0".
            dic["Number"] = Utility.GetSQLStringForNullable(strQuantity);
            dic["BasePrice"] = Utility.GetSQLStringForNullable(dPrice);
            dic["BasePriceExpr"] = Utility.GetSQLStringForNullable(strQtyFormula);
            dic["Rate"] = Utility.GetSQLStringForNullable(dRate);
            dic["Remark"] = Utility.GetSQLStringForNullable(Remark);

            dic["Price"] = Utility.GetSQLStringForNullable(dTotal);

            string statementOne = "";
            statementOne = Utility.GetInsertSql("Item_Other", dic);
            m_listSqlite.Add(statementOne);
            int序号其他项目++;
        }


        /// <summary>
        /// Requires a 计日工 master entry for the unit; a missing unit or type makes a dictionary
        /// indexer throw KeyNotFoundException. The detail rows then use that entry's Item_Other ID
        /// as QDID.
        /// </summary>
        void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlElement rootElement)
        {
            var dic = m_dic单位工程其他项目类型字典[elementDWGC];
            var domMasterNode = dic[其他项目.NodeType.计日工];

            int 父项ID = 0;
            int 其它项目父项ID = m_dic单位工程其他项目新ID字典[domMasterNode];
            ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement.ChildNodes, 父项ID, 其它项目父项ID);

           
        }
        /// <summary>
        /// Groups and items nest: each gets the next detail ID, and its children use that ID as
        /// parent. Example: a group taking ID 20 with two items gives the items 21 and 22, both
        /// with parent 20 and the day-work master's QDID.
        /// </summary>
        void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, int int其他项目父项ID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemdataChildElement = qdXmlNodeList[i] as XmlElement;
                if (itemdataChildElement.Name == "DayWorkRateGroup" || itemdataChildElement.Name == "DayWorkRateItem")
                {
                    ImportUnitProjectData_Item_Other_DayWork_One(elementDWGC, intParentID, int其他项目父项ID, itemdataChildElement);
                    m_int其他项目明细项临时ID++;

                    if (itemdataChildElement.HasChildNodes)
                    {
                        int int父项ID = m_int其他项目明细项临时ID - 1;
                        ImportUnitProjectData_Item_Other_DayWork(elementDWGC, itemdataChildElement.ChildNodes, int父项ID, int其他项目父项ID);
                    }
                }
            }

        }

        /// <summary>
        /// Groups (DayWorkRateGroup) take their code from Code and are stored as CostKind 0. Items
        /// keep Number and are stored as CostKind 1. UIIndex and Ord both use m_XH, which keeps
        /// counting across the whole DayWorkRate section.
        /// </summary>
        void ImportUnitProjectData_Item_Other_DayWork_One(XmlElement elementDWGC, int intParentID, int int其他项目父项ID, XmlElement dataElement)
        {
            string Number = ApiUtility.ImportElement(dataElement, "Number");
            string Name = ApiUtility.ImportElement(dataElement, "Name");
            string Unit = ApiUtility.ImportElement(dataElement, "Unit");
            double? Quantity = ApiUtility.ImportElement_Double(dataElement, "Quantity");
            double? Price = ApiUtility.ImportElement_Double(dataElement, "Price");
            double? Total = ApiUtility.ImportElement_Double(dataElement, "Total");
            string Remark = ApiUtility.ImportElement(dataElement, "Remark");


            bool bIsComposeFee = false;
            if (dataElement.Name == "DayWorkRateGroup")
            {
                bIsComposeFee = true;
                Number = ApiUtility.ImportElement(dataElement, "Code");

            }

            //单位ID
            int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];


            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");


            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_XH);
            dic["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
            dic["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);

            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["Code"] = Utility.GetSQLStringForNullable(Number);
            dic["XMMC"] = Utility.GetSQLStringForNullable(Name);
            dic["DW"] = Utility.GetSQLStringForNullable(Unit);

            dic["GCL"] = Utility.GetSQLStringForNullable(Quantity);
            dic["BasePrice"] = Utility.GetSQLStringForNullable(Price);
            // BJ_Percent is fixed at 100 for day-work rows.
            dic["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
            dic["Price"] = Utility.GetSQLStringForNullable(Total);


            if (bIsComposeFee)
            {
                dic["CostKind"] = Utility.GetSQLStringForNullable(0);
            }
            else
            {
                dic["CostKind"] = Utility.GetSQLStringForNullable(1);
            }

            dic["Remark"] = Utility.GetSQLStringForNullable(Remark);

            string statementOne = "";
            statementOne = Utility.GetInsertSql("Item_Other_Detail", dic);
            m_listSqlite.Add(statementOne);
            m_XH++;
        }

        /// <summary>
        /// Finds the master Item_Other row for this cost type and dispatches to the matching detail
        /// importer. A unit without any SundryCosts entry raises an Exception naming the type, and
        /// a missing type raises KeyNotFoundException from the indexer. 索赔与现场签证费用 and 现场确认费用 share
        /// the claims importer.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail(XmlElement elementDWGC, XmlElement rootElement, 其他项目.NodeType ntType)
        {
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
            }


            var dic = m_dic单位工程其他项目类型字典[elementDWGC];
            var domMasterNode = dic[ntType];

            int 其它项目父项ID = m_dic单位工程其他项目新ID字典[domMasterNode];

            if (ntType == 其他项目.NodeType.暂列金额)
            {
                ImportUnitProjectData_Item_Other_Detail_暂列金额(elementDWGC, rootElement, 其它项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.材料暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_材料暂估价(elementDWGC, rootElement, 其它项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.专业工程暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(elementDWGC, rootElement, 其它项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.总承包服务费)
            {
                ImportUnitProjectData_Item_Other_Detail_总承包服务费(elementDWGC, rootElement, 其它项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.索赔与现场签证费用 || ntType == 其他项目.NodeType.现场确认费用)
            {
                ImportUnitProjectData_Item_Other_Detail_索赔费用(elementDWGC, rootElement, 其它项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.计日工)
            {
                // The day-work importer repeats the master lookup itself before walking the
                // groups.
                ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement);
            }
        }
        /// <summary>
        /// Writes one flat detail row per child, all with ParentNodeID 0 and CostKind 26. Rate goes
        /// to BJ_Percent, QtyFormula to JSJC, and Quantity is kept as text.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_索赔费用(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement Claims = rootElement.ChildNodes[i] as XmlElement;
                string Name = ApiUtility.ImportElement(Claims, "Name");
                string Unit = ApiUtility.ImportElement(Claims, "Unit");
                string Quantity = ApiUtility.ImportElement(Claims, "Quantity");
                string Remark = ApiUtility.ImportElement(Claims, "Remark");
                double? Total = ApiUtility.ImportElement_Double(Claims, "Total");
                double? Price = ApiUtility.ImportElement_Double(Claims, "Price");
                double? BJ_Percent = ApiUtility.ImportElement_Double(Claims, "Rate");
                String JSJC = ApiUtility.ImportElement(Claims, "QtyFormula");

                //单位ID
                int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];



                Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dic["UIIndex"] = Utility.GetSQLStringForNullable(m_XH);
                dic["Ord"] = Utility.GetSQLStringForNullable(m_XH);
                dic["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
                dic["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);

                dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                dic["XMMC"] = Utility.GetSQLStringForNullable(Name);

                dic["DW"] = Utility.GetSQLStringForNullable(Unit);
                dic["GCL"] = Utility.GetSQLStringForNullable(Quantity);
                dic["BJ_Percent"] = Utility.GetSQLStringForNullable(BJ_Percent);
                dic["JSJC"] = Utility.GetSQLStringForNullable(JSJC);
                dic["BasePrice"] = Utility.GetSQLStringForNullable(Price);
                dic["Price"] = Utility.GetSQLStringForNullable(Total);
                dic["CostKind"] = Utility.GetSQLStringForNullable(26);
                dic["Remark"] = Utility.GetSQLStringForNullable(Remark);

                string statementOne = "";
                statementOne = Utility.GetInsertSql("Item_Other_Detail", dic);
                m_listSqlite.Add(statementOne);

                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }
        /// <summary>
        /// Provisional sums: one flat row per child with CostKind 1, BJ_Percent 100 and parent 0.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_暂列金额(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement avePriceItem = rootElement.ChildNodes[i] as XmlElement;
                string Name = ApiUtility.ImportElement(avePriceItem, "Name");
                string Unit = ApiUtility.ImportElement(avePriceItem, "Unit");
                string Remark = ApiUtility.ImportElement(avePriceItem, "Remark");
                double? Total = ApiUtility.ImportElement_Double(avePriceItem, "Total");
                double? Price = ApiUtility.ImportElement_Double(avePriceItem, "Price");
                String Quantity = ApiUtility.ImportElement(avePriceItem, "Quantity", "0");

                //单位ID
                int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];



                Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dic["UIIndex"] = Utility.GetSQLStringForNullable(m_XH);
                dic["Ord"] = Utility.GetSQLStringForNullable(m_XH);
                dic["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
                dic["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);

                dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dic["XMMC"] = Utility.GetSQLStringForNullable(Name);
                dic["DW"] = Utility.GetSQLStringForNullable(Unit);
                dic["GCL"] = Utility.GetSQLStringForNullable(Quantity);
                dic["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dic["UnitPrice"] = Utility.GetSQLStringForNullable(Price);
                // This second assignment replaces the Quantity set above, so every provisional-sum
                // row stores GCL 1.
                dic["GCL"] = Utility.GetSQLStringForNullable(1);
                dic["CostKind"] = Utility.GetSQLStringForNullable(1);
                dic["Price"] = Utility.GetSQLStringForNullable(Total);
      


               dic["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dic["Remark"] = Utility.GetSQLStringForNullable(Remark);

                string statementOne = "";
                statementOne = Utility.GetInsertSql("Item_Other_Detail", dic);
                m_listSqlite.Add(statementOne);

                m_int其他项目明细项临时ID++;

                m_XH++;
            }
        }

        /// <summary>
        /// Provisional material prices: CostKind 3, with Number stored as Code, Specification as
        /// XHGG and an empty GCNR.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_材料暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement avePriceItem = rootElement.ChildNodes[i] as XmlElement;
                string Code = ApiUtility.ImportElement(avePriceItem, "Number");
                string Name = ApiUtility.ImportElement(avePriceItem, "Name");
                string Specification = ApiUtility.ImportElement(avePriceItem, "Specification");
                string Unit = ApiUtility.ImportElement(avePriceItem, "Unit");
                string Quantity = ApiUtility.ImportElement(avePriceItem, "Quantity");
                string Remark = ApiUtility.ImportElement(avePriceItem, "Remark");
                double? Total = ApiUtility.ImportElement_Double(avePriceItem, "Total");
                double? Price = ApiUtility.ImportElement_Double(avePriceItem, "Price");

                //单位ID
                int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];



                Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dic["UIIndex"] = Utility.GetSQLStringForNullable(m_XH);
                dic["Ord"] = Utility.GetSQLStringForNullable(m_XH);
                dic["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
                dic["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);

                dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dic["Code"] = Utility.GetSQLStringForNullable(Code);
                dic["XMMC"] = Utility.GetSQLStringForNullable(Name);
                dic["XHGG"] = Utility.GetSQLStringForNullable(Specification);
                dic["DW"] = Utility.GetSQLStringForNullable(Unit);
                dic["Price"] = Utility.GetSQLStringForNullable(Total);
                dic["GCNR"] = Utility.GetSQLStringForNullable("");
                dic["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dic["UnitPrice"] = Utility.GetSQLStringForNullable(Price);
                dic["GCL"] = Utility.GetSQLStringForNullable(Quantity);
                dic["CostKind"] = Utility.GetSQLStringForNullable(3);
                dic["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dic["Remark"] = Utility.GetSQLStringForNullable(Remark);

                string statementOne = "";
                statementOne = Utility.GetInsertSql("Item_Other_Detail", dic);
                m_listSqlite.Add(statementOne);

                m_int其他项目明细项临时ID++;

                m_XH++;
            }
        }


        /// <summary>
        /// Specialty provisional prices: CostKind 4, with Content stored as GCNR and Price as
        /// BasePrice.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement aveProItem = rootElement.ChildNodes[i] as XmlElement;
                string Name = ApiUtility.ImportElement(aveProItem, "Name");
                string Content = ApiUtility.ImportElement(aveProItem, "Content");
                string Unit = ApiUtility.ImportElement(aveProItem, "Unit");
                string Quantity = ApiUtility.ImportElement(aveProItem, "Quantity");
                string Remark = ApiUtility.ImportElement(aveProItem, "Remark");
                double? Total = ApiUtility.ImportElement_Double(aveProItem, "Total");
                double? Price = ApiUtility.ImportElement_Double(aveProItem, "Price");

                //单位ID
                int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];



                Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dic["UIIndex"] = Utility.GetSQLStringForNullable(m_XH);
                dic["Ord"] = Utility.GetSQLStringForNullable(m_XH);
                dic["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
                dic["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);

                dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dic["XMMC"] = Utility.GetSQLStringForNullable(Name);
                dic["XHGG"] = Utility.GetSQLStringForNullable("");
                dic["DW"] = Utility.GetSQLStringForNullable(Unit);
                dic["GCNR"] = Utility.GetSQLStringForNullable(Content);
                dic["GCL"] = Utility.GetSQLStringForNullable(Quantity);
                dic["BasePrice"] = Utility.GetSQLStringForNullable(Price);
                dic["Price"] = Utility.GetSQLStringForNullable(Total);
                dic["CostKind"] = Utility.GetSQLStringForNullable(4);
                dic["Remark"] = Utility.GetSQLStringForNullable(Remark);

                string statementOne = "";
                statementOne = Utility.GetInsertSql("Item_Other_Detail", dic);
                m_listSqlite.Add(statementOne);

                m_int其他项目明细项临时ID++;

                m_XH++;
            }
        }

        /// <summary>
        /// Each child is imported flat with detail parent 0.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_总承包服务费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement ContractorPro = rootElement.ChildNodes[i] as XmlElement;
                ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(elementDWGC, ContractorPro, int其他项目父项ID, 0);

            }



        }

        /// <summary>
        /// Contractor service rows, stored as CostKind 6. QtyFormula is read three times: as a
        /// number for BasePrice and XMJZ, and as text for JSJC. Rate goes to BJ_Percent.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(XmlElement elementDWGC, XmlElement itemdataChildElement, int int其他项目父项ID, int int明细PID)
        {
            XmlElement dataElement = itemdataChildElement;

            string Name = ApiUtility.ImportElement(dataElement, "Name");
            string Unit = ApiUtility.ImportElement(dataElement, "Unit");
            double? QtyFormula = ApiUtility.ImportElement_Double(dataElement, "QtyFormula");
            string Quantity = ApiUtility.ImportElement(dataElement, "Quantity");
            string Content = ApiUtility.ImportElement(dataElement, "Content");
            string Remark = ApiUtility.ImportElement(dataElement, "Remark");
            double? Rate = ApiUtility.ImportElement_Double(dataElement, "Rate");

            double? Rate_Fen = ApiUtility.ImportElement_Double(dataElement, "QtyFormula");
            double? Total = ApiUtility.ImportElement_Double(dataElement, "Total");

            String JSJC = ApiUtility.ImportElement(dataElement, "QtyFormula");

            //单位ID
            int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];


            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_XH);
            dic["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
            dic["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(int明细PID);
            dic["PID"] = Utility.GetSQLStringForNullable(int明细PID);
            dic["XMMC"] = Utility.GetSQLStringForNullable(Name);
            dic["XHGG"] = Utility.GetSQLStringForNullable("");
            dic["DW"] = Utility.GetSQLStringForNullable(Unit);
            dic["CostKind"] = Utility.GetSQLStringForNullable(6);
            dic["GCNR"] = Utility.GetSQLStringForNullable(Content);
            dic["BJ_Percent"] = Utility.GetSQLStringForNullable(Rate);
            dic["GCL"] = Utility.GetSQLStringForNullable(Quantity);
            dic["BasePrice"] = Utility.GetSQLStringForNullable(QtyFormula);
            dic["XMJZ"] = Utility.GetSQLStringForNullable(Rate_Fen);
            dic["Price"] = Utility.GetSQLStringForNullable(Total);
            dic["Remark"] = Utility.GetSQLStringForNullable(Remark);
            dic["JSJC"] = Utility.GetSQLStringForNullable(JSJC);

            string statementOne = "";
            statementOne = Utility.GetInsertSql("Item_Other_Detail", dic);
            m_listSqlite.Add(statementOne);

            m_int其他项目明细项临时ID++;
            m_XH++;
        }

        /// <summary>
        /// 增加规费税金明细项
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlElement qdrootElement)
        {

            // Queues one 计价程序组_汇总 group row named 规费税金, then its entries as ProjPrice rows under
            // that group; ProjectID is fixed at 1. n序号 starts at 1 and is shared by reference
            // through the recursion.
            int intParentID = 0;

            int n序号 = 1; // 计价程序组的ID[注意，这里的ID与其他表的ID可能会发生重复]
            // The element must already be registered, which ImportUnitProjectData ensures for the
            // element it passes.
            int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            dic["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
            dic["ProjectID"] = Utility.GetSQLStringForNullable(1);
            dic["Name"] = Utility.GetSQLStringForNullable("规费税金");

            string statementOne = "";
            statementOne = Utility.GetInsertSql("计价程序组_汇总", dic);
            m_listSqlite.Add(statementOne);

            m_int计价程序分组表临时ID++;
            int int规费税金计价项目ID = m_int计价程序分组表临时ID - 1;

            //增加规费税金明细项
            ImportProjectData_Item_GFSJ(elementDWGC, qdrootElement.ChildNodes, int规费税金计价项目ID, intParentID, ref n序号);
        }

        /// <summary>
        /// Depth-first walk. Every child becomes a ProjPrice row whatever its name, and nested
        /// children use that row's ID as parent. Because n序号 is shared, numbering runs through all
        /// levels: A is 1, A's child B is 2, and A's next sibling C is 3.
        /// </summary>
        void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID , ref int n序号 )
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemdataChildElement = qdXmlNodeList[i] as XmlElement;

                ImportProjectData_Item_GFSJ_One(elementDWGC, itemdataChildElement, int计价程序分组, intParentID , ref n序号);
                n序号 = n序号 + 1;
                m_int计价程序明细表临时ID++;

                if (itemdataChildElement.HasChildNodes)
                {
                    int int父费用ID = m_int计价程序明细表临时ID - 1;
                    ImportProjectData_Item_GFSJ(elementDWGC, itemdataChildElement.ChildNodes, int计价程序分组, int父费用ID, ref n序号);
                }


            }
        }
        /// <summary>
        /// TaxItem elements get fee code SJ and anything else GF, in both FYDH and FYDH_JK. BH and
        /// XH both take the running n序号. QtyFormula fills JSJC and JSJC_EXP, and CalBasis fills
        /// JSJC_SM.
        /// </summary>
        void ImportProjectData_Item_GFSJ_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号)
        {
            #region 转换为对应的数据格式
            //清单ID清单ID

            string Code = ApiUtility.ImportElement(itemElement, "Code");
            string Name = ApiUtility.ImportElement(itemElement, "Name");
            double? Rate = ApiUtility.ImportElement_Double(itemElement, "Rate");
            double? Total = ApiUtility.ImportElement_Double(itemElement, "Total");
            string QtyFormula = ApiUtility.ImportElement(itemElement, "QtyFormula");
            string Remark = ApiUtility.ImportElement(itemElement, "Remark");

            string CalBasis = ApiUtility.ImportElement(itemElement, "CalBasis");

            string sFY_Code = "";
            string sFY_JK_Code = "";
            if (itemElement.Name == "TaxItem")
            {
                sFY_Code = "SJ";
                sFY_JK_Code = "SJ";

            }
            else
            {
                sFY_Code = "GF";
                sFY_JK_Code = "GF";
            }

            #region 构建SQLite的insert SQL
            //单位ID
            int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];


            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");


            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dic["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            dic["XH"] = Utility.GetSQLStringForNullable(n序号);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);

            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);

            dic["BH"] = Utility.GetSQLStringForNullable(n序号);
            dic["FYMC"] = Utility.GetSQLStringForNullable(Name);
            dic["FYDH"] = Utility.GetSQLStringForNullable(sFY_Code);
            dic["FYDH_JK"] = Utility.GetSQLStringForNullable(sFY_JK_Code);

            dic["FL"] = Utility.GetSQLStringForNullable(Rate);

            dic["JSJC"] = Utility.GetSQLStringForNullable(QtyFormula);
            dic["JSJC_EXP"] = Utility.GetSQLStringForNullable(QtyFormula);
            dic["FYSZ"] = Utility.GetSQLStringForNullable(Total);
            dic["JSJC_SM"] = Utility.GetSQLStringForNullable(CalBasis);
            dic["FYSM"] = Utility.GetSQLStringForNullable(Remark);

            string statementOne = "";
            statementOne = Utility.GetInsertSql("ProjPrice", dic);
            m_listSqlite.Add(statementOne);
            #endregion


            #endregion
        }


        /// <summary>
        /// 单位工程合计
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlElement qdrootElement)
        {

            // Same group-then-entries layout as the fee import, but with an empty group name.
            int intParentID = 0;


            int n序号 = 1;

            int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            dic["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
            dic["ProjectID"] = Utility.GetSQLStringForNullable(1);
            dic["Name"] = Utility.GetSQLStringForNullable("");

            string statementOne = "";
            statementOne = Utility.GetInsertSql("计价程序组_汇总", dic);
            m_listSqlite.Add(statementOne);

            m_int计价程序分组表临时ID++;
            int int计价程序分组 = m_int计价程序分组表临时ID - 1;

            // Accumulator passed by reference through the summary walk; its final value is written
            // to the unit's Sum_QTFY.
            double dbl计入总报价的其它费用 = 0; // 税后造价 
            ImportProjectData_Item_Summary(elementDWGC,qdrootElement.ChildNodes, int计价程序分组, intParentID, ref n序号, ref dbl计入总报价的其它费用);
           



            Dictionary<string, string> statementUpdate1 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> statementUpdate2 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var key = "Sum_QTFY";
            statementUpdate1[key] = Utility.GetSQLStringForNullable(dbl计入总报价的其它费用);

            // The update targets the unit's BIDUNITPROJ row by ID.
            statementUpdate2["ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);

            statementOne = Utility.GetUpdateSql("BIDUNITPROJ", statementUpdate1, statementUpdate2);
            m_listSqlite.Add(statementOne);

        }



        /// <summary>
        /// 增加单位工程合计明细项
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdXmlNodeList"></param>
        /// <param name="int计价程序分组"></param>
        /// <param name="intParentID"></param>
        /// <param name="n序号"></param>
        void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            // Depth-first, like the fee walk, with n序号 shared across all levels.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemdataChildElement = qdXmlNodeList[i] as XmlElement;

                ImportProjectData_Item_Summary_One(elementDWGC, itemdataChildElement, int计价程序分组, intParentID, ref n序号, ref d计入总报价的其它费用);
                n序号 = n序号 + 1;
                m_int计价程序明细表临时ID++;

                if (itemdataChildElement.HasChildNodes)
                {
                    int int父费用ID = m_int计价程序明细表临时ID - 1;
                    ImportProjectData_Item_Summary(elementDWGC, itemdataChildElement.ChildNodes, int计价程序分组, int父费用ID, ref n序号, ref d计入总报价的其它费用);
                }

            }
        }


        /// <summary>
        /// Writes a ProjPrice row from the entry's Number, Code, Rate, Total and ChapterKind. When
        /// the Code is QDF, CSF, QTF or SJ, it also queues an update of the matching BIDUNITPROJ
        /// total for the unit. Example: an entry with Code QDF and Total 1000 sets that unit's
        /// Sum_QDF to 1000.
        /// </summary>
        void ImportProjectData_Item_Summary_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号,ref double d计入总报价的其它费用)
        {
            #region 转换为对应的数据格式
            //清单ID清单ID

            var Number = ApiUtility.ImportElement(itemElement, "Number");
            string Name = ApiUtility.ImportElement(itemElement, "Name");
            string Code = ApiUtility.ImportElement(itemElement, "Code");
            double? Rate = ApiUtility.ImportElement_Double(itemElement, "Rate"); // 有的会是0
            double? Total = ApiUtility.ImportElement_Double(itemElement, "Total");
            string QtyFormula = ApiUtility.ImportElement(itemElement, "QtyFormula");
            string Remark = ApiUtility.ImportElement(itemElement, "Remark");
            string ChapterKind = ApiUtility.ImportElement(itemElement, "ChapterKind");

            #region 构建SQLite的insert SQL
            //单位ID
            int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];


            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");

            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dic["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            dic["XH"] = Utility.GetSQLStringForNullable(n序号);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);

            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);

            dic["BH"] = Utility.GetSQLStringForNullable(Number);
            dic["FYMC"] = Utility.GetSQLStringForNullable(Name);
            dic["FYDH"] = Utility.GetSQLStringForNullable(Code);
            dic["FYDH_JK"] = Utility.GetSQLStringForNullable(Code);

            dic["FL"] = Utility.GetSQLStringForNullable(Rate);

            dic["JSJC"] = Utility.GetSQLStringForNullable(QtyFormula);
            dic["JSJC_EXP"] = Utility.GetSQLStringForNullable(QtyFormula);
            dic["FYSZ"] = Utility.GetSQLStringForNullable(Total);
            dic["CostKind"] = Utility.GetSQLStringForNullable(ChapterKind);
            dic["FYSM"] = Utility.GetSQLStringForNullable(Remark);

            string statementOne = "";
            statementOne = Utility.GetInsertSql("ProjPrice", dic);
            m_listSqlite.Add(statementOne);
            #endregion

            #region 更新合价
            Dictionary<string, string> statementUpdate1 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> statementUpdate2 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var colName = Get更新合价段(Code);

            if (!string.IsNullOrEmpty(colName))
            {
                statementUpdate1[colName] = Utility.GetSQLStringForNullable(Total);

                statementUpdate2["ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);

                statementOne = Utility.GetUpdateSql("BIDUNITPROJ", statementUpdate1, statementUpdate2);
                m_listSqlite.Add(statementOne);
            }

            #endregion


            #endregion
        }

        /// <summary>
        /// Maps a summary fee code to the BIDUNITPROJ column it updates; these four columns are the
        /// terms of the unit total formula. Any other code gives an empty string, which means no
        /// update is queued.
        /// </summary>
        public string Get更新合价段(string str费用代号)
        {
            switch (str费用代号)
            {
                case "QDF":
                    return "Sum_QDF"; // 分部分项工程费合计
                case "CSF":
                    return "Sum_CSF"; // 措施费合计
                case "QTF":
                    return "QTXMF"; // 其他项目费合计
                case "SJ":
                    return "SJ"; // 税金
                default:
                    return "";
            }
        }

        /// <summary>
        /// Each child becomes one Item_JGCL row in document order.
        /// </summary>
        void ImportUnitProjectData_JGCL(XmlElement elementDWGC, XmlElement qdrootElement)//供应商
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;

                ImportProjectData_JGCL_One(elementDWGC, itemdataElement, i + 1);

            }
        }
        /// <summary>
        /// BiddingCode is stored as the material code, and Delivery and Location as JHFS and SDDD.
        /// Price defaults to 0, and GYSJ is left empty. The ID counter also supplies Ord.
        /// </summary>
        void ImportProjectData_JGCL_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)//供应商
        {
            string Code = ApiUtility.ImportElement(itemdataElement, "BiddingCode");
            string Name = ApiUtility.ImportElement(itemdataElement, "Name");
            string Model = ApiUtility.ImportElement(itemdataElement, "Model");
            string Unit = ApiUtility.ImportElement(itemdataElement, "Unit");
            double? Price = new double?(ApiUtility.ImportElement(itemdataElement, "Price", 0d));
            double? Total = ApiUtility.ImportElement_Double(itemdataElement, "Total");
            string Remark = ApiUtility.ImportElement(itemdataElement, "Remark");
            double? Quantity = ApiUtility.ImportElement_Double(itemdataElement, "Quantity");
            string Delivery = ApiUtility.ImportElement(itemdataElement, "Delivery");
            string Location = ApiUtility.ImportElement(itemdataElement, "Location");



            int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_JGCL");


            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
            dic["Ord"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            dic["MATCODE"] = Utility.GetSQLStringForNullable(Code);
            dic["MATNAME"] = Utility.GetSQLStringForNullable(Name);
            dic["TYPESPECS"] = Utility.GetSQLStringForNullable(Model);
            dic["UNIT"] = Utility.GetSQLStringForNullable(Unit);
            dic["UNITPRICE"] = Utility.GetSQLStringForNullable(Price);
            dic["NUMBER"] = Utility.GetSQLStringForNullable(Quantity);
            dic["JHFS"] = Utility.GetSQLStringForNullable(Delivery);
            dic["SDDD"] = Utility.GetSQLStringForNullable(Location);
            dic["GYSJ"] = Utility.GetSQLStringForNullable("");
            dic["Remark"] = Utility.GetSQLStringForNullable(Remark);

            string statementOne = "";
            statementOne = Utility.GetInsertSql("Item_JGCL", dic);
            m_listSqlite.Add(statementOne);

            m_int发包人供应材料临时ID++;
        }

        /// <summary>
        /// Resets m_XH, registers the resource in resourceMap unless its code is already there, and
        /// then queues its RCJHZ row. Each summary element is one resource.
        /// </summary>
        void ImportUnitProjectData_RCJHZ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            m_XH = 1;
            Resource  resource = new Resource(qdrootElement);
            if (!resourceMap.ContainsKey(resource.code))
                resourceMap.Add(resource.code, resource);
            ImportUnitProjectData_RCJHZ_One(elementDWGC, qdrootElement);
        }
        /// <summary>
        /// Queues one RCJHZ row for the unit and records the Number in both resource maps. The
        /// tax-included total is quantity × TaxPrice passed to DoubleRound with 2 digits; if either
        /// value is null, the lifted multiplication gives null. Kind 4 is stored as 材料, and the
        /// Provider value is stored minus one, so Provider 2 becomes 1.
        /// </summary>
        void ImportUnitProjectData_RCJHZ_One(XmlElement elementDWGC, XmlElement resourceElement)
        {
            #region xml材料新建
            var number = ApiUtility.ImportElement(resourceElement, "Number");
            var name = ApiUtility.ImportElement(resourceElement, "Name");
            var unit = ApiUtility.ImportElement(resourceElement, "Unit");
            var specification = ApiUtility.ImportElement(resourceElement, "Specification");
            var rawQuantity = ApiUtility.ImportElement_Double(resourceElement, "Quantity");
            var dbl除税市价合价 = ApiUtility.ImportElement(resourceElement, "TaxOrgPrice", (double)0.0);
            var b主要材料标识 = ApiUtility.ImportElement(resourceElement, "MainMaterial", false);
            var dbl含税单价 = ApiUtility.ImportElement_Double(resourceElement, "TaxPrice");

            var dbl含税合价1 = rawQuantity * dbl含税单价;
            double? dbl含税合价 = ApiUtility.DoubleRound(dbl含税合价1, 2);

            var b信息价标识 = ApiUtility.ImportElement(resourceElement, "MaterialAppraisals", false);

            string strProducingArea = ApiUtility.ImportElement(resourceElement, "ProducingArea","");
            string str品种 = ApiUtility.ImportElement(resourceElement, "Supplier", "");
            string str质量档次 = ApiUtility.ImportElement(resourceElement, "Character", "");


            string strRemark = ApiUtility.ImportElement(resourceElement, "Remark"); // 对应于备注 


            // Kind defaults to 材料 when absent and is cast directly to QuantityItemType, which is
            // then written as CATEGORY.
            var kind = ApiUtility.ImportElement(resourceElement, "Kind", (int)人材机性质.材料);
            if (kind == 4)
                kind = (int)人材机性质.材料;
            QuantityItemType enumProperty = (QuantityItemType)kind;


            int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicRCJHZClfhz = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ");

            m_dic人材机汇总表新ID[resourceElement] = number;
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程人材机汇总表新旧ID字典[elementDWGC] = new Dictionary<string, string>();
            }

            // The Number maps to itself, and RCJHZ_PB stores it unchanged as ResourceID.
            m_dic单位工程人材机汇总表新旧ID字典[elementDWGC][number] = number;

             dicRCJHZClfhz["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            dicRCJHZClfhz["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dicRCJHZClfhz["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            dicRCJHZClfhz["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
            dicRCJHZClfhz["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicRCJHZClfhz["MATCODE"] = Utility.GetSQLStringForNullable(number);
            dicRCJHZClfhz["MATNAME"] = Utility.GetSQLStringForNullable(name);
            dicRCJHZClfhz["TYPESPECS"] = Utility.GetSQLStringForNullable(specification);
            dicRCJHZClfhz["Unit"] = Utility.GetSQLStringForNullable(unit);
            // TaxOrgPrice, which defaults to 0, is stored as the 定额单价.
            dicRCJHZClfhz["定额单价"] = Utility.GetSQLStringForNullable(dbl除税市价合价);

            dicRCJHZClfhz["UNITPRICE"] = Utility.GetSQLStringForNullable(dbl含税单价);
            dicRCJHZClfhz["NUMBER"] = Utility.GetSQLStringForNullable(rawQuantity);
            dicRCJHZClfhz["PRICE"] = Utility.GetSQLStringForNullable(dbl含税合价);

            // Provider defaults to PricingMode.BuidingReference before the minus-one shift.
            int int供应类别 = ApiUtility.ImportElement(resourceElement, "Provider", (int)PricingMode.BuidingReference);
            int int供应类别1 = int供应类别 - 1;//供应类别

            dicRCJHZClfhz["Provider"] = Utility.GetSQLStringForNullable(int供应类别1);
            dicRCJHZClfhz["CATEGORY"] = Utility.GetSQLStringForNullable((int)enumProperty);



            dicRCJHZClfhz["isZYCL"] = Utility.GetSQLStringForNullable(b主要材料标识);
            // MaterialAppraisals fills isZGJ, and the MainMaterial flag fills isZYCL.
            dicRCJHZClfhz["isZGJ"] = Utility.GetSQLStringForNullable(b信息价标识);
            dicRCJHZClfhz["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            dicRCJHZClfhz["品种"] = Utility.GetSQLStringForNullable(str品种);
            dicRCJHZClfhz["质量档次"] = Utility.GetSQLStringForNullable(str质量档次);
            dicRCJHZClfhz["ProducingArea"] = Utility.GetSQLStringForNullable(strProducingArea);


            string statementClf = "";
            statementClf = Utility.GetInsertSql("RCJHZ", dicRCJHZClfhz);
            m_listSqlite.Add(statementClf);
            m_int人材机汇总表临时IID++;
            m_XH++;
            #endregion
        }


        /// <summary>
        /// Reads a resource's composition. Only resources already imported through RCJHZ_One have
        /// an ID here. Each ResElementItem child becomes a RCJHZ_PB candidate numbered by its
        /// position.
        /// </summary>
        void ImportUnitProjectData_RCJHZ_PB(XmlElement elementDWGC , XmlElement qdrootElement)
        {
            if (!m_dic人材机汇总表新ID.ContainsKey(qdrootElement))
                return;
            string int父材料ID = m_dic人材机汇总表新ID[qdrootElement];

            string strRes = ApiUtility.ImportElement(qdrootElement, "ResID","");


            for (int j = 0; j < qdrootElement.ChildNodes.Count; j++)
            {
                XmlElement Elelment = qdrootElement.ChildNodes[j] as XmlElement;
                if (Elelment.Name == "ResElementItem")
                {
                    ImportUnitProjectData_RCJHZ_PB_One(elementDWGC, int父材料ID, Elelment, j + 1);
                }
            }
        }

        /// <summary>
        /// A component is written only when its ResID is a resource of this unit; ResourceID is
        /// then that Number and Usage its Quantity. Its children are walked whether or not it was
        /// written, but the walk only proceeds for a component that is itself registered in
        /// m_dic人材机汇总表新ID.
        /// </summary>
        void ImportUnitProjectData_RCJHZ_PB_One(XmlElement elementDWGC, string nodeParentID, XmlElement resourceElement, int nXH)
        {
            double? Number = ApiUtility.ImportElement_Double(resourceElement, "Quantity");
            string ResID = ApiUtility.ImportElement(resourceElement, "ResID","");

            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }
            Dictionary<string, string> dicIDs = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (dicIDs.ContainsKey(ResID))
            {
                int int单位工程临时ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dicClfhzPeibi = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ_PB");
                dicClfhzPeibi["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                dicClfhzPeibi["Ord"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                dicClfhzPeibi["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                dicClfhzPeibi["ResourceID"] = Utility.GetSQLStringForNullable(dicIDs[ResID]);
                dicClfhzPeibi["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程临时ID);
                dicClfhzPeibi["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dicClfhzPeibi["Usage"] = Utility.GetSQLStringForNullable(Number);
                string statementClfPeibi = "";
                statementClfPeibi = Utility.GetInsertSql("RCJHZ_PB", dicClfhzPeibi);
                m_listSqlite.Add(statementClfPeibi);

                m_int人材机汇总配材料消耗表临时IID++;
            }
            if (resourceElement.HasChildNodes)
            {
                ImportUnitProjectData_RCJHZ_PB(elementDWGC, resourceElement);
            }

        }



        /// <summary>
        /// Maps a domain code to its name: two digits for a category, four for a subcategory
        /// beneath it. Unknown codes, like 9901, give 其他.
        /// </summary>
        string DomainTypeParse(string strDomainType)
        {
            switch (strDomainType)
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
        /// Translates a 工程专业 value to the commercial-bid numbering; values without a rule pass
        /// through unchanged. Example: 园林绿化工程 gives 12.
        /// </summary>
        public static int Convert工程专业2商务标(int nDomainType)
        {
            if (nDomainType == (int)工程专业.房屋建筑与装饰工程)
            {
                return 1;
            }
            else if (nDomainType == (int)工程专业.仿古工程)
            {
                return 3;
            }
            else if (nDomainType == (int)工程专业.安装工程)
            {
                return 4;
            }
            else if (nDomainType == (int)工程专业.市政工程)
            {
                return 5;
            }
            else if (nDomainType == (int)工程专业.园林绿化工程)
            {
                return 12;
            }
            else if (nDomainType == (int)工程专业.城市轨道交通工程)
            {
                return 17;
            }
            else if (nDomainType == (int)工程专业.拆除爆破专业)
            {
                return 99;
            }
            else if (nDomainType == (int)工程专业.修缮建筑专业)
            {
                return 18;
            }
            else if (nDomainType == (int)工程专业.绿色建筑工程)
            {
                return 16;
            }
            else if (nDomainType == (int)工程专业.管廊工程)
            {
                return 11;
            }
            else
            {
                return nDomainType;
            }
        }
        /// <summary>
        /// Maps a list specialty letter code to a number from 1 to 14; anything else, including
        /// null, gives 0.
        /// </summary>
        public static int Convert清单项目专业2商务标(string strDomainType)
        {
            if (strDomainType == "A") //房屋工程
            {
                return 1;
            }
            else if (strDomainType == "B")//仿古工程
            {
                return 2;
            }
            else if (strDomainType == "C")//安装工程
            {
                return 3;
            }
            else if (strDomainType == "D")//市政工程
            {
                return 4;
            }
            else if (strDomainType == "E")//园林绿化工程
            {
                return 5;
            }
            else if (strDomainType == "F")//矿山工程
            {
                return 6;
            }
            else if (strDomainType == "G")//构筑物
            {
                return 7;
            }
            else if (strDomainType == "H")//城市轨道交通
            {
                return 8;
            }
            else if (strDomainType == "I")//爆破工程
            {
                return 9;
            }
            else if (strDomainType == "J")//装饰装修
            {
                return 10;
            }
            else if (strDomainType == "I1")//市政交通设施
            {
                return 11;
            }
            else if (strDomainType == "I2") //市政养护
            {
                return 12;
            }
            else if (strDomainType == "K1") //修缮建筑
            {
                return 13;
            }
            else if (strDomainType == "K2")
            {
                return 14;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Maps an Item_Other code to its cost type, defaulting to 其他待分析费用.
        /// ImportUnitProjectData_Item_Other uses it to register master rows by type.
        /// </summary>
        public static MideVan.BillConvert.API.其他项目.NodeType GetCostKind(string strCode)
        {
            switch (strCode)
            {
                case "ZLF":
                    return 其他项目.NodeType.暂列金额;
                case "ZGJ":
                    return 其他项目.NodeType.暂估价;
                case "ZGC":
                    return 其他项目.NodeType.材料暂估价;
                case "ZGGC":
                    return 其他项目.NodeType.专业工程暂估价;
                case "LXF":
                    return 其他项目.NodeType.计日工;
                case "ZCBFWF":
                    return 其他项目.NodeType.总承包服务费;
                case "YSBGF":
                    return 其他项目.NodeType.优质优价增加费;
                case "GCYZF":
                    return 其他项目.NodeType.工程量清单项目预留金;
                case "GSFDC":
                    return 其他项目.NodeType.未计价材料费;
                case "XCQZFY":
                    return 其他项目.NodeType.现场确认费用;
                case "SPFY":
                    return 其他项目.NodeType.索赔与现场签证费用;
                default:
                    return 其他项目.NodeType.其他待分析费用;
            }

        }
        /// <summary>
        /// Maps a cost-kind string such as 2.1 to its name; unknown values give an empty string.
        /// </summary>
        public static string GetCostTypeNmae(string strCostKind)
        {
            switch (strCostKind)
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
        #endregion 公开的方法
    }

}
