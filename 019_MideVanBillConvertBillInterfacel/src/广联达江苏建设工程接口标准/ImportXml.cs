/*
 * Converts a pricing-data XML document, whose root must be ConstructProject, into rows of a SQLite
 * database. ImportInterfaceData opens the database and passes the file to the inherited
 * OpenXmlFile. ReadXmlFile receives the parsed document, saves the project tree to BIDUNITPROJ,
 * imports each unit's sections, then updates BidFile and Bid_InviteShow. Each writer fills a
 * column dictionary, turns it into an INSERT or UPDATE string and appends it to m_listSqlite,
 * which FlushPool2 takes after every stage and section. Rows are linked by IDs from per-table
 * counters and by dictionaries mapping each XML element to its new ID, so the order of calls
 * matters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using MideVan.BillConvert.BillInterfacelToSqlite;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.SqliteToJson;
using XmlUtility = MideVan.BillConvert.API.Utility;
using Utility = MideVan.BillConvert.DataBase.Utility;

namespace MideVan.BillConvert.BillInterfacelToSqlite.广联达江苏建设工程接口标准
{
    /// <summary>
    /// Derives from Import_Base and relies on its members. m_readxmlFileSucc and m_readErrorInfo
    /// report the outcome, xmlDoc holds the document for the public validity check, and m_d总造价
    /// receives the project total. The ID counters other than m_int临时ID, and the element-to-unit
    /// map, are not reset in this class, so their state stays on the object between imports.
    /// </summary>
    public class ImportXml : Import_Base
    {
        #region 变量
        /// <summary>
        /// Interface standard passed to ImportInterfaceData. UpdateProjectData_BaseInfo writes it
        /// as SasaXmlID and uses it to fetch UIVersion and UIConfig from Config.
        /// </summary>
        private Enum接口标准 m_enum清单接口标准;
        /// <summary>
        /// File type passed to ImportInterfaceData. ReadXmlFile validates with it and rejects a
        /// value of -1. UpdateProjectData_BaseInfo maps it to the FileType code 0, 1 or 2. For 中标清单
        /// or 施工预算 it switches the project total to the sum of the unit rows.
        /// </summary>
        private Enum大采购文件类型 m_emun清单文件类型;
        /// <summary>
        /// Resources of the Resource section being read, keyed by Resource.ID.
        /// ImportUnitProjectData_RCJHZ fills the map with Add, so a repeated ID throws, and
        /// ImportUnitProjectData_Item_Main_GCNR reads each resource's price from it. The map is
        /// cleared only when a Resource section begins, so bill items are priced against the
        /// section read most recently.
        /// </summary>
        private Dictionary<int?, Resource> resourceMap = new Dictionary<int?, Resource>();//所有人材机数据
        /// <summary>
        /// Unit-price expression stored as QdUnitPriceExpr in BidFile; each of its terms names a
        /// Unit* column that the bill-item writer fills for every item row.
        /// </summary>
        private string str综合单价组成公式 = "UnitRGF+UnitCLF+UnitJXF+UnitZCF+UnitSBF+UnitRisk+UnitGLF+UnitLR";
        /// <summary>
        /// Total-price expression written as TotalPriceExpr on each unit row.
        /// ImportProjectData_Item_Summary appends or strips +AQWMSGF on this field itself, and
        /// because the field outlives each unit, its Contains checks keep the term from being
        /// appended twice when several units are imported in turn.
        /// </summary>
        private string str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+GF+SJ+Sum_QTFY";
        /// <summary>
        /// Version text written to both ZBS_EBSVersion and AppVer of BidFile.
        /// </summary>
        private string str导入代码版本号 = "1.0.0.240105";

        #region 临时存储
        /// <summary>
        /// Maps each project-tree element to its BIDUNITPROJ ID. SaveBidStructure fills it,
        /// ImportAllDWGCData walks it to import every node, and every row writer reads it for
        /// Unit_ID. Indexing with an element that SaveBidStructure did not store throws
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程对应新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Per-unit maps from an element to the ID of the row it produced. ImportUnitProjectData
        /// clears them at the start of each unit, so lookups only find elements of the unit being
        /// imported.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程分项分项新ID字典 = new Dictionary<XmlElement, int>();
        private Dictionary<XmlElement, int> m_dic单位工程技术组织措施新ID字典 = new Dictionary<XmlElement, int>();
        private Dictionary<XmlElement, int> m_dic单位工程其他项目新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// For each unit, the Item_Other element last recorded for each node type. The detail and
        /// day-work imports find their master row through it, so a unit's OtherTable must be
        /// imported before those sections.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>> m_dic单位工程其他项目类型字典 = new Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>>();
        /// <summary>
        /// Maps each ResourceItem element to its RCJHZ ID, so the second pass of
        /// ImportUnitProjectData_RCJHZ can set RCJID on the mix rows of that resource.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic人材机汇总表新ID = new Dictionary<XmlElement, int>();
        /// <summary>
        /// For each unit, maps the ResourceID read from the XML to the new RCJHZ ID. Usage and mix
        /// rows translate their references through it and write nothing for a reference that it
        /// lacks.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<int, int>> m_dic单位工程人材机汇总表新旧ID字典 = new Dictionary<XmlElement, Dictionary<int, int>>();

        /// <summary>
        /// Next ID for BIDUNITPROJ. SaveBidStructure resets it to 1, so the project tree is
        /// numbered from 1 on every import.
        /// </summary>
        private int m_int临时ID = 1;//单位工程项目ID 自增
        /// <summary>
        /// The counters from here down are only incremented in this class, never reset, so within
        /// each table IDs stay unique across all units of the document. Each writer uses the
        /// current value as ID, UIIndex and often Ord, and then it or its caller adds one.
        /// </summary>
        private int m_int分部分项临时ID = 1;//分部分项ID 自增
        private int m_int技术组织措施临时ID = 1;//技术组织措施ID 自增
        private int m_int其他项目临时ID = 1;//其他项目ID 自增
        private int m_int其他项目明细项临时ID = 1;//其他项目明细ID 自增
        private int m_int发包人供应材料临时ID = 1;//发包人供应材料ID 自增
        private int m_int主材材料临时ID = 1;//主材材料ID 自增
        private int m_int计价程序分组表临时ID = 1;//计价程序分组表ID 自增
        private int m_int计价程序明细表临时ID = 1;//计价程序明细表ID 自增
        private int m_int不计税设备费表临时ID = 1;//不计税设备费表ID 自增
        private int m_int人材机汇总表临时IID = 1;//人材机汇总表ID 自增
        private int m_int人材机汇总配材料消耗表临时IID = 1;//人材机汇总配材料消耗表ID 自增
        private int m_int清单工料分析表临时ID = 1;//清单工料分析表ID 自增
        private int m_int清单定额子目分析表临时ID = 1;//清单定额子目分析表ID 自增
        private int m_int清单定额子目含量分析表临时ID = 1;//清单定额子目含量分析表ID 自增
        private int m_int接口工程信息表临时IID = 1;//接口工程信息表ID 自增
        #endregion

        /// <summary>
        /// Queue of SQL statements built by the row writers. ReadXmlFile clears it at the start,
        /// and each stage and section hands it to FlushPool2.
        /// </summary>
        private List<string> m_listSqlite = new List<string>();
        private SqliteDatabase m_sqliteDatabase = null;

        private int 单价计算的小数位数 = 2;//基层单位工程费用，保留小数位数
        /// <summary>
        /// 合价计算的小数位数 sets the places used by ImportProjectData_MainMaterial_One when it rounds Rate
        /// times Number and Rate2 times Number.
        /// </summary>
        private int 合价计算的小数位数 = 2;//基层单位工程费用，保留小数位数

        /// <summary>
        /// Running sequence number, reset to 1 before each list section and advanced once for every
        /// non-title row written.
        /// </summary>
        private int m_XH = 1;
        /// <summary>
        /// Flags set as side effects of Get更新合价段 while summary rows are read.
        /// ImportProjectData_Item_Summary clears both first and adds +AQWMSGF to the unit's
        /// total-price expression only when both end up set.
        /// </summary>
        private bool is措施项目费是其他措施项目费 = false;
        private bool is列出安全文件施工费 = false;
        #endregion

        #region 执行导入
        /// <summary>
        /// 执行导入
        /// </summary>
        /// <param name="strFileName">文件路径</param>
        /// <param name="enum清单接口标准"></param>
        /// <returns></returns>
        public override int ImportInterfaceData(string strFileName, Enum接口标准 enum清单接口标准,
            Enum大采购文件类型 emun清单文件类型, string strSqliteFile)
        {
            // Stored first because ReadXmlFile and UpdateProjectData_BaseInfo read these fields
            // rather than receiving them as parameters.
            m_enum清单接口标准 = enum清单接口标准;
            m_emun清单文件类型 = emun清单文件类型;

            // The SQLite file is created before the connection is opened. m_sqliteDatabase must be
            // set before the document is read, because ReadXmlFile flushes every stage through it.
            CreateSqlite(strSqliteFile);
            m_sqliteDatabase = new SqliteDatabase(strSqliteFile, "", false);

            // Returns 0 when OpenXmlFile reports success and 1 otherwise; the connection is closed
            // on both paths.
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

        protected override void ReadXmlFile(XmlDocument theXmlDoc)
        {
            XmlElement rootElement = theXmlDoc.DocumentElement;

            // A document that fails the checks sets the failure flag and writes nothing, not even
            // the BIDUNITPROJ delete.
            if (!CheckValid(rootElement, m_emun清单文件类型))
            {
                m_readxmlFileSucc = false;
                return;
            }

            try
            {
                // The queue starts empty and its first statement clears BIDUNITPROJ, so the tree
                // rows queued next replace rows left by an earlier import.
                m_listSqlite.Clear();

                string strDeleteSql = "Delete From BIDUNITPROJ";
                m_listSqlite.Add(strDeleteSql);

                SaveBidStructure(rootElement);
                // Flushing here stores the tree rows before the unit imports begin.
                // UpdateProjectData_BaseInfo later sums BIDUNITPROJ with a query, and that query
                // sees only rows already flushed.
                m_sqliteDatabase.FlushPool2(m_listSqlite, false);

                // Unit sections are imported here. A false result stops the import before the
                // project-level updates are queued.
                if (!ImportAllDWGCData())
                {
                    this.m_readxmlFileSucc = false;
                    return;
                }
                // Each section already flushes its own statements; this call sends any that are
                // still queued.
                m_sqliteDatabase.FlushPool2(m_listSqlite, false);


                if (!UpdateProjectData_BaseInfo(rootElement))
                {
                    this.m_readxmlFileSucc = false;
                    return;
                }

                // The project-level updates go out in a final flush, the only one called with
                // true.
                m_sqliteDatabase.FlushPool2(m_listSqlite, true);
            }
            catch (Exception ex)
            {
                // Any exception from the parser, a missing dictionary key, a bad number or the
                // database ends the import here. Its message becomes m_readErrorInfo and the stack
                // trace is logged.
                m_readErrorInfo = ex.Message;
                Logger.AddLog(GetType().FullName + "[ReadXmlFile]执行异常：" + ex.Message + Environment.NewLine + ex.StackTrace);
                m_readxmlFileSucc = false;
                return;
            }


            m_readxmlFileSucc = true;
        }
        #endregion


        #region 执行校验
        /// <summary>
        /// 执行校验合法性
        /// </summary>
        /// <param name="str接口文件"></param>
        public override bool CheckValid(string str接口文件, Enum大采购文件类型 emun清单文件类型)
        {
            // Loads the file into the inherited xmlDoc and runs the same checks as ReadXmlFile. A
            // load error reaches the caller as an exception rather than as false.
            xmlDoc = new XmlDocument();
            xmlDoc.Load(str接口文件);
            XmlElement rootElement = xmlDoc.DocumentElement;
            return CheckValid(rootElement, emun清单文件类型);
        }

        /// <summary>
        /// 执行校验合法性
        /// </summary>
        /// <param name="rootElement"></param>
        /// <param name="emun清单文件类型"></param>
        /// <returns></returns>
        private bool CheckValid(XmlElement rootElement, Enum大采购文件类型 emun清单文件类型)
        {
            // Three checks in order: the root element name, the exact ConstructVersion label, and
            // a file type that is known to the caller and present in the document. Each failure
            // sets m_readErrorInfo; only this first check also logs.
            if (rootElement.Name != "ConstructProject")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "不可识别的接口文件！";
                Logger.AddLog(GetType().FullName + "[CheckValid]rootElement.Name =[" + rootElement.Name + "]不可识别的接口文件！");
                return false;
            }

            string strConstructVersion = XmlUtility.ImportElement(rootElement, "ConstructVersion");
            if (strConstructVersion != "广联达计价数据文件标准1.0")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您选择的不是【广联达计价数据文件标准1.0】接口文件，请选择正确的接口文件重新导入！";
                return false;
            }

            int? billStd = XmlUtility.ImportElementInt(rootElement, "BillStd");
            if (billStd == 2008)
                billStd = 1;//兼容中间版本的问题

            bool isFullCost = XmlUtility.ImportElement(rootElement, "IsFullCost", false);
            string strFileType = XmlUtility.ImportElement(rootElement, "FileType");
            // The cast catches a file type of -1 passed by the caller. A FileType element that is
            // missing or empty in the document fails in the same way.
            if ((int)emun清单文件类型 == -1 || string.IsNullOrEmpty(strFileType))
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "未知文件类型，请确认导入的工程量清单还是报价信息！";
                return false;
            }

            return true;
        }
        #endregion


        #region 按结构保存记录到快速缓存中
        /// <summary>
        /// 按结构保存工程进度记录到快速缓存中
        /// </summary>
        /// <param name="rootElement"></param>
        private void SaveBidStructure(XmlElement rootElement)
        {

            // Walks at most three levels of ProjectList under the root: the top node, its
            // children, and their children. ProjectList nodes nested deeper get no row.
            XmlElement listProjectElement = rootElement.SelectSingleNode("ProjectList") as XmlElement;
            // IDs restart at 1 for each import.
            m_int临时ID = 1;

            int nParentID = 0;//项目数据的上级_ID
            string strProjectType = XmlUtility.ImportElement(listProjectElement, "ProjectType", "");
            // The top node gets a row only when its ProjectType is 0. ID 1 is reserved for it
            // either way, because the counter is advanced unconditionally below.
            if (strProjectType == "0")
            {
                SaveBidStructure单位工程One(listProjectElement, nParentID, 工程节点类型.总项目);
            }


            m_int临时ID++;

            // nID is 1 at this point, the top node's ID, since the counter was reset to 1 and
            // advanced once.
            int nID = m_int临时ID - 1; //新的ParentID

            // Example: a top node with children A and B, where A holds two units, gets IDs top=1
            // and A=2; A's units get 3 and 4 under parent 2, and B gets 5 under parent 1. A child
            // is stored as 单项工程 when its ProjectType is 1 and as 单位工程 otherwise.
            foreach (XmlElement projectElement in listProjectElement.SelectNodes("ProjectList"))
            {
                strProjectType = XmlUtility.ImportElement(projectElement, "ProjectType", "");
                if (strProjectType == "1")
                {
                    SaveBidStructure单位工程One(projectElement, nID, 工程节点类型.单项工程);
                }
                else
                    SaveBidStructure单位工程One(projectElement, nID, 工程节点类型.单位工程);  //单位工程

                m_int临时ID++;

                // nDW_ID is the ID just given to this child. It becomes the parent of the child's
                // own ProjectList nodes, which are always stored as 单位工程.
                int nDW_ID = m_int临时ID - 1; //新的单位工程ID


                foreach (XmlElement projectDWGCElement in projectElement.SelectNodes("ProjectList"))
                {
                    SaveBidStructure单位工程One(projectDWGCElement, nDW_ID, 工程节点类型.单位工程);
                    m_int临时ID++;
                }
            }
        }

        /// <summary>
        /// 按结构保存记录到快速缓存中
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="intParentID"></param>
        /// <param name="enum工程节点类型"></param>
        private void SaveBidStructure单位工程One(XmlElement elementDWGC, int intParentID, 工程节点类型 enum工程节点类型)
        {
            // A missing DomainType gives ZYLB 1. Total and NoncompetitiveCost are nullable and are
            // written as read.
            string strCode = XmlUtility.ImportElement(elementDWGC, "Code");
            string strName = XmlUtility.ImportElement(elementDWGC, "Name");
            int nZY = XmlUtility.ImportElement(elementDWGC, "DomainType", 1);
            double? dTotalPrice = XmlUtility.ImportElement_Double(elementDWGC, "Total");
            double? dbNoncompetitiveCost = XmlUtility.ImportElement_Double(elementDWGC, "NoncompetitiveCost");

            // The element is registered as the row is queued. ImportAllDWGCData later walks this
            // dictionary, and every section of the node finds its Unit_ID here.
            m_dic单位工程对应新ID字典[elementDWGC] = m_int临时ID;

            // The dictionary returned by GetNotNullColWithDefaulValue is the starting column set;
            // only the keys assigned below are overwritten before the INSERT is built.
            Dictionary<string, string> dicValue1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");
            // UIIndex, ID, ZB_ID and Unit_ID all take the same counter value, so a tree row's own
            // ID is also its Unit_ID.
            dicValue1["UIIndex"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicValue1["ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicValue1["ZB_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicValue1["Unit_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicValue1["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicValue1["ProjCode"] = Utility.GetSQLStringForNullable(strCode);
            dicValue1["ProjName"] = Utility.GetSQLStringForNullable(strName);
            dicValue1["ItemType"] = Utility.GetSQLStringForNullable((int)enum工程节点类型);
            dicValue1["ZYLB"] = Utility.GetSQLStringForNullable(nZY);

            XmlElement tenderInfoElement = elementDWGC.SelectSingleNode("TenderInfo") as XmlElement;
            if (tenderInfoElement != null)
            {
                // A TenderInfo total, when present, replaces the Total element. The value is read
                // from the TenderInfoItem whose Name is the price label.
                XmlElement tenderInfoItem = tenderInfoElement.SelectSingleNode("TenderInfoItem[@Name='工程总造价（元）']") as XmlElement;
                // When TenderInfo lacks the labelled item, the element's Total is used, or 0 when
                // Total is null too. This branch therefore never writes a null TotalPrice.
                double dTZJ = tenderInfoItem != null ? XmlUtility.ImportElement(tenderInfoItem, "Value", 0d) : dTotalPrice ?? 0d;

                dicValue1["TotalPrice"] = Utility.GetSQLStringForNullable(dTZJ);
            }
            else
            {
                // Without TenderInfo the nullable Total is written directly, so TotalPrice can be
                // null here.
                dicValue1["TotalPrice"] = Utility.GetSQLStringForNullable(dTotalPrice);
            }
            dicValue1["QT_UnComp"] = Utility.GetSQLStringForNullable(dbNoncompetitiveCost);


            string strSqlite = Utility.GetInsertSql("BIDUNITPROJ", dicValue1);
            m_listSqlite.Add(strSqlite);

        }
        #endregion

        #region 导入单位工程
        /// <summary>
        /// 导入所有单位工程
        /// </summary>
        private bool ImportAllDWGCData()
        {
            // Imports each registered node whose ProjectType is 0, 1 or 2, in the dictionary's
            // enumeration order; nodes with any other or an empty ProjectType are skipped. All
            // three branches call the same method.
            bool bL = true;


            foreach (KeyValuePair<XmlElement, int> kv in m_dic单位工程对应新ID字典)
            {
                XmlElement elementDWGC = kv.Key;
                string strProjectType = XmlUtility.ImportElement(elementDWGC, "ProjectType", "");
                if (strProjectType == "2")
                {
                    bL = ImportUnitProjectData(elementDWGC);
                }
                else if (strProjectType == "1")
                {
                    bL = ImportUnitProjectData(elementDWGC);
                }
                else if (strProjectType == "0")
                {
                    bL = ImportUnitProjectData(elementDWGC);
                }
            }

            // Only the last import's result is returned. ImportUnitProjectData returns true
            // whenever it completes, so a failing section shows up as an exception caught in
            // ReadXmlFile rather than as false.
            return bL;
        }
        #endregion

        #region 导入所有基本信息 —— 单位工程信息表

        /// <summary>
        /// 导入单位工程数据
        /// </summary>
        /// <param name="rootElement"></param>
        private bool UpdateProjectData_BaseInfo(XmlElement rootElement)
        {
            // Column and condition maps ignore case, so keys that differ only in case address the
            // same column.
            Dictionary<string, string> body1 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> cond1 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> body2 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> cond2 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);



            //自编号  
            string strCODE = XmlUtility.ImportElement(rootElement, "Code");
            //工程名称
            string strProjectName = XmlUtility.ImportElement(rootElement, "Name");
            //定额招标人
            string str项目名称 = XmlUtility.ImportElement(rootElement, "Tenderee");
            //定额代理单位
            string str项目单位 = XmlUtility.ImportElement(rootElement, "TendereeProxy");
            //接口标准名称
            string strBiaoZhun = XmlUtility.ImportElement(rootElement, "ConstructVersion");
            //接口标准版本号
            string strVersion = XmlUtility.ImportElement(rootElement, "StandardVer");
            // FileType code: 0 for 工程量清单, 1 for 投标报价, 2 for every other file type.
            int n文件类型 = 2;
            if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单)
                n文件类型 = 0;
            else if (m_emun清单文件类型 == Enum大采购文件类型.投标报价)
                n文件类型 = 1;
            string strInterfaceCode = XmlUtility.ImportElement(rootElement, "InterfaceCode");

            bool isFullCost = XmlUtility.ImportElement(rootElement, "IsFullCost", false);//全费用报价标识

            // BillStd defaults to 1 when missing, and a value of 2008 is also stored as 1.
            int nBillStd = XmlUtility.ImportElement(rootElement, "BillStd", 1);
            if (nBillStd == 2008)
                nBillStd = 1;//兼容中间版本的问题
            清单规范标准 enum清单规范标准 = (清单规范标准)nBillStd;

            //导出的系统名称
            string strGenSoftName = XmlUtility.ImportElement(rootElement, "GenSoftName");

            string strGenSoftVersion = XmlUtility.ImportElement(rootElement, "GneSoftVer");
            //锁ID
            string strCCLockGuid = XmlUtility.ImportElement(rootElement, "CCLockGuid");

            string strCPUSn = XmlUtility.ImportElement(rootElement, "CPUSn");

            string strCDSn = XmlUtility.ImportElement(rootElement, "MACSn");

            string strIDESn = XmlUtility.ImportElement(rootElement, "IDESn");
            int? nCalcTaxType = XmlUtility.ImportElementInt(rootElement, "TaxType");

            double dTotalPrice = 0;
            // TenderInfoItem children are matched on their Name value. Unmatched names are
            // ignored, and a name that occurs twice keeps the later value.
            XmlElement qdElement = rootElement.SelectSingleNode("TenderInfo") as XmlElement;
            if (qdElement != null)
            {
                string strTendererName = "";
                int nDurationDay = 0;
                double? dBond = 0;
                string strQuantify = "";
                int nGuaranteeType = 0;
                double? dTotalPrice2 = 0;

                for (int k = 0; k < qdElement.ChildNodes.Count; k++)
                {
                    XmlElement qdChildElementk = qdElement.ChildNodes[k] as XmlElement;
                    if (qdChildElementk.Name == "TenderInfoItem")
                    {
                        string strQDName = XmlUtility.ImportElement(qdChildElementk, "Name", "");
                        if (strQDName == "Tenderer")
                        {
                            strTendererName = XmlUtility.ImportElement(qdChildElementk, "Value");
                        }
                        else if (strQDName == "工程总造价（元）")
                        {
                            dTotalPrice = XmlUtility.ImportElement(qdChildElementk, "Value", 0d);
                        }
                        else if (strQDName == "工期(日历天)")
                        {
                            nDurationDay = XmlUtility.ImportElement(qdChildElementk, "Value", 0);
                        }
                        else if (strQDName == "保证金")
                        {
                            dBond = XmlUtility.ImportElement_Double(qdChildElementk, "Value");
                        }
                        else if (strQDName == "质量承诺")
                        {
                            strQuantify = XmlUtility.ImportElement(qdChildElementk, "Value");
                        }
                        else if (strQDName == "担保类型")
                        {
                            // A missing guarantee-type Value gives 4.
                            nGuaranteeType = XmlUtility.ImportElement(qdChildElementk, "Value", 4);
                        }
                        else if (strQDName == "NoncompetitiveCost")
                        {
                            dTotalPrice2 = XmlUtility.ImportElement_Double(qdChildElementk, "Value");
                        }
                    }
                }

                // These seven columns are added to the BidFile update only when the root has
                // TenderInfo.
                body1["EntPrsName"] = Utility.GetSQLStringForNullable(strTendererName);
                body1["TotalPrice"] = Utility.GetSQLStringForNullable(dTotalPrice);
                body1["GQ"] = Utility.GetSQLStringForNullable(nDurationDay.ToString());
                body1["BZJ"] = Utility.GetSQLStringForNullable(dBond.ToString());
                body1["ZLCN"] = Utility.GetSQLStringForNullable(strQuantify);
                body1["DBLX"] = Utility.GetSQLStringForNullable(nGuaranteeType.ToString());
                body1["QT_UnComp"] = Utility.GetSQLStringForNullable(dTotalPrice2);
                // The inherited m_d总造价 receives the same total; the summed branch below may
                // replace it.
                m_d总造价 = dTotalPrice;
            }

            // BidType is always 0 and BidStatus is always 3 for this importer.
            body1["BidType"] = Utility.GetSQLStringForNullable(0);
            body1["FileType"] = Utility.GetSQLStringForNullable(n文件类型);
            body1["CPU_SN"] = Utility.GetSQLStringForNullable(strCPUSn);
            body1["CDSN"] = Utility.GetSQLStringForNullable(strCDSn);
            body1["IDE_SN"] = Utility.GetSQLStringForNullable(strIDESn);
            body1["InterfaceCode"] = Utility.GetSQLStringForNullable(strInterfaceCode);
            body1["BillStd"] = Utility.GetSQLStringForNullable(nBillStd);
            body1["BidStatus"] = Utility.GetSQLStringForNullable(3);//基础项目信息工程状态，默认项目已完成
            body1["IsFullCost"] = Utility.GetSQLStringForNullable(isFullCost);//社会保险费和住房公积金单列标识
            body1["CalcTaxType"] = Utility.GetSQLStringForNullable(nCalcTaxType);
            body1["TBInterfaceStdName"] = Utility.GetSQLStringForNullable(strBiaoZhun);
            body1["TBInterfaceStdVerson"] = Utility.GetSQLStringForNullable(strVersion);
            body1["ZBS_JK_StandardName"] = Utility.GetSQLStringForNullable(strBiaoZhun);
            body1["ZBS_JK_Version"] = Utility.GetSQLStringForNullable(strVersion);
            body1["EntprsBidID"] = Utility.GetSQLStringForNullable(strCCLockGuid);
            body1["GenSoftVersion"] = Utility.GetSQLStringForNullable(strGenSoftVersion);
            body1["GenSoftName"] = Utility.GetSQLStringForNullable(strGenSoftName);//项目信息的导出系统名称
            // UIVersion and UIConfig come from Config for the chosen interface standard, not from
            // the document.
            body1["UIVersion"] = Utility.GetSQLStringForNullable(Config.GetXmlVersion(m_enum清单接口标准));
            body1["UIConfig"] = Utility.GetSQLStringForNullable(Config.GetXmlText(m_enum清单接口标准));
            body1["ZBS_EBSVersion"] = Utility.GetSQLStringForNullable(str导入代码版本号);
            body1["AppVer"] = Utility.GetSQLStringForNullable(str导入代码版本号);//应用程序版本号
            body1["SasaXmlID"] = Utility.GetSQLStringForNullable((int)m_enum清单接口标准);
            body1["QdUnitPriceExpr"] = Utility.GetSQLStringForNullable(str综合单价组成公式);
            //工料机显示汇总后，汇总的合价值如何汇总回单位工程表
            if (m_emun清单文件类型 == Enum大采购文件类型.中标清单 || m_emun清单文件类型 == Enum大采购文件类型.施工预算)
            {
                // Sums TotalPrice over BIDUNITPROJ rows with itemtype 2, so the tree rows must
                // have been flushed before this runs. The sum replaces the TenderInfo total in
                // BidFile and m_d总造价, and it is also written to the BIDUNITPROJ rows selected by
                // ItemType 0.
                DataTable dtResult = m_sqliteDatabase.GetTableBySQL("select sum(TotalPrice) as TotalPrice from[BIDUNITPROJ] where itemtype = 2", false);
                if (dtResult.Rows.Count > 0)
                {
                    dTotalPrice = Convert.ToDouble(dtResult.Rows[0]["TotalPrice"]);
                    body1["TotalPrice"] = Utility.GetSQLStringForNullable(dTotalPrice);
                    m_d总造价 = dTotalPrice;
                    Dictionary<string, string> body3 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    Dictionary<string, string> cond3 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    body3["TotalPrice"] = Utility.GetSQLStringForNullable(dTotalPrice);
                    cond3["ItemType"] = Utility.GetSQLStringForNullable(0);
                    string strSqlite3 = Utility.GetUpdateSql("BIDUNITPROJ", body3, cond3);
                    m_listSqlite.Add(strSqlite3);
                }
            }
            // cond1 holds no entries, so the BidFile update carries no column conditions.
            string strSqlite2 = Utility.GetUpdateSql("BidFile", body1, cond1);
            m_listSqlite.Add(strSqlite2);

            body2["ProjCode"] = Utility.GetSQLStringForNullable(strCODE);
            body2["ProjName"] = Utility.GetSQLStringForNullable(strProjectName);
            body2["InviteBid"] = Utility.GetSQLStringForNullable(str项目名称);
            body2["Agent"] = Utility.GetSQLStringForNullable(str项目单位);


            // Code, Name, Tenderee and TendereeProxy of the root go to Bid_InviteShow, again with
            // an empty condition map.
            string strSqlite = Utility.GetUpdateSql("Bid_InviteShow", body2, cond2);
            m_listSqlite.Add(strSqlite);

            return true;
        }
        #endregion


        #region 导入单位工程数据
        /// <summary>
        /// 导入单位工程数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        private bool ImportUnitProjectData(XmlElement elementDWGC)
        {
            // Resets the per-unit maps but not the ID counters, so this unit's rows continue the
            // numbering left by the previous unit.
            m_dic单位工程分项分项新ID字典.Clear();
            m_dic单位工程技术组织措施新ID字典.Clear();
            m_dic单位工程其他项目新ID字典.Clear();
            m_dic单位工程其他项目类型字典.Clear();
            m_dic人材机汇总表新ID.Clear();
            m_dic单位工程人材机汇总表新旧ID字典.Clear();

            //人材机数据
            foreach (XmlElement qdChildElement in elementDWGC.ChildNodes)
            {
                // First pass: Resource sections are imported before anything else, whatever their
                // position in the XML. In the second pass, bill items price resources through
                // resourceMap and translate ResourceID through the unit's old-to-new map.
                if (qdChildElement.Name == "Resource")
                {
                    //规则人材机数据以这里面的顺序为准
                    resourceMap.Clear();
                    ImportUnitProjectData_RCJHZ(elementDWGC, qdChildElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
            }

            //分部分项
            foreach (XmlElement qdChildElement in elementDWGC.ChildNodes)
            {
                // Second pass: the remaining sections are handled in document order. The detail
                // and day-work sections look up master rows recorded by OtherTable, so an
                // OtherTable that comes after them in the XML makes those lookups fail.
                if (qdChildElement.Name == "BQTable")
                {
                    m_XH = 1;//sn 10000019262，2019-06-18，导致导入序号错误的bug，必须要备注
                    ImportUnitProjectData_Item_Main(elementDWGC, qdChildElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                //技术措施项目
                else if (qdChildElement.Name == "MeasureTable")
                {
                    //总价措施
                    for (int i = 0; i < qdChildElement.ChildNodes.Count; i++)
                    {
                        XmlElement subElement = qdChildElement.ChildNodes[i] as XmlElement;
                        string subElementName = XmlUtility.ImportElement(subElement, "Name", "");

                        // A MeasureTable holds groups told apart by their Name value: 总价措施 goes to
                        // the lump-sum writer and 单价措施 to the unit-price writer, and other names
                        // are skipped. Both writers draw from one ITEM_MEASURE ID counter.
                        if (subElementName == "总价措施")
                        {
                            m_XH = 1;//sn 10000019262，2019-06-18，导致导入序号错误的bug，必须要备注
                            ImportUnitProjectData_Item_Measure_Other(elementDWGC, subElement);
                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                        else if (subElementName == "单价措施")
                        {
                            m_XH = 1;//sn 10000019262，2019-06-18，导致导入序号错误的bug，必须要备注
                            ImportUnitProjectData_Item_Measure(elementDWGC, subElement);
                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                    }
                }
                //其他项目数据
                else if (qdChildElement.Name == "OtherTable")
                {
                    ImportUnitProjectData_Item_Other(elementDWGC, qdChildElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }

                //其他项目明细数据
                //专业工程暂估价
                else if (qdChildElement.Name == "TemporaryListCost")
                {
                    // TemporaryListCost, ContractorServiceCost and MaterialTemporaryRate all go
                    // through ImportUnitProjectData_Item_Other_Detail, each with the node type of
                    // its master Item_Other row.
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdChildElement, 其他项目.NodeType.专业工程暂估价);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                //总承包服务费
                else if (qdChildElement.Name == "ContractorServiceCost")
                {
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdChildElement, 其他项目.NodeType.总承包服务费);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (qdChildElement.Name == "DayWorkTable")
                {
                    // DayWorkTable rows hang under the Item_Other row recorded as 计日工, so that row
                    // must already exist for this unit.
                    ImportUnitProjectData_Item_Other_DayWork(elementDWGC, qdChildElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                //材料暂估价
                else if (qdChildElement.Name == "MaterialTemporaryRate")
                {
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdChildElement, 其他项目.NodeType.材料暂估价);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }

                //甲供材料
                else if (qdChildElement.Name == "EmployerExamMaterial")
                {
                    ImportUnitProjectData_JGCL(elementDWGC, qdChildElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }

                //规费税金
                else if (qdChildElement.Name == "LawfeeAndTaxCost")
                {
                    ImportProjectData_Item_GFSJ(elementDWGC, qdChildElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }

                //计价程序
                else if (qdChildElement.Name == "Summary")
                {
                    ImportProjectData_Item_Summary(elementDWGC, qdChildElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
            }
            // Reached only when every section completed; errors inside a section are thrown, not
            // returned.
            return true;
        }


        /// <summary>
        /// 导入“分部分项”
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Top-level bill entries get parent ID 0.
            int nParentID = 0;//项目数据的上级_ID
            ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement.ChildNodes, nParentID);
        }

        /// <summary>
        /// 导入“分部分项”
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdXmlNodeList"></param>
        /// <param name="intParentID"></param>
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            // Depth-first walk: each BQTitle or BQItem takes the current counter as its ID, the
            // counter is advanced, and its children are walked with that ID as parent. Example: a
            // title given ID 5 advances the counter to 6, so nSubPID is 5 and its items get 6, 7
            // and so on. Elements with other names are skipped together with their children.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;

                if (itemmainElement.Name == "BQTitle" || itemmainElement.Name == "BQItem")
                {
                    ImportUnitProjectData_Item_Main_One(elementDWGC, intParentID, itemmainElement);
                    m_int分部分项临时ID++;

                    if (itemmainElement.HasChildNodes)
                    {
                        // nSubPID equals the ID just given to this element because the per-item
                        // writer does not change m_int分部分项临时ID; the detail rows it writes use
                        // other counters.
                        int nSubPID = m_int分部分项临时ID - 1; //新的上级ID
                        ImportUnitProjectData_Item_Main(elementDWGC, itemmainElement.ChildNodes, nSubPID);
                    }
                }
            }
        }


        private void ImportUnitProjectData_Item_Main_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            //系列编码， 
            string strCode = XmlUtility.ImportElement(itemmainElement, "Code");
            string strSysName = XmlUtility.ImportElement(itemmainElement, "Name");
            //编码名称
            string strItemName = XmlUtility.ImportElement(itemmainElement, "Attr");
            // Line breaks become CR LF. A lone LF becomes CR LF, and an existing CR LF, which the
            // first replace turns into CR CR LF, is reduced back. Example: text with LF and text
            // with CR LF both come out with CR LF.
            strItemName = strItemName.Replace("\n", "\r\n");
            strItemName = strItemName.Replace("\r\r", "\r");
            //导入使用序号
            string strSysCode = "";
            int? strSeqCode = null;
            bool isTitle = false;

            // Titles keep the whole code as SysCode and get no SeqCode.
            if (itemmainElement.Name == "BQTitle")
            {
                strSysCode = strCode;
                isTitle = true;
            }
            else
            {
                // Items split their code into a prefix and a three-digit sequence when Is字符串由数字组成
                // accepts the last three characters. Example: 010101001002 gives SysCode 010101001
                // and SeqCode 2. A code of three characters or fewer, or one ending in 00A, keeps
                // the whole code as SysCode with SeqCode null.
                int nCodeLength = 3;//20180828 此处没考虑自编码的方式
                if (strCode.Length <= nCodeLength)
                {
                    strSysCode = strCode;
                    strSeqCode = null;
                }
                else
                {
                    //以行中最后一个字符开始取长度为mCodeLength的字符串，判断是否都为数字，如果都为数字则该行序号为308*,将308取出放入到strSysCode里面
                    strSysCode = strCode.Substring(0, strCode.Length - nCodeLength);
                    string strTemp = strCode.Substring(strCode.Length - nCodeLength, nCodeLength);
                    if (Is字符串由数字组成(strTemp))
                    {
                        strSeqCode = Convert.ToInt32(strTemp);
                    }
                    else
                    {
                        strSysCode = strCode;
                    }
                }
            }
            //特征
            //计量单位
            string strNumberUnit = XmlUtility.ImportElement(itemmainElement, "Unit");
            bool isEvalItem = false;
            double? dNumber = XmlUtility.ImportElement_Double(itemmainElement, "Quantity");
            bool isSetExpt = false;//是否表达式
            double? dReferPrice = 0;

            string strRemark = XmlUtility.ImportElement(itemmainElement, "Remark"); ;
            //是否是暂估单价
            bool isZGPrice = XmlUtility.ImportElement(itemmainElement, "IsPriceCeiling", false);
            // TopUnitPrice is read only when IsPriceCeiling is true; otherwise TopUnitPrice is
            // written as 0.
            if (isZGPrice)
            {
                dReferPrice = XmlUtility.ImportElement_Double(itemmainElement, "TopUnitPrice");
            }

            // Rate fills both UnitPrice and UserDefUnitPrice. The bill total comes from Addup
            // here, while the measure writer reads Total.
            double? dPrice2 = XmlUtility.ImportElement_Double(itemmainElement, "Rate");
            //定额直接费用
            double? dPrice = XmlUtility.ImportElement_Double(itemmainElement, "Addup");

            double? dUnitRGF = XmlUtility.ImportElement_Double(itemmainElement, "LaborRate");
            double? dUnitCLF = XmlUtility.ImportElement_Double(itemmainElement, "MaterialRate");
            double? dUnitJXF = XmlUtility.ImportElement_Double(itemmainElement, "MachineRate");
            double? dUnitZCF = XmlUtility.ImportElement_Double(itemmainElement, "MainMaterialRate");
            double? dUnitSBF = XmlUtility.ImportElement_Double(itemmainElement, "EquipmentRate");
            double? dUnitGLF = XmlUtility.ImportElement_Double(itemmainElement, "OverheadRate");
            double? dUnitLR = XmlUtility.ImportElement_Double(itemmainElement, "ProfitRate");
            double? dUnitRisk = XmlUtility.ImportElement_Double(itemmainElement, "RiskRate");
            //暂估单价
            double? dZGPrice = XmlUtility.ImportElement_Double(itemmainElement, "ProvisionalPrice");
            double? dZGTotalPrice = XmlUtility.ImportElement_Double(itemmainElement, "ProvisionalTotal");

            bool isProvisitional = itemmainElement.HasAttribute("ProvisionalTotal");//是否暂估价项目
            double? dbUnitAQWMSG = XmlUtility.ImportElement_Double(itemmainElement, "AQWMSGRate");
            double? dbUnitGF = XmlUtility.ImportElement_Double(itemmainElement, "RegulateRate");
            double? dbUnitSJ = XmlUtility.ImportElement_Double(itemmainElement, "TaxRate");
            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicValue1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");
            // Registered before the detail rows are written, because
            // ImportUnitProjectData_Item_Main_GCNR throws when it cannot find this element's ID.
            m_dic单位工程分项分项新ID字典[itemmainElement] = m_int分部分项临时ID;
            dicValue1["UIIndex"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dicValue1["ID"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dicValue1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
            dicValue1["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dicValue1["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicValue1["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            dicValue1["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle ? (int)QuantityItemType.Title : (int)QuantityItemType.WorkItem);
            // Ord copies the ID, so rows keep the order in which they were read.
            dicValue1["Ord"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dicValue1["SysCode"] = Utility.GetSQLStringForNullable(strSysCode);
            dicValue1["SeqCode"] = Utility.GetSQLStringForNullable(strSeqCode);
            dicValue1["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dicValue1["SysName"] = Utility.GetSQLStringForNullable(strSysName);
            dicValue1["ItemName"] = Utility.GetSQLStringForNullable(strItemName);
            dicValue1["Unit"] = Utility.GetSQLStringForNullable(strNumberUnit);
            // NumberExpr stores the quantity as text. A missing quantity gives an empty string,
            // since ToString on an empty nullable returns an empty string.
            dicValue1["NumberExpr"] = Utility.GetSQLStringForNullable(dNumber.ToString());
            dicValue1["Number"] = Utility.GetSQLStringForNullable(dNumber);
            dicValue1["ISEVALITEM"] = Utility.GetSQLStringForNullable(isEvalItem);
            dicValue1["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            dicValue1["IsPriceCeiling"] = Utility.GetSQLStringForNullable(isZGPrice);
            dicValue1["TopUnitPrice"] = Utility.GetSQLStringForNullable(dReferPrice);
            dicValue1["UnitPrice"] = Utility.GetSQLStringForNullable(dPrice2);
            dicValue1["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(dPrice2);
            dicValue1["Price"] = Utility.GetSQLStringForNullable(dPrice);
            dicValue1["UnitRGF"] = Utility.GetSQLStringForNullable(dUnitRGF);
            dicValue1["UnitCLF"] = Utility.GetSQLStringForNullable(dUnitCLF);
            dicValue1["UnitJXF"] = Utility.GetSQLStringForNullable(dUnitJXF);
            dicValue1["UnitZCF"] = Utility.GetSQLStringForNullable(dUnitZCF);
            dicValue1["UnitSBF"] = Utility.GetSQLStringForNullable(dUnitSBF);
            dicValue1["UnitGLF"] = Utility.GetSQLStringForNullable(dUnitGLF);
            dicValue1["UnitLR"] = Utility.GetSQLStringForNullable(dUnitLR);
            dicValue1["UnitRisk"] = Utility.GetSQLStringForNullable(dUnitRisk);
            dicValue1["UnitZGJ"] = Utility.GetSQLStringForNullable(dZGPrice);
            dicValue1["ZGJ"] = Utility.GetSQLStringForNullable(dZGTotalPrice);
            dicValue1["UnitAQWMSG"] = Utility.GetSQLStringForNullable(dbUnitAQWMSG);
            dicValue1["UnitGF"] = Utility.GetSQLStringForNullable(dbUnitGF);
            dicValue1["UnitSJ"] = Utility.GetSQLStringForNullable(dbUnitSJ);
            string strSqlite = Utility.GetInsertSql("Item_Main", dicValue1);
            m_listSqlite.Add(strSqlite);

            if (!isTitle)
            {
                m_XH++;
            }
            //导入工程内容
            if (itemmainElement.ChildNodes.Count > 0)
            {
                // Child elements are scanned for BQNorm detail, and type 0 tells the detail writer
                // to find the parent among bill items. Children that are not BQNorm are passed
                // over by that scan and handled by the recursive walk instead.
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 0);
            }
        }


        /// <summary>
        /// 导入“措施项目”
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int nParentID = 0;//项目数据的上级_ID
            ImportUnitProjectData_Item_Measure(elementDWGC, qdrootElement.ChildNodes, nParentID);
        }

        /// <summary>
        /// 导入“措施项目”
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdXmlNodeList"></param>
        /// <param name="intParentID"></param>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            // Same depth-first numbering as the bill walk, using m_int技术组织措施临时ID. The lump-sum
            // walk also advances that counter, so both kinds of measure row share one ID sequence
            // in ITEM_MEASURE.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;

                // BQItem children are accepted here as well as the two measure element names.
                if (itemmainElement.Name == "MeasureTitle" || itemmainElement.Name == "MeasureItem" || itemmainElement.Name == "BQItem")
                {
                    ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, itemmainElement);
                    m_int技术组织措施临时ID++;

                    if (itemmainElement.HasChildNodes)
                    {
                        int nSubPID = m_int技术组织措施临时ID - 1; //新的上级ID
                        ImportUnitProjectData_Item_Measure(elementDWGC, itemmainElement.ChildNodes, nSubPID);
                    }
                }
            }
        }


        private void ImportUnitProjectData_Item_Measure_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            //系列编码， 
            string strCode = "";
            // MeasureItem carries its code in OrdCode; MeasureTitle and BQItem use Code.
            if (itemmainElement.Name == "MeasureItem")
            {
                strCode = XmlUtility.ImportElement(itemmainElement, "OrdCode");
            }
            else
            {
                strCode = XmlUtility.ImportElement(itemmainElement, "Code");
            }
            string strSysName = XmlUtility.ImportElement(itemmainElement, "Name");
            //编码名称
            string strItemName = XmlUtility.ImportElement(itemmainElement, "Attr");
            strItemName = strItemName.Replace("\n", "\r\n");
            strItemName = strItemName.Replace("\r\r", "\r");
            //导入使用序号
            string strSysCode = "";
            int? strSeqCode = null;
            bool isTitle = false;

            // MeasureTitle nodes are stored as titles.
            if (itemmainElement.Name == "MeasureTitle")
            {
                strSysCode = strCode;
                isTitle = true;
            }
            else
            {
                // Same code split as for bill items; for example, 011701001003 gives SysCode
                // 011701001 and SeqCode 3.
                int nCodeLength = 3;
                if (strCode.Length <= nCodeLength)
                {
                    strSysCode = strCode;
                    strSeqCode = null;
                }
                else
                {
                    //以行中最后一个字符开始取长度为mCodeLength的字符串，判断是否都为数字，如果都为数字则该行序号为308*,将308取出放入到strSysCode里面
                    strSysCode = strCode.Substring(0, strCode.Length - nCodeLength);
                    string strTemp = strCode.Substring(strCode.Length - nCodeLength, nCodeLength);
                    if (Is字符串由数字组成(strTemp))
                    {
                        strSeqCode = Convert.ToInt32(strTemp);
                    }
                    else
                    {
                        strSysCode = strCode;
                    }
                }
            }
            //特征
            //计量单位
            string strNumberUnit = XmlUtility.ImportElement(itemmainElement, "Unit");
            bool isEvalItem = false;
            double? dNumber = XmlUtility.ImportElement_Double(itemmainElement, "Quantity");
            bool isSetExpt = false;//是否表达式
            double? dReferPrice = 0;

            string strRemark = XmlUtility.ImportElement(itemmainElement, "Remark"); ;
            //是否是暂估单价
            bool isZGPrice = XmlUtility.ImportElement(itemmainElement, "IsPriceCeiling", false);
            if (isZGPrice)
            {
                dReferPrice = XmlUtility.ImportElement_Double(itemmainElement, "TopUnitPrice");
            }

            double? dPrice2 = XmlUtility.ImportElement_Double(itemmainElement, "Rate");
            //定额直接费用
            double? dPrice = XmlUtility.ImportElement_Double(itemmainElement, "Total");
            double? dUnitRGF = XmlUtility.ImportElement_Double(itemmainElement, "LaborRate");
            double? dUnitCLF = XmlUtility.ImportElement_Double(itemmainElement, "MaterialRate");
            double? dUnitJXF = XmlUtility.ImportElement_Double(itemmainElement, "MachineRate");
            double? dUnitZCF = XmlUtility.ImportElement_Double(itemmainElement, "MainMaterialRate");
            double? dUnitSBF = XmlUtility.ImportElement_Double(itemmainElement, "EquipmentRate");
            double? dUnitGLF = XmlUtility.ImportElement_Double(itemmainElement, "OverheadRate");
            double? dUnitLR = XmlUtility.ImportElement_Double(itemmainElement, "ProfitRate");
            double? dUnitRisk = XmlUtility.ImportElement_Double(itemmainElement, "RiskRate");
            //暂估单价
            double? dZGPrice = XmlUtility.ImportElement_Double(itemmainElement, "ProvisionalPrice");
            double? dZGTotalPrice = XmlUtility.ImportElement_Double(itemmainElement, "ProvisionalTotal");

            bool isProvisitional = itemmainElement.HasAttribute("ProvisionalTotal");//是否暂估价项目
            double? dbUnitAQWMSG = XmlUtility.ImportElement_Double(itemmainElement, "AQWMSGRate");
            //规费/税金
            double? dbUnitGF = XmlUtility.ImportElement_Double(itemmainElement, "RegulateRate");
            double? dbUnitSJ = XmlUtility.ImportElement_Double(itemmainElement, "TaxRate");

            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicValue1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;
            // Unit-price measures are always ITEMTYPE 0; only the lump-sum writer may set 1.
            dicValue1["ITEMTYPE"] = Utility.GetSQLStringForNullable(0);
            dicValue1["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicValue1["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicValue1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
            dicValue1["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dicValue1["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicValue1["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            dicValue1["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle ? (int)QuantityItemType.Title : (int)QuantityItemType.WorkItem);
            dicValue1["Ord"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicValue1["SysCode"] = Utility.GetSQLStringForNullable(strSysCode);
            dicValue1["SeqCode"] = Utility.GetSQLStringForNullable(strSeqCode);
            dicValue1["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dicValue1["SysName"] = Utility.GetSQLStringForNullable(strSysName);
            dicValue1["ItemName"] = Utility.GetSQLStringForNullable(strItemName);
            dicValue1["Unit"] = Utility.GetSQLStringForNullable(strNumberUnit);
            dicValue1["NumberExpr"] = Utility.GetSQLStringForNullable(dNumber.ToString());
            // The quantity goes to Number08, not to Number as for bill items.
            dicValue1["Number08"] = Utility.GetSQLStringForNullable(dNumber);
            dicValue1["ISEVALITEM"] = Utility.GetSQLStringForNullable(isEvalItem);
            dicValue1["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            dicValue1["IsPriceCeiling"] = Utility.GetSQLStringForNullable(isZGPrice);
            dicValue1["TopUnitPrice"] = Utility.GetSQLStringForNullable(dReferPrice);
            dicValue1["UnitPrice"] = Utility.GetSQLStringForNullable(dPrice2);
            dicValue1["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(dPrice2);
            dicValue1["Price"] = Utility.GetSQLStringForNullable(dPrice);
            dicValue1["UnitRGF"] = Utility.GetSQLStringForNullable(dUnitRGF);
            dicValue1["UnitCLF"] = Utility.GetSQLStringForNullable(dUnitCLF);
            dicValue1["UnitJXF"] = Utility.GetSQLStringForNullable(dUnitJXF);
            dicValue1["UnitZCF"] = Utility.GetSQLStringForNullable(dUnitZCF);
            dicValue1["UnitSBF"] = Utility.GetSQLStringForNullable(dUnitSBF);
            dicValue1["UnitGLF"] = Utility.GetSQLStringForNullable(dUnitGLF);
            dicValue1["UnitLR"] = Utility.GetSQLStringForNullable(dUnitLR);
            dicValue1["UnitRisk"] = Utility.GetSQLStringForNullable(dUnitRisk);
            dicValue1["UnitZGJ"] = Utility.GetSQLStringForNullable(dZGPrice);
            dicValue1["ZGJ"] = Utility.GetSQLStringForNullable(dZGTotalPrice);
            dicValue1["UnitAQWMSG"] = Utility.GetSQLStringForNullable(dbUnitAQWMSG);
            dicValue1["UnitGF"] = Utility.GetSQLStringForNullable(dbUnitGF);
            dicValue1["UnitSJ"] = Utility.GetSQLStringForNullable(dbUnitSJ);
            string strSqlite = Utility.GetInsertSql("ITEM_MEASURE", dicValue1);
            m_listSqlite.Add(strSqlite);

            if (!isTitle)
            {
                m_XH++;
            }

            //导入工程内容
            if (itemmainElement.ChildNodes.Count > 0)
            {
                // Type 1 makes the detail writer take the parent ID from the measure map.
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            }
        }

        /// <summary>
        /// 导入“措施项目－总价措施”
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int nParentID = 0;//项目数据的上级_ID
            ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdrootElement.ChildNodes, nParentID);
        }

        /// <summary>
        /// 导入“措施项目－总价措施”
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdXmlNodeList"></param>
        /// <param name="intParentID"></param>
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            // Only MeasureTitle and MeasureItem are walked in lump-sum groups, and their IDs come
            // from the same counter as unit-price measures.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;

                if (itemmainElement.Name == "MeasureTitle" || itemmainElement.Name == "MeasureItem")
                {
                    ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, itemmainElement);
                    m_int技术组织措施临时ID++;

                    if (itemmainElement.HasChildNodes)
                    {
                        int nSubPID = m_int技术组织措施临时ID - 1; //新的上级ID
                        ImportUnitProjectData_Item_Measure_Other(elementDWGC, itemmainElement.ChildNodes, nSubPID);
                    }
                }
            }
        }

        private void ImportUnitProjectData_Item_Measure_Other_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            // Lump-sum measures use OrdCode as both SysCode and ItemCode, with no split into
            // SeqCode.
            string strOrder = XmlUtility.ImportElement(itemmainElement, "OrdCode");
            string strName = XmlUtility.ImportElement(itemmainElement, "Name");
            bool isTitle = false;

            if (itemmainElement.Name == "MeasureTitle")
            {
                isTitle = true;
            }

            string strUnit = XmlUtility.ImportElement(itemmainElement, "Unit");
            bool isEvalItem = false;
            double? dbNumber = XmlUtility.ImportElement_Double(itemmainElement, "Quantity");
            string strRemark = XmlUtility.ImportElement(itemmainElement, "Remark"); ;
            // NoncompetitiveCost is read as a flag here (default false) and stored as
            // ISUNCOMPITEM.
            bool isUnCompePrice = XmlUtility.ImportElement(itemmainElement, "NoncompetitiveCost", false);
            double? dbRate = XmlUtility.ImportElement_Double(itemmainElement, "CostRate");
            // Total fills both UnitPrice and Price.
            double? dbPrice = XmlUtility.ImportElement_Double(itemmainElement, "Total");
            double? dbUnitPrice = XmlUtility.ImportElement_Double(itemmainElement, "Total");


            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicValue1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            //特殊处理：将费率的标记属性改为（计算结果单列）的语法标记，此处：0 定额＋换算，1（费率＋系数）
            string strEstiStyle = XmlUtility.ImportElement(itemmainElement, "EstiStyle");
            // EstiStyle 1 gives ITEMTYPE 1; any other value, including a missing one, gives 0.
            if (strEstiStyle == "1")
            {
                dicValue1["ITEMTYPE"] = Utility.GetSQLStringForNullable(1);
            }
            else
            {
                dicValue1["ITEMTYPE"] = Utility.GetSQLStringForNullable(0);
            }

            dicValue1["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicValue1["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicValue1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
            dicValue1["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dicValue1["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicValue1["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            dicValue1["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle ? (int)QuantityItemType.Title : (int)QuantityItemType.WorkItem);
            dicValue1["Ord"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicValue1["SysCode"] = Utility.GetSQLStringForNullable(strOrder);
            dicValue1["ItemCode"] = Utility.GetSQLStringForNullable(strOrder);
            dicValue1["SysName"] = Utility.GetSQLStringForNullable(strName);
            dicValue1["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            // Quantity serves as the cost base: it is written as text to NumberExpr and as a
            // number to CostBase, while CostRate goes to both FL and CostRate.
            dicValue1["NumberExpr"] = Utility.GetSQLStringForNullable(dbNumber.ToString());
            dicValue1["CostBase"] = Utility.GetSQLStringForNullable(dbNumber);
            dicValue1["FL"] = Utility.GetSQLStringForNullable(dbRate);
            dicValue1["CostRate"] = Utility.GetSQLStringForNullable(dbRate);
            dicValue1["ISEVALITEM"] = Utility.GetSQLStringForNullable(isEvalItem);
            dicValue1["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(isUnCompePrice);
            dicValue1["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            dicValue1["UnitPrice"] = Utility.GetSQLStringForNullable(dbUnitPrice);
            dicValue1["Price"] = Utility.GetSQLStringForNullable(dbPrice);
            dicValue1["ZJFS"] = Utility.GetSQLStringForNullable(1);

            string strSqlite = Utility.GetInsertSql("ITEM_MEASURE", dicValue1);
            m_listSqlite.Add(strSqlite);

            if (!isTitle)
            {
                m_XH++;
            }
            //导入工程内容
            if (itemmainElement.ChildNodes.Count > 0)
            {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            }
        }
        #endregion

        #region 导入单位工程--工程内容  (分部分项　定额细节)

        /// <summary>
        /// 导入工程内容
        /// </summary>
        private void ImportUnitProjectData_Item_Main_GCNR(XmlElement elementDWGC, XmlElement itemmainElement, int int父清单类型)
        {
            // The sequence numbers the resource rows written for this list item across all its
            // BQNorm children. It advances only for resources found in resourceMap.
            int n清单定额子目序号 = 0;
            int n跳转至清单界面使用的清单ID = 0;
            // The parent list ID comes from the bill map for type 0 and from the measure map for
            // type 1; any other type writes nothing. A missing bill entry raises an exception
            // quoting the element, while a missing measure entry raises KeyNotFoundException from
            // the indexer.
            if (int父清单类型 == 0)
            {
                if (!m_dic单位工程分项分项新ID字典.ContainsKey(itemmainElement))
                {
                    throw new Exception(itemmainElement.OuterXml + "不存在!" + elementDWGC.Name);
                }
                n跳转至清单界面使用的清单ID = m_dic单位工程分项分项新ID字典[itemmainElement];
            }
            else if (int父清单类型 == 1)
            {
                n跳转至清单界面使用的清单ID = m_dic单位工程技术组织措施新ID字典[itemmainElement];
            }
            else
                return;

            // Holds the resource quantities from the current BQNorm child, which are emitted once
            // for that child.
            Dictionary<int, decimal> body定额中间数数据 = null;
            // Children are taken in document order, so the norm and usage rows of each BQNorm are
            // queued before the resource rows built from its quantities.
            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                XmlElement subElement = itemmainElement.ChildNodes[i] as XmlElement;
                if (subElement.Name == "BQNorm")
                {
                    body定额中间数数据 = ImportUnitProjectData_Item_Main_定额子目(elementDWGC, n跳转至清单界面使用的清单ID, int父清单类型, subElement);
                }
                if (subElement.Name == "BQNorm" && body定额中间数数据 != null)
                    foreach (KeyValuePair<int, decimal> v in body定额中间数数据)
                    {
                        // ResourceIDs absent from resourceMap are skipped without a row and
                        // without advancing the sequence.
                        if (resourceMap.ContainsKey(v.Key))
                        {
                            n清单定额子目序号++;
                            Resource resource = resourceMap[v.Key];
                            // Cost is the resource price times the merged quantity, rounded in
                            // decimal to 4 places with midpoints away from zero. Example: price
                            // 1.00005 and quantity 1 give 1.0001.
                            decimal 工料机合价 = Math.Round(resource.price * v.Value, 4, MidpointRounding.AwayFromZero);
                            // The BQNorm element is passed as resourceElement, so the provisional
                            // flag and code on the resource row come from that BQNorm. Code, name,
                            // spec, unit, price and remark come from the Resource object.
                            ImportUnitProjectData_Item_Main_工料机_One(elementDWGC, n跳转至清单界面使用的清单ID, int父清单类型, n清单定额子目序号, subElement, resource, 工料机合价, v.Value);
                        }
                    }
            }
        }

        /// <summary>
        /// 导入单位工程--工程内容  (分部分项　定额细节)
        /// 导入所有定额子目
        /// </summary>
        /// <param name="itemmainElement"></param>
        private Dictionary<int, decimal> ImportUnitProjectData_Item_Main_定额子目(XmlElement elementDWGC, int int父清单ID, int int父清单类型, XmlElement itemmainElement)
        {
            // Writes one norm row per child of the BQNorm element and merges their resource
            // quantities by ResourceID. Example: children giving {7: 2.5} and {7: 1.0, 9: 4} merge
            // to {7: 3.5, 9: 4}.
            Dictionary<int, decimal> qrty_body = new Dictionary<int, decimal>();

            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                XmlElement normElement = itemmainElement.ChildNodes[i] as XmlElement;

                // Every child element is treated as a norm, whatever its name.
                Dictionary<int, decimal> body1 = ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, i + 1, normElement,
                    int父清单ID, int父清单类型);
                foreach (KeyValuePair<int, decimal> v in body1)
                {
                    if (qrty_body.ContainsKey(v.Key))
                    {
                        decimal wlj_body = qrty_body[v.Key] + v.Value;
                        qrty_body[v.Key] = wlj_body;
                    }
                    else
                    {
                        qrty_body.Add(v.Key, v.Value);
                    }
                }
            }

            return qrty_body;
        }


        /// <summary>
        /// 清单定额子目分析表  --  导入所有清单定额子目
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="nXH"></param>
        /// <param name="normElement"></param>
        /// <param name="int父清单ID"></param>
        /// <param name="int父清单类型"></param>
        private Dictionary<int, decimal> ImportUnitProjectData_Item_Main_定额子目_One(XmlElement elementDWGC, int nXH, XmlElement normElement,
            int int父清单ID, int int父清单类型)
        {
            // Norm values are copied as read into ITEM_MAIN_GCNR. Quantity becomes NUMBER, Rate
            // becomes UNITPRICE, FixtureRate becomes UnitSBF and AQWMSGRate becomes UnitDTTZF.
            string strCode = XmlUtility.ImportElement(normElement, "Code");
            string strName = XmlUtility.ImportElement(normElement, "Name");
            string strUnit = XmlUtility.ImportElement(normElement, "Unit");
            double? dbUnitPrice = XmlUtility.ImportElement_Double(normElement, "Quantity");
            double? dbPrice2 = XmlUtility.ImportElement_Double(normElement, "Rate");
            double? dbPrice = XmlUtility.ImportElement_Double(normElement, "Total");
            double? dbUnitRGF = XmlUtility.ImportElement_Double(normElement, "LaborRate");
            double? dbUnitCLF = XmlUtility.ImportElement_Double(normElement, "MaterialRate");
            double? dbUnitJXF = XmlUtility.ImportElement_Double(normElement, "MachineRate");
            double? dbUnitZJTZF = XmlUtility.ImportElement_Double(normElement, "MainMaterialRate");
            double? dbUnitSBF = XmlUtility.ImportElement_Double(normElement, "FixtureRate");
            double? dbUnitGLF = XmlUtility.ImportElement_Double(normElement, "OverheadRate");
            double? dbUnitLR = XmlUtility.ImportElement_Double(normElement, "ProfitRate");
            double? dbUnitRisk = XmlUtility.ImportElement_Double(normElement, "RiskRate");
            double? dbUnitAQWMSG = XmlUtility.ImportElement_Double(normElement, "AQWMSGRate");
            double? dbUnitGF = XmlUtility.ImportElement_Double(normElement, "RegulateRate");
            double? dbUnitSJ = XmlUtility.ImportElement_Double(normElement, "TaxRate");
            // LSSSRate is written to the UnitJSCSF column and QTCSRate to the UnitZZCSF column.
            double? dbZZCSF = XmlUtility.ImportElement_Double(normElement, "LSSSRate");
            double? dbUnitJSCSF = XmlUtility.ImportElement_Double(normElement, "QTCSRate");
            string strFXR_JSJ = XmlUtility.ImportElement(normElement, "Remark");
            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicValue1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR");
            //对这种复杂的结构使用的是扁平结构，为了保证UIIndex和ID的一致性，这里需要按1增加
            dicValue1["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dicValue1["Ord"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dicValue1["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dicValue1["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            dicValue1["LX"] = Utility.GetSQLStringForNullable(int父清单类型);

            dicValue1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
            dicValue1["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicValue1["QUOTCODE"] = Utility.GetSQLStringForNullable(strCode);
            dicValue1["QUOTNAME"] = Utility.GetSQLStringForNullable(strName);
            dicValue1["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dicValue1["NUMBER"] = Utility.GetSQLStringForNullable(dbUnitPrice);
            dicValue1["Remark"] = Utility.GetSQLStringForNullable(strFXR_JSJ);
            dicValue1["UNITPRICE"] = Utility.GetSQLStringForNullable(dbPrice2);
            dicValue1["Price"] = Utility.GetSQLStringForNullable(dbPrice);
            dicValue1["UnitRGF"] = Utility.GetSQLStringForNullable(dbUnitRGF);
            dicValue1["UnitCLF"] = Utility.GetSQLStringForNullable(dbUnitCLF);
            dicValue1["UnitJXF"] = Utility.GetSQLStringForNullable(dbUnitJXF);
            dicValue1["UnitZCF"] = Utility.GetSQLStringForNullable(dbUnitZJTZF);
            dicValue1["UnitSBF"] = Utility.GetSQLStringForNullable(dbUnitSBF);
            dicValue1["UnitGLF"] = Utility.GetSQLStringForNullable(dbUnitGLF);
            dicValue1["UnitLR"] = Utility.GetSQLStringForNullable(dbUnitLR);
            dicValue1["UnitRisk"] = Utility.GetSQLStringForNullable(dbUnitRisk);
            dicValue1["UnitDTTZF"] = Utility.GetSQLStringForNullable(dbUnitAQWMSG);
            dicValue1["UnitGF"] = Utility.GetSQLStringForNullable(dbUnitGF);
            dicValue1["UnitSJ"] = Utility.GetSQLStringForNullable(dbUnitSJ);
            dicValue1["UnitZZCSF"] = Utility.GetSQLStringForNullable(dbUnitJSCSF);
            dicValue1["UnitJSCSF"] = Utility.GetSQLStringForNullable(dbZZCSF);

            string strSqlite = Utility.GetInsertSql("ITEM_MAIN_GCNR", dicValue1);
            m_listSqlite.Add(strSqlite);
            //定额子目分析表ID增加为Sqlite操作后增加
            m_int清单定额子目分析表临时ID++;

            // int父子目ID is the ID just given to this norm row; its usage rows link to it through
            // ZMID.
            int int父子目ID = m_int清单定额子目分析表临时ID - 1;

            //定额含量
            Dictionary<int, decimal> qrty_body = new Dictionary<int, decimal>();
            if (normElement.ChildNodes.Count > 0)
            {
                for (int j = 0; j < normElement.ChildNodes.Count; j++)
                {
                    XmlElement normchildElement = normElement.ChildNodes[j] as XmlElement;
                    // Only BQResUsage children hold usages. Each usage adds to the returned
                    // quantities and gets its own usage row.
                    if (normchildElement.Name == "BQResUsage")
                    {
                        for (int i = 0; i < normchildElement.ChildNodes.Count; i++)
                        {
                            XmlElement normHLElementi = normchildElement.ChildNodes[i] as XmlElement;

                            // Usage is parsed as decimal, with 0 when missing; a missing norm
                            // quantity counts as 0 as well.
                            decimal wlj_body = decimal.Parse(XmlUtility.ImportElement(normHLElementi, "Usage", "0"));
                            if (dbUnitPrice == null)
                                dbUnitPrice = 0;
                            // A resource's quantity is the norm quantity times the usage, rounded
                            // to 4 places. Example: quantity 2.5 and usage 0.123 give 0.3075, and
                            // a second usage of the same ResourceID in this norm adds to that
                            // total.
                            decimal qrty = Math.Round(decimal.Parse(dbUnitPrice.ToString()) * wlj_body, 4, MidpointRounding.AwayFromZero);
                            int normchildResourceID = XmlUtility.ImportElement(normHLElementi, "ResourceID", 0);
                            if (!qrty_body.ContainsKey(normchildResourceID))
                                qrty_body.Add(normchildResourceID, qrty);
                            else
                            {
                                decimal qrty1 = qrty_body[normchildResourceID] + qrty;
                                qrty_body[normchildResourceID] = qrty1;
                            }
                            //定额子目含量明细数据分析表
                            ImportUnitProjectData_Item_Main_定额子目_含量_One(elementDWGC, int父子目ID, int父清单ID, int父清单类型, j + 1, normHLElementi);
                        }
                    }
                }

            }
            // Empty when the norm has no BQResUsage children.
            return qrty_body;
        }

        /// <summary>
        /// 清单工料分析表 -- 导入所有工料机
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="int父清单ID"></param>
        /// <param name="int父清单类型"></param>
        /// <param name="nXH"></param>
        /// <param name="resourceElement"></param>
        /// <param name="resource"></param>
        private void ImportUnitProjectData_Item_Main_工料机_One(XmlElement elementDWGC, int int父清单ID, int int父清单类型,
            int nXH, XmlElement resourceElement, Resource resource, decimal 工料机合价, decimal 工料机工程量)
        {
            // Descriptive values and the unit price come from the Resource object built from the
            // unit's ResourceItem; only quantity and cost are derived from the norm.
            string strCode = resource.code;
            string strName = resource.name;
            string strSpec = resource.feature;
            string strUnit = resource.unit;
            //工程量
            decimal? dbUnitPrice = 工料机工程量;
            //价格
            decimal? dbPrice2 = resource.price;
            //合价			
            decimal? dbPrice = 工料机合价;


            // IsProvisional defaults to false. ProvisionalCode is read only when the flag is true;
            // otherwise the code stays empty.
            bool isTemporary = XmlUtility.ImportElement(resourceElement, "IsProvisional", false);
            string temporaryCode = "";

            if (isTemporary)
                temporaryCode = XmlUtility.ImportElement(resourceElement, "ProvisionalCode");

            string strRemark = resource.remark;

            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicValue1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_RCJ");
            //对这种复杂的结构使用的是扁平结构，为了保证UIIndex和ID的一致性，这里需要按1增加
            dicValue1["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dicValue1["Ord"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dicValue1["ID"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dicValue1["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            dicValue1["LX"] = Utility.GetSQLStringForNullable(int父清单类型);
            dicValue1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
            dicValue1["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicValue1["MATCODE"] = Utility.GetSQLStringForNullable(strCode);
            dicValue1["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            dicValue1["TYPESPECS"] = Utility.GetSQLStringForNullable(strSpec);
            dicValue1["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            //这2行反了，保持数据库原来的存储。。  
            dicValue1["UNITPRICE"] = Utility.GetSQLStringForNullable(dbPrice2);
            dicValue1["NUMBER"] = Utility.GetSQLStringForNullable(dbUnitPrice);
            // PRICE holds the rounded cost computed by ImportUnitProjectData_Item_Main_GCNR.
            dicValue1["PRICE"] = Utility.GetSQLStringForNullable(dbPrice);
            dicValue1["isZGCL"] = Utility.GetSQLStringForNullable(isTemporary);
            dicValue1["ZGCLBM"] = Utility.GetSQLStringForNullable(temporaryCode);
            dicValue1["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            string strSqlite = Utility.GetInsertSql("ITEM_MAIN_RCJ", dicValue1);
            m_listSqlite.Add(strSqlite);
            //定额子目分析表ID增加为Sqlite操作后增加
            m_int清单工料分析表临时ID++;
        }

        #region 定额子目含量     导入含量
        /// <summary>
        /// 定额子目含量     导入所有定额含量
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="int父子目ID"></param>
        /// <param name="int父清单ID"></param>
        /// <param name="int父清单类型"></param>
        /// <param name="nXH"></param>
        /// <param name="normHLElement"></param> 
        private void ImportUnitProjectData_Item_Main_定额子目_含量_One(XmlElement elementDWGC, int int父子目ID, int int父清单ID, int int父清单类型,
            int nXH, XmlElement normHLElement)
        {

            double? dUnit = XmlUtility.ImportElement_Double(normHLElement, "Usage");
            int n资源ID = XmlUtility.ImportElement(normHLElement, "ResourceID", 0);
            bool isMaterial = XmlUtility.ImportElement(normHLElement, "IsMainMat", false);//是否主材。
            bool isZSXCL = XmlUtility.ImportElement(normHLElement, "IsCalcMat", false);//是否材料计算书材料或配比中材料等（用于甩项工程）
            // A usage whose unit has no resource map, or whose ResourceID was not in the unit's
            // Resource section, writes no row and leaves the counter alone. Its quantity has
            // already been counted by the caller.
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }
            Dictionary<int, int> dic旧新ID = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (!dic旧新ID.ContainsKey(n资源ID))
            {
                return;
            }

            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicValue1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR_USAGE");
            //对这种复杂的结构使用的是扁平结构，为了保证UIIndex和ID的一致性，这里需要按1增加
            dicValue1["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
            dicValue1["Ord"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
            dicValue1["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
            dicValue1["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            dicValue1["ZMID"] = Utility.GetSQLStringForNullable(int父子目ID);
            dicValue1["ZMLX"] = Utility.GetSQLStringForNullable(int父清单类型);
            // RCJID holds the new RCJHZ ID, translated from the XML ResourceID.
            dicValue1["RCJID"] = Utility.GetSQLStringForNullable(dic旧新ID[n资源ID]);
            dicValue1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
            dicValue1["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicValue1["CLL"] = Utility.GetSQLStringForNullable(dUnit);
            //主材标识
            dicValue1["IsMainMat"] = Utility.GetSQLStringForNullable(isMaterial);
            //计算书材料标识
            dicValue1["IsCalcMat"] = Utility.GetSQLStringForNullable(isZSXCL);

            string strSqlite = Utility.GetInsertSql("ITEM_MAIN_GCNR_USAGE", dicValue1);
            m_listSqlite.Add(strSqlite);
            //定额子目分析表ID增加为Sqlite操作后增加
            m_int清单定额子目含量分析表临时ID++;
        }
        #endregion
        #endregion

        #region 其他项目
        /// <summary>
        /// 项目下的其他项目
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="rootElement"></param>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlElement rootElement)
        {
            // Other items start at parent 0, and -1 marks that no provisional-price parent is
            // known yet.
            int nParentID = 0;//项目数据的上级_ID
            int int暂估价父项ID = -1;

            m_XH = 1;//sn 10000019262，2019-06-18，导致导入序号错误的bug，必须要备注

            ImportUnitProjectData_Item_Other(elementDWGC, rootElement.ChildNodes, nParentID, ref int暂估价父项ID);
        }

        /// <summary>
        /// 导入“其他项目”
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdXmlNodeList"></param>
        /// <param name="intParentID"></param>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, ref int int暂估价父项ID)
        {
            XmlElement lastElement = null;
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement otherElement = qdXmlNodeList[i] as XmlElement;
                if (otherElement.Name == "OtherItem")
                {
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, otherElement, ref int暂估价父项ID);
                    // The counter advances after each item, so the children walked next take that
                    // item's ID as parent.
                    m_int其他项目临时ID++;

                    if (otherElement.HasChildNodes)
                    {
                        int nSubPID = m_int其他项目临时ID - 1; //新的上级ID
                        ImportUnitProjectData_Item_Other(elementDWGC, otherElement.ChildNodes, nSubPID, ref int暂估价父项ID);
                    }
                    // A nested level records its match before the enclosing level finishes, so an
                    // enclosing level with its own match overwrites it. Within one level the last
                    // matching item wins. A missing CostKind counts as 其他.
                    if (XmlUtility.ImportElement(otherElement, "CostKind", (int)其他项目.NodeType.其他) == (int)其他项目.NodeType.材料暂估价)
                        lastElement = otherElement;
                }
            }

            // Records the OtherItem whose CostKind is 材料暂估价 as the material provisional-price
            // master; a level without one leaves the master found so far.
            if (lastElement != null)
                m_dic单位工程其他项目类型字典[elementDWGC][其他项目.NodeType.材料暂估价] = lastElement;
        }

        /// <summary>
        /// 导入其他项目
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="intParentID"></param>
        /// <param name="dataElement"></param>
        private void ImportUnitProjectData_Item_Other_One(XmlElement elementDWGC, int intParentID, XmlElement dataElement, ref int int暂估价父项ID, bool b正在导入暂估价 = false)
        {
            //序号
            string strOrder = XmlUtility.ImportElement(dataElement, "OrdCode");
            //名称
            string strName = XmlUtility.ImportElement(dataElement, "Name");
            //单位
            string strUnit = XmlUtility.ImportElement(dataElement, "Unit");

            //计算基数
            string strCostBase = XmlUtility.ImportElement(dataElement, "CostBase");
            // A numeric CostBase is stored in BasePrice as text, while a formula or a name stays
            // only in BasePriceExpr and leaves BasePrice empty. Example: 1500 gives BasePrice
            // 1500, while 暂列金额 gives an empty BasePrice.
            double? dCalcRadix;
            dCalcRadix = null;
            double dCalcRadix2 = 0;
            if (double.TryParse(strCostBase, out dCalcRadix2))
            {
                dCalcRadix = dCalcRadix2;
            }

            double? dTotal = XmlUtility.ImportElement_Double(dataElement, "Total");
            double? dRate = XmlUtility.ImportElement_Double(dataElement, "CostRate");

            string strRemark = XmlUtility.ImportElement(dataElement, "Remark");
            其他项目.NodeType ntType = 其他项目.NodeType.其他;

            // The node type comes from the CostBase text, not from CostKind. A CostBase of 暂列金额
            // makes the row 暂列金额, while any unlisted text, including a number, makes it 其他.
            string strCostKindDesc = XmlUtility.ImportElement(dataElement, "CostBase", "");
            switch (strCostKindDesc)
            {
                case "总承包服务费":
                    ntType = 其他项目.NodeType.总承包服务费;
                    break;
                case "暂列金额":
                    ntType = 其他项目.NodeType.暂列金额;
                    break;
                case "专业工程暂估价":
                    ntType = 其他项目.NodeType.专业工程暂估价;
                    break;
                case "计日工":
                    ntType = 其他项目.NodeType.计日工;
                    break;
                case "其他":
                    ntType = 其他项目.NodeType.其他;
                    break;
                default:
                    ntType = 其他项目.NodeType.其他;
                    break;
            }

            if (ntType == 其他项目.NodeType.暂估价汇总)
                dTotal = 0;

            if (ntType == 其他项目.NodeType.暂估价)
                b正在导入暂估价 = true;

            // When a provisional-price item arrives before any parent ID is known, and it is not
            // itself part of that lookup, its siblings are searched by
            // ImportUnitProjectData_Item_Other暂估价. The returned value replaces the shared ID, and
            // only a positive value moves the following items under it.
            if (int暂估价父项ID < 0 &&
                (ntType == 其他项目.NodeType.材料暂估价
                || ntType == 其他项目.NodeType.设备暂估价
                || ntType == 其他项目.NodeType.专业工程暂估价)
                )
            {
                if (int暂估价父项ID < 0 && !b正在导入暂估价)
                {
                    //该节点开始是暂估价
                    int暂估价父项ID = ImportUnitProjectData_Item_Other暂估价(elementDWGC, dataElement.ParentNode.ChildNodes, intParentID);
                }
            }

            // With a known parent ID, provisional-price items hang under that row instead of under
            // intParentID.
            if (int暂估价父项ID > 0 &&
                   (ntType == 其他项目.NodeType.材料暂估价
                || ntType == 其他项目.NodeType.设备暂估价
                || ntType == 其他项目.NodeType.专业工程暂估价))
            {
                intParentID = int暂估价父项ID;
            }

            if (int暂估价父项ID > 0 && ntType == 其他项目.NodeType.暂估价)
            {
                return; //跳过，暂估价改单位工程汇总表,进度暂估价表跳过
            }

            // The first 暂估价 item seen while no parent is known records the ID it is about to get
            // as the parent for later provisional-price items.
            if (int暂估价父项ID < 0 && ntType == 其他项目.NodeType.暂估价)
                int暂估价父项ID = m_int其他项目临时ID;

            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> body1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other");
            // Recorded so the detail and day-work sections can map this element to its Item_Other
            // ID.
            m_dic单位工程其他项目新ID字典[dataElement] = m_int其他项目临时ID;


            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程其他项目类型字典[elementDWGC] = new Dictionary<其他项目.NodeType, XmlElement>();
            }
            // Each type keeps the element recorded last, so a second item resolving to 计日工
            // replaces the first as the day-work master.
            m_dic单位工程其他项目类型字典[elementDWGC][ntType] = dataElement;

            body1["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
            body1["ID"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
            body1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
            body1["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            body1["ITEMTYPE"] = Utility.GetSQLStringForNullable((int)ntType);
            body1["Ord"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
            body1["ItemCode"] = Utility.GetSQLStringForNullable(strOrder);
            body1["ItemName"] = Utility.GetSQLStringForNullable(strName);
            body1["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            body1["BasePrice"] = Utility.GetSQLStringForNullable(dCalcRadix.ToString());
            body1["BasePriceExpr"] = Utility.GetSQLStringForNullable(strCostBase);
            body1["Rate"] = Utility.GetSQLStringForNullable(dRate);
            body1["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            body1["Price"] = Utility.GetSQLStringForNullable(dTotal);
            string strSqlite = Utility.GetInsertSql("Item_Other", body1);
            m_listSqlite.Add(strSqlite);
            m_XH++;
        }
        #endregion

        #region 其它项目暂估价
        private int ImportUnitProjectData_Item_Other暂估价(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            // Finds the first sibling OtherItem whose CostKind equals 暂估价, counting a missing
            // CostKind as 其他. It inserts that item with the importing flag set, so the insert does
            // not start another search, and advances the counter. It returns the ID left in the
            // shared ref, or -1 when no sibling matches.
            int int暂估价父项ID = -1;
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement otherElement = qdXmlNodeList[i] as XmlElement;
                if (otherElement.Name == "OtherItem")
                {
                    int nCostKind = XmlUtility.ImportElement(otherElement, "CostKind", (int)其他项目.NodeType.其他);
                    if (nCostKind != (int)其他项目.NodeType.暂估价)
                        continue;
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, otherElement, ref int暂估价父项ID, true);
                    m_int其他项目临时ID++;
                    break;
                }
            }
            return int暂估价父项ID;
        }
        #endregion

        #region 计日工数据
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlElement rootElement)
        {
            // Both lookups index directly, so a unit without any recorded Other item, or without
            // one typed 计日工, throws KeyNotFoundException.
            Dictionary<其他项目.NodeType, XmlElement> dicDWGC = m_dic单位工程其他项目类型字典[elementDWGC];
            XmlElement dayWorkElement = dicDWGC[其他项目.NodeType.计日工];

            int nParentID = 0;//项目数据的上级_ID
            // Every day-work row takes the 计日工 row's Item_Other ID as QDID, whatever its depth.
            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[dayWorkElement];


            ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement.ChildNodes, nParentID, int其他项目父项ID);
        }

        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, int int其他项目父项ID)
        {
            // Day-work titles and items are numbered depth-first from m_int其他项目明细项临时ID, which
            // every Item_Other_Detail writer shares, so IDs in that table do not collide.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement otherElement = qdXmlNodeList[i] as XmlElement;
                if (otherElement.Name == "DayWorkTitle" || otherElement.Name == "DayWorkItem")
                {
                    ImportUnitProjectData_Item_Other_DayWork_One(elementDWGC, intParentID, int其他项目父项ID, otherElement);
                    m_int其他项目明细项临时ID++;

                    if (otherElement.HasChildNodes)
                    {
                        int nSubPID = m_int其他项目明细项临时ID - 1; //新的上级ID
                        ImportUnitProjectData_Item_Other_DayWork(elementDWGC, otherElement.ChildNodes, nSubPID, int其他项目父项ID);
                    }
                }
            }
        }

        private void ImportUnitProjectData_Item_Other_DayWork_One(XmlElement elementDWGC,
            int intParentID, int int其他项目父项ID, XmlElement dataElement)
        {
            //序号
            string strXH = XmlUtility.ImportElement(dataElement, "OrdCode");
            //名称
            string strName = XmlUtility.ImportElement(dataElement, "Name");
            //单位
            string strUnit = XmlUtility.ImportElement(dataElement, "Unit");
            //工程量
            double? dbGCL = XmlUtility.ImportElement_Double(dataElement, "Quantity");
            //单价
            double? dbRate = XmlUtility.ImportElement_Double(dataElement, "Rate");
            //合价
            double? dbTotal = XmlUtility.ImportElement_Double(dataElement, "Addup");

            int? nCostKind = XmlUtility.ImportElementInt(dataElement, "CostKind");

            string strRemark = XmlUtility.ImportElement(dataElement, "Remark");

            bool isTitle = false;

            if (dataElement.Name == "DayWorkTitle") isTitle = true;

            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> body1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

            body1["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            body1["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            body1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
            body1["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
            body1["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            body1["PID"] = Utility.GetSQLStringForNullable(intParentID);
            body1["Code"] = Utility.GetSQLStringForNullable(strXH);
            body1["XMMC"] = Utility.GetSQLStringForNullable(strName);
            body1["XHGG"] = Utility.GetSQLStringForNullable("");
            body1["DW"] = Utility.GetSQLStringForNullable(strUnit);
            body1["GCNR"] = Utility.GetSQLStringForNullable("");
            body1["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
            body1["UnitPrice"] = Utility.GetSQLStringForNullable(dbRate);
            body1["GCL"] = Utility.GetSQLStringForNullable(dbGCL);
            body1["Price"] = Utility.GetSQLStringForNullable(dbTotal);
            // Titles get CostKind 0. Items with CostKind 4 are stored as 5, and all others,
            // including a missing value, as 1.
            if (isTitle)
                body1["CostKind"] = Utility.GetSQLStringForNullable(0);
            else
                body1["CostKind"] = Utility.GetSQLStringForNullable(nCostKind == 4 ? 5 : 1);
            body1["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            string strSqlite = Utility.GetInsertSql("Item_Other_Detail", body1);
            m_listSqlite.Add(strSqlite);
        }
        #endregion

        #region 其他项目明细
        private void ImportUnitProjectData_Item_Other_Detail(XmlElement elementDWGC, XmlElement rootElement, 其他项目.NodeType ntType)
        {
            // A unit with no Other map is always an error. A missing master of the requested type
            // is an error only when the section has children; an empty section is skipped.
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
            }

            Dictionary<其他项目.NodeType, XmlElement> dicDWGC = m_dic单位工程其他项目类型字典[elementDWGC];

            if (!dicDWGC.ContainsKey(ntType))
            {
                //20150608暂估价（未知类型）节点[8]可能就不会创建 
                if (rootElement.ChildNodes.Count > 0)
                {
                    throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
                }
                return;
            }

            XmlElement dataElement = dicDWGC[ntType];
            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[dataElement];

            // Only five types have a detail writer; any other type returns without writing.
            if (ntType == 其他项目.NodeType.暂列金额)
            {
                ImportUnitProjectData_Item_Other_Detail_暂列金额(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.材料暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_材料暂估价(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.设备暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_设备暂估价(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.专业工程暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.总承包服务费)
            {
                ImportUnitProjectData_Item_Other_Detail_总承包服务费(elementDWGC, rootElement, int其他项目父项ID);
            }
        }


        #region 暂列金额
        private void ImportUnitProjectData_Item_Other_Detail_暂列金额(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Each child becomes one provisional-sum row under the master via QDID. Its quantity
            // is fixed at 1, its Price is used as both BasePrice and Price, and the fee flag is
            // false.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement otherElement = rootElement.ChildNodes[i] as XmlElement;

                //序号
                string strCode = XmlUtility.ImportElement(otherElement, "Code");
                //名称
                string strName = XmlUtility.ImportElement(otherElement, "Name");
                //单位
                string strUnit = XmlUtility.ImportElement(otherElement, "Unit");
                //备注信息
                string strRemark = XmlUtility.ImportElement(otherElement, "Remark");

                //价格
                double? dbPrice = XmlUtility.ImportElement_Double(otherElement, "Price");



                //整理后的上级ID
                int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> body1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");


                body1["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                body1["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                body1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
                body1["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                body1["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                body1["Code"] = Utility.GetSQLStringForNullable(strCode);
                body1["XMMC"] = Utility.GetSQLStringForNullable(strName);
                body1["DW"] = Utility.GetSQLStringForNullable(strUnit);
                body1["GCNR"] = Utility.GetSQLStringForNullable("");
                body1["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                body1["GCL"] = Utility.GetSQLStringForNullable(1);
                body1["BasePrice"] = Utility.GetSQLStringForNullable(dbPrice);
                body1["Price"] = Utility.GetSQLStringForNullable(dbPrice);
                body1["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                body1["Remark"] = Utility.GetSQLStringForNullable(strRemark);

                string strSqlite = Utility.GetInsertSql("Item_Other_Detail", body1);
                m_listSqlite.Add(strSqlite);
                m_int其他项目明细项临时ID++;
            }
        }
        #endregion

        #region 材料暂估价
        private void ImportUnitProjectData_Item_Other_Detail_材料暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Material provisional-price rows take Quantity as GCL, ProvisionalPrice as UnitPrice
            // and BasePrice as BasePrice.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement otherElement = rootElement.ChildNodes[i] as XmlElement;

                //序号
                string strCode = XmlUtility.ImportElement(otherElement, "Code");
                //名称
                string strName = XmlUtility.ImportElement(otherElement, "Name");
                //规格型号
                string strSpec = XmlUtility.ImportElement(otherElement, "Spec");
                //计量单位
                string strUnit = XmlUtility.ImportElement(otherElement, "Unit");
                //备注信息
                string strRemark = XmlUtility.ImportElement(otherElement, "Remark");

                //数量
                double? dbGCL = XmlUtility.ImportElement_Double(otherElement, "Quantity");
                //暂估单价
                double? dbPrice2 = XmlUtility.ImportElement_Double(otherElement, "ProvisionalPrice");
                //价格
                double? dbPrice = XmlUtility.ImportElement_Double(otherElement, "BasePrice");
                //单价
                double? dbRate = XmlUtility.ImportElement_Double(otherElement, "Rate");


                // CostKind defaults to 2 when missing.
                int nCostKind = XmlUtility.ImportElement(otherElement, "CostKind", 2);


                //整理后的上级ID
                int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> body1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");


                body1["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                body1["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                body1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
                body1["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                body1["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                body1["Code"] = Utility.GetSQLStringForNullable(strCode);
                body1["XMMC"] = Utility.GetSQLStringForNullable(strName);
                body1["XHGG"] = Utility.GetSQLStringForNullable(strSpec);
                body1["DW"] = Utility.GetSQLStringForNullable(strUnit);
                body1["GCNR"] = Utility.GetSQLStringForNullable("");
                body1["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                body1["UnitPrice"] = Utility.GetSQLStringForNullable(dbPrice2);
                body1["GCL"] = Utility.GetSQLStringForNullable(dbGCL);
                body1["BasePrice"] = Utility.GetSQLStringForNullable(dbPrice);
                body1["CostKind"] = Utility.GetSQLStringForNullable(nCostKind);
                // Price takes the value from Total, and UnitPrice takes the provisional unit price.
                body1["Price"] = Utility.GetSQLStringForNullable(XmlUtility.ImportElement_Double(otherElement, "Total"));
                body1["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                body1["Remark"] = Utility.GetSQLStringForNullable(strRemark);

                string strSqlite = Utility.GetInsertSql("Item_Other_Detail", body1);
                m_listSqlite.Add(strSqlite);
                m_int其他项目明细项临时ID++;
            }
        }
        #endregion

        #region 设备暂估价
        private void ImportUnitProjectData_Item_Other_Detail_设备暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Equipment rows mirror the material rows, but the local dbRate holds Total and
            // becomes Price. A missing CostKind is written as null.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement otherElement = rootElement.ChildNodes[i] as XmlElement;

                //序号
                string strCode = XmlUtility.ImportElement(otherElement, "Code");
                //名称
                string strName = XmlUtility.ImportElement(otherElement, "Name");
                //规格型号
                string strSpec = XmlUtility.ImportElement(otherElement, "Spec");
                //计量单位
                string strUnit = XmlUtility.ImportElement(otherElement, "Unit");
                //备注信息
                string strRemark = XmlUtility.ImportElement(otherElement, "Remark");

                //数量
                double? dbGCL = XmlUtility.ImportElement_Double(otherElement, "Quantity");
                //暂估单价
                double? dbPrice2 = XmlUtility.ImportElement_Double(otherElement, "ProvisionalPrice");
                //价格
                double? dbPrice = XmlUtility.ImportElement_Double(otherElement, "BasePrice");
                //合价
                double? dbRate = XmlUtility.ImportElement_Double(otherElement, "Total");


                int? nCostKind = XmlUtility.ImportElementInt(otherElement, "CostKind");


                //整理后的上级ID
                int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> body1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");


                body1["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                body1["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                body1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
                body1["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                body1["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                body1["Code"] = Utility.GetSQLStringForNullable(strCode);
                body1["XMMC"] = Utility.GetSQLStringForNullable(strName);
                body1["XHGG"] = Utility.GetSQLStringForNullable(strSpec);
                body1["DW"] = Utility.GetSQLStringForNullable(strUnit);
                body1["GCNR"] = Utility.GetSQLStringForNullable("");
                body1["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                body1["UnitPrice"] = Utility.GetSQLStringForNullable(dbPrice2);
                body1["GCL"] = Utility.GetSQLStringForNullable(dbGCL);
                body1["BasePrice"] = Utility.GetSQLStringForNullable(dbPrice);
                body1["Price"] = Utility.GetSQLStringForNullable(dbRate);

                body1["CostKind"] = Utility.GetSQLStringForNullable(nCostKind);
                body1["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                body1["Remark"] = Utility.GetSQLStringForNullable(strRemark);

                string strSqlite = Utility.GetInsertSql("Item_Other_Detail", body1);
                m_listSqlite.Add(strSqlite);
                m_int其他项目明细项临时ID++;
            }
        }
        #endregion

        #region 专业工程暂估价
        private void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Specialist-work rows have a fixed quantity of 1 and take Content as the work
            // description. Price and BasePrice are copied, and unit and spec are left empty.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement otherElement = rootElement.ChildNodes[i] as XmlElement;

                //序号
                string strCode = XmlUtility.ImportElement(otherElement, "Code");
                //名称
                string strName = XmlUtility.ImportElement(otherElement, "Name");
                //说明描述、工程内容等
                string strGCNR = XmlUtility.ImportElement(otherElement, "Content");
                //备注信息
                string strRemark = XmlUtility.ImportElement(otherElement, "Remark");

                //价格
                double? dbPrice = XmlUtility.ImportElement_Double(otherElement, "Price");
                //价格
                double? dbPrice2 = XmlUtility.ImportElement_Double(otherElement, "BasePrice");



                //整理后的上级ID
                int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> body1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");


                body1["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                body1["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                body1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
                body1["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                body1["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                body1["Code"] = Utility.GetSQLStringForNullable(strCode);
                body1["XMMC"] = Utility.GetSQLStringForNullable(strName);
                body1["XHGG"] = Utility.GetSQLStringForNullable("");
                body1["DW"] = Utility.GetSQLStringForNullable("");
                body1["GCNR"] = Utility.GetSQLStringForNullable(strGCNR);
                body1["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                body1["GCL"] = Utility.GetSQLStringForNullable(1);
                body1["BasePrice"] = Utility.GetSQLStringForNullable(dbPrice2);
                body1["Price"] = Utility.GetSQLStringForNullable(dbPrice);
                body1["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                body1["Remark"] = Utility.GetSQLStringForNullable(strRemark);

                string strSqlite = Utility.GetInsertSql("Item_Other_Detail", body1);
                m_listSqlite.Add(strSqlite);
                m_int其他项目明细项临时ID++;
            }
        }
        #endregion

        #region 总承包服务费
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Contractor-service rows store CostRate in BJ_Percent, where the other detail writers
            // put 100. Value becomes the base, XMJZ and Total are copied, and IsFLZJ defaults to
            // true.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement otherElement = rootElement.ChildNodes[i] as XmlElement;

                //序号
                string strCode = XmlUtility.ImportElement(otherElement, "Code");
                //名称
                string strName = XmlUtility.ImportElement(otherElement, "Name");
                //说明描述、工程内容等
                string strGCNR = XmlUtility.ImportElement(otherElement, "ServiceContent");
                //是否甲乙双方定
                bool isFLZJ = XmlUtility.ImportElement(otherElement, "IsFLZJ", true);
                //备注信息
                string strRemark = XmlUtility.ImportElement(otherElement, "Remark");

                //取费基数
                double? dbPrice2 = XmlUtility.ImportElement_Double(otherElement, "Value");
                double? dbFL = XmlUtility.ImportElement_Double(otherElement, "CostRate");
                //项目结算
                double? dbPrice = XmlUtility.ImportElement_Double(otherElement, "XMJZ");

                double? dbPrice3 = XmlUtility.ImportElement_Double(otherElement, "Total");
                //整理后的上级ID
                int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> body1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");


                body1["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                body1["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                body1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
                body1["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                body1["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                body1["Code"] = Utility.GetSQLStringForNullable(strCode);
                body1["XMMC"] = Utility.GetSQLStringForNullable(strName);
                body1["XHGG"] = Utility.GetSQLStringForNullable("");
                body1["DW"] = Utility.GetSQLStringForNullable("");
                body1["GCNR"] = Utility.GetSQLStringForNullable(strGCNR);
                body1["BJ_Percent"] = Utility.GetSQLStringForNullable(dbFL);
                body1["GCL"] = Utility.GetSQLStringForNullable(1);
                body1["BasePrice"] = Utility.GetSQLStringForNullable(dbPrice2);
                body1["XMJZ"] = Utility.GetSQLStringForNullable(dbPrice);
                body1["Price"] = Utility.GetSQLStringForNullable(dbPrice3);
                body1["IsFLZJ"] = Utility.GetSQLStringForNullable(isFLZJ);
                body1["Remark"] = Utility.GetSQLStringForNullable(strRemark);

                string strSqlite = Utility.GetInsertSql("Item_Other_Detail", body1);
                m_listSqlite.Add(strSqlite);
                m_int其他项目明细项临时ID++;
            }
        }
        #endregion
        #endregion

        #region 规费/税金
        /// <summary>
        /// 规费/税金数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Writes one group row named 规费税金 with ProjectID 1. It then writes one ProjPrice row
            // per element of the section at any depth, all tied to that group.
            int nParentID = 0;//项目数据的上级_ID
            int n序号 = 1;

            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

            //来自《费用汇总表》字段的说明
            Dictionary<string, string> body1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");

            body1["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            body1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
            body1["ProjectID"] = Utility.GetSQLStringForNullable(1);//默认1
            body1["Name"] = Utility.GetSQLStringForNullable("规费税金");

            string strSqlite = Utility.GetInsertSql("计价程序组_汇总", body1);
            m_listSqlite.Add(strSqlite);

            m_int计价程序分组表临时ID++;

            int int计价程序分组ID = m_int计价程序分组表临时ID - 1;

            ImportProjectData_Item_GFSJ(elementDWGC, qdrootElement.ChildNodes, int计价程序分组ID, nParentID, ref n序号);
        }


        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {
            // Every child element becomes a row, whatever its name. The shared n序号 numbers rows in
            // depth-first order, parent before children. Example: items A and B, with A holding
            // A1, get XH 1 for A, 2 for A1 and 3 for B, and A1's ParentNodeID is A's ID.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;

                ImportProjectData_Item_GFSJ_One(elementDWGC, itemElement, int计价程序分组, intParentID, ref n序号);
                n序号++;

                // The detail counter is shared with the summary rows, so ProjPrice IDs from the
                // two sections do not collide.
                m_int计价程序明细表临时ID++;

                if (itemElement.HasChildNodes)
                {
                    int nSubPID = m_int计价程序明细表临时ID - 1; //新的上级ID
                    ImportProjectData_Item_GFSJ(elementDWGC, itemElement.ChildNodes, int计价程序分组, nSubPID, ref n序号);
                }
            }
        }

        private void ImportProjectData_Item_GFSJ_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号)
        {
            //序号
            string strCode = XmlUtility.ImportElement(itemElement, "OrdCode");
            //名称
            string strName = XmlUtility.ImportElement(itemElement, "Name");
            //费率
            double? dbFL = XmlUtility.ImportElement_Double(itemElement, "CostRate");
            //基数
            double? dbBaseRate = XmlUtility.ImportElement_Double(itemElement, "CostBase");
            //金额
            double? dbPrice = XmlUtility.ImportElement_Double(itemElement, "Total");
            //计算基础
            string strCostBase = XmlUtility.ImportElement(itemElement, "CostBase");
            //备注信息
            string strRemark = XmlUtility.ImportElement(itemElement, "Remark");

            //公式
            string strFeeExpr = XmlUtility.ImportElement(itemElement, "CostBaseSM");

            string strFYDH = "";
            string strXH = "";
            // FYDH is set only for rows directly under RegulateTaxTable: RegulateItem gives GF and
            // TaxItem gives SJ. All other rows get an empty code.
            if (itemElement.ParentNode.Name == "RegulateTaxTable")
            {
                switch (itemElement.Name)
                {
                    case "RegulateItem":
                        strFYDH = "GF";
                        break;
                    case "TaxItem":
                        strFYDH = "SJ";
                        break;
                }
            }

            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> body1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");
            body1["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            body1["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            body1["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            body1["XH"] = Utility.GetSQLStringForNullable(n序号);
            body1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
            body1["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            body1["BH"] = Utility.GetSQLStringForNullable(strCode);
            body1["FYMC"] = Utility.GetSQLStringForNullable(strName);
            body1["FYDH"] = Utility.GetSQLStringForNullable(strFYDH);
            body1["FL"] = Utility.GetSQLStringForNullable(dbFL);
            // CostBase is read twice, as a number for BaseRate and as text for JSJC and JSJC_EXP.
            body1["BaseRate"] = Utility.GetSQLStringForNullable(dbBaseRate);
            body1["JSJC"] = Utility.GetSQLStringForNullable(strCostBase);
            body1["JSJC_EXP"] = Utility.GetSQLStringForNullable(strCostBase);
            body1["FYSZ"] = Utility.GetSQLStringForNullable(dbPrice);
            body1["JSJC_SM"] = Utility.GetSQLStringForNullable(strFeeExpr);
            body1["FYSM"] = Utility.GetSQLStringForNullable(strRemark);
            string strSqlite = Utility.GetInsertSql("ProjPrice", body1);
            m_listSqlite.Add(strSqlite);

        }
        #endregion

        #region 有效性验证 —— 计价程序
        /// <summary>
        /// 计价程序数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Writes a group row with an empty name, then the summary rows. Finally it updates the
            // unit's BIDUNITPROJ row with the other-fee total and the total-price expression.
            int nParentID = 0;//项目数据的上级_ID
            int n序号 = 1;


            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

            //来自《费用汇总表》字段的说明
            Dictionary<string, string> body1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");

            body1["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            body1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
            body1["ProjectID"] = Utility.GetSQLStringForNullable(1);//默认1
            body1["Name"] = Utility.GetSQLStringForNullable("");

            string strSqlite = Utility.GetInsertSql("计价程序组_汇总", body1);
            m_listSqlite.Add(strSqlite);

            m_int计价程序分组表临时ID++;

            int int计价程序分组ID = m_int计价程序分组表临时ID - 1;
            double d计入总报价的其它费用 = 0;

            // Cleared before the walk because Get更新合价段 sets them while rows are read, and they
            // would otherwise keep the previous unit's values.
            is措施项目费是其他措施项目费 = false;
            is列出安全文件施工费 = false;
            ImportProjectData_Item_Summary(elementDWGC, qdrootElement.ChildNodes, int计价程序分组ID, nParentID, ref n序号, ref d计入总报价的其它费用);

            Dictionary<string, string> body3 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> cond3 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string strFYDY = "Sum_QTFY";
            body3[strFYDY] = Utility.GetSQLStringForNullable(d计入总报价的其它费用);
            // Example: with both flags set the expression becomes
            // Sum_QDF+Sum_CSF+QTXMF+GF+SJ+Sum_QTFY+AQWMSGF. A later unit without both flags gets
            // the term stripped again.
            if (is措施项目费是其他措施项目费 && is列出安全文件施工费)
            {
                if (!str单位工程总造价组成公式.Contains("+AQWMSGF"))
                {
                    str单位工程总造价组成公式 = str单位工程总造价组成公式 + "+AQWMSGF";
                }
            }
            else
            {
                if (str单位工程总造价组成公式.Contains("+AQWMSGF"))
                {
                    str单位工程总造价组成公式 = str单位工程总造价组成公式.Replace("+AQWMSGF", "");
                }
            }
            body3["TotalPriceExpr"] = Utility.GetSQLStringForNullable(str单位工程总造价组成公式);
            // The update targets the unit's own row by ID.
            cond3["ID"] = Utility.GetSQLStringForNullable(int上级ID);
            strSqlite = Utility.GetUpdateSql("BIDUNITPROJ", body3, cond3);
            m_listSqlite.Add(strSqlite);
        }


        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组,
            int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;

                ImportProjectData_Item_Summary_One(elementDWGC, itemElement, int计价程序分组, intParentID,
                    ref n序号, ref d计入总报价的其它费用);
                n序号++;

                m_int计价程序明细表临时ID++;

                if (itemElement.HasChildNodes)
                {
                    int nSubPID = m_int计价程序明细表临时ID - 1; //新的上级ID
                    ImportProjectData_Item_Summary(elementDWGC, itemElement.ChildNodes, int计价程序分组, nSubPID,
                        ref n序号, ref d计入总报价的其它费用);
                }
            }
        }

        private void ImportProjectData_Item_Summary_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID,
            ref int n序号, ref double d计入总报价的其它费用)
        {
            //费用代码
            string strCode = XmlUtility.ImportElement(itemElement, "CostCode");
            //名称
            string strName = XmlUtility.ImportElement(itemElement, "Name");
            //费率
            double? dbFL = XmlUtility.ImportElement_Double(itemElement, "CostRate");

            // CostKind defaults to 0, which maps to no BIDUNITPROJ column.
            int nFYLX = XmlUtility.ImportElement(itemElement, "CostKind", 0);

            string strCostBase = XmlUtility.ImportElement(itemElement, "CostBase");
            double? dbPrice = XmlUtility.ImportElement_Double(itemElement, "Total");

            bool isNoncompetitive = XmlUtility.ImportElement(itemElement, "NoncompetitiveCost", false);
            string costBase = XmlUtility.ImportElement(itemElement, "CostBase");
            string strRemark = XmlUtility.ImportElement(itemElement, "Remark");
            string strFeeExpr = XmlUtility.ImportElement(itemElement, "CostBaseSM");

            string strFYDH = "";
            // CostKind 14 rows get the fee code ZJJ; all other rows get an empty code.
            if (nFYLX == 14)
            {
                strFYDH = "ZJJ";//增加暂估价费用代号，方便模板再次使用
            }


            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> body1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");
            body1["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            body1["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            body1["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            body1["XH"] = Utility.GetSQLStringForNullable(n序号);
            body1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
            body1["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            body1["BH"] = Utility.GetSQLStringForNullable(strCode);
            body1["FYMC"] = Utility.GetSQLStringForNullable(strName);
            body1["FYDH"] = Utility.GetSQLStringForNullable(strFYDH);
            body1["FL"] = Utility.GetSQLStringForNullable(dbFL);
            // BaseRate stores CostBase as text here, where the fee-and-tax writer stores it as a
            // number.
            body1["BaseRate"] = Utility.GetSQLStringForNullable(costBase);
            body1["JSJC"] = Utility.GetSQLStringForNullable(strCostBase);
            body1["JSJC_EXP"] = Utility.GetSQLStringForNullable(strCostBase);
            body1["FYSZ"] = Utility.GetSQLStringForNullable(dbPrice);
            body1["CostKind"] = Utility.GetSQLStringForNullable(nFYLX);
            body1["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(isNoncompetitive);
            body1["JSJC_SM"] = Utility.GetSQLStringForNullable(strFeeExpr);
            body1["FYSM"] = Utility.GetSQLStringForNullable(strRemark);
            string strSqlite = Utility.GetInsertSql("ProjPrice", body1);
            m_listSqlite.Add(strSqlite);



            //需要导入的费用合价字段名称
            string fyhj = Get更新合价段(nFYLX, strName);
            // For a mapped kind, the row's Total goes into that column of the unit row. For
            // example, CostKind 12 with Total 350 queues an update setting GF to 350, and a later
            // row of the same kind queues a later update of that column. Kind 32 instead adds to
            // the running other-fee total, counting a null Total as 0, so 100 and 50 give 150.
            if (!string.IsNullOrEmpty(fyhj))
            {
                Dictionary<string, string> body2 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                Dictionary<string, string> cond2 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                if (fyhj != "Sum_QTFY")
                {

                    body2[fyhj] = Utility.GetSQLStringForNullable(dbPrice);
                    cond2["ID"] = Utility.GetSQLStringForNullable(int上级ID);
                    strSqlite = Utility.GetUpdateSql("BIDUNITPROJ", body2, cond2);
                    m_listSqlite.Add(strSqlite);
                }
                else
                {
                    d计入总报价的其它费用 += dbPrice == null ? 0 : (double)dbPrice;
                }
            }
        }



        /// <summary>
        /// 获取计价程序的费用合价字段相对应的数据表格中的列
        /// </summary>
        /// <param name="inCostKind">费用类型</param>
        /// <param name="str费用名称">这个只供其他措施项目费总费用、列出安全文件施工费两个名称判断使用</param>
        /// <returns></returns>
        public string Get更新合价段(int inCostKind, string str费用名称)
        {
            // Maps a summary CostKind to a BIDUNITPROJ column. For kinds 15 and 22 it also sets
            // the flags that decide whether +AQWMSGF joins the total expression. Kinds 10 and 18
            // both map to VZ_JRG, and unlisted kinds return an empty string. The flags are cleared
            // only at the start of ImportProjectData_Item_Summary.
            switch (inCostKind)
            {
                case 1:
                    return "RGF";//人工费
                case 2:
                    return "CLF";//材料费
                case 3:
                    return "JXF";//机械费
                case 4:
                    return "GLF";//管理费
                case 5:
                    return "LR";//利润
                case 8:
                    return "Sum_QDF";//表现值
                case 9:
                    return "Sum_CSF";//表现值
                case 10:
                    return "VZ_JRG";//表现值
                case 11:
                    return "QTXMF";
                case 12:
                    return "GF";//表现值
                case 13:
                    return "SJ";//表现值
                case 15:
                    is列出安全文件施工费 = true;
                    return "AQWMSGF";
                case 16:
                    return "ZLJE";
                case 17:
                    return "ZYGCZGJFY";
                case 18:
                    return "VZ_JRG";//表现值
                case 19:
                    return "VZ_ZCBFWF";//表现值
                case 21:
                    return "JSCSF";
                case 22:
                    // The flag is set only when the fee name contains 其他; the column is QTCSF
                    // either way.
                    if (str费用名称.Contains("其他"))
                        is措施项目费是其他措施项目费 = true;
                    return "QTCSF";
                case 23:
                    return "RGF_JS";//人工费
                case 24:
                    return "CLF_JS";//材料费
                case 25:
                    return "JXF_JS";//机械费
                case 26:
                    return "RGF_ZZ";
                case 27:
                    return "CLF_ZZ";
                case 28:
                    return "JXF_ZZ";
                case 32:
                    return "Sum_QTFY";//表现为其他项目费，对应总报价和计价程序两个地方，要加数
                default:
                    return "";
            }
        }
        #endregion

        #region 导入所有人材机数据

        #region 主要材料表
        private void ImportUnitProjectData_MainMaterial(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Writes one MAINMATERIAL row per child element, each taking the next main-material
            // ID.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement mmChildElement = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_MainMaterial_One(elementDWGC, mmChildElement, i + 1);
            }
        }

        /// <summary>
        /// 导入主要材料数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemdataElement"></param>
        /// <param name="nXH"></param>
        private void ImportProjectData_MainMaterial_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string strCode = XmlUtility.ImportElement(itemdataElement, "Code");
            string strName = XmlUtility.ImportElement(itemdataElement, "Name");
            string strSpec = XmlUtility.ImportElement(itemdataElement, "Spec");

            string strUnit = XmlUtility.ImportElement(itemdataElement, "Unit");
            int nClass = XmlUtility.ImportElement(itemdataElement, "CostKind", 1);
            double? dbPrice = XmlUtility.ImportElement_Double(itemdataElement, "Rate");
            double? dbPrice2 = XmlUtility.ImportElement_Double(itemdataElement, "Rate2");
            string strRemark = XmlUtility.ImportElement(itemdataElement, "Remark");
            double? dbQty = XmlUtility.ImportElement_Double(itemdataElement, "Number");
            //厂家规格型号
            string strBrand = XmlUtility.ImportElement(itemdataElement, "Brand");
            // IsPriceCeiling is always written as false for main materials.
            bool isPriceTopCeiling = false;
            //送达地点
            string strDelivery = XmlUtility.ImportElement(itemdataElement, "Place");
            //系数
            double? dbCoef = XmlUtility.ImportElement_Double(itemdataElement, "FXXS");
            //封顶价
            double? dbFDJ = XmlUtility.ImportElement_Double(itemdataElement, "FBDJ");
            string strQUOMATCODE = XmlUtility.ImportElement(itemdataElement, "RCJCode");
            bool isPriceBottomCelling = XmlUtility.ImportElement(itemdataElement, "IsBottomCelling", false);
            double? dbPriceBottomCelling = XmlUtility.ImportElement_Double(itemdataElement, "BottomPrice");
            string strZF = XmlUtility.ImportElement(itemdataElement, "PriceSource");
            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> body1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("MAINMATERIAL");


            body1["UIIndex"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            body1["ID"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            body1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);

            body1["Ord"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            body1["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            body1["MATCODE"] = Utility.GetSQLStringForNullable(strCode);
            body1["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            body1["TYPESPECS"] = Utility.GetSQLStringForNullable(strSpec);
            body1["UNIT"] = Utility.GetSQLStringForNullable(strUnit);
            body1["UNITPRICE"] = Utility.GetSQLStringForNullable(dbPrice);
            body1["UNITPRICE2"] = Utility.GetSQLStringForNullable(dbPrice2);
            body1["NUMBER"] = Utility.GetSQLStringForNullable(dbQty);
            body1["IsPriceCeiling"] = Utility.GetSQLStringForNullable(isPriceTopCeiling);
            // Price and PRICE2 are Rate and Rate2 times Number, rounded by XmlUtility.DoubleRound
            // to 合价计算的小数位数 places. When either operand is null, the lifted multiplication passes
            // null.
            body1["Price"] = Utility.GetSQLStringForNullable(XmlUtility.DoubleRound(dbPrice * dbQty, 合价计算的小数位数));
            body1["PRICE2"] = Utility.GetSQLStringForNullable(XmlUtility.DoubleRound(dbPrice2 * dbQty, 合价计算的小数位数));
            //配置信息
            body1["QUOMATCODE"] = Utility.GetSQLStringForNullable(strQUOMATCODE);
            body1["Brand"] = Utility.GetSQLStringForNullable(strBrand);
            body1["PLACE"] = Utility.GetSQLStringForNullable(strDelivery);
            body1["交货方式"] = Utility.GetSQLStringForNullable("");
            body1["送达地点"] = Utility.GetSQLStringForNullable("");
            body1["质量档次"] = Utility.GetSQLStringForNullable("");
            body1["FXXS"] = Utility.GetSQLStringForNullable(dbCoef);
            body1["FBDJ"] = Utility.GetSQLStringForNullable(dbFDJ);
            body1["PriceSource"] = Utility.GetSQLStringForNullable(strZF);
            body1["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            string strSqlite = Utility.GetInsertSql("MAINMATERIAL", body1);
            m_listSqlite.Add(strSqlite);

            m_int主材材料临时ID++;
        }
        #endregion

        #region 甲供材料表
        private void ImportUnitProjectData_JGCL(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int nParentID = 0;//项目数据的上级_ID
            // Writes one Item_JGCL row per child element; Total is copied as Price rather than
            // computed.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement mmChildElement = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_JGCL_One(elementDWGC, mmChildElement, i + 1);
            }
        }

        /// <summary>
        /// 导入发包人供应材料数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemdataElement"></param>
        /// <param name="nXH"></param>
        private void ImportProjectData_JGCL_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string strCode = XmlUtility.ImportElement(itemdataElement, "Code");
            string strName = XmlUtility.ImportElement(itemdataElement, "Name");
            string strSpec = XmlUtility.ImportElement(itemdataElement, "Spec");
            string strUnit = XmlUtility.ImportElement(itemdataElement, "Unit");
            int? nClass = XmlUtility.ImportElementInt(itemdataElement, "CostKind");
            double? dbPrice = XmlUtility.ImportElement_Double(itemdataElement, "Rate");

            double? dbTotal = XmlUtility.ImportElement_Double(itemdataElement, "Total");
            string strRemark = XmlUtility.ImportElement(itemdataElement, "Remark");
            double? dbQty = XmlUtility.ImportElement_Double(itemdataElement, "Quantity");
            string strBrand = XmlUtility.ImportElement(itemdataElement, "Brand");
            string strDelivery = XmlUtility.ImportElement(itemdataElement, "Place");
            string strJHFS = XmlUtility.ImportElement(itemdataElement, "JHFS");
            string strSDDD = XmlUtility.ImportElement(itemdataElement, "SDDD");

            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> body1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_JGCL");


            body1["UIIndex"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            body1["ID"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            body1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);

            body1["Ord"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            body1["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            body1["MATCODE"] = Utility.GetSQLStringForNullable(strCode);
            body1["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            body1["TYPESPECS"] = Utility.GetSQLStringForNullable(strSpec);
            body1["UNIT"] = Utility.GetSQLStringForNullable(strUnit);
            body1["UNITPRICE"] = Utility.GetSQLStringForNullable(dbPrice);
            body1["NUMBER"] = Utility.GetSQLStringForNullable(dbQty);
            body1["Price"] = Utility.GetSQLStringForNullable(dbTotal);
            //配置信息
            body1["Plant"] = Utility.GetSQLStringForNullable(strBrand);
            // Brand is stored in the Plant column. JHFS and SDDD are copied, and ZLDJ and GYSJ are
            // left empty.
            body1["PLACE"] = Utility.GetSQLStringForNullable(strDelivery);
            body1["JHFS"] = Utility.GetSQLStringForNullable(strJHFS);
            body1["SDDD"] = Utility.GetSQLStringForNullable(strSDDD);//送达地点
            body1["ZLDJ"] = Utility.GetSQLStringForNullable("");//质量等级
            body1["GYSJ"] = Utility.GetSQLStringForNullable("");//供应时间
            body1["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            string strSqlite = Utility.GetInsertSql("Item_JGCL", body1);
            m_listSqlite.Add(strSqlite);

            m_int发包人供应材料临时ID++;
        }
        #endregion


        #region 不计税设备费

        private void ImportUnitProjectData_EquipmentDutyFree(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Writes one EquipmentDutyFree row per child: Name becomes FeeName and Total becomes
            // Price, while Spec and Unit stay empty.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement efElementi = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_EquipmentDutyFree_One(elementDWGC, efElementi, i + 1);
            }
        }

        /// <summary>
        /// 导入不计税设备材料数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemdataElement"></param>
        /// <param name="nXH"></param>
        private void ImportProjectData_EquipmentDutyFree_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string strCode = XmlUtility.ImportElement(itemdataElement, "Code");
            string strName = XmlUtility.ImportElement(itemdataElement, "Name");
            double? dbPrice = XmlUtility.ImportElement_Double(itemdataElement, "Total");

            string strRemark = XmlUtility.ImportElement(itemdataElement, "Remark");
            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> body1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("EquipmentDutyFree");

            body1["UIIndex"] = Utility.GetSQLStringForNullable(m_int不计税设备费表临时ID);
            body1["Ord"] = Utility.GetSQLStringForNullable(m_int不计税设备费表临时ID);
            body1["ID"] = Utility.GetSQLStringForNullable(m_int不计税设备费表临时ID);
            body1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
            body1["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            body1["Code"] = Utility.GetSQLStringForNullable(strCode);
            body1["FeeName"] = Utility.GetSQLStringForNullable(strName);
            body1["Spec"] = Utility.GetSQLStringForNullable("");
            body1["Unit"] = Utility.GetSQLStringForNullable("");
            body1["Price"] = Utility.GetSQLStringForNullable(dbPrice);

            body1["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            string strSqlite = Utility.GetInsertSql("EquipmentDutyFree", body1);
            m_listSqlite.Add(strSqlite);

            m_int不计税设备费表临时ID++;
        }
        #endregion

        #region 工料机汇总
        private void ImportUnitProjectData_RCJHZ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Two passes over the ResourceItem children. The first registers every resource and
            // writes its RCJHZ row, and the second writes the mix rows. The split is needed
            // because a mix entry can name a resource listed after it, and the old-to-new ID map
            // must be complete before such references are translated.
            int ly = 0;//1新疆规则
            //分2个步骤，第1遍先收集资源数据（仅ResourceItem）
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemdataElement.Name == "ResourceItem")
                {
                    Resource res = new Resource(itemdataElement);
                    // Add throws on a repeated Resource.ID, which aborts the import.
                    resourceMap.Add(res.ID, res);
                    ImportUnitProjectData_RCJHZ_One(elementDWGC, itemdataElement, i + 1);
                }
            }

            //第2遍开始收集配材料表信息（ResourceUsage）
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemdataElement.Name == "ResourceItem" && itemdataElement.HasChildNodes)//第2遍开始收集配材料表信息
                {
                    ImportUnitProjectData_RCJHZ_PB(elementDWGC, itemdataElement);
                }
            }
        }


        /// <summary>
        /// 导入人材机汇总数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="resourceElement"></param>
        /// <param name="nXH"></param>
        private void ImportUnitProjectData_RCJHZ_One(XmlElement elementDWGC, XmlElement resourceElement, int nXH)
        {
            string strCode = XmlUtility.ImportElement(resourceElement, "Code");
            string strName = XmlUtility.ImportElement(resourceElement, "Name");
            string strUnit = XmlUtility.ImportElement(resourceElement, "Unit");
            string strSpec = XmlUtility.ImportElement(resourceElement, "Spec");
            // Quantity goes to NUMBER, Rate to UNITPRICE and Addup to PRICE.
            double? dbPrice = XmlUtility.ImportElement_Double(resourceElement, "Quantity");
            double? dbPrice2 = XmlUtility.ImportElement_Double(resourceElement, "Rate");
            double? dbTotal = XmlUtility.ImportElement_Double(resourceElement, "Addup");
            string strRemark = XmlUtility.ImportElement(resourceElement, "Remark"); ;
            int nRCJBM = XmlUtility.ImportElement(resourceElement, "ResourceID", 0);
            int? nRCJLX = XmlUtility.ImportElementInt(resourceElement, "CostKind");

            // CostKind is required: Value throws InvalidOperationException when it is missing,
            // which ends the import through the handler in ReadXmlFile. The raw value is stored as
            // CATEGORY.
            QuantityItemType enumRCJLX = (QuantityItemType)nRCJLX.Value;

            string str生产厂家 = XmlUtility.ImportElement(resourceElement, "ProducingArea");
            string str供货方 = XmlUtility.ImportElement(resourceElement, "Supplier");
            int? int供货方式 = XmlUtility.ImportElementInt(resourceElement, "Provider");
            string str标准编码 = XmlUtility.ImportElement(resourceElement, "StandardCode");
            string str定额库编码 = XmlUtility.ImportElement(resourceElement, "NormLibrary");
            bool isZYCL = XmlUtility.ImportElement(resourceElement, "MainMaterialFlag", false);
            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> body1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ");
            // Registers both the element and its ResourceID against the new ID. A ResourceID
            // repeated within the unit keeps the later row's ID.
            m_dic人材机汇总表新ID[resourceElement] = m_int人材机汇总表临时IID;
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程人材机汇总表新旧ID字典[elementDWGC] = new Dictionary<int, int>();
            }
            m_dic单位工程人材机汇总表新旧ID字典[elementDWGC][nRCJBM] = m_int人材机汇总表临时IID;
            body1["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            body1["Ord"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            body1["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            body1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
            body1["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            body1["MATCODE"] = Utility.GetSQLStringForNullable(strCode);
            body1["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            body1["TYPESPECS"] = Utility.GetSQLStringForNullable(strSpec);
            body1["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            body1["UNITPRICE"] = Utility.GetSQLStringForNullable(dbPrice2);
            body1["NUMBER"] = Utility.GetSQLStringForNullable(dbPrice);
            body1["PRICE"] = Utility.GetSQLStringForNullable(dbTotal);

            body1["ProducingArea"] = Utility.GetSQLStringForNullable(str生产厂家);
            body1["Supplier"] = Utility.GetSQLStringForNullable(str供货方);
            body1["StandardCode"] = Utility.GetSQLStringForNullable(str标准编码);
            body1["NormLibrary"] = Utility.GetSQLStringForNullable(str定额库编码);
            body1["Provider"] = Utility.GetSQLStringForNullable(int供货方式);
            body1["CATEGORY"] = Utility.GetSQLStringForNullable(nRCJLX);
            //自购材料标识
            body1["isZYCL"] = Utility.GetSQLStringForNullable(isZYCL);
            body1["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            string strSqlite = Utility.GetInsertSql("RCJHZ", body1);
            m_listSqlite.Add(strSqlite);

            m_int人材机汇总表临时IID++;

        }


        /// <summary>
        /// 导入人材机配比数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportUnitProjectData_RCJHZ_PB(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Resources not registered in the first pass write no mix rows.
            if (!m_dic人材机汇总表新ID.ContainsKey(qdrootElement))
                return;

            // RCJID of every mix row is the RCJHZ ID of the resource that contains it.
            int nodeParentID = m_dic人材机汇总表新ID[qdrootElement];
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement pbElementi = qdrootElement.ChildNodes[i] as XmlElement;
                if (pbElementi.Name == "ResourceUsage")
                {
                    ImportUnitProjectData_RCJHZ_PB_One(elementDWGC, nodeParentID, pbElementi, i + 1);
                }
            }
        }

        /// <summary>
        /// 导入人材机数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="nodeParentID"></param>
        /// <param name="resourceElement"></param>
        /// <param name="nXH"></param>
        private void ImportUnitProjectData_RCJHZ_PB_One(XmlElement elementDWGC, int nodeParentID, XmlElement resourceElement, int nXH)
        {
            // Usage is parsed as decimal, with 0 when missing.
            decimal? dbUsage = decimal.Parse(XmlUtility.ImportElement(resourceElement, "Usage", "0")); ;
            int nRCJLX = XmlUtility.ImportElement(resourceElement, "ResourceID", 0);

            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }
            Dictionary<int, int> dic旧新ID = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            // A usage naming an unknown ResourceID is skipped. Example: if ResourceID 101 became
            // RCJHZ ID 7, a usage of 101 under the resource with new ID 3 gets RCJID 3 and
            // ResourceID 7.
            if (!dic旧新ID.ContainsKey(nRCJLX))
            {
                return;
            }

            //整理后的上级ID
            int int上级ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> body1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ_PB");
            body1["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            body1["Ord"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            body1["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            body1["RCJID"] = Utility.GetSQLStringForNullable(nodeParentID);
            body1["ResourceID"] = Utility.GetSQLStringForNullable(dic旧新ID[nRCJLX]);
            body1["Unit_ID"] = Utility.GetSQLStringForNullable(int上级ID);
            body1["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            body1["Usage"] = Utility.GetSQLStringForNullable(dbUsage);
            string strSqlite = Utility.GetInsertSql("RCJHZ_PB", body1);
            m_listSqlite.Add(strSqlite);

            m_int人材机汇总配材料消耗表临时IID++;
        }
        #endregion
        #endregion
    }
}
