/*
 * Converts one pricing-interface XML document, rooted at ConstructProject, into rows of a SQLite
 * database. ImportInterfaceData prepares the database and opens the file. ReadXmlFile then checks
 * the root, writes the project tree into BIDUNITPROJ, imports the tables of every registered
 * project node, and last updates BidFile and Bid_InviteShow. Row writers never run SQL themselves:
 * they append INSERT or UPDATE text to m_listSqlite, which is handed to FlushPool2 at fixed
 * points. Row IDs come from per-table counters, and dictionaries keyed by XmlElement let child
 * rows find the IDs of rows written earlier, so the tables must be handled in the order the code
 * uses.
 */
using System;
using System.Xml;
using System.Data;
using System.Collections.Generic;

using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.SqliteToJson;
using Utility = MideVan.BillConvert.DataBase.Utility;
using XmlUtility = MideVan.BillConvert.API.Utility;

namespace MideVan.BillConvert.BillInterfacelToSqlite.安徽建设工程接口标准
{
    /// <summary>
    /// xmlDoc, m_readxmlFileSucc, m_readErrorInfo, m_d总造价, OpenXmlFile and Is字符串由数字组成 are used here
    /// without being declared in this class, so they come from Import_Base. All import progress
    /// lives in instance fields (counters, ID maps, the SQL queue), so one instance should run one
    /// import at a time.
    /// </summary>
    public class ImportXml : Import_Base
    {
        /// <summary>
        /// Set by ImportInterfaceData and later passed to Config.GetXmlVersion and
        /// Config.GetXmlText; its integer value is also written to BidFile.SasaXmlID.
        /// </summary>
        private Enum接口标准 m_enum清单接口标准;
        /// <summary>
        /// Set by ImportInterfaceData. ReadXmlFile passes it to CheckValid, and
        /// UpdateProjectData_BaseInfo turns it into the BidFile.FileType code and uses it to decide
        /// whether the total is recomputed from BIDUNITPROJ.
        /// </summary>
        private Enum大采购文件类型 m_emun清单文件类型;

        /// <summary>
        /// Stored as text in BidFile.QdUnitPriceExpr; nothing in this class evaluates it.
        /// </summary>
        private string str综合单价组成公式 = "UnitRGF+UnitCLF+UnitJXF+UnitZCF+UnitSBF+UnitRisk+UnitGLF+UnitLR";
        /// <summary>
        /// Written to each unit's BIDUNITPROJ.TotalPriceExpr by ImportProjectData_Item_Summary,
        /// which appends or strips "+AQWMSGF" before each write. Because it is a field the edited
        /// text carries over to the next unit. The add-or-remove step always runs first, though, so
        /// the text written for a unit depends only on that unit's flags.
        /// </summary>
        private string str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+GF+SJ+Sum_QTFY";

        /// <summary>
        /// Written to both BidFile.ZBS_EBSVersion and BidFile.AppVer.
        /// </summary>
        private string str导入代码版本号 = "1.0.0.240105";

        /// <summary>
        /// Resource objects built from ResourceItem elements, keyed by their ID.
        /// ImportUnitProjectData clears it before each Resource table, and the resource import adds
        /// to it with Dictionary.Add, so a repeated ID in one table throws.
        /// ImportUnitProjectData_Item_Main_GCNR reads price, code, name and similar fields from it
        /// when it writes ITEM_MAIN_RCJ rows.
        /// </summary>
        private Dictionary<int?, Resource> resourceMap = new Dictionary<int?, Resource>();

        /// <summary>
        /// Maps every project node written by SaveBidStructure to its BIDUNITPROJ ID.
        /// ImportAllDWGCData iterates it to choose which nodes to import, and every row writer
        /// looks up its Unit_ID here with the indexer. That lookup throws for an element that was
        /// never registered. The map is keyed by the element object and is never cleared.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程对应新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Per-unit maps from a bill, measure or other-item element to the ID given to its row.
        /// GCNR and the other-item detail importers use them to find parent IDs.
        /// ImportUnitProjectData clears them before each unit.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程分项分项新ID字典 = new Dictionary<XmlElement, int>();
        private Dictionary<XmlElement, int> m_dic单位工程技术组织措施新ID字典 = new Dictionary<XmlElement, int>();
        private Dictionary<XmlElement, int> m_dic单位工程其他项目新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// For the current unit, the OtherItem element last stored for each NodeType. DayWorkTable
        /// and the other-item detail tables use it to find the Item_Other row their details hang
        /// under. An entry is stored only when a matching OtherItem has been imported.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>> m_dic单位工程其他项目类型字典
            = new Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>>();

        /// <summary>
        /// Maps a ResourceItem element to its RCJHZ ID so that ImportUnitProjectData_RCJHZ_PB can
        /// set RCJID for the ratio rows under that item.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic人材机汇总表新ID = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Per unit, maps the ResourceID number used inside the XML to the RCJHZ row ID assigned
        /// here. Usage and ratio rows use it to store database IDs instead of XML IDs, and skip any
        /// ResourceID not found in it.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<int, int>> m_dic单位工程人材机汇总表新旧ID字典 = new Dictionary<XmlElement, Dictionary<int, int>>();

        private int 单价计算的小数位数 = 2;
        /// <summary>
        /// Decimal places for the rate times number totals in MAINMATERIAL, applied through
        /// XmlUtility.DoubleRound.
        /// </summary>
        private int 合价计算的小数位数 = 2;
        /// <summary>
        /// Reset to 1 at each BQTable and each OtherTable. It grows by one after each non-title
        /// bill or measure row and after each other-item row.
        /// </summary>
        private int m_XH = 1; // 当前清单的序号

        /// <summary>
        /// Source of BIDUNITPROJ IDs; SaveBidStructure resets it to 1 before walking the project
        /// tree.
        /// </summary>
        private int m_int临时ID = 1;
        /// <summary>
        /// Each counter supplies the next ID for one table and is incremented after a row is
        /// queued. Apart from m_int临时ID, none of them is reset, so IDs keep growing across the
        /// units of one import and never repeat within a table.
        /// </summary>
        private int m_int分部分项临时ID = 1;
        private int m_int技术组织措施临时ID = 1;
        private int m_int其他项目临时ID = 1;
        private int m_int其他项目明细项临时ID = 1;
        private int m_int发包人供应材料临时ID = 1;
        private int m_int主材材料临时ID = 1;
        private int m_int计价程序分组表临时ID = 1;
        private int m_int计价程序明细表临时ID = 1;
        private int m_int不计税设备费表临时ID = 1;
        private int m_int人材机汇总表临时IID = 1;
        private int m_int人材机汇总配材料消耗表临时IID = 1;
        private int m_int清单工料分析表临时ID = 1;
        private int m_int清单定额子目分析表临时ID = 1;
        private int m_int清单定额子目含量分析表临时ID = 1;
        private int m_int接口工程信息表临时IID = 1;

        /// <summary>
        /// Pending SQL statements in execution order. ReadXmlFile clears it at the start, and each
        /// FlushPool2 call receives it; every row writer appends here instead of touching the
        /// database.
        /// </summary>
        private List<string> m_listSqlite = new List<string>();
        /// <summary>
        /// Opened in ImportInterfaceData on the file just created. ReadXmlFile and the row writers
        /// use it for flushing, for GetNotNullColWithDefaulValue and for the BIDUNITPROJ sum query.
        /// </summary>
        private SqliteDatabase m_sqliteDatabase = null;

        /// <summary>
        /// Both flags are cleared at the start of each Summary table and set by Get更新合价段 while the
        /// summary rows are read. When both end up true, "+AQWMSGF" is kept in the unit total
        /// formula.
        /// </summary>
        private bool is措施项目费是其他措施项目费 = false;
        private bool is列出安全文件施工费 = false;

        public ImportXml()
        {
        }

        /// <summary>
        /// Returns 0 when OpenXmlFile reports success and 1 otherwise. The connection is closed in
        /// both branches. An exception escaping OpenXmlFile skips both branches and leaves the
        /// connection open.
        /// </summary>
        public override int  ImportInterfaceData(string strFileName, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile)
        {
            m_enum清单接口标准 = enum清单接口标准;
            m_emun清单文件类型 = emun清单文件类型;

            // The SQLite file is prepared before the SqliteDatabase object connects to it, so the
            // later inserts find their tables.
            CreateSqlite(strSqliteFile);
            m_sqliteDatabase = new SqliteDatabase(strSqliteFile, "", false);

            // Import_Base.OpenXmlFile decides the outcome. This class reports its own result
            // through m_readxmlFileSucc and m_readErrorInfo, which ReadXmlFile sets.
            if (OpenXmlFile(strFileName))
            {
                if (m_sqliteDatabase != null) { m_sqliteDatabase.CloseConnection(); }
                return 0;
            }
            else
            {
                if (m_sqliteDatabase != null) { m_sqliteDatabase.CloseConnection(); }
                return 1;
            }
        }

        #region "Import"
        // 接口文件数据导入到Sqlite数据库
        protected override void ReadXmlFile(XmlDocument theXmlDoc)
        {
            // Runs the whole import as structure, then unit data, then project header. The steps
            // are separated by flushes because later steps query or update rows queued by earlier
            // ones.
            XmlElement rootElement = theXmlDoc.DocumentElement;
            // A failed check ends the import before any statement is queued. CheckValid has
            // already set m_readErrorInfo.
            if (!CheckValid(rootElement, m_emun清单文件类型))
            {
                m_readxmlFileSucc = false;
                return;
            }

            try
            {
                // Clearing first keeps statements left from an earlier run on this instance from
                // being replayed into the new database.
                this.m_listSqlite.Clear();

                // Queued ahead of the tree inserts so that the new IDs, which restart at 1, do not
                // collide with rows already in BIDUNITPROJ.
                string sql = "Delete From BIDUNITPROJ";
                this.m_listSqlite.Add(sql);

                // Also fills m_dic单位工程对应新ID字典, which ImportAllDWGCData walks next.
                SaveBidStructure(rootElement);

                // The BIDUNITPROJ rows must exist before the unit import runs, because the summary
                // step queues UPDATE statements that target those rows by ID.
                this.m_sqliteDatabase.FlushPool2(this.m_listSqlite, false);

                //导入单位工程相关数据
                if (!ImportAllDWGCData())
                {
                    m_readxmlFileSucc = false;
                    return;
                }

                // Flushes what the last unit left queued. UpdateProjectData_BaseInfo runs a SELECT
                // over BIDUNITPROJ, and that query would not see statements still in the queue.
                this.m_sqliteDatabase.FlushPool2(this.m_listSqlite, false);

                if (!UpdateProjectData_BaseInfo(rootElement))
                {
                    m_readxmlFileSucc = false;
                    return;
                }

                // Only this last flush passes true as the second argument.
                this.m_sqliteDatabase.FlushPool2(this.m_listSqlite, true);
            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends up here: its message becomes the error
                // text and the stack trace is logged. Nothing is rolled back here, so statements
                // already flushed stay in the database.
                m_readErrorInfo = ex.Message;
                Logger.AddLog(this.GetType().FullName + "[ReadXmlFile]执行异常：" + ex.Message + Environment.NewLine + ex.StackTrace, null);
                m_readxmlFileSucc = false;
                return;
            }

            m_readxmlFileSucc = true;
        }

        // 接口文件检查格式正确性
        public override bool CheckValid(string str接口文件, Enum大采购文件类型 emun清单文件类型)
        {
            // Loads the file into the inherited xmlDoc field. A null XmlResolver stops XmlDocument
            // from fetching external DTDs or entities while loading.
            xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            // XmlDocument.Load throws on a missing file or malformed XML, and nothing here catches
            // that, so the exception goes to the caller.
            xmlDoc.Load(str接口文件);

            XmlElement roleElement = xmlDoc.DocumentElement;
            return CheckValid(roleElement, emun清单文件类型);
        }

        // 判断接口文件是否正确
        private bool CheckValid(XmlElement rootElement, Enum大采购文件类型 emun清单文件类型)
        {
            // 判断接口文件根节点
            if (rootElement.Name != "ConstructProject")
            {
                // Returns false on the first failed check and leaves an error text in
                // m_readErrorInfo. Only the wrong-root case is also logged.
                m_readxmlFileSucc = false;
                m_readErrorInfo = "不可识别的接口文件！";
                Logger.AddLog(this.GetType().FullName + "[CheckValid]rootElement.Name =[" + rootElement.Name + "]不可识别的接口文件！", null);
                return false;
            }

            string constructVersion = XmlUtility.ImportElement(rootElement, "ConstructVersion");
            // An exact, case-sensitive comparison; any other version text, or a missing attribute,
            // rejects the file.
            if (constructVersion != "广联达计价数据文件标准1.0")
            {
                m_readxmlFileSucc=false;
                m_readErrorInfo = "您选择的不是【广联达计价数据文件标准1.0】接口文件，请选择正确的接口文件重新导入！";
                return false;
            }
            // 判断接口文件是文件类型;
            int? billStd = XmlUtility.ImportElementInt(rootElement, "BillStd");
            if (billStd == 2008) billStd = 1;

            bool isFullCost = XmlUtility.ImportElement(rootElement, "IsFullCost", false);
            string fileType = XmlUtility.ImportElement(rootElement, "FileType");

            // Rejects the import when the caller left the type at _请选择 or the file carries no
            // FileType. The FileType value is never compared with the type the caller chose.
            if (emun清单文件类型 == Enum大采购文件类型._请选择 || string.IsNullOrEmpty(fileType))
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "未知文件类型，请确认导入的工程量清单还是报价信息！";
                return false;
            }

            return true;
        }

        //建立树形结构，得到每个节点的ParentID
        private void SaveBidStructure(XmlElement rootElement)
        {
            // Walks at most three levels of ProjectList elements: the top one under the root, its
            // ProjectList children, and their ProjectList children. Each written node takes the
            // current m_int临时ID and is followed by an increment. For example, a top node gets ID
            // 1, its first child gets 2 with parent 1, that child's two children get 3 and 4 with
            // parent 2, and the next child gets 5.
            XmlElement projectListElement = (XmlElement)rootElement.SelectSingleNode("ProjectList");

            m_int临时ID = 1;
            int parentNodeID = 0;

            string projectType = XmlUtility.ImportElement(projectListElement, "ProjectType", "");
            // A row is written for the top node only when its ProjectType is "0". The counter
            // still advances below either way, so children always record ParentNodeID 1.
            if (projectType == "0")
                SaveBidStructure单位工程One(projectListElement, parentNodeID, 工程节点类型.总项目);

            m_int临时ID++;
            int int工程项目ID = m_int临时ID - 1;
            // A second-level node with ProjectType "1" is stored as 单项工程 and any other value as
            // 单位工程. Third-level nodes are always stored as 单位工程 whatever their ProjectType, and
            // deeper levels are not visited.
            foreach (XmlElement subunit in projectListElement.SelectNodes("ProjectList"))
            {
                projectType = XmlUtility.ImportElement(subunit, "ProjectType", "");
                if (projectType == "1")
                {
                    SaveBidStructure单位工程One(subunit, int工程项目ID, 工程节点类型.单项工程);
                }
                else
                    SaveBidStructure单位工程One(subunit, int工程项目ID, 工程节点类型.单位工程);

                m_int临时ID++;
                // Captured after the increment, so it equals the ID just given to this
                // second-level node and becomes the parent of its children.
                int int单项工程ID = m_int临时ID - 1;

                foreach (XmlElement unitproj in subunit.SelectNodes("ProjectList"))
                {
                    SaveBidStructure单位工程One(unitproj, int单项工程ID, 工程节点类型.单位工程);

                    m_int临时ID++;
                }
            }
        }

        /// <summary>
        /// Writes one BIDUNITPROJ row using the current m_int临时ID without changing it; the caller
        /// increments afterwards. The node is registered in m_dic单位工程对应新ID字典 so that
        /// ImportAllDWGCData will import it later.
        /// </summary>
        private void SaveBidStructure单位工程One(XmlElement elementDWGC, int intParentID, 工程节点类型 enum工程节点类型)
        {

            string code = XmlUtility.ImportElement(elementDWGC, "Code");
            string name = XmlUtility.ImportElement(elementDWGC, "Name");
            // DomainType defaults to 1 when absent and is stored as ZYLB.
            int domaintype = XmlUtility.ImportElement(elementDWGC, "DomainType", 1);
            double? total = XmlUtility.ImportElement_Double(elementDWGC, "Total");
            double? noncompetitiveCost = XmlUtility.ImportElement_Double(elementDWGC, "NoncompetitiveCost");

            m_dic单位工程对应新ID字典[elementDWGC] = m_int临时ID;

            // Starts from the column-to-value dictionary the database returns for BIDUNITPROJ,
            // then overwrites the columns set below. Columns not named here keep the values it
            // returned.
            Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");
            // The same counter value serves as UIIndex, ID, ZB_ID and Unit_ID, so this ID also
            // marks the node's own rows in the other tables.
            dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicTemp["ZB_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicTemp["ProjCode"] = Utility.GetSQLStringForNullable(code);
            dicTemp["ProjName"] = Utility.GetSQLStringForNullable(name);
            dicTemp["ItemType"] = Utility.GetSQLStringForNullable((int)enum工程节点类型);
            dicTemp["ZYLB"] = Utility.GetSQLStringForNullable(domaintype);

            // When a TenderInfo child exists, the total comes from its TenderInfoItem named
            // "工程总造价（元）". The element's own Total is used when that item is absent.
            XmlElement xmlEle_TenderInfo = elementDWGC.SelectSingleNode("TenderInfo") as XmlElement;
            if (xmlEle_TenderInfo != null)
            {
                XmlElement tenderItem = xmlEle_TenderInfo.SelectSingleNode("TenderInfoItem[@Name='工程总造价（元）']") as XmlElement;
                // When the named item exists but has no Value, the fallback is 0, not the
                // element's Total.
                double? totalPrice = tenderItem != null ? XmlUtility.ImportElement(tenderItem, "Value", 0d) : total;
                dicTemp["TotalPrice"] = Utility.GetSQLStringForNullable(totalPrice);
            }
            else
            {
                dicTemp["TotalPrice"] = Utility.GetSQLStringForNullable(total);
            }
            
            // Read as a number here; the measure importer reads an attribute with the same name as
            // a boolean flag.
            dicTemp["QT_UnComp"] = Utility.GetSQLStringForNullable(noncompetitiveCost);

            // Only queued; it runs at the flush in ReadXmlFile that follows SaveBidStructure.
            string sql = Utility.GetInsertSql("BIDUNITPROJ", dicTemp);
            this.m_listSqlite.Add(sql);
        }

        //导入单位工程相关数据
        private bool ImportAllDWGCData()
        {
            // Each call's result overwrites result. ImportUnitProjectData returns true on every
            // path, so failures reach ReadXmlFile as exceptions, not as false.
            bool result = true;
            foreach (KeyValuePair<XmlElement, int> element in m_dic单位工程对应新ID字典)
            {
                XmlElement elementDWGC = element.Key;
                // Nodes with ProjectType "0", "1" or "2" are imported the same way; a node with
                // any other value gets a BIDUNITPROJ row but no table data.
                string projectType = XmlUtility.ImportElement(elementDWGC, "ProjectType", "");
                if (projectType == "2")
                {
                    result = ImportUnitProjectData(elementDWGC);
                }
                else if (projectType == "1")
                {
                    result = ImportUnitProjectData(elementDWGC);
                }
                else if (projectType == "0")
                {
                    result = ImportUnitProjectData(elementDWGC);
                }
            }
            return result;
        }

        private bool UpdateProjectData_BaseInfo(XmlElement rootElement)
        {
            // Builds one UPDATE of BidFile from the root's attributes and TenderInfo items, and
            // one UPDATE of Bid_InviteShow. For two file types it first reads the summed unit
            // totals back from the database. Both condition dictionaries stay empty.
            Dictionary<string, string> dictionary = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> condition = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            Dictionary<string, string> dictionaryPara = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> conditionPara = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            string projCode = XmlUtility.ImportElement(rootElement, "Code");
            string projName = XmlUtility.ImportElement(rootElement, "Name");
            string tenderee = XmlUtility.ImportElement(rootElement, "Tenderee");
            string tendereeProxy = XmlUtility.ImportElement(rootElement, "TendereeProxy");
            string constructVersion = XmlUtility.ImportElement(rootElement, "ConstructVersion");
            string standardVer = XmlUtility.ImportElement(rootElement, "StandardVer");
            // Maps the chosen file type to a code: 工程量清单文件 gives 0, 投标文件 gives 1, any other type
            // gives 2.
            int fileType = 2;
            if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单文件) fileType = 0; else if (m_emun清单文件类型 == Enum大采购文件类型.投标文件) fileType = 1;
            string interfaceCode = XmlUtility.ImportElement(rootElement, "InterfaceCode");
            bool isFullCost = XmlUtility.ImportElement(rootElement, "IsFullCost", false);
            int billStd = XmlUtility.ImportElement(rootElement, "BillStd", 1);
            // As in CheckValid, 2008 is folded to 1 before the value is stored in BidFile.BillStd.
            if (billStd == 2008) billStd = 1;
            清单规范标准 enum清单规范标准 = (清单规范标准)billStd;
            string genSoftName = XmlUtility.ImportElement(rootElement, "GenSoftName");
            string gneSoftVer = XmlUtility.ImportElement(rootElement, "GneSoftVer");
            string ccLockGuid = XmlUtility.ImportElement(rootElement, "CCLockGuid");
            string cpuSN = XmlUtility.ImportElement(rootElement, "CPUSn");
            string macSN = XmlUtility.ImportElement(rootElement, "MACSn");
            string ideSN = XmlUtility.ImportElement(rootElement, "IDESn");
            int? taxType = XmlUtility.ImportElementInt(rootElement, "TaxType");
            double totalPrice = 0d;

            // These columns are set only when the root has a TenderInfo child. Items are matched
            // by their Name attribute, and a later item with the same name overwrites an earlier
            // one.
            XmlElement xmlEle_TenderInfo = rootElement.SelectSingleNode("TenderInfo") as XmlElement;
            if (xmlEle_TenderInfo != null)
            {
                string tenderer = "";
                int constructionPeriod = 0;
                double? margin = 0;
                string quality = "";
                int type = 0;
                double? noncompetitiveCost = 0;

                for (int iType = 0; iType < xmlEle_TenderInfo.ChildNodes.Count; iType++)
                {
                    XmlElement elementType = (XmlElement)xmlEle_TenderInfo.ChildNodes[iType];
                    if (elementType.Name == "TenderInfoItem")
                    {
                        string name = XmlUtility.ImportElement(elementType, "Name", "");
                        if (name == "Tenderer")
                        {
                            tenderer = XmlUtility.ImportElement(elementType, "Value");
                        }
                        else if (name == "工程总造价（元）")
                        {
                            totalPrice = XmlUtility.ImportElement(elementType, "Value", 0d);
                        }
                        else if (name == "工期(日历天)")
                        {
                            constructionPeriod = XmlUtility.ImportElement(elementType, "Value", 0);
                        }
                        else if (name == "保证金")
                        {
                            margin = XmlUtility.ImportElement_Double(elementType, "Value");
                        }
                        else if (name == "质量承诺")
                        {
                            quality = XmlUtility.ImportElement(elementType, "Value");
                        }
                        else if (name == "担保类型")
                        {
                            // When the 担保类型 item has no Value, 4 is stored.
                            type = XmlUtility.ImportElement(elementType, "Value", 4);
                        }
                        else if (name == "NoncompetitiveCost")
                        {
                            noncompetitiveCost = XmlUtility.ImportElement_Double(elementType, "Value");
                        }
                    }
                }
                dictionary["EntPrsName"] = Utility.GetSQLStringForNullable(tenderer);
                dictionary["TotalPrice"] = Utility.GetSQLStringForNullable(totalPrice);
                // GQ, BZJ and DBLX get text built by ToString. A null margin turns into an empty
                // string, because Nullable.ToString returns "" when there is no value.
                dictionary["GQ"] = Utility.GetSQLStringForNullable(constructionPeriod.ToString());
                dictionary["BZJ"] = Utility.GetSQLStringForNullable(margin.ToString());
                dictionary["ZLCN"] = Utility.GetSQLStringForNullable(quality);
                dictionary["DBLX"] = Utility.GetSQLStringForNullable(type.ToString());
                dictionary["QT_UnComp"] = Utility.GetSQLStringForNullable(noncompetitiveCost);
                // Records the tendered total in the inherited m_d总造价. It may be replaced below by
                // the sum read from BIDUNITPROJ.
                m_d总造价 = totalPrice;
            }

            dictionary["BidType"] = Utility.GetSQLStringForNullable(0);
            dictionary["FileType"] = Utility.GetSQLStringForNullable(fileType);
            dictionary["CPU_SN"] = Utility.GetSQLStringForNullable(cpuSN);
            dictionary["CDSN"] = Utility.GetSQLStringForNullable(macSN);
            dictionary["IDE_SN"] = Utility.GetSQLStringForNullable(ideSN);
            dictionary["InterfaceCode"] = Utility.GetSQLStringForNullable(interfaceCode);
            dictionary["BillStd"] = Utility.GetSQLStringForNullable(billStd);
            dictionary["BidStatus"] = Utility.GetSQLStringForNullable(3);
            dictionary["IsFullCost"] = Utility.GetSQLStringForNullable(isFullCost);
            dictionary["CalcTaxType"] = Utility.GetSQLStringForNullable(taxType);
            dictionary["TBInterfaceStdName"] = Utility.GetSQLStringForNullable(constructVersion);
            dictionary["TBInterfaceStdVerson"] = Utility.GetSQLStringForNullable(standardVer);

            dictionary["ZBS_JK_StandardName"] = Utility.GetSQLStringForNullable(constructVersion);
            dictionary["ZBS_JK_Version"] = Utility.GetSQLStringForNullable(standardVer);
            dictionary["EntprsBidID"] = Utility.GetSQLStringForNullable(ccLockGuid);
            dictionary["GenSoftVersion"] = Utility.GetSQLStringForNullable(gneSoftVer);
            dictionary["GenSoftName"] = Utility.GetSQLStringForNullable(genSoftName);
            dictionary["UIVersion"] = Utility.GetSQLStringForNullable(Config.GetXmlVersion(m_enum清单接口标准));
            dictionary["UIConfig"] = Utility.GetSQLStringForNullable(Config.GetXmlText(m_enum清单接口标准));
            dictionary["ZBS_EBSVersion"] = Utility.GetSQLStringForNullable(str导入代码版本号);
            dictionary["AppVer"] = Utility.GetSQLStringForNullable(str导入代码版本号);
            dictionary["SasaXmlID"] = Utility.GetSQLStringForNullable((int)m_enum清单接口标准);
            dictionary["QdUnitPriceExpr"] = Utility.GetSQLStringForNullable(str综合单价组成公式);

            // For these two file types the project total is taken from the database, not from
            // TenderInfo. That is why ReadXmlFile flushes the unit import before calling this
            // method.
            if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单报价文件
                || m_emun清单文件类型 == Enum大采购文件类型.工程量清单招标控制价文件)
            {
                DataTable item_MainTable = this.m_sqliteDatabase.GetTableBySQL("select sum(TotalPrice) as TotalPrice"
                           + " from[BIDUNITPROJ] where itemtype = 2", false);
                if (item_MainTable.Rows.Count > 0)
                {
                    totalPrice = Convert.ToDouble(item_MainTable.Rows[0]["TotalPrice"]);
                    dictionary["TotalPrice"] = Utility.GetSQLStringForNullable(totalPrice);
                    m_d总造价 = totalPrice;
                    Dictionary<string, string> condition3 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    Dictionary<string, string> dictionary3 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

                    // Judging by the other GetUpdateSql calls, which pass the SET values before
                    // the WHERE values, this call sets TotalPrice to the summed total on
                    // BIDUNITPROJ rows whose ItemType is 总项目, despite the variable names.
                    condition3["TotalPrice"] = Utility.GetSQLStringForNullable(totalPrice);

                    dictionary3["ItemType"] = Utility.GetSQLStringForNullable((int)工程节点类型.总项目);
                    string sql3 = Utility.GetUpdateSql("BIDUNITPROJ", condition3, dictionary3);
                    this.m_listSqlite.Add(sql3);
                }
            }
            // Queued after the BIDUNITPROJ update above, so the statements run in that order at
            // the final flush.
            string sql = Utility.GetUpdateSql("BidFile", dictionary, condition);
            this.m_listSqlite.Add(sql);

            // Project code, name, tenderee and agent from the root go to Bid_InviteShow rather
            // than BidFile.
            dictionaryPara["ProjCode"] = Utility.GetSQLStringForNullable(projCode);
            dictionaryPara["ProjName"] = Utility.GetSQLStringForNullable(projName);
            dictionaryPara["InviteBid"] = Utility.GetSQLStringForNullable(tenderee);
            dictionaryPara["Agent"] = Utility.GetSQLStringForNullable(tendereeProxy);
            sql = Utility.GetUpdateSql("Bid_InviteShow", dictionaryPara, conditionPara);
            this.m_listSqlite.Add(sql);

            // Always true; errors surface as exceptions.
            return true;
        }

        // 导入单位工程相关数据
        private bool ImportUnitProjectData(XmlElement elementDWGC)
        {
            // 初始化各个单位工程关键ID的容器
            m_dic单位工程分项分项新ID字典.Clear();
            // The per-unit element maps start empty for each unit. The project-node map and the ID
            // counters are left alone, so IDs keep rising across units.
            m_dic单位工程技术组织措施新ID字典.Clear();
            m_dic单位工程其他项目新ID字典.Clear();
            m_dic单位工程其他项目类型字典.Clear();
            m_dic人材机汇总表新ID.Clear();
            m_dic单位工程人材机汇总表新旧ID字典.Clear();

            // 工料机汇总表
            foreach (XmlElement qdData in elementDWGC.ChildNodes)
            {
                if (qdData.Name == "Resource")
                {
                    resourceMap.Clear();
                    ImportUnitProjectData_RCJHZ(elementDWGC, qdData);                    

                    this.m_sqliteDatabase.FlushPool2(this.m_listSqlite, false);
                }
            }

            // 分部分项、措施项目、其他项目、甲供材料、规费税金、汇总表
            foreach (XmlElement qdData in elementDWGC.ChildNodes)
            {
                if (qdData.Name == "BQTable")
                {
                    // The running number restarts for each BQTable.
                    m_XH = 1;
                    ImportUnitProjectData_Item_Main(elementDWGC, qdData);

                    this.m_sqliteDatabase.FlushPool2(this.m_listSqlite, false);
                }
                else if (qdData.Name == "MeasureTable")
                {
                    // Measure rows go straight to the recursive Measure_Other importer with parent
                    // ID 0. No flush follows, so these statements run with the next table's flush.
                    int k=0;
                    ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdData.ChildNodes,k);
                }
                else if (qdData.Name == "OtherTable")
                {
                    ImportUnitProjectData_Item_Other(elementDWGC, qdData);

                    this.m_sqliteDatabase.FlushPool2(this.m_listSqlite, false);
                }
                else if (qdData.Name == "TemporaryListCost")
                {
                    // Each detail table is bound to the NodeType whose Item_Other row becomes its
                    // parent. MaterialTemporaryRate depends on the 材料暂估价 entry, which is stored
                    // from the CostKind attribute, not from CostBase.
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdData, 其他项目.NodeType._专业工程暂估价);

                    this.m_sqliteDatabase.FlushPool2(this.m_listSqlite, false);
                }
                else if (qdData.Name == "ContractorServiceCost")
                {
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdData, 其他项目.NodeType._总承包服务费);

                    this.m_sqliteDatabase.FlushPool2(this.m_listSqlite, false);
                }
                else if (qdData.Name == "DayWorkTable")
                {
                    ImportUnitProjectData_Item_Other_DayWork(elementDWGC, qdData);

                    this.m_sqliteDatabase.FlushPool2(this.m_listSqlite, false);
                }
                else if (qdData.Name == "MaterialTemporaryRate")
                {
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdData, 其他项目.NodeType._材料暂估价);

                    this.m_sqliteDatabase.FlushPool2(this.m_listSqlite, false);
                }
                else if (qdData.Name == "EmployerExamMaterial")
                {
                    // 发包人供应甲供材料表Item_JGCL
                    ImportUnitProjectData_JGCL(elementDWGC, qdData);

                    this.m_sqliteDatabase.FlushPool2(this.m_listSqlite, false);
                }
                else if (qdData.Name == "LawfeeAndTaxCost")
                {
                    // 规费、税金
                    ImportProjectData_Item_GFSJ(elementDWGC, qdData);

                    this.m_sqliteDatabase.FlushPool2(this.m_listSqlite, false);
                }
                else if (qdData.Name == "Summary")
                {
                    // 单位工程汇总表ProjectPrice
                    ImportProjectData_Item_Summary(elementDWGC, qdData);

                    this.m_sqliteDatabase.FlushPool2(this.m_listSqlite, false);
                }
            }

            return true;
        }

        //导入工程信息
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Top-level bill rows get parent ID 0.
            int intParentID = 0;
            ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }
        
        //导入工程信息的子节点(递归)
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            //先添加主节点
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                // Each child node is cast to XmlElement, so a non-element child such as an XML
                // comment would throw here.
                XmlElement itemmainElement = (XmlElement)qdXmlNodeList[i];

                if (itemmainElement.Name != "BQTitle" && itemmainElement.Name != "BQItem")
                    continue;

                ImportUnitProjectData_Item_Main_One(elementDWGC, intParentID, itemmainElement);
                m_int分部分项临时ID++;

                //有子目
                if (itemmainElement.HasChildNodes)
                {
                    int int新父ID = m_int分部分项临时ID - 1;
                    ImportUnitProjectData_Item_Main(elementDWGC, itemmainElement.ChildNodes, int新父ID);
                }
            }
        }

        //导入工程信息某个节点的数据
        private void ImportUnitProjectData_Item_Main_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            // 获取原始XML数据
            string originalCode = XmlUtility.ImportElement(itemmainElement, "Code");
            string name = XmlUtility.ImportElement(itemmainElement, "Name");
            string description = XmlUtility.ImportElement(itemmainElement, "Attr");
            // Normalises line breaks to CRLF without doubling: "a\nb" becomes "a\r\nb", and
            // "a\r\nb" first becomes "a\r\r\nb" and the next Replace turns it back into "a\r\nb".
            description = description.Replace("\n", "\r\n");
            description = description.Replace("\r\r", "\r"); // 替换连续的双回车

            // 拆分出后三位数字作为序号编码，剩余部分作为系统编码
            string sysCode = "";
            int? seqCode = null;
            bool isTitle = false;

            // Titles keep their full code as SysCode and get no SeqCode.
            if (itemmainElement.Name == "BQTitle")
            {
                sysCode = originalCode;
                isTitle = true;
            }
            else
            {
                // 检查编码长度，需多于3位
                const int numberLength = 3;
                // For an item code longer than three characters, the last three go to SeqCode when
                // Is字符串由数字组成 accepts them. For example, "010101001001" gives SysCode "010101001"
                // and SeqCode 1, because Convert.ToInt32 drops the leading zeros. A code such as
                // "0101ABC" keeps the full code as SysCode and leaves SeqCode null.
                if (originalCode.Length <= numberLength)
                {
                    sysCode = originalCode; // 长度不足时直接使用原始编码
                    seqCode = null; // 没有足够的数字部分
                }
                else
                {
                    // 前面的部分作为系统编码
                    sysCode = originalCode.Substring(0, originalCode.Length - numberLength);

                    // 后3位作为序号编码
                    string potentialSeqPart = originalCode.Substring(originalCode.Length - numberLength, numberLength);

                    // 验证后3位是否全为数字
                    if (Is字符串由数字组成(potentialSeqPart))
                    {
                        seqCode = Convert.ToInt32(potentialSeqPart);
                    }
                    else
                    {
                        // 如果后3位不全是数字，不做特殊处理
                        sysCode = originalCode;
                    }
                }
            }

            string unit = XmlUtility.ImportElement(itemmainElement, "Unit");
            bool isEvalItem = false;
            double? quantity = XmlUtility.ImportElement_Double(itemmainElement, "Quantity");
            bool isPriceCeiling = false;
            double? topUnitPrice = 0;
            bool isQuantityText = false;

            string remark = XmlUtility.ImportElement(itemmainElement, "Remark");

            // TopUnitPrice stays 0 unless IsPriceCeiling is true. Then it is read from the element
            // and may be null when that attribute is missing.
            bool isPriceCeiling2 = XmlUtility.ImportElement(itemmainElement, "IsPriceCeiling", false);
            if (isPriceCeiling2)
            {
                topUnitPrice = XmlUtility.ImportElement_Double(itemmainElement, "TopUnitPrice");
            }

            double? rate = XmlUtility.ImportElement_Double(itemmainElement, "Rate");
            double? addup = XmlUtility.ImportElement_Double(itemmainElement, "Addup");
            double? unitRGF = XmlUtility.ImportElement_Double(itemmainElement, "LaborRate");
            double? unitCLF = XmlUtility.ImportElement_Double(itemmainElement, "MaterialRate");
            double? unitJXF = XmlUtility.ImportElement_Double(itemmainElement, "MachineRate");
            double? unitZCF = XmlUtility.ImportElement_Double(itemmainElement, "MainMaterialRate");
            double? unitSBF = XmlUtility.ImportElement_Double(itemmainElement, "EquipmentRate");
            double? unitGLF = XmlUtility.ImportElement_Double(itemmainElement, "OverheadRate");
            double? unitLR = XmlUtility.ImportElement_Double(itemmainElement, "ProfitRate");
            double? unitRisk = XmlUtility.ImportElement_Double(itemmainElement, "RiskRate");
            double? unitZGJ = XmlUtility.ImportElement_Double(itemmainElement, "ProvisionalPrice");
            double? zGJ = XmlUtility.ImportElement_Double(itemmainElement, "ProvisionalTotal");
            bool zGJ_isContann = itemmainElement.HasAttribute("ProvisionalTotal");
            double? unitAQWMSG = XmlUtility.ImportElement_Double(itemmainElement, "AQWMSGRate");
            double? unitGF = XmlUtility.ImportElement_Double(itemmainElement, "RegulateRate");
            double? unitSJ = XmlUtility.ImportElement_Double(itemmainElement, "TaxRate");

            // Throws KeyNotFoundException if elementDWGC was never registered; ImportAllDWGCData
            // only passes registered elements.
            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");

            // Registered before the insert and before GCNR, which needs this ID as the parent of
            // the norm and resource rows.
            m_dic单位工程分项分项新ID字典[itemmainElement] = m_int分部分项临时ID;

            // The same counter value fills UIIndex, ID and Ord; PID and ParentNodeID both carry
            // the parent row's ID, or 0 at the top.
            dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);            
            dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            dicTemp["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicTemp["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            // QuantityItemType is 100 for titles and 101 for items.
            dicTemp["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle == true ? 100 : 101);
            dicTemp["Ord"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dicTemp["SysCode"] = Utility.GetSQLStringForNullable(sysCode);
            dicTemp["SeqCode"] = Utility.GetSQLStringForNullable(seqCode);
            dicTemp["ItemCode"] = Utility.GetSQLStringForNullable(originalCode);
            dicTemp["SysName"] = Utility.GetSQLStringForNullable(name);
            dicTemp["ItemName"] = Utility.GetSQLStringForNullable(description);
            dicTemp["Unit"] = Utility.GetSQLStringForNullable(unit);
            // NumberExpr holds the quantity as text and Number holds it as a value; a missing
            // quantity gives "" as the text.
            dicTemp["NumberExpr"] = Utility.GetSQLStringForNullable(quantity.ToString());
            dicTemp["Number"] = Utility.GetSQLStringForNullable(quantity);
            dicTemp["ISEVALITEM"] = Utility.GetSQLStringForNullable(isEvalItem);
            dicTemp["Remark"] = Utility.GetSQLStringForNullable(remark);
            dicTemp["IsPriceCeiling"] = Utility.GetSQLStringForNullable(isPriceCeiling2);
            dicTemp["TopUnitPrice"] = Utility.GetSQLStringForNullable(topUnitPrice);
            // The Rate attribute fills both UnitPrice and UserDefUnitPrice, and Addup fills Price.
            // The measure importers read Total for Price.
            dicTemp["UnitPrice"] = Utility.GetSQLStringForNullable(rate);
            dicTemp["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(rate);
            dicTemp["Price"] = Utility.GetSQLStringForNullable(addup);
            dicTemp["UnitRGF"] = Utility.GetSQLStringForNullable(unitRGF);
            dicTemp["UnitCLF"] = Utility.GetSQLStringForNullable(unitCLF);
            dicTemp["UnitJXF"] = Utility.GetSQLStringForNullable(unitJXF);
            dicTemp["UnitZCF"] = Utility.GetSQLStringForNullable(unitZCF);
            dicTemp["UnitSBF"] = Utility.GetSQLStringForNullable(unitSBF);
            dicTemp["UnitGLF"] = Utility.GetSQLStringForNullable(unitGLF);
            dicTemp["UnitLR"] = Utility.GetSQLStringForNullable(unitLR);
            dicTemp["UnitRisk"] = Utility.GetSQLStringForNullable(unitRisk);
            dicTemp["UnitZGJ"] = Utility.GetSQLStringForNullable(unitZGJ); 
            dicTemp["ZGJ"] = Utility.GetSQLStringForNullable(zGJ);
            dicTemp["UnitAQWMSG"] = Utility.GetSQLStringForNullable(unitAQWMSG);
            dicTemp["UnitGF"] = Utility.GetSQLStringForNullable(unitGF);
            dicTemp["UnitSJ"] = Utility.GetSQLStringForNullable(unitSJ);

            string sql = Utility.GetInsertSql("Item_Main", dicTemp);
            this.m_listSqlite.Add(sql);

            if (!isTitle)
            {
                // Only non-title rows advance the running number.
                m_XH++;
            }

            // Runs for any element with children, titles included. GCNR acts only on BQNorm
            // children, so the BQItem children of a title add no rows there; the recursion handles
            // them.
            if (itemmainElement.ChildNodes.Count > 0)
            {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 0);
            }
        }

        /// <summary>
        /// int父清单类型 picks the parent map: 0 means Item_Main, 1 means ITEM_MEASURE, and any other
        /// value returns without doing anything. For each BQNorm child it imports the norm rows,
        /// which return summed resource quantities by ResourceID, then writes one ITEM_MAIN_RCJ row
        /// for each quantity whose ResourceID is in resourceMap.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_GCNR(XmlElement elementDWGC, XmlElement itemmainElement, int int父清单类型)
        {
            int nXH_Rcj = 0;
            int int父清单ID = 0;
            if (int父清单类型 == 0)// 是分项分项工程清单
            {
                // A bill element missing from the map stops the import with its XML in the
                // message. The measure branch below uses the indexer directly and would throw
                // KeyNotFoundException instead.
                if (!m_dic单位工程分项分项新ID字典.ContainsKey(itemmainElement))
                {
                    throw new Exception(itemmainElement.OuterXml + "不存在!" + elementDWGC.Name);
                }
                int父清单ID = m_dic单位工程分项分项新ID字典[itemmainElement];
            }
            else if (int父清单类型 == 1)// 是技术组织措施清单
            {
                int父清单ID = m_dic单位工程技术组织措施新ID字典[itemmainElement];
            }
            else// 不是分项分项工程清单，也不是技术措施项目清单,则返回，不执行下面的操作
            {
                return;
            }

            // This map is reset for every child, so only a BQNorm child writes resource rows.
            Dictionary<int, decimal> dic工料机 = null;
            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                XmlElement normElement = (XmlElement)itemmainElement.ChildNodes[i];
                dic工料机 = null;
                if (normElement.Name == "BQNorm")//定额子目
                {
                    // 导入"定额子目节点"
                    dic工料机 = ImportUnitProjectData_Item_Main_定额子目(elementDWGC, int父清单ID, int父清单类型, normElement);
                }

                //处理综合单价组成的工料机
                if (dic工料机 != null)
                {
                    foreach (var dic in dic工料机)
                    {
                        //含量配置的工料机
                        if (resourceMap.ContainsKey(dic.Key))
                        {
                            // Numbers resource rows within this parent only; ResourceIDs missing
                            // from resourceMap are skipped and do not take a number.
                            nXH_Rcj++;
                            Resource resource = resourceMap[dic.Key];
                            // Total = unit price × quantity, rounded to four places with halves
                            // away from zero. For example, price 3.25 × quantity 1.2345 =
                            // 4.012125, which is stored as 4.0121.
                            decimal 工料机合价 = Math.Round(resource.price * dic.Value, 4, MidpointRounding.AwayFromZero);

                            // 导入"工料机和"
                            ImportUnitProjectData_Item_Main_工料机_One(elementDWGC, int父清单ID, int父清单类型, nXH_Rcj, normElement, resource, 工料机合价, dic.Value);
                        }
                    }
                }
            }
        }

        // 导入"定额子目节点"
        private Dictionary<int, decimal> ImportUnitProjectData_Item_Main_定额子目(XmlElement elementDWGC, int int父清单ID, int int父清单类型, XmlElement itemmainElement)
        {
            // Merges the per-norm maps by adding quantities. For example, {7: 1.5} from one norm
            // and {7: 0.5, 9: 2} from the next give {7: 2.0, 9: 2}.
            Dictionary<int, decimal> dic工料机 = new Dictionary<int, decimal>();
            // The passed element is the BQNorm group, so each of its children (one norm, with its
            // BQResUsage groups) is handed to the single-norm import. The per-resource quantities
            // are then summed across those children.
            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                XmlElement normElement = (XmlElement)itemmainElement.ChildNodes[i];

                // 导入"定额子目节点"--单条子目
                Dictionary<int, decimal> dic = ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, (i + 1), normElement, int父清单ID, int父清单类型);
                foreach (var item in dic)
                {
                    if (dic工料机.ContainsKey(item.Key))
                    {
                        decimal temp = dic工料机[item.Key] + item.Value;
                        dic工料机[item.Key] = temp;
                    }
                    else
                    {
                        dic工料机.Add(item.Key, item.Value);
                    }
                }
            }
            return dic工料机;
        }

        //  导入"定额子目节点"--单条子目
        private Dictionary<int, decimal> ImportUnitProjectData_Item_Main_定额子目_One(XmlElement elementDWGC, int nXH, XmlElement normElement, int int父清单ID, int int父清单类型)
        {
            // Writes one ITEM_MAIN_GCNR row for a norm, then walks its BQResUsage groups. Each
            // usage adds a quantity to the returned map and writes an ITEM_MAIN_GCNR_USAGE row
            // tied to this norm's ID.
            string code = XmlUtility.ImportElement(normElement, "Code");
            string name = XmlUtility.ImportElement(normElement, "Name");
            string unit = XmlUtility.ImportElement(normElement, "Unit");
            double? quantity = XmlUtility.ImportElement_Double(normElement, "Quantity");
            double? price = XmlUtility.ImportElement_Double(normElement, "Rate");
            double? addup = XmlUtility.ImportElement_Double(normElement, "Total");
            double? 人工费 = XmlUtility.ImportElement_Double(normElement, "LaborRate");
            double? 材料费 = XmlUtility.ImportElement_Double(normElement, "MaterialRate");
            double? 机械费 = XmlUtility.ImportElement_Double(normElement, "MachineRate");
            double? 主材费 = XmlUtility.ImportElement_Double(normElement, "MainMaterialRate");
            double? 设备费 = XmlUtility.ImportElement_Double(normElement, "FixtureRate");
            double? 管理费 = XmlUtility.ImportElement_Double(normElement, "OverheadRate");
            double? 利润 = XmlUtility.ImportElement_Double(normElement, "ProfitRate");
            double? 风险费用 = XmlUtility.ImportElement_Double(normElement, "RiskRate");
            double? 规费 = XmlUtility.ImportElement_Double(normElement, "RegulateRate");
            double? 税金 = XmlUtility.ImportElement_Double(normElement, "TaxRate");
            double? 文明施工费 = XmlUtility.ImportElement_Double(normElement, "AQWMSGRate");
            double? 临时设施费 = XmlUtility.ImportElement_Double(normElement, "LSSSRate");
            double? 其他措施费 = XmlUtility.ImportElement_Double(normElement, "QTCSRate");
            string remark = XmlUtility.ImportElement(normElement, "Remark");

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR");
            dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dicTemp["Ord"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dicTemp["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            dicTemp["LX"] = Utility.GetSQLStringForNullable(int父清单类型);
            dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            // Norm rows are flat: ParentNodeID is always 0, and they are tied to their bill or
            // measure row through Item_MainID and LX.
            dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicTemp["QUOTCODE"] = Utility.GetSQLStringForNullable(code);
            dicTemp["QUOTNAME"] = Utility.GetSQLStringForNullable(name);
            dicTemp["Unit"] = Utility.GetSQLStringForNullable(unit);
            dicTemp["NUMBER"] = Utility.GetSQLStringForNullable(quantity);
            dicTemp["Remark"] = Utility.GetSQLStringForNullable(remark);
            dicTemp["UNITPRICE"] = Utility.GetSQLStringForNullable(price);
            dicTemp["Price"] = Utility.GetSQLStringForNullable(addup);
            dicTemp["UnitRGF"] = Utility.GetSQLStringForNullable(人工费);
            dicTemp["UnitCLF"] = Utility.GetSQLStringForNullable(材料费);
            dicTemp["UnitJXF"] = Utility.GetSQLStringForNullable(机械费);
            dicTemp["UnitZCF"] = Utility.GetSQLStringForNullable(主材费);
            dicTemp["UnitSBF"] = Utility.GetSQLStringForNullable(设备费);
            dicTemp["UnitGLF"] = Utility.GetSQLStringForNullable(管理费);
            dicTemp["UnitLR"] = Utility.GetSQLStringForNullable(利润);
            dicTemp["UnitRisk"] = Utility.GetSQLStringForNullable(风险费用);
            // AQWMSGRate is stored in UnitDTTZF, QTCSRate in UnitZZCSF and LSSSRate in UnitJSCSF;
            // the other rate attributes keep their matching Unit columns.
            dicTemp["UnitDTTZF"] = Utility.GetSQLStringForNullable(文明施工费);
            dicTemp["UnitGF"] = Utility.GetSQLStringForNullable(规费);
            dicTemp["UnitSJ"] = Utility.GetSQLStringForNullable(税金);
            dicTemp["UnitZZCSF"] = Utility.GetSQLStringForNullable(其他措施费);
            dicTemp["UnitJSCSF"] = Utility.GetSQLStringForNullable(临时设施费);

            string sql = Utility.GetInsertSql("ITEM_MAIN_GCNR", dicTemp);
            this.m_listSqlite.Add(sql);

            m_int清单定额子目分析表临时ID++;
            // Captured after the increment, so it is the ID just given to this norm row, which the
            // usage rows below reference as ZMID.
            int int定额子目ID = m_int清单定额子目分析表临时ID - 1;

            //处理综合单价组成的工料机
            Dictionary<int, decimal> dic工料机 = new Dictionary<int, decimal>();
            if (normElement.ChildNodes.Count > 0)
            {
                for (int i = 0; i < normElement.ChildNodes.Count; i++)
                {
                    XmlElement groupElement = (XmlElement)normElement.ChildNodes[i];
                    if (groupElement.Name == "BQResUsage")//含量
                    {
                        for (int j = 0; j < groupElement.ChildNodes.Count; j++)
                        {
                            XmlElement normdetailElement = (XmlElement)groupElement.ChildNodes[j];

                            // Usage defaults to "0" when absent. A non-numeric value makes
                            // Decimal.Parse throw FormatException, which ends the whole import.
                            decimal decTemp = Decimal.Parse(XmlUtility.ImportElement(normdetailElement, "Usage", "0"));
                            // With no Quantity on the norm, every resource quantity it yields is
                            // 0.
                            if (!quantity.HasValue) quantity = 0;
                            // Resource quantity = norm quantity × usage, rounded to four places
                            // with halves away from zero. For example, 12.5 × 0.0333 = 0.41625,
                            // which becomes 0.4163.
                            decimal 工料机工程量 = Math.Round(Decimal.Parse(quantity.ToString()) * decTemp, 4, MidpointRounding.AwayFromZero);
                            int resourceID = XmlUtility.ImportElement(normdetailElement, "ResourceID", 0);

                            // A ResourceID listed twice within this norm has its quantities added
                            // together.
                            if (!dic工料机.ContainsKey(resourceID)) dic工料机.Add(resourceID, 工料机工程量);
                            else
                            {
                                decimal temp = dic工料机[resourceID] + 工料机工程量;
                                dic工料机[resourceID] = temp;
                            }

                            // 导入"含量节点"--单条含量
                            ImportUnitProjectData_Item_Main_定额子目_含量_One(elementDWGC, int定额子目ID, int父清单ID, int父清单类型, (i + 1), normdetailElement);
                        }
                    }
                }
            }

            return dic工料机;
        }

        //  导入某项工料机
        private void ImportUnitProjectData_Item_Main_工料机_One(XmlElement elementDWGC, int int父清单ID, int int父清单类型, int nXH, XmlElement resourceElement, Resource resource, decimal 工料机合价, decimal 工料机工程量)
        {
            // Code, name, unit, spec, price and remark come from the resource table entry;
            // quantity and total are the values computed by the caller for this parent row.
            string code = resource.code;
            string name = resource.name;
            string unit = resource.unit;
            string feature = resource.feature;
            decimal? quantity = 工料机工程量;
            decimal? price = resource.price;
            decimal? addup = 工料机合价;
            bool 是暂估 = XmlUtility.ImportElement(resourceElement, "IsProvisional", false);
            string 暂估材料编码 = "";
            // ProvisionalCode is read only when IsProvisional is true; otherwise an empty string
            // is stored.
            if (是暂估) 暂估材料编码 = XmlUtility.ImportElement(resourceElement, "ProvisionalCode");
            string remark = resource.remark;

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_RCJ");
            dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dicTemp["Ord"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dicTemp["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            dicTemp["LX"] = Utility.GetSQLStringForNullable(int父清单类型);
            dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicTemp["MATCODE"] = Utility.GetSQLStringForNullable(code);
            dicTemp["MATNAME"] = Utility.GetSQLStringForNullable(name);
            dicTemp["TYPESPECS"] = Utility.GetSQLStringForNullable(feature);
            dicTemp["Unit"] = Utility.GetSQLStringForNullable(unit);
            dicTemp["UNITPRICE"] = Utility.GetSQLStringForNullable(price);
            dicTemp["NUMBER"] = Utility.GetSQLStringForNullable(quantity);
            dicTemp["PRICE"] = Utility.GetSQLStringForNullable(addup);
            dicTemp["isZGCL"] = Utility.GetSQLStringForNullable(是暂估);
            dicTemp["ZGCLBM"] = Utility.GetSQLStringForNullable(暂估材料编码);
            dicTemp["Remark"] = Utility.GetSQLStringForNullable(remark);

            string sql = Utility.GetInsertSql("ITEM_MAIN_RCJ", dicTemp);
            this.m_listSqlite.Add(sql);

            m_int清单工料分析表临时ID++;
        }

        // 导入"含量节点"--单条含量
        private void ImportUnitProjectData_Item_Main_定额子目_含量_One(XmlElement elementDWGC, int int父子目ID, int int父清单ID, int int父清单类型, int nXH, XmlElement normHLElement)
        {
            // Writes a usage row only when this unit has a resource ID map and the map contains
            // the usage's ResourceID, so the Resource table must already be imported. Otherwise
            // nothing is written and the counter stays put.
            double? usage = XmlUtility.ImportElement_Double(normHLElement, "Usage");
            int resourceID = XmlUtility.ImportElement(normHLElement, "ResourceID", 0);
            bool isMainMat = XmlUtility.ImportElement(normHLElement, "IsMainMat", false);
            bool isCalcMat = XmlUtility.ImportElement(normHLElement, "IsCalcMat", false);

            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC)) return;
            else
            {
                Dictionary<int, int> dic工料机 = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
                if (dic工料机.ContainsKey(resourceID))
                {
                    int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

                    Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR_USAGE");
                    dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                    dicTemp["Ord"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                    dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                    dicTemp["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
                    dicTemp["ZMID"] = Utility.GetSQLStringForNullable(int父子目ID);
                    dicTemp["ZMLX"] = Utility.GetSQLStringForNullable(int父清单类型);
                    // RCJID is the RCJHZ row ID assigned here, not the ResourceID found in the
                    // XML.
                    dicTemp["RCJID"] = Utility.GetSQLStringForNullable(dic工料机[resourceID]);
                    dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
                    dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                    dicTemp["CLL"] = Utility.GetSQLStringForNullable(usage);
                    dicTemp["IsMainMat"] = Utility.GetSQLStringForNullable(isMainMat);
                    dicTemp["IsCalcMat"] = Utility.GetSQLStringForNullable(isCalcMat);

                    string sql = Utility.GetInsertSql("ITEM_MAIN_GCNR_USAGE", dicTemp);
                    this.m_listSqlite.Add(sql);

                    m_int清单定额子目含量分析表临时ID++;
                }
            }
        }

        //导入工程信息
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Top-level measure rows get parent ID 0.
            int intParentID = 0;
            ImportUnitProjectData_Item_Measure(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }
        
        //导入工程信息的子节点(递归)
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            //先添加主节点
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = (XmlElement)qdXmlNodeList[i];

                // Accepts MeasureTitle, MeasureItem and BQItem. It shares m_int技术组织措施临时ID with the
                // Measure_Other importer, using the same allocate-then-increment scheme as the
                // bill recursion.
                if (itemmainElement.Name != "MeasureTitle" && itemmainElement.Name != "MeasureItem" && itemmainElement.Name != "BQItem")
                    continue;

                ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, itemmainElement);
                m_int技术组织措施临时ID++;
                
                //有子目
                if (itemmainElement.HasChildNodes)
                {
                    int int新父ID = m_int技术组织措施临时ID - 1;
                    ImportUnitProjectData_Item_Measure(elementDWGC, itemmainElement.ChildNodes, int新父ID);
                }
            }
        }
        
        //导入工程信息某个节点的数据
        private void ImportUnitProjectData_Item_Measure_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            // 获取原始XML数据
            string originalCode = "";

            // MeasureItem takes its code from OrdCode; MeasureTitle and BQItem take it from Code.
            if (itemmainElement.Name == "MeasureItem")
            {
                originalCode = XmlUtility.ImportElement(itemmainElement, "OrdCode");
            }
            else
            {
                originalCode = XmlUtility.ImportElement(itemmainElement, "Code");
            }

            string name = XmlUtility.ImportElement(itemmainElement, "Name");
            string description = XmlUtility.ImportElement(itemmainElement, "Attr");
            description = description.Replace("\n", "\r\n");
            description = description.Replace("\r\r", "\r"); // 替换连续的双回车

            // 拆分出后三位数字作为序号编码，剩余部分作为系统编码
            string sysCode = "";
            int? seqCode = null;
            bool isTitle = false;

            // MeasureTitle nodes are stored as titles.
            if (itemmainElement.Name == "MeasureTitle")
            {
                sysCode = originalCode;
                isTitle = true;
            }
            else
            {
                // 检查编码长度，需多于3位
                const int numberLength = 3;
                // Same three-character split as for bill items. For example, "011701001001" gives
                // SysCode "011701001" and SeqCode 1.
                if (originalCode.Length <= numberLength)
                {
                    sysCode = originalCode; // 长度不足时直接使用原始编码
                    seqCode = null; // 没有足够的数字部分
                }
                else
                {
                    // 前面的部分作为系统编码
                    sysCode = originalCode.Substring(0, originalCode.Length - numberLength);

                    // 后3位作为序号编码
                    string potentialSeqPart = originalCode.Substring(originalCode.Length - numberLength, numberLength);

                    // 验证后3位是否全为数字
                    if (Is字符串由数字组成(potentialSeqPart))
                    {
                        seqCode = Convert.ToInt32(potentialSeqPart);
                    }
                    else
                    {
                        // 如果后3位不全是数字，不做特殊处理
                        sysCode = originalCode;
                    }
                }
            }

            string unit = XmlUtility.ImportElement(itemmainElement, "Unit");
            bool isEvalItem = false;
            double? quantity = XmlUtility.ImportElement_Double(itemmainElement, "Quantity");
            bool isPriceCeiling = false;
            double? topUnitPrice = 0;
            bool isQuantityText = false;

            string remark = XmlUtility.ImportElement(itemmainElement, "Remark");

            bool isPriceCeiling2 = XmlUtility.ImportElement(itemmainElement, "IsPriceCeiling", false);
            if (isPriceCeiling2)
            {
                topUnitPrice = XmlUtility.ImportElement_Double(itemmainElement, "TopUnitPrice");
            }

            double? rate = XmlUtility.ImportElement_Double(itemmainElement, "Rate");
            double? addup = XmlUtility.ImportElement_Double(itemmainElement, "Total");
            double? unitRGF = XmlUtility.ImportElement_Double(itemmainElement, "LaborRate");
            double? unitCLF = XmlUtility.ImportElement_Double(itemmainElement, "MaterialRate");
            double? unitJXF = XmlUtility.ImportElement_Double(itemmainElement, "MachineRate");
            double? unitZCF = XmlUtility.ImportElement_Double(itemmainElement, "MainMaterialRate");
            double? unitSBF = XmlUtility.ImportElement_Double(itemmainElement, "EquipmentRate");
            double? unitGLF = XmlUtility.ImportElement_Double(itemmainElement, "OverheadRate");
            double? unitLR = XmlUtility.ImportElement_Double(itemmainElement, "ProfitRate");
            double? unitRisk = XmlUtility.ImportElement_Double(itemmainElement, "RiskRate");
            double? unitZGJ = XmlUtility.ImportElement_Double(itemmainElement, "ProvisionalPrice");
            double? zGJ = XmlUtility.ImportElement_Double(itemmainElement, "ProvisionalTotal");
            bool zGJ_isContann = itemmainElement.HasAttribute("ProvisionalTotal");
            double? unitAQWMSG = XmlUtility.ImportElement_Double(itemmainElement, "AQWMSGRate");
            double? unitGF = XmlUtility.ImportElement_Double(itemmainElement, "RegulateRate");
            double? unitSJ = XmlUtility.ImportElement_Double(itemmainElement, "TaxRate");

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");

            // Registered before GCNR, which looks this element up in the measure map when int父清单类型
            // is 1.
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            // Rows from this importer always get ITEMTYPE 0, while Measure_Other chooses it from
            // EstiStyle.
            dicTemp["ITEMTYPE"] = Utility.GetSQLStringForNullable(0);
            dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            dicTemp["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicTemp["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            dicTemp["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle == true ? 100 : 101);
            dicTemp["Ord"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicTemp["SysCode"] = Utility.GetSQLStringForNullable(sysCode);
            dicTemp["SeqCode"] = Utility.GetSQLStringForNullable(seqCode);
            dicTemp["ItemCode"] = Utility.GetSQLStringForNullable(originalCode);
            dicTemp["SysName"] = Utility.GetSQLStringForNullable(name);
            dicTemp["ItemName"] = Utility.GetSQLStringForNullable(description);
            dicTemp["Unit"] = Utility.GetSQLStringForNullable(unit);
            dicTemp["NumberExpr"] = Utility.GetSQLStringForNullable(quantity.ToString());
            // Here the quantity goes to Number08, not to Number as in Item_Main.
            dicTemp["Number08"] = Utility.GetSQLStringForNullable(quantity);
            dicTemp["ISEVALITEM"] = Utility.GetSQLStringForNullable(isEvalItem);
            dicTemp["Remark"] = Utility.GetSQLStringForNullable(remark);
            dicTemp["IsPriceCeiling"] = Utility.GetSQLStringForNullable(isPriceCeiling2);
            dicTemp["TopUnitPrice"] = Utility.GetSQLStringForNullable(topUnitPrice);
            dicTemp["UnitPrice"] = Utility.GetSQLStringForNullable(rate);
            dicTemp["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(rate);
            dicTemp["Price"] = Utility.GetSQLStringForNullable(addup);
            dicTemp["UnitRGF"] = Utility.GetSQLStringForNullable(unitRGF);
            dicTemp["UnitCLF"] = Utility.GetSQLStringForNullable(unitCLF);
            dicTemp["UnitJXF"] = Utility.GetSQLStringForNullable(unitJXF);
            dicTemp["UnitZCF"] = Utility.GetSQLStringForNullable(unitZCF);
            dicTemp["UnitSBF"] = Utility.GetSQLStringForNullable(unitSBF);
            dicTemp["UnitGLF"] = Utility.GetSQLStringForNullable(unitGLF);
            dicTemp["UnitLR"] = Utility.GetSQLStringForNullable(unitLR);
            dicTemp["UnitRisk"] = Utility.GetSQLStringForNullable(unitRisk);
            dicTemp["UnitZGJ"] = Utility.GetSQLStringForNullable(unitZGJ);
            dicTemp["ZGJ"] = Utility.GetSQLStringForNullable(zGJ);
            dicTemp["UnitAQWMSG"] = Utility.GetSQLStringForNullable(unitAQWMSG);
            dicTemp["UnitGF"] = Utility.GetSQLStringForNullable(unitGF);
            dicTemp["UnitSJ"] = Utility.GetSQLStringForNullable(unitSJ);

            string sql = Utility.GetInsertSql("ITEM_MEASURE", dicTemp);
            this.m_listSqlite.Add(sql);

            if (!isTitle)
            {
                m_XH++;
            }

            if (itemmainElement.ChildNodes.Count > 0)
            {
                // Norms under a measure row are imported with type 1, so their parent ID comes
                // from the measure map.
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            }
        }

        //导入工程信息
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Top-level rows of the measure table get parent ID 0.
            int intParentID = 0;
            ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }
        
        //导入工程信息的子节点(递归)
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            //先添加主节点
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = (XmlElement)qdXmlNodeList[i];

                // Only MeasureTitle and MeasureItem become rows here; BQItem elements under a
                // MeasureTable are skipped by this recursion.
                if (itemmainElement.Name != "MeasureTitle" && itemmainElement.Name != "MeasureItem")
                    continue;

                ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, itemmainElement);
                m_int技术组织措施临时ID++;

                //有子目
                if (itemmainElement.HasChildNodes)
                {
                    int int新父ID = m_int技术组织措施临时ID - 1;
                    ImportUnitProjectData_Item_Measure_Other(elementDWGC, itemmainElement.ChildNodes, int新父ID);
                }
            }
        }
        
        //导入工程信息某个节点的数据
        private void ImportUnitProjectData_Item_Measure_Other_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            // 获取原始XML数据
            string originalCode = XmlUtility.ImportElement(itemmainElement, "OrdCode");
            string name = XmlUtility.ImportElement(itemmainElement, "Name");

            bool isTitle = false;
            if (itemmainElement.Name == "MeasureTitle")
            {
                isTitle = true;
            }            

            string unit = XmlUtility.ImportElement(itemmainElement, "Unit");
            bool isEvalItem = false;
            double? quantity = XmlUtility.ImportElement_Double(itemmainElement, "Quantity");

            string remark = XmlUtility.ImportElement(itemmainElement, "Remark");

            // NoncompetitiveCost is read here as a boolean and stored as ISUNCOMPITEM.
            bool isUnCompItem = XmlUtility.ImportElement(itemmainElement, "NoncompetitiveCost", false);

            double? rate = XmlUtility.ImportElement_Double(itemmainElement, "CostRate");
            double? addup = XmlUtility.ImportElement_Double(itemmainElement, "Total");

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");

            // Registered before GCNR, which is called below with type 1 and needs this ID.
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            //措施项目分为 “单价措施项目” 和 ”总价措施项目“
            string estiStyle = XmlUtility.ImportElement(itemmainElement, "EstiStyle");

            // EstiStyle "1" gives ITEMTYPE 1; any other value, or a missing one, gives 0.
            if (estiStyle == "1")
            {
                dicTemp["ITEMTYPE"] = Utility.GetSQLStringForNullable(1); // 总价的
            }
            else
            {
                dicTemp["ITEMTYPE"] = Utility.GetSQLStringForNullable(0); // 单价的
            }

            dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            dicTemp["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicTemp["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            dicTemp["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle == true ? 100 : 101);
            dicTemp["Ord"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicTemp["SysCode"] = Utility.GetSQLStringForNullable(originalCode);
            dicTemp["ItemCode"] = Utility.GetSQLStringForNullable(originalCode);
            dicTemp["SysName"] = Utility.GetSQLStringForNullable(name);
            dicTemp["Unit"] = Utility.GetSQLStringForNullable(unit);
            dicTemp["NumberExpr"] = Utility.GetSQLStringForNullable(quantity.ToString());
            // The Quantity attribute is stored as CostBase and as NumberExpr text, and CostRate
            // fills both FL and CostRate.
            dicTemp["CostBase"] = Utility.GetSQLStringForNullable(quantity);
            dicTemp["FL"] = Utility.GetSQLStringForNullable(rate);
            dicTemp["CostRate"] = Utility.GetSQLStringForNullable(rate);
            dicTemp["ISEVALITEM"] = Utility.GetSQLStringForNullable(isEvalItem);
            dicTemp["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(isUnCompItem);
            dicTemp["Remark"] = Utility.GetSQLStringForNullable(remark);

            // Total fills both UnitPrice and Price; ZJFS is always 1 for these rows.
            dicTemp["UnitPrice"] = Utility.GetSQLStringForNullable(addup);
            dicTemp["Price"] = Utility.GetSQLStringForNullable(addup);
            dicTemp["ZJFS"]=Utility.GetSQLStringForNullable(1);

            string sql = Utility.GetInsertSql("ITEM_MEASURE", dicTemp);
            this.m_listSqlite.Add(sql);

            if (!isTitle)
            {
                m_XH++;
            }

            if (itemmainElement.ChildNodes.Count > 0)
            {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            }
        }

        // 导入工程信息
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlElement rootElement)
        {
            // -1 means no provisional-price parent has been found yet. The value goes by ref
            // through the whole recursion, so once set it holds for later siblings and deeper
            // levels.
            int intParentID = 0;
            int int暂估价父项ID = -1;

            m_XH = 1;
            ImportUnitProjectData_Item_Other(elementDWGC, rootElement.ChildNodes, intParentID, ref int暂估价父项ID);
        }

        // 导入工程信息的子节点(递归)
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, ref int int暂估价父项ID)
        {
            // Remembers the last OtherItem at this level whose CostKind equals _材料暂估价, for the
            // 材料暂估价 detail table.
            XmlElement xmlElementTemp = null;

            // 添加主节点
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = (XmlElement)qdXmlNodeList[i];

                if (itemmainElement.Name != "OtherItem")
                    continue;
                // CostKind defaults to _其他 when absent; this check uses the CostKind attribute,
                // while the row type comes from CostBase.
                if (XmlUtility.ImportElement(itemmainElement, "CostKind", (int)其他项目.NodeType._其他) == (int)其他项目.NodeType._材料暂估价)
                    xmlElementTemp = itemmainElement;

                // The counter rises after every call, even when the call writes no row, so an ID
                // can be skipped.
                ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemmainElement, ref int暂估价父项ID);
                m_int其他项目临时ID++;

                // 有子目
                if (itemmainElement.HasChildNodes)
                {
                    int int新父ID = m_int其他项目临时ID - 1;
                    ImportUnitProjectData_Item_Other(elementDWGC, itemmainElement.ChildNodes, int新父ID, ref int暂估价父项ID);
                }
            }

            // The OtherItem whose CostKind is 材料暂估价 is stored as the material provisional-price
            // parent; a level without one leaves the parent found so far.
            if (xmlElementTemp != null)
                m_dic单位工程其他项目类型字典[elementDWGC][其他项目.NodeType._材料暂估价] = xmlElementTemp;
        }

        // 导入工程信息某个节点的数据
        private void ImportUnitProjectData_Item_Other_One(XmlElement elementDWGC, int intParentID, XmlElement dataElement, ref int int暂估价父项ID, bool b正在导入暂估价 = false)
        {
            // Writes one Item_Other row whose ITEMTYPE is worked out from the CostBase text. It
            // registers the element's ID and its type so that the detail and day-work tables can
            // find this row as their parent.
            string code = XmlUtility.ImportElement(dataElement, "OrdCode");
            string name = XmlUtility.ImportElement(dataElement, "Name");
            string unit = XmlUtility.ImportElement(dataElement, "Unit");

            string costBase = XmlUtility.ImportElement(dataElement, "CostBase");
            double? basePrice = null;
            double tempDoubleValue = 0;

            // CostBase may hold a number or a category name. Only a value that parses as a double
            // fills basePrice, and the raw text is kept separately below.
            if (double.TryParse(costBase, out tempDoubleValue))
            {
                basePrice = tempDoubleValue;
            }
            double? total = XmlUtility.ImportElement_Double(dataElement, "Total");
            double? costRate = XmlUtility.ImportElement_Double(dataElement, "CostRate");
            string remark = XmlUtility.ImportElement(dataElement, "Remark");

            其他项目.NodeType enum_NodeType = 其他项目.NodeType._其他;
            string yUEdJE = XmlUtility.ImportElement(dataElement, "CostBase", "");
            // The category comes from the CostBase text. "总承包服务费", "暂列金额", "专业工程暂估价" and "计日工" map
            // to their NodeType; anything else, an empty string included, becomes _其他.
            switch (yUEdJE)
            {
                case "总承包服务费": enum_NodeType = 其他项目.NodeType._总承包服务费; break;
                case "暂列金额": enum_NodeType = 其他项目.NodeType._暂列金额; break;
                case "专业工程暂估价": enum_NodeType = 其他项目.NodeType._专业工程暂估价; break;
                case "计日工": enum_NodeType = 其他项目.NodeType._计日工; break;
                case "其他":
                default:
                    enum_NodeType = 其他项目.NodeType._其他;
                    break;
            }

            if (enum_NodeType == 其他项目.NodeType._计日工合计) total = 0;
            if (enum_NodeType == 其他项目.NodeType._暂估价) b正在导入暂估价 = true;

            // When no provisional parent exists yet and this node is a provisional type, the
            // helper searches the siblings for an OtherItem with CostKind _暂估价 and imports it
            // first, so this row can be placed under it.
            if (int暂估价父项ID < 0 && (enum_NodeType == 其他项目.NodeType._材料暂估价 || enum_NodeType == 其他项目.NodeType._设备暂估价 || enum_NodeType == 其他项目.NodeType._专业工程暂估价))
            {
                if (int暂估价父项ID < 0 && !b正在导入暂估价)
                {
                    int暂估价父项ID = ImportUnitProjectData_Item_Other暂估价(elementDWGC, dataElement.ParentNode.ChildNodes, intParentID);
                }
            }

            // With a parent ID found, the provisional row is attached to it instead of to the
            // level's own parent.
            if (int暂估价父项ID > 0 && (enum_NodeType == 其他项目.NodeType._材料暂估价 || enum_NodeType == 其他项目.NodeType._设备暂估价 || enum_NodeType == 其他项目.NodeType._专业工程暂估价))
            {
                intParentID = int暂估价父项ID;
            }

            if (int暂估价父项ID > 0 && enum_NodeType == 其他项目.NodeType._暂估价)
            {
                return;
            }
            else
            {
                if (int暂估价父项ID < 0 && enum_NodeType == 其他项目.NodeType._暂估价)
                {
                    int暂估价父项ID = m_int其他项目临时ID;
                }

                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other");

                // Registered before the insert. The detail importers use this map to turn the
                // stored element into the QDID of their rows.
                m_dic单位工程其他项目新ID字典[dataElement] = m_int其他项目临时ID;
                if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
                {
                    m_dic单位工程其他项目类型字典[elementDWGC] = new Dictionary<其他项目.NodeType, XmlElement>();
                }
                // The type dictionary for the unit is created on first use. A later node of the
                // same type replaces an earlier one, so detail tables attach to the last such
                // node.
                m_dic单位工程其他项目类型字典[elementDWGC][enum_NodeType] = dataElement;

                dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
                dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
                dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
                dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
                dicTemp["ITEMTYPE"] = Utility.GetSQLStringForNullable((int)enum_NodeType);
                dicTemp["Ord"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
                dicTemp["ItemCode"] = Utility.GetSQLStringForNullable(code);
                dicTemp["ItemName"] = Utility.GetSQLStringForNullable(name);
                dicTemp["Unit"] = Utility.GetSQLStringForNullable(unit);
                // BasePrice gets the parsed number as text, or "" when CostBase was not numeric;
                // BasePriceExpr keeps the original CostBase text.
                dicTemp["BasePrice"] = Utility.GetSQLStringForNullable(basePrice.ToString());
                dicTemp["BasePriceExpr"] = Utility.GetSQLStringForNullable(costBase);
                dicTemp["Rate"] = Utility.GetSQLStringForNullable(costRate);
                dicTemp["Remark"] = Utility.GetSQLStringForNullable(remark);
                dicTemp["Price"] = Utility.GetSQLStringForNullable(total);

                string sql = Utility.GetInsertSql("Item_Other", dicTemp);
                this.m_listSqlite.Add(sql);

                m_XH++;
            }
        }

        // 暂估价单位不为空时的父项，需要先查找是否存在父项
        private int ImportUnitProjectData_Item_Other暂估价(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            // Imports at most one sibling: the first OtherItem whose CostKind is _暂估价. It then
            // advances the counter and returns whatever Other_One left in the ref argument, or -1
            // when no sibling matches.
            int int暂估价父项ID = -1;

            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = (XmlElement)qdXmlNodeList[i];

                if (itemmainElement.Name != "OtherItem")
                    continue;
                int intCostKind = XmlUtility.ImportElement(itemmainElement, "CostKind", (int)其他项目.NodeType._其他);
                if (intCostKind != (int)其他项目.NodeType._暂估价) continue;
                // true is passed for b正在导入暂估价, so this nested call does not start another parent
                // search.
                ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemmainElement, ref int暂估价父项ID, true);
                m_int其他项目临时ID++;

                break;
            }
            return int暂估价父项ID;
        }

        // 导入工程信息
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlElement rootElement)
        {
            // Throws KeyNotFoundException unless OtherTable stored an OtherItem whose CostBase
            // text is "计日工" for this unit.
            Dictionary<其他项目.NodeType, XmlElement> dic = m_dic单位工程其他项目类型字典[elementDWGC];
            XmlElement xmlElement = dic[其他项目.NodeType._计日工];

            int intParentID = 0;
            // Every day-work row gets this Item_Other ID as QDID; the nesting among the day-work
            // rows goes into ParentNodeID.
            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[xmlElement];

            ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement.ChildNodes, intParentID, int其他项目父项ID);
        }

        // 导入工程信息的子节点(递归)
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, int int其他项目父项ID)
        {
            // 先添加主节点
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = (XmlElement)qdXmlNodeList[i];

                // Only DayWorkTitle and DayWorkItem become rows. They draw IDs from
                // m_int其他项目明细项临时ID, the counter shared with all other-item detail tables, using
                // the usual allocate-then-increment scheme.
                if (itemmainElement.Name != "DayWorkTitle" && itemmainElement.Name != "DayWorkItem")
                    continue;

                ImportUnitProjectData_Item_Other_DayWork_One(elementDWGC, intParentID, int其他项目父项ID, itemmainElement);
                m_int其他项目明细项临时ID++;

                // 有子目
                if (itemmainElement.HasChildNodes)
                {
                    int int新父ID = m_int其他项目明细项临时ID - 1;
                    ImportUnitProjectData_Item_Other_DayWork(elementDWGC, itemmainElement.ChildNodes, int新父ID, int其他项目父项ID);
                }
            }
        }

        // 导入工程信息某个节点的数据
        private void ImportUnitProjectData_Item_Other_DayWork_One(XmlElement elementDWGC, int intParentID, int int其他项目父项ID, XmlElement dataElement)
        {
            // 获取原始XML数据
            string code = XmlUtility.ImportElement(dataElement, "OrdCode");
            string name = XmlUtility.ImportElement(dataElement, "Name");
            string unit = XmlUtility.ImportElement(dataElement, "Unit");
            double? quajntityInput = XmlUtility.ImportElement_Double(dataElement, "Quantity");
            double? price = XmlUtility.ImportElement_Double(dataElement, "Rate");
            double? addup = XmlUtility.ImportElement_Double(dataElement, "Addup");
            int? costKind = XmlUtility.ImportElementInt(dataElement, "CostKind");
            string remark = XmlUtility.ImportElement(dataElement, "Remark");

            bool isTitle = false;
            if (dataElement.Name == "DayWorkTitle")
            {
                isTitle = true;
            }

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            dicTemp["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
            dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicTemp["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dicTemp["Code"] = Utility.GetSQLStringForNullable(code);
            dicTemp["XMMC"] = Utility.GetSQLStringForNullable(name);
            dicTemp["XHGG"] = Utility.GetSQLStringForNullable("");
            dicTemp["DW"] = Utility.GetSQLStringForNullable(unit);
            dicTemp["GCNR"] = Utility.GetSQLStringForNullable("");
            // BJ_Percent is always 100 for day-work rows.
            dicTemp["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
            dicTemp["UnitPrice"] = Utility.GetSQLStringForNullable(price);
            dicTemp["GCL"] = Utility.GetSQLStringForNullable(quajntityInput);
            dicTemp["Price"] = Utility.GetSQLStringForNullable(addup);
            // Titles are stored with CostKind 0. For items, a CostKind of 4 is stored as 5 and any
            // other value, or none, as 1.
            if (isTitle)
            {
                dicTemp["CostKind"] = Utility.GetSQLStringForNullable(0);
            }
            else
            {
                dicTemp["CostKind"] = Utility.GetSQLStringForNullable(costKind == 4 ? 5 : 1);
            }
            dicTemp["Remark"] = Utility.GetSQLStringForNullable(remark);

            string sql = Utility.GetInsertSql("Item_Other_Detail", dicTemp);
            this.m_listSqlite.Add(sql);
        }

        // 导入工程信息
        private void ImportUnitProjectData_Item_Other_Detail(XmlElement elementDWGC, XmlElement rootElement, 其他项目.NodeType ntType)
        {
            // Throws when the unit stored no OtherItem at all.
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
            }
            Dictionary<其他项目.NodeType, XmlElement> dic = m_dic单位工程其他项目类型字典[elementDWGC];
            // A missing parent type is an error only when the table has children; an empty table
            // is skipped quietly.
            if (!dic.ContainsKey(ntType))
            {
                if (rootElement.ChildNodes.Count > 0)
                {
                    throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
                }
                return;
            }
            XmlElement xmlElement = dic[ntType];
            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[xmlElement];

            // Only five types have a detail importer; for any other type nothing is written after
            // the parent lookup.
            if (ntType == 其他项目.NodeType._暂列金额)
            {
                ImportUnitProjectData_Item_Other_Detail_暂列金额(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType._材料暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_材料暂估价(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType._设备暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_设备暂估价(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType._专业工程暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType._总承包服务费)
            {
                ImportUnitProjectData_Item_Other_Detail_总承包服务费(elementDWGC, rootElement, int其他项目父项ID);
            }
        }

        // 导入工程信息 暂列金额
        private void ImportUnitProjectData_Item_Other_Detail_暂列金额(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Each child of the table becomes one detail row. GCL is fixed at 1, and the Price
            // attribute fills both BasePrice and Price.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement dataElement = (XmlElement)rootElement.ChildNodes[i];

                string code = XmlUtility.ImportElement(dataElement, "Code");
                string name = XmlUtility.ImportElement(dataElement, "Name");
                string unit = XmlUtility.ImportElement(dataElement, "Unit");
                string remark = XmlUtility.ImportElement(dataElement, "Remark");
                double? total = XmlUtility.ImportElement_Double(dataElement, "Price");

                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
                dicTemp["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dicTemp["Code"] = Utility.GetSQLStringForNullable(code);
                dicTemp["XMMC"] = Utility.GetSQLStringForNullable(name);
                dicTemp["DW"] = Utility.GetSQLStringForNullable(unit);
                dicTemp["GCNR"] = Utility.GetSQLStringForNullable("");
                dicTemp["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dicTemp["GCL"] = Utility.GetSQLStringForNullable(1);
                dicTemp["BasePrice"] = Utility.GetSQLStringForNullable(total);
                dicTemp["Price"] = Utility.GetSQLStringForNullable(total);
                dicTemp["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dicTemp["Remark"] = Utility.GetSQLStringForNullable(remark);

                string sql = Utility.GetInsertSql("Item_Other_Detail", dicTemp);
                this.m_listSqlite.Add(sql);

                m_int其他项目明细项临时ID++;
            }
        }

        // 导入工程信息  材料暂估单价
        private void ImportUnitProjectData_Item_Other_Detail_材料暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Each child becomes a detail row under the 材料暂估价 parent. ProvisionalPrice fills
            // UnitPrice, and CostKind defaults to 2 when absent.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement dataElement = (XmlElement)rootElement.ChildNodes[i];

                string code = XmlUtility.ImportElement(dataElement, "Code");
                string name = XmlUtility.ImportElement(dataElement, "Name");
                string spec = XmlUtility.ImportElement(dataElement, "Spec");
                string unit = XmlUtility.ImportElement(dataElement, "Unit");
                string remark = XmlUtility.ImportElement(dataElement, "Remark");
                double? quantity = XmlUtility.ImportElement_Double(dataElement, "Quantity");
                double? ProvisionalPrice = XmlUtility.ImportElement_Double(dataElement, "ProvisionalPrice");
                double? BasePrice = XmlUtility.ImportElement_Double(dataElement, "BasePrice");
                double? price = XmlUtility.ImportElement_Double(dataElement, "Total");
                int costKind = XmlUtility.ImportElement(dataElement, "CostKind", 2);

                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
                dicTemp["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(0); ;
                dicTemp["Code"] = Utility.GetSQLStringForNullable(code);
                dicTemp["XMMC"] = Utility.GetSQLStringForNullable(name);
                dicTemp["XHGG"] = Utility.GetSQLStringForNullable(spec);
                dicTemp["DW"] = Utility.GetSQLStringForNullable(unit);
                dicTemp["GCNR"] = Utility.GetSQLStringForNullable("");
                dicTemp["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dicTemp["UnitPrice"] = Utility.GetSQLStringForNullable(ProvisionalPrice);
                dicTemp["GCL"] = Utility.GetSQLStringForNullable(quantity);
                dicTemp["BasePrice"] = Utility.GetSQLStringForNullable(BasePrice);
                dicTemp["Price"] = Utility.GetSQLStringForNullable(price);
                dicTemp["CostKind"] = Utility.GetSQLStringForNullable(costKind);
                dicTemp["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dicTemp["Remark"] = Utility.GetSQLStringForNullable(remark);

                string sql = Utility.GetInsertSql("Item_Other_Detail", dicTemp);
                this.m_listSqlite.Add(sql);

                m_int其他项目明细项临时ID++;
            }
        }

        // 导入工程信息  设备暂估单价
        private void ImportUnitProjectData_Item_Other_Detail_设备暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Same layout as the material table, except that CostKind has no default and is stored
            // as null when absent.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement dataElement = (XmlElement)rootElement.ChildNodes[i];

                string code = XmlUtility.ImportElement(dataElement, "Code");
                string name = XmlUtility.ImportElement(dataElement, "Name");
                string spec = XmlUtility.ImportElement(dataElement, "Spec");
                string unit = XmlUtility.ImportElement(dataElement, "Unit");
                string remark = XmlUtility.ImportElement(dataElement, "Remark");
                double? quantity = XmlUtility.ImportElement_Double(dataElement, "Quantity");
                double? ProvisionalPrice = XmlUtility.ImportElement_Double(dataElement, "ProvisionalPrice");
                double? BasePrice = XmlUtility.ImportElement_Double(dataElement, "BasePrice");
                double? total = XmlUtility.ImportElement_Double(dataElement, "Total");
                int? costKind = XmlUtility.ImportElementInt(dataElement, "CostKind");

                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
                dicTemp["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(0); ;
                dicTemp["Code"] = Utility.GetSQLStringForNullable(code);
                dicTemp["XMMC"] = Utility.GetSQLStringForNullable(name);
                dicTemp["XHGG"] = Utility.GetSQLStringForNullable(spec);
                dicTemp["DW"] = Utility.GetSQLStringForNullable(unit);
                dicTemp["GCNR"] = Utility.GetSQLStringForNullable("");
                dicTemp["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dicTemp["UnitPrice"] = Utility.GetSQLStringForNullable(ProvisionalPrice);
                dicTemp["GCL"] = Utility.GetSQLStringForNullable(quantity);
                dicTemp["BasePrice"] = Utility.GetSQLStringForNullable(BasePrice);
                dicTemp["Price"] = Utility.GetSQLStringForNullable(total);
                dicTemp["CostKind"] = Utility.GetSQLStringForNullable(costKind);
                dicTemp["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dicTemp["Remark"] = Utility.GetSQLStringForNullable(remark);

                string sql = Utility.GetInsertSql("Item_Other_Detail", dicTemp);
                this.m_listSqlite.Add(sql);

                m_int其他项目明细项临时ID++;
            }
        }

        // 导入工程信息  专业工程暂估价
        private void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Each child becomes a detail row with GCL 1. Content is stored as GCNR, and unit and
            // spec are left empty.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement dataElement = (XmlElement)rootElement.ChildNodes[i];

                string code = XmlUtility.ImportElement(dataElement, "Code");
                string name = XmlUtility.ImportElement(dataElement, "Name");
                string content = XmlUtility.ImportElement(dataElement, "Content");
                string remark = XmlUtility.ImportElement(dataElement, "Remark");
                double? price = XmlUtility.ImportElement_Double(dataElement, "Price");
                double? BasePrice = XmlUtility.ImportElement_Double(dataElement, "BasePrice");

                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
                dicTemp["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dicTemp["Code"] = Utility.GetSQLStringForNullable(code);
                dicTemp["XMMC"] = Utility.GetSQLStringForNullable(name);
                dicTemp["XHGG"] = Utility.GetSQLStringForNullable("");
                dicTemp["DW"] = Utility.GetSQLStringForNullable("");
                dicTemp["GCNR"] = Utility.GetSQLStringForNullable(content);
                dicTemp["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dicTemp["GCL"] = Utility.GetSQLStringForNullable(1);
                dicTemp["BasePrice"] = Utility.GetSQLStringForNullable(BasePrice);
                dicTemp["Price"] = Utility.GetSQLStringForNullable(price);
                dicTemp["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dicTemp["Remark"] = Utility.GetSQLStringForNullable(remark);

                string sql = Utility.GetInsertSql("Item_Other_Detail", dicTemp);
                this.m_listSqlite.Add(sql);

                m_int其他项目明细项临时ID++;
            }
        }

        // 导入工程信息  总承包服务费
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Each child becomes a detail row. CostRate is stored as BJ_Percent, Value as
            // BasePrice and Total as Price. IsFLZJ defaults to true here, while the other detail
            // tables store false.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement dataElement = (XmlElement)rootElement.ChildNodes[i];

                string code = XmlUtility.ImportElement(dataElement, "Code");
                string name = XmlUtility.ImportElement(dataElement, "Name");
                string gCNR = XmlUtility.ImportElement(dataElement, "ServiceContent");
                bool iZLJ = XmlUtility.ImportElement(dataElement, "IsFLZJ", true);
                string remark = XmlUtility.ImportElement(dataElement, "Remark");
                double? price = XmlUtility.ImportElement_Double(dataElement, "Value");
                double? costRate = XmlUtility.ImportElement_Double(dataElement, "CostRate");
                double? xMJZ = XmlUtility.ImportElement_Double(dataElement, "XMJZ");
                double? total = XmlUtility.ImportElement_Double(dataElement, "Total");

                int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
                dicTemp["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dicTemp["Code"] = Utility.GetSQLStringForNullable(code);
                dicTemp["XMMC"] = Utility.GetSQLStringForNullable(name);
                dicTemp["XHGG"] = Utility.GetSQLStringForNullable("");
                dicTemp["DW"] = Utility.GetSQLStringForNullable("");
                dicTemp["GCNR"] = Utility.GetSQLStringForNullable(gCNR);
                dicTemp["BJ_Percent"] = Utility.GetSQLStringForNullable(costRate);
                dicTemp["GCL"] = Utility.GetSQLStringForNullable(1);
                dicTemp["BasePrice"] = Utility.GetSQLStringForNullable(price);
                dicTemp["XMJZ"] = Utility.GetSQLStringForNullable(xMJZ);
                dicTemp["Price"] = Utility.GetSQLStringForNullable(total);
                dicTemp["IsFLZJ"] = Utility.GetSQLStringForNullable(iZLJ);
                dicTemp["Remark"] = Utility.GetSQLStringForNullable(remark);

                string sql = Utility.GetInsertSql("Item_Other_Detail", dicTemp);
                this.m_listSqlite.Add(sql);

                m_int其他项目明细项临时ID++;
            }
        }

        // 导入工程信息
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Inserts one 计价程序组_汇总 group named "规费税金", then a ProjPrice row for every element in
            // the table, nested as in the XML and all pointing at that group.
            int intParentID = 0;

            // 添加一个计价程序组
            int inGFSJ计算规则 = 1;
            int 单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicTempGroup = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            dicTempGroup["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            dicTempGroup["Unit_ID"] = Utility.GetSQLStringForNullable(单位工程ID);
            dicTempGroup["ProjectID"] = Utility.GetSQLStringForNullable(inGFSJ计算规则);
            dicTempGroup["Name"] = Utility.GetSQLStringForNullable("规费税金");

            string sqlGroup = Utility.GetInsertSql("计价程序组_汇总", dicTempGroup);
            this.m_listSqlite.Add(sqlGroup);

            m_int计价程序分组表临时ID++;
            // Captured after the increment, so it is the ID of the group row just queued.
            int int计价程序分组 = m_int计价程序分组表临时ID - 1;

            int n序号 = 1;
            // n序号 goes by ref, so XH numbers rows in depth-first order across all levels.
            ImportProjectData_Item_GFSJ(elementDWGC, qdrootElement.ChildNodes, int计价程序分组, intParentID,ref n序号);
        }

        // 导入工程信息的子节点(递归)
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {
            // No element-name filter is applied: every child at every depth becomes a ProjPrice
            // row. For example, item A with children a1 and a2, followed by item B, gets XH 1, 2,
            // 3 and 4 in the order A, a1, a2, B.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = (XmlElement)qdXmlNodeList[i];

                // 导入工程信息某个节点的数据
                ImportProjectData_Item_GFSJ_One(elementDWGC, itemElement, int计价程序分组, intParentID, ref n序号);

                n序号 = n序号 + 1;

                m_int计价程序明细表临时ID++;

                // 有子目
                if (itemElement.HasChildNodes)
                {
                    // The ID just given to this row, which becomes ParentNodeID for its children.
                    int int新父ID = m_int计价程序明细表临时ID - 1;
                    ImportProjectData_Item_GFSJ(elementDWGC, itemElement.ChildNodes, int计价程序分组, int新父ID, ref n序号);
                }
            }
        }

        // 导入工程信息某个节点的数据
        private void ImportProjectData_Item_GFSJ_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号)
        {

            string bh = XmlUtility.ImportElement(itemElement, "OrdCode");
            string fymc = XmlUtility.ImportElement(itemElement, "Name");
            double? fl = XmlUtility.ImportElement_Double(itemElement, "CostRate");
            // CostBase is read twice: as a number for BaseRate and as raw text for JSJC and
            // JSJC_EXP.
            double? jsjc = XmlUtility.ImportElement_Double(itemElement, "CostBase");
            double? sz = XmlUtility.ImportElement_Double(itemElement, "Total");
            string str费用基数 = XmlUtility.ImportElement(itemElement, "CostBase");
            string remark = XmlUtility.ImportElement(itemElement, "Remark");
            string costBaseSM = XmlUtility.ImportElement(itemElement, "CostBaseSM");

            string fydh = "";
            string tag = "";

            // FYDH gets "GF" or "SJ" only for RegulateItem or TaxItem elements directly under
            // RegulateTaxTable; every other row stores an empty string.
            if (itemElement.ParentNode.Name == "RegulateTaxTable")
            {
                switch (itemElement.Name)
                {
                    case "RegulateItem":
                        tag = "GF";
                        break;
                    case "TaxItem":
                        tag = "SJ";
                        break;
                }
            }

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");
            dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dicTemp["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            dicTemp["XH"] = Utility.GetSQLStringForNullable(n序号);
            dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicTemp["BH"] = Utility.GetSQLStringForNullable(bh);
            dicTemp["FYMC"] = Utility.GetSQLStringForNullable(fymc);
            dicTemp["FYDH"] = Utility.GetSQLStringForNullable(tag);
            dicTemp["FL"] = Utility.GetSQLStringForNullable(fl);
            dicTemp["BaseRate"] = Utility.GetSQLStringForNullable(jsjc);
            dicTemp["JSJC"] = Utility.GetSQLStringForNullable(str费用基数);
            dicTemp["JSJC_EXP"] = Utility.GetSQLStringForNullable(str费用基数);
            dicTemp["FYSZ"] = Utility.GetSQLStringForNullable(sz);
            dicTemp["JSJC_SM"] = Utility.GetSQLStringForNullable(costBaseSM);
            dicTemp["FYSM"] = Utility.GetSQLStringForNullable(remark);

            string sql = Utility.GetInsertSql("ProjPrice", dicTemp);
            this.m_listSqlite.Add(sql);
        }

        // 导入工程信息
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Inserts a 计价程序组_汇总 group with an empty name, imports every summary element as
            // ProjPrice rows, then queues one update of this unit's BIDUNITPROJ row with the
            // summed other costs and the total formula.
            int intParentID = 0;

            // 添加一个计价程序组
            int inGFSJ计算规则 = 1;
            int 单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicTempGroup = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            dicTempGroup["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            dicTempGroup["Unit_ID"] = Utility.GetSQLStringForNullable(单位工程ID);
            dicTempGroup["ProjectID"] = Utility.GetSQLStringForNullable(inGFSJ计算规则);
            dicTempGroup["Name"] = Utility.GetSQLStringForNullable("");

            string sqlGroup = Utility.GetInsertSql("计价程序组_汇总", dicTempGroup);
            this.m_listSqlite.Add(sqlGroup);

            m_int计价程序分组表临时ID++;
            int int计价程序分组 = m_int计价程序分组表临时ID - 1;

            int n序号 = 1;

            double d计入总报价的其它费用=0;

            // Reset per unit so that flags raised by an earlier unit's summary do not affect this
            // one.
            is措施项目费是其他措施项目费 = false;
            is列出安全文件施工费 = false;

            ImportProjectData_Item_Summary(elementDWGC, qdrootElement.ChildNodes, int计价程序分组, intParentID, ref n序号,ref d计入总报价的其它费用);

            Dictionary<string, string> dictionary3 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> condition3 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    
            string colTempExp = "Sum_QTFY";
            // The accumulated total of the rows mapped to Sum_QTFY. For example, two such rows
            // with Total 1200.5 and 300 give 1500.5.
            dictionary3[colTempExp] = Utility.GetSQLStringForNullable(d计入总报价的其它费用);

            // "+AQWMSGF" is appended once when both a 总价措施项目费 row whose name contains "其他" and a
            // 安全文明措施费 row appeared. Otherwise the term is removed.
            if (is措施项目费是其他措施项目费 && is列出安全文件施工费)
            {
                if (!str单位工程总造价组成公式.Contains("+AQWMSGF"))
                {
                    str单位工程总造价组成公式 += "+AQWMSGF";
                }
            }
            else
            {
                if (str单位工程总造价组成公式.Contains("+AQWMSGF"))
                {
                    str单位工程总造价组成公式 = str单位工程总造价组成公式.Replace("+AQWMSGF", "");
                }
            }

            dictionary3["TotalPriceExpr"] = Utility.GetSQLStringForNullable(str单位工程总造价组成公式);

            condition3["ID"] = Utility.GetSQLStringForNullable(单位工程ID);
            // Runs after the per-row updates queued during the recursion, since they come earlier
            // in the queue.
            string sql3 = Utility.GetUpdateSql("BIDUNITPROJ", dictionary3, condition3);
            this.m_listSqlite.Add(sql3);
        }

        // 导入工程信息的子节点(递归)
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号,ref double d计入总报价的其它费用)
        {
            // Same depth-first scheme as the GFSJ recursion: every child becomes a row, XH runs on
            // through all levels, and a child's parent is the ID just assigned.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = (XmlElement)qdXmlNodeList[i];

                // 导入工程信息某个节点的数据
                ImportProjectData_Item_Summary_One(elementDWGC, itemElement, int计价程序分组, intParentID, ref n序号,ref d计入总报价的其它费用);

                n序号 = n序号 + 1;

                m_int计价程序明细表临时ID++;

                // 有子目
                if (itemElement.HasChildNodes)
                {
                    int int新父ID = m_int计价程序明细表临时ID - 1;
                    ImportProjectData_Item_Summary(elementDWGC, itemElement.ChildNodes, int计价程序分组, int新父ID, ref n序号, ref d计入总报价的其它费用);
                }
            }
        }

        // 导入工程信息某个节点的数据
        private void ImportProjectData_Item_Summary_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID,
            ref int n序号, ref double d计入总报价的其它费用)
        {
            // Writes one ProjPrice row, then, based on CostKind, either queues an update of one
            // BIDUNITPROJ column or adds the row's Total to the running other-cost sum.
            string bh = XmlUtility.ImportElement(itemElement, "CostCode");
            string fymc = XmlUtility.ImportElement(itemElement, "Name");
            double? fl = XmlUtility.ImportElement_Double(itemElement, "CostRate");
            int costKind = XmlUtility.ImportElement(itemElement, "CostKind", (int)Enum费用类别.无);
            string jsjc = XmlUtility.ImportElement(itemElement, "CostBase");
            double? sz = XmlUtility.ImportElement_Double(itemElement, "Total");
            bool isUnComp = XmlUtility.ImportElement(itemElement, "NoncompetitiveCost", false);
            string str费用基数 = XmlUtility.ImportElement(itemElement, "CostBase");
            string remark = XmlUtility.ImportElement(itemElement, "Remark");
            string costBaseSM = XmlUtility.ImportElement(itemElement, "CostBaseSM");

            string fydh = "";
            // Only CostKind 专业工程暂估价加差价 gets an FYDH code, "ZJJ"; all other rows store an empty
            // one.
            if (costKind == (int)Enum费用类别.专业工程暂估价加差价)
                fydh = "ZJJ";

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");

            dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dicTemp["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            dicTemp["XH"] = Utility.GetSQLStringForNullable(n序号);
            dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicTemp["BH"] = Utility.GetSQLStringForNullable(bh);
            dicTemp["FYMC"] = Utility.GetSQLStringForNullable(fymc);
            dicTemp["FYDH"] = Utility.GetSQLStringForNullable(fydh);
            dicTemp["FL"] = Utility.GetSQLStringForNullable(fl);
            // Here BaseRate gets the raw CostBase text, while the GFSJ rows store the numeric
            // reading.
            dicTemp["BaseRate"] = Utility.GetSQLStringForNullable(jsjc);
            dicTemp["JSJC"] = Utility.GetSQLStringForNullable(str费用基数);
            dicTemp["JSJC_EXP"] = Utility.GetSQLStringForNullable(str费用基数);
            dicTemp["FYSZ"] = Utility.GetSQLStringForNullable(sz);
            dicTemp["CostKind"] = Utility.GetSQLStringForNullable(costKind);
            dicTemp["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(isUnComp);
            dicTemp["JSJC_SM"] = Utility.GetSQLStringForNullable(costBaseSM);
            dicTemp["FYSM"] = Utility.GetSQLStringForNullable(remark);

            string sql = Utility.GetInsertSql("ProjPrice", dicTemp);
            this.m_listSqlite.Add(sql);

            Dictionary<string, string> dictionary3 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> condition3 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // Get更新合价段 also raises the two formula flags as a side effect, which is why it runs
            // for every row before the caller builds the formula.
            string colName2 = Get更新合价段(costKind, fymc);
            if (!string.IsNullOrEmpty(colName2))
            {
                // Every mapped row queues its own update, so when two rows map to the same column
                // the later one's value is what remains.
                if (colName2 != "Sum_QTFY")
                {
                    dictionary3[colName2] = Utility.GetSQLStringForNullable(sz);
                    condition3["ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
                    sql = Utility.GetUpdateSql("BIDUNITPROJ", dictionary3, condition3);
                    this.m_listSqlite.Add(sql);
                }
                else
                {
                    // A row with no Total adds 0.
                    d计入总报价的其它费用 += sz.HasValue ? sz.Value : 0; 
                }
            }

        }

        /// <summary>
        /// Maps a summary CostKind to the BIDUNITPROJ column that holds its amount, and returns ""
        /// for unmapped kinds, which callers skip. Two kinds map to VZ_JRG. Two cases also set the
        /// flags that ImportProjectData_Item_Summary reads to decide on the AQWMSGF term.
        /// </summary>
        public string Get更新合价段(int inCostKind, string str费用名称)
        {
            switch (inCostKind)
            {
                case (int)Enum费用类别.人工费: return "RGF";
                case (int)Enum费用类别.材料费: return "CLF";
                case (int)Enum费用类别.机械费: return "JXF";
                case (int)Enum费用类别.管理费: return "GLF";
                case (int)Enum费用类别.利润: return "LR";
                case (int)Enum费用类别.分部分项费: return "Sum_QDF"; 
                case (int)Enum费用类别.措施项目费: return "Sum_CSF"; 
                case (int)Enum费用类别.单位工程价格1: return "VZ_JRG";
                case (int)Enum费用类别.其中暂列金额: return "QTXMF";
                case (int)Enum费用类别.规费: return "GF";
                case (int)Enum费用类别.税金: return "SJ";
                case (int)Enum费用类别.安全文明措施费:
                    is列出安全文件施工费 = true;
                    return "AQWMSGF";
                case (int)Enum费用类别.甲供材料价格: return "ZLJE";
                case (int)Enum费用类别.专用工程造价费: return "ZYGCZGJFY";
                case (int)Enum费用类别.单项工程总价2: return "VZ_JRG";
                case (int)Enum费用类别.零星工作2: return "VZ_ZCBFWF";
                case (int)Enum费用类别.间接税前进项税额抵扣: return "JSCSF";
                case (int)Enum费用类别.总价措施项目费: 
                    // The 其他 flag is raised only when the fee name contains "其他"; the column is
                    // QTCSF either way.
                    if (str费用名称.Contains("其他")) is措施项目费是其他措施项目费 = true;
                    return "QTCSF";

                case (int)Enum费用类别.人工费_参与调差: return "RGF_JS";
                case (int)Enum费用类别.材料费_参与调差: return "CLF_JS";
                case (int)Enum费用类别.机械费_参与调差: return "JXF_JS";
                case (int)Enum费用类别.人工费_不参与调差: return "RGF_ZZ";
                case (int)Enum费用类别.材料费_不参与调差: return "CLF_ZZ";
                case (int)Enum费用类别.机械费_不参与调差: return "JXF_ZZ";

                case (int)Enum费用类别.其他: return "Sum_QTFY";
                default: return "";
            }
        }

        // 导入工程信息
        private void ImportUnitProjectData_MainMaterial(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Every child element becomes one MAINMATERIAL row. (i + 1) is its position in the
            // table.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = (XmlElement)qdrootElement.ChildNodes[i];
                ImportProjectData_MainMaterial_One(elementDWGC, itemdataElement, (i + 1));
            }
        }

        // 导入工程信息某个节点的数据
        private void ImportProjectData_MainMaterial_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string code = XmlUtility.ImportElement(itemdataElement, "Code");
            string name = XmlUtility.ImportElement(itemdataElement, "Name");
            string spec = XmlUtility.ImportElement(itemdataElement, "Spec");
            string unit = XmlUtility.ImportElement(itemdataElement, "Unit");
            int costKind = XmlUtility.ImportElement(itemdataElement, "CostKind", 1);
            double? rate1 = XmlUtility.ImportElement_Double(itemdataElement, "Rate");//暂估价
            double? rate2 = XmlUtility.ImportElement_Double(itemdataElement, "Rate2");//发包人材料价格
            string remark = XmlUtility.ImportElement(itemdataElement, "Remark");
            // Number is taken as given, with no unit conversion.
            double? number = XmlUtility.ImportElement_Double(itemdataElement, "Number");//先不考虑单位合并
            string brand = XmlUtility.ImportElement(itemdataElement, "Brand");
            bool isPriceCeiling = false;
            string place = XmlUtility.ImportElement(itemdataElement, "Place");
            double? fXXS = XmlUtility.ImportElement_Double(itemdataElement, "FXXS");
            double? fBDJ = XmlUtility.ImportElement_Double(itemdataElement, "FBDJ");
            string rcjcode = XmlUtility.ImportElement(itemdataElement, "RCJCode");
            bool isBottomCelling = XmlUtility.ImportElement(itemdataElement, "IsBottomCelling", false);
            double? bottomPrice = XmlUtility.ImportElement_Double(itemdataElement, "BottomPrice"); //发承包人价格
            string priceSource = XmlUtility.ImportElement(itemdataElement, "PriceSource");

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("MAINMATERIAL");
            dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            dicTemp["Ord"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicTemp["MATCODE"] = Utility.GetSQLStringForNullable(code);
            dicTemp["MATNAME"] = Utility.GetSQLStringForNullable(name);
            dicTemp["TYPESPECS"] = Utility.GetSQLStringForNullable(spec);
            dicTemp["UNIT"] = Utility.GetSQLStringForNullable(unit);
            dicTemp["UNITPRICE"] = Utility.GetSQLStringForNullable(rate1);
            dicTemp["UNITPRICE2"] = Utility.GetSQLStringForNullable(rate2);
            dicTemp["NUMBER"] = Utility.GetSQLStringForNullable(number);
            dicTemp["IsPriceCeiling"] = Utility.GetSQLStringForNullable(isPriceCeiling);
            // Price and PRICE2 are the rate times the number, rounded to 合价计算的小数位数 places. The
            // nullable product is null when either operand is missing.
            dicTemp["Price"] = Utility.GetSQLStringForNullable(XmlUtility.DoubleRound(rate1 * number, 合价计算的小数位数));
            dicTemp["PRICE2"] = Utility.GetSQLStringForNullable(XmlUtility.DoubleRound(rate2 * number, 合价计算的小数位数));
            dicTemp["QUOMATCODE"] = Utility.GetSQLStringForNullable(rcjcode);
            dicTemp["Brand"] = Utility.GetSQLStringForNullable(brand);
            dicTemp["PLACE"] = Utility.GetSQLStringForNullable(place);
            // These three columns are always written as empty strings.
            dicTemp["交货方式"] = Utility.GetSQLStringForNullable("");
            dicTemp["送达地点"] = Utility.GetSQLStringForNullable("");
            dicTemp["质量档次"] = Utility.GetSQLStringForNullable("");
            dicTemp["FXXS"] = Utility.GetSQLStringForNullable(fXXS);
            dicTemp["FBDJ"] = Utility.GetSQLStringForNullable(fBDJ);
            dicTemp["PriceSource"] = Utility.GetSQLStringForNullable(priceSource);

            dicTemp["Remark"] = Utility.GetSQLStringForNullable(remark);

            string sql = Utility.GetInsertSql("MAINMATERIAL", dicTemp);
            this.m_listSqlite.Add(sql);

            m_int主材材料临时ID++;
        }
        //导入工程信息
        private void ImportUnitProjectData_JGCL(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Every child element becomes one Item_JGCL row with its own ID from m_int发包人供应材料临时ID.
            // (i + 1) is its position in the table.
            int intParentID = 0;

            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = (XmlElement)qdrootElement.ChildNodes[i];

                ImportProjectData_JGCL_One(elementDWGC, itemdataElement, (i + 1));
            }
        }

        //导入工程信息某个节点的数据
        private void ImportProjectData_JGCL_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string code = XmlUtility.ImportElement(itemdataElement, "Code");
            string name = XmlUtility.ImportElement(itemdataElement, "Name");
            string spec = XmlUtility.ImportElement(itemdataElement, "Spec");
            string unit = XmlUtility.ImportElement(itemdataElement, "Unit");
            int? costKind = XmlUtility.ImportElementInt(itemdataElement, "CostKind");
            double? rate1 = XmlUtility.ImportElement_Double(itemdataElement, "Rate");
            double? total = XmlUtility.ImportElement_Double(itemdataElement, "Total");
            string remark = XmlUtility.ImportElement(itemdataElement, "Remark");
            double? number = XmlUtility.ImportElement_Double(itemdataElement, "Quantity");
            string brand = XmlUtility.ImportElement(itemdataElement, "Brand");
            string place = XmlUtility.ImportElement(itemdataElement, "Place");
            string jHFS = XmlUtility.ImportElement(itemdataElement, "JHFS");
            string sDDD = XmlUtility.ImportElement(itemdataElement, "SDDD");

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_JGCL");
            dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            dicTemp["Ord"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicTemp["MATCODE"] = Utility.GetSQLStringForNullable(code);
            dicTemp["MATNAME"] = Utility.GetSQLStringForNullable(name);
            dicTemp["TYPESPECS"] = Utility.GetSQLStringForNullable(spec);
            dicTemp["UNIT"] = Utility.GetSQLStringForNullable(unit);
            dicTemp["UNITPRICE"] = Utility.GetSQLStringForNullable(rate1);
            dicTemp["NUMBER"] = Utility.GetSQLStringForNullable(number);
            dicTemp["Price"] = Utility.GetSQLStringForNullable(total);
            // The Brand attribute is stored in the Plant column; ZLDJ and GYSJ are always empty.
            dicTemp["Plant"] = Utility.GetSQLStringForNullable(brand);
            dicTemp["PLACE"] = Utility.GetSQLStringForNullable(place);
            dicTemp["JHFS"] = Utility.GetSQLStringForNullable(jHFS);
            dicTemp["SDDD"] = Utility.GetSQLStringForNullable(sDDD);
            dicTemp["ZLDJ"] = Utility.GetSQLStringForNullable("");
            dicTemp["GYSJ"] = Utility.GetSQLStringForNullable("");
            dicTemp["Remark"] = Utility.GetSQLStringForNullable(remark);

            string sql = Utility.GetInsertSql("Item_JGCL", dicTemp);
            this.m_listSqlite.Add(sql);

            m_int发包人供应材料临时ID++;
        }
        // 导入工程信息
        private void ImportUnitProjectData_EquipmentDutyFree(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Every child element becomes one EquipmentDutyFree row; Spec and Unit are written
            // empty.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = (XmlElement)qdrootElement.ChildNodes[i];
                ImportProjectData_EquipmentDutyFree_One(elementDWGC, itemdataElement, (i + 1));
            }
        }

        // 导入工程信息某个节点的数据
        private void ImportProjectData_EquipmentDutyFree_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string code = XmlUtility.ImportElement(itemdataElement, "Code");
            string name = XmlUtility.ImportElement(itemdataElement, "Name");
            double? total = XmlUtility.ImportElement_Double(itemdataElement, "Total");
            string remark = XmlUtility.ImportElement(itemdataElement, "Remark");

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("EquipmentDutyFree");
            dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int不计税设备费表临时ID);
            dicTemp["Ord"] = Utility.GetSQLStringForNullable(m_int不计税设备费表临时ID);
            dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int不计税设备费表临时ID);
            dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicTemp["Code"] = Utility.GetSQLStringForNullable(code);
            dicTemp["FeeName"] = Utility.GetSQLStringForNullable(name);
            dicTemp["Spec"] = Utility.GetSQLStringForNullable(""); ;
            dicTemp["Unit"] = Utility.GetSQLStringForNullable("");
            dicTemp["Price"] = Utility.GetSQLStringForNullable(total);
            dicTemp["Remark"] = Utility.GetSQLStringForNullable(remark);

            string sql = Utility.GetInsertSql("EquipmentDutyFree", dicTemp);
            this.m_listSqlite.Add(sql);

            m_int不计税设备费表临时ID++;
        }

        // 导入工程信息
        private void ImportUnitProjectData_RCJHZ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Two passes. The first registers every ResourceItem in resourceMap and RCJHZ, so that
            // the second pass, which writes ratio rows, can resolve a ResourceID that appears
            // later in the list than the item using it.
            int intParentID = 0;

            // 工料机汇总
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = (XmlElement)qdrootElement.ChildNodes[i];

                if (itemElement.Name == "ResourceItem")
                {
                    // resourceMap.Add throws on a second ResourceItem with the same ID within one
                    // table.
                    Resource tempResource = new Resource(itemElement);
                    resourceMap.Add(tempResource.ID, tempResource);
                    ImportUnitProjectData_RCJHZ_One(elementDWGC, itemElement, (i + 1));
                }
            }

            // 配比材料消耗
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = (XmlElement)qdrootElement.ChildNodes[i];

                if (itemElement.Name == "ResourceItem" && itemElement.HasChildNodes)
                {
                    ImportUnitProjectData_RCJHZ_PB(elementDWGC, itemElement);
                }
            }
        }

        // 导入工程信息某个节点的数据
        private void ImportUnitProjectData_RCJHZ_One(XmlElement elementDWGC, XmlElement resourceElement, int nXH)
        {
            // Writes one RCJHZ row and records two mappings: element to new ID, used for ratio
            // parents, and XML ResourceID to new ID, used for usage and ratio references.
            string code = XmlUtility.ImportElement(resourceElement, "Code");
            string name = XmlUtility.ImportElement(resourceElement, "Name");
            string unit = XmlUtility.ImportElement(resourceElement, "Unit");
            string spec = XmlUtility.ImportElement(resourceElement, "Spec");
            double? quantity = XmlUtility.ImportElement_Double(resourceElement, "Quantity");
            double? rate = XmlUtility.ImportElement_Double(resourceElement, "Rate");
            double? addup = XmlUtility.ImportElement_Double(resourceElement, "Addup");
            string remark = XmlUtility.ImportElement(resourceElement, "Remark");
            int resourceID = XmlUtility.ImportElement(resourceElement, "ResourceID", 0);
            int? costKind = XmlUtility.ImportElementInt(resourceElement, "CostKind");
            // CostKind must be present: calling .Value on a null int? throws
            // InvalidOperationException, which ends the import.
            QuantityItemType quantityType = (QuantityItemType)costKind.Value;
            string area = XmlUtility.ImportElement(resourceElement, "ProducingArea");
            string supplier = XmlUtility.ImportElement(resourceElement, "Supplier");
            int? provider = XmlUtility.ImportElementInt(resourceElement, "Provider");
            string code2 = XmlUtility.ImportElement(resourceElement, "StandardCode");
            string norm = XmlUtility.ImportElement(resourceElement, "NormLibrary");
            bool mainFlag = XmlUtility.ImportElement(resourceElement, "MainMaterialFlag", false);

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ");

            m_dic人材机汇总表新ID[resourceElement] = m_int人材机汇总表临时IID;

            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程人材机汇总表新旧ID字典[elementDWGC] = new Dictionary<int, int>();
            }
            // A repeated ResourceID within a unit overwrites the earlier mapping, so later
            // references resolve to the last row.
            m_dic单位工程人材机汇总表新旧ID字典[elementDWGC][resourceID] = m_int人材机汇总表临时IID;

            dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            dicTemp["Ord"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicTemp["MATCODE"] = Utility.GetSQLStringForNullable(code);
            dicTemp["MATNAME"] = Utility.GetSQLStringForNullable(name);
            dicTemp["TYPESPECS"] = Utility.GetSQLStringForNullable(spec);
            dicTemp["Unit"] = Utility.GetSQLStringForNullable(unit);
            dicTemp["UNITPRICE"] = Utility.GetSQLStringForNullable(rate);
            dicTemp["NUMBER"] = Utility.GetSQLStringForNullable(quantity);
            dicTemp["PRICE"] = Utility.GetSQLStringForNullable(addup);
            dicTemp["ProducingArea"] = Utility.GetSQLStringForNullable(area);
            dicTemp["Supplier"] = Utility.GetSQLStringForNullable(supplier);
            dicTemp["StandardCode"] = Utility.GetSQLStringForNullable(code2);
            dicTemp["NormLibrary"] = Utility.GetSQLStringForNullable(norm);
            dicTemp["Provider"] = Utility.GetSQLStringForNullable(provider);
            // CostKind is stored as CATEGORY, and MainMaterialFlag as isZYCL.
            dicTemp["CATEGORY"] = Utility.GetSQLStringForNullable(costKind);
            dicTemp["isZYCL"] = Utility.GetSQLStringForNullable(mainFlag);
            dicTemp["Remark"] = Utility.GetSQLStringForNullable(remark);

            string sql = Utility.GetInsertSql("RCJHZ", dicTemp);
            this.m_listSqlite.Add(sql);

            m_int人材机汇总表临时IID++;
        }

        // 导入工程信息某个节点的数据
        private void ImportUnitProjectData_RCJHZ_PB(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Items never registered by the first pass are skipped; the first pass registers every
            // ResourceItem, so this only guards direct calls.
            if (!m_dic人材机汇总表新ID.ContainsKey(qdrootElement)) return;
            int int人材机汇总ID = m_dic人材机汇总表新ID[qdrootElement];
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement resourceElement = (XmlElement)qdrootElement.ChildNodes[i];

                // Only ResourceUsage children become ratio rows.
                if (resourceElement.Name == "ResourceUsage")
                {
                    ImportUnitProjectData_RCJHZ_PB_One(elementDWGC, int人材机汇总ID, resourceElement, (i + 1));
                }
            }
        }

        // 导入工程信息某个节点的数据
        private void ImportUnitProjectData_RCJHZ_PB_One(XmlElement elementDWGC, int nodeParentID, XmlElement resourceElement, int nXH)
        {
            // Usage defaults to "0" when absent; a non-numeric value makes decimal.Parse throw
            // FormatException.
            decimal? usage = decimal.Parse(XmlUtility.ImportElement(resourceElement, "Usage", "0"));
            int resourceID = XmlUtility.ImportElement(resourceElement, "ResourceID", 0);

            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
            }
            else
            {
                Dictionary<int, int> dic工料机 = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
                // Components whose ResourceID was not registered for this unit are skipped without
                // a row or an ID. For example, if item ResourceID 15 got RCJHZ ID 40 and component
                // ResourceID 7 got ID 22, the row stores RCJID 40 and ResourceID 22.
                if (dic工料机.ContainsKey(resourceID))
                {
                    int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

                    Dictionary<string, string> dicTemp = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ_PB");
                    dicTemp["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                    dicTemp["Ord"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                    dicTemp["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                    dicTemp["RCJID"] = Utility.GetSQLStringForNullable(nodeParentID);
                    dicTemp["ResourceID"] = Utility.GetSQLStringForNullable(dic工料机[resourceID]);
                    dicTemp["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
                    dicTemp["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                    dicTemp["Usage"] = Utility.GetSQLStringForNullable(usage);

                    string sql = Utility.GetInsertSql("RCJHZ_PB", dicTemp);
                    this.m_listSqlite.Add(sql);

                    m_int人材机汇总配材料消耗表临时IID++;
                }
            }
        }
        #endregion
    }
}
