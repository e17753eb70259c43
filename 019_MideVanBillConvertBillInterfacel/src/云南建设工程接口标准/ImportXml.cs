/*
 * Imports a Yunnan construction-cost exchange XML file into a SQLite database by turning each
 * element it recognises into INSERT or UPDATE statements. ImportInterfaceData creates and opens
 * the database and then opens the file. ReadXmlFile checks the root header, writes the project
 * tree into BIDUNITPROJ, walks every tree node for its tables, and finally updates BidFile and
 * Bid_InviteShow. Statements collect in m_listSqlite and go to FlushPool2 after each table. Row
 * IDs come from per-table counters, and dictionaries keyed by XmlElement carry those IDs from
 * parent rows to child rows, so resources must be read before bill items and the OtherTable before
 * its detail tables.
 */
using System;
using System.Collections.Generic;
using MideVan.BillConvert.API;
using System.Xml;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.SqliteToJson;


//在导入动作之前检查文件是否合法，是正确的标准接口文件且与导入类型一致
//通过接口导入项目数据
namespace MideVan.BillConvert.BillInterfacelToSqlite.云南建设工程接口标准
{
    using Utility = MideVan.BillConvert.DataBase.Utility;
    using ApiUtility = MideVan.BillConvert.API.Utility;
    using 其他项目类型 = MideVan.BillConvert.API.其他项目.NodeType;

    /// <summary>
    /// Holds all state for one import run. The ID counters below start at 1 when the object is
    /// built, and only the tree counter is reset during a run. The XmlElement-keyed maps are
    /// cleared per tree node, except the tree map itself.
    /// </summary>
    public class ImportXml : Import_Base
    {
        /// <summary>
        /// Stored by ImportInterfaceData. Later read to fetch Config text and version for BidFile
        /// and to write the standard's numeric value into SasaXmlID.
        /// </summary>
        private Enum接口标准 m_enum清单接口标准;
        /// <summary>
        /// The file type the caller asked for. ReadXmlFile passes it to CheckValid, which compares
        /// it with the file's FileType attribute before anything is written.
        /// </summary>
        private Enum大采购文件类型 m_emun清单文件类型;

        /// <summary>
        /// Written unchanged into BidFile.QdUnitPriceExpr. Its terms name the same unit-cost
        /// columns (UnitRGF, UnitCLF, UnitSBF, UnitJXF, UnitGLF, UnitLR) that the bill-item and
        /// measure inserts fill.
        /// </summary>
        private string str综合单价组成公式 = "UnitRGF+UnitCLF+UnitSBF+UnitJXF+UnitGLF+UnitLR";
        /// <summary>
        /// Written into both ZBS_EBSVersion and AppVer of BidFile, so the two columns always carry
        /// the same value after an import.
        /// </summary>
        private string str导入代码版本号 = "1.0.0.210818";
        /// <summary>
        /// Maps every project-tree element (the ConstructProject root, each SingleProject and each
        /// UnitProject) to its BIDUNITPROJ ID. SaveBidStructure fills it and ImportAllDWGCData
        /// iterates it. Every later row takes its Unit_ID from here through the indexer, so an
        /// element that was never registered raises KeyNotFoundException.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程对应新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// BQTitle/BQItem element to Item_Main ID. Cleared per tree node.
        /// ImportUnitProjectData_Item_Main_GCNR reads it to find the parent bill ID of norms and
        /// analysis rows.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程分项分项新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Measure element to ITEM_MEASURE ID, filled by both measure tables. A Measure2Item is
        /// looked up with the indexer in GCNR, so it must be registered before its children are
        /// read.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程技术组织措施新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// OtherItem element to Item_Other ID. The day-work and detail importers find the ID of
        /// their parent Item_Other row through this map.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程其他项目新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Per tree node, the OtherItem element last seen for each CostKind. A later item of the
        /// same kind replaces an earlier one, so detail tables attach to the last one.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<其他项目类型, XmlElement>> m_dic单位工程其他项目类型字典 = new Dictionary<XmlElement, Dictionary<其他项目类型, XmlElement>>();
        /// <summary>
        /// ResourceItem element to RCJHZ ID. ImportUnitProjectData_RCJHZ_PB uses it to give each
        /// mix usage the ID of the resource that owns it.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic人材机汇总表新ID = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Per tree node, the file's own ResourceID mapped to the new RCJHZ ID. Norm usages and mix
        /// usages translate their ResourceID references through it. If two resources share a
        /// ResourceID, the later one wins.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<int, int>> m_dic单位工程人材机汇总表新旧ID字典 = new Dictionary<XmlElement, Dictionary<int, int>>();
        private int 单价计算的小数位数 = 2;
        /// <summary>
        /// Places used by ApiUtility.DoubleRound when measure prices and main-material prices are
        /// computed as rate times quantity.
        /// </summary>
        private int 合价计算的小数位数 = 2;
        private int m_XH = 1;
        /// <summary>
        /// Tree-node ID counter. SaveBidStructure resets it to 1, so the root row always gets ID 1.
        /// </summary>
        private int m_int临时ID = 1;
        /// <summary>
        /// This counter and the ones below start at 1 and only increase. IDs therefore keep rising
        /// across all tree nodes of one run, and each table's IDs stay distinct. A second run on
        /// the same instance continues from the previous values.
        /// </summary>
        private int m_int分部分项临时ID = 1;
        /// <summary>
        /// Shared by Measure2Table and Measure1Table because both write ITEM_MEASURE. With five
        /// Measure2 rows, the first Measure1 row gets ID 6.
        /// </summary>
        private int m_int技术组织措施临时ID = 1;
        private int m_int其他项目临时ID = 1;
        /// <summary>
        /// Shared by day-work rows and all four other-item detail tables, which all insert into
        /// Item_Other_Detail.
        /// </summary>
        private int m_int其他项目明细项临时ID = 1;
        private int m_int发包人供应材料临时ID = 1;
        private int m_int主材材料临时ID = 1;
        /// <summary>
        /// Shared by the fee-summary group and the project-summary group, since both insert into
        /// 计价程序组_汇总.
        /// </summary>
        private int m_int计价程序分组表临时ID = 1;
        /// <summary>
        /// Shared by the RegulateTaxTable and Summary imports, whose rows both go to ProjPrice.
        /// </summary>
        private int m_int计价程序明细表临时ID = 1;
        private int m_int不计税设备费表临时ID = 1;
        private int m_int人材机汇总表临时IID = 1;
        private int m_int人材机汇总配材料消耗表临时IID = 1;
        private int m_int清单工料分析表临时ID = 1;
        private int m_int清单定额子目分析表临时ID = 1;
        private int m_int清单定额子目含量分析表临时ID = 1;
        private bool m_Prompt = false;
        /// <summary>
        /// Pending SQL statements. Every importer appends to this list, and FlushPool2 is handed
        /// the list after each table.
        /// </summary>
        private List<string> m_listSqlite = new List<string>();
        /// <summary>
        /// Created in ImportInterfaceData for the target file and closed there on both the success
        /// and the failure path.
        /// </summary>
        private SqliteDatabase m_sqliteDatabase = null;

        /// <summary>
        /// 导入
        /// </summary>
        public override int ImportInterfaceData(string strFileName, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile)
        {
            // Kept in fields because ReadXmlFile receives only the XmlDocument and needs both
            // values later.
            m_enum清单接口标准 = enum清单接口标准;
            m_emun清单文件类型 = emun清单文件类型;
            // CreateSqlite runs on the path before SqliteDatabase is opened on the same path, so
            // the target file exists first.
            CreateSqlite(strSqliteFile);
            m_sqliteDatabase = new SqliteDatabase(strSqliteFile, "", false);

            // OpenXmlFile's result decides the return code. ReadXmlFile records its own outcome in
            // m_readxmlFileSucc and m_readErrorInfo.
            bool isok= OpenXmlFile(strFileName);
            // Returns 0 on success and 1 on failure, closing the connection in both branches.
            if (isok)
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
        /// 读接口文件，导入数据库
        /// </summary>
        /// <param name="theXmlDoc"></param>
        protected override void ReadXmlFile(System.Xml.XmlDocument theXmlDoc)
        {
            // The document element must be ConstructProject. CheckValid confirms this before any
            // statement is built.
            System.Xml.XmlElement rootElement = theXmlDoc.DocumentElement;
            // Validation runs again here even if the caller already used the public CheckValid, so
            // a mismatched file never reaches the database.
            if (!CheckValid(rootElement, m_emun清单文件类型))
            {
                m_readxmlFileSucc = false;
                return;
            }

            try
            {
                // Clears leftovers from any earlier run so they are not replayed with this file's
                // statements.
                m_listSqlite.Clear();

                // Empties BIDUNITPROJ before the tree is rebuilt with IDs starting at 1. No other
                // table is cleared here.
                string strDeleteSql = "Delete From BIDUNITPROJ";
                m_listSqlite.Add(strDeleteSql);

                // The tree must be written first. It fills the element-to-ID map that every later
                // importer uses for Unit_ID.
                SaveBidStructure(rootElement);
                // The tree rows are flushed before the per-node import starts, so later statements
                // referring to these IDs run after them.
                m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                // Walks every tree node registered by SaveBidStructure. A false result stops the
                // run without the base-info update.
                if (!ImportAllDWGCData())
                {
                    m_readxmlFileSucc = false;
                    return;
                }
                // Queues the BidFile and Bid_InviteShow updates, which the final FlushPool2 call
                // below sends with true as its second argument.
                if (!UpdateProjectData_BaseInfo(rootElement))
                {
                    m_readxmlFileSucc = false;
                    return;
                }
                m_sqliteDatabase.FlushPool2(m_listSqlite, true);
            }
            catch (Exception ex)
            {
                // Only the exception message, prefixed with a newline, reaches m_readErrorInfo.
                // The full exception goes to the log.
                m_readErrorInfo = Environment.NewLine + ex.Message;
                Logger.AddLog(GetType().FullName + "[ReadXmlFile]执行异常：", ex);
               
                m_readxmlFileSucc = false;
                return;
            }
            // Reached only when validation passed, no step returned false and nothing threw.
            m_readxmlFileSucc = true;

        }

        public override bool CheckValid(string str接口文件, Enum大采购文件类型 emun清单文件类型)
        {
            // Loads the file into the shared xmlDoc field. With XmlResolver null, external DTDs
            // and entities are not fetched. A missing file or malformed XML throws from Load,
            // which this method does not catch.
            this.xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(str接口文件);
            System.Xml.XmlElement rootElement = xmlDoc.DocumentElement;
            return CheckValid(rootElement, emun清单文件类型);

        }

        private bool CheckValid(System.Xml.XmlElement rootElement, Enum大采购文件类型 emun清单文件类型)
        {
            // A root other than ConstructProject is rejected first, with a message and a log entry
            // naming the root found.
            if (rootElement.Name != "ConstructProject")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "不可识别的接口文件！";
                Logger.AddLog(GetType().FullName + "[CheckValid]rootElement.Name =[" + rootElement.Name + "]不可识别的接口文件！", null);
               
                return false;
            }

            // Standard must match this exact text, and StandardVer must be exactly "2.0" or "2.1".
            // For example, "2.10" or "2" is rejected.
            string strstandard = ApiUtility.ImportElement(rootElement, "Standard");
            string strstandardver = ApiUtility.ImportElement(rootElement, "StandardVer");
            if (strstandard != "云南省工程造价数据交换标准" ||
                (strstandardver != "2.0" && strstandardver != "2.1"))
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您选择的不是云南省接口文件，请在计价软件新建工程时选择云南省模板生成接口文件重新导入！";
                return false;
            }
            // BillStd 2008 becomes 1 before the enum cast, so the cast yields enum value 1 instead
            // of 2008.
            System.Nullable<int> intBillStd = ApiUtility.ImportElementInt(rootElement, "BillStd");
            if (intBillStd == 2008) intBillStd = 1;
            // A missing BillStd gets the same "not 2013" message as a wrong one.
            if (!intBillStd.HasValue)
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您导入的投标接口文件不是2013清单，请重新导入2013清单的接口文件！";
                return false;
            }
            清单规范标准 em清单规范标准 = (清单规范标准)intBillStd.Value;
            // Only N2013清单规范 passes. Every other bill standard stops the import here.
            if (em清单规范标准 != 清单规范标准.N2013清单规范)
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您导入的投标接口文件不是2013清单，请重新导入2013清单的接口文件！";
                return false;
            }
            bool bFullCost = ApiUtility.ImportElement(rootElement, "IsFullCost", false);
            string strFileType = ApiUtility.ImportElement(rootElement, "FileType");
            // Requested type to FileType: 工程量清单 needs "0", 清单预算报价 needs "1", and 清单总评标价 or 投标总控价
            // need "2".
            if (emun清单文件类型 == Enum大采购文件类型.工程量清单 && strFileType != "0")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是工程量清单接口，请选择正确的工程量清单接口！";
                return false;
            }
            if (emun清单文件类型 == Enum大采购文件类型.清单预算报价 && strFileType != "1")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是清单报价接口，请选择正确的清单报价接口！";
                return false;
            }
            if ((emun清单文件类型 == Enum大采购文件类型.清单总评标价 || emun清单文件类型 == Enum大采购文件类型.投标总控价)
                && strFileType != "2")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是清单控制价接口，请选择正确的清单控制价接口！";
                return false;
            }
            // 投标总评标价 is always refused, and so is an empty or missing FileType. Any other
            // requested type passes with any non-empty FileType.
            if (emun清单文件类型 == Enum大采购文件类型.投标总评标价 || string.IsNullOrEmpty(strFileType))
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "未知文件类型，请确认导入的工程量清单还是报价信息！";
                return false;
            }
            return true;
        }

        private void SaveBidStructure(System.Xml.XmlElement rootElement)
        {
            // Root row: ID 1, ParentNodeID 0, type 标段工程. After the increment, the counter minus
            // one is the root's ID, which becomes the parent of its children.
            m_int临时ID = 1;
            int parentID = 0;
            SaveBidStructure标段工程One(rootElement, parentID);
            m_int临时ID++;

            // Pre-order numbering: root 1, first SingleProject 2, its UnitProjects 3 and 4, next
            // SingleProject 5. Each child gets the ID written just before its subtree.
            int n最高层_ParentID = m_int临时ID - 1;
            SaveBidStructure单项工程(rootElement.ChildNodes, n最高层_ParentID);
        }

        /// <summary>
        /// Recurses through SingleProject levels, and UnitProject is a leaf. Other element names
        /// are skipped. The foreach casts every child to XmlElement, so the children must all be
        /// elements, or an InvalidCastException ends the import.
        /// </summary>
        private void SaveBidStructure单项工程(XmlNodeList xmlNodeList, int intParentID)
        {
            foreach (System.Xml.XmlElement dataElement in xmlNodeList)
            {
                if (dataElement.Name == "SingleProject")
                {
                    SaveBidStructure单项工程One(dataElement, intParentID);
                    m_int临时ID++;

                    // The counter was incremented after this SingleProject was written, so minus
                    // one gives its ID, and its children nest under it.
                    int n最高层_ParentID = m_int临时ID - 1;
                    SaveBidStructure单项工程(dataElement.ChildNodes, n最高层_ParentID);
                }
                else if (dataElement.Name == "UnitProject")
                {
                    SaveBidStructure单位工程One(dataElement, intParentID, 工程节点类型.单位工程);
                    m_int临时ID++;
                }
            }
        }

        private void SaveBidStructure标段工程One(System.Xml.XmlElement elementDWGC, int intParentID)
        {
            SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.标段工程);
        }

        private void SaveBidStructure单项工程One(System.Xml.XmlElement elementDWGC, int intParentID)
        {
            SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.单项工程);
        }

        /// <summary>
        /// Writes one BIDUNITPROJ row per tree element, with UIIndex, ID, ZB_ID and Unit_ID all set
        /// to the current counter. DomainType defaults to 1 when absent. The caller increments the
        /// counter afterwards.
        /// </summary>
        private void SaveBidStructure单位工程One(System.Xml.XmlElement elementDWGC, int intParentID, 工程节点类型 enum工程节点类型)
        {
            string strCode = ApiUtility.ImportElement(elementDWGC, "Code");
            string strName = ApiUtility.ImportElement(elementDWGC, "Name");
            int n专业类别 = ApiUtility.ImportElement(elementDWGC, "DomainType", 1);
            double? d_工程总造价 = ApiUtility.ImportElement_Double(elementDWGC, "Total");
            double? d_不可竞争费 = ApiUtility.ImportElement_Double(elementDWGC, "NoncompetitiveCost");

            // Starts from the table's not-null columns with their defaults, so any column not set
            // below still receives a valid value.
            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");
            
            // Registered before the insert. Every later importer finds this node's ID through the
            // element reference, not through its Code.
            m_dic单位工程对应新ID字典[elementDWGC] = m_int临时ID;
            dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dic_field_value["ZB_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic_field_value["ProjCode"] = Utility.GetSQLStringForNullable(strCode);
            dic_field_value["ProjName"] = Utility.GetSQLStringForNullable(strName);
            dic_field_value["ItemType"] = Utility.GetSQLStringForNullable((int)enum工程节点类型);
            dic_field_value["ZYLB"] = Utility.GetSQLStringForNullable(n专业类别);

            dic_field_value["TotalPrice"] = Utility.GetSQLStringForNullable(d_工程总造价);
            dic_field_value["QT_UnComp"] = Utility.GetSQLStringForNullable(d_不可竞争费);

            string strSql = Utility.GetInsertSql("BIDUNITPROJ", dic_field_value);
            m_listSqlite.Add(strSql);
        }

        private bool UpdateProjectData_BaseInfo(System.Xml.XmlElement rootElement)
        {
            // Case-insensitive dictionaries for the two UPDATE statements. The where dictionaries
            // stay empty, so neither update names a row condition.
            Dictionary<string, string> dic_filed_value_bidfile = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> where_filed_value_bidfile = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dic_filed_value_bid_invite = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> where_filed_value_bid_invite = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);


            string strProjCode = ApiUtility.ImportElement(rootElement, "Code");
            string strProjName = ApiUtility.ImportElement(rootElement, "Name");
            string strTenderee = ApiUtility.ImportElement(rootElement, "Tenderee");
            string strTendereeProxy = ApiUtility.ImportElement(rootElement, "TendereeProxy");

            
            string strstandard = ApiUtility.ImportElement(rootElement, "Standard");
            string strstandardver = ApiUtility.ImportElement(rootElement, "StandardVer");
            System.Nullable<int> intFileType = ApiUtility.ImportElementInt(rootElement, "FileType");
            string strInterfaceCode = ApiUtility.ImportElement(rootElement, "InterfaceCode");
            bool bIsFullCost = ApiUtility.ImportElement(rootElement, "IsFullCost", false);
            System.Nullable<int> intBillStd = ApiUtility.ImportElementInt(rootElement, "BillStd");
            // BillStd is mapped exactly as in CheckValid. Calling .Value is only reached after
            // CheckValid has confirmed the value exists.
            if (intBillStd == 2008) intBillStd = 1;
            清单规范标准 em清单规范标准 = (清单规范标准)intBillStd.Value;
            
            string strGenSoftName = ApiUtility.ImportElement(rootElement, "GenSoftName");
            string strGneSoftVer = ApiUtility.ImportElement(rootElement, "GneSoftVer");
            string str锁卡锁号 = ApiUtility.ImportElement(rootElement, "CCLockGuid");
            string strCPUSN = ApiUtility.ImportElement(rootElement, "CPUSn");
            string strMACSN = ApiUtility.ImportElement(rootElement, "MACSn");
            string strIDESN = ApiUtility.ImportElement(rootElement, "IDESn");
            int? n计税方式 = ApiUtility.ImportElementInt(rootElement, "TaxType");

            // TenderInfo is optional. When it is absent, none of the bidder fields below are set,
            // and m_d总造价 keeps its previous value.
            XmlElement tenderInro = rootElement.SelectSingleNode("TenderInfo") as System.Xml.XmlElement;
            if (tenderInro != null)
            {
                string strTenderer = ApiUtility.ImportElement(tenderInro, "Tenderer");
                //投标金额，工期，保证金，投标单位
                double d_TotalPrice = ApiUtility.ImportElement(tenderInro, "Total", 0.0);
                int? n_Duration = ApiUtility.ImportElementInt(tenderInro, "Duration");
                double? d_Deposit = ApiUtility.ImportElement_Double(tenderInro, "Deposit");
                string str_Quality = ApiUtility.ImportElement(tenderInro, "Quality");
                int? n担保方式 = ApiUtility.ImportElementInt(rootElement, "SuretyKind");
                double? d不可竞争费 = ApiUtility.ImportElement_Double(tenderInro, "NoncompetitiveCost");

                dic_filed_value_bidfile["EntPrsName"] = Utility.GetSQLStringForNullable(strTenderer);
                dic_filed_value_bidfile["TotalPrice"] = Utility.GetSQLStringForNullable(d_TotalPrice);
                // Nullable ToString gives an empty string for a missing Duration or Deposit, so
                // these columns receive "" rather than null.
                dic_filed_value_bidfile["GQ"] = Utility.GetSQLStringForNullable(n_Duration.ToString());
                dic_filed_value_bidfile["BZJ"] = Utility.GetSQLStringForNullable(d_Deposit.ToString());
                dic_filed_value_bidfile["ZLCN"] = Utility.GetSQLStringForNullable(str_Quality);
                dic_filed_value_bidfile["DBLX"] = Utility.GetSQLStringForNullable(n担保方式.ToString());
                dic_filed_value_bidfile["QT_UnComp"] = Utility.GetSQLStringForNullable(d不可竞争费);

                // The tender total is also kept in m_d总造价 for the base class, but only when
                // TenderInfo exists.
                m_d总造价 = d_TotalPrice;
            }

            // BidType is fixed to 标段工程 and BidStatus to 3 for every imported file.
            dic_filed_value_bidfile["BidType"] = Utility.GetSQLStringForNullable((int)工程节点类型.标段工程);
            dic_filed_value_bidfile["FileType"] = Utility.GetSQLStringForNullable(intFileType);
            dic_filed_value_bidfile["IDE_SN"] = Utility.GetSQLStringForNullable(strIDESN);
            dic_filed_value_bidfile["CPU_SN"] = Utility.GetSQLStringForNullable(strCPUSN);
            dic_filed_value_bidfile["CDSN"] = Utility.GetSQLStringForNullable(strMACSN);

            dic_filed_value_bidfile["InterfaceCode"] = Utility.GetSQLStringForNullable(strInterfaceCode);
            dic_filed_value_bidfile["BillStd"] = Utility.GetSQLStringForNullable(intBillStd);
            dic_filed_value_bidfile["BidStatus"] = Utility.GetSQLStringForNullable(3);
            dic_filed_value_bidfile["IsFullCost"] = Utility.GetSQLStringForNullable(bIsFullCost);
            dic_filed_value_bidfile["CalcTaxType"] = Utility.GetSQLStringForNullable(n计税方式);
            dic_filed_value_bidfile["TBInterfaceStdName"] = Utility.GetSQLStringForNullable(strstandard);
            dic_filed_value_bidfile["TBInterfaceStdVerson"] = Utility.GetSQLStringForNullable(strstandardver);
            
            dic_filed_value_bidfile["ZBS_JK_StandardName"] = Utility.GetSQLStringForNullable(strstandard);
            dic_filed_value_bidfile["ZBS_JK_Version"] = Utility.GetSQLStringForNullable(strstandardver);
            dic_filed_value_bidfile["EntprsBidID"] = Utility.GetSQLStringForNullable(str锁卡锁号);

            dic_filed_value_bidfile["GenSoftVersion"] = Utility.GetSQLStringForNullable(strGneSoftVer);
            dic_filed_value_bidfile["GenSoftName"] = Utility.GetSQLStringForNullable(strGenSoftName);
            // UIVersion and UIConfig come from Config for the standard passed to
            // ImportInterfaceData, not from the XML.
            dic_filed_value_bidfile["UIVersion"] = Utility.GetSQLStringForNullable(Config.GetXmlVersion(m_enum清单接口标准));
            dic_filed_value_bidfile["UIConfig"] = Utility.GetSQLStringForNullable(Config.GetXmlText(m_enum清单接口标准));
            dic_filed_value_bidfile["ZBS_EBSVersion"] = Utility.GetSQLStringForNullable(str导入代码版本号);
            dic_filed_value_bidfile["AppVer"] = Utility.GetSQLStringForNullable(str导入代码版本号);
            // The numeric value of the chosen standard enum.
            dic_filed_value_bidfile["SasaXmlID"] = Utility.GetSQLStringForNullable((int)m_enum清单接口标准);
            dic_filed_value_bidfile["QdUnitPriceExpr"] = Utility.GetSQLStringForNullable(str综合单价组成公式);

            string strSql = Utility.GetUpdateSql("BidFile", dic_filed_value_bidfile, where_filed_value_bidfile);
            m_listSqlite.Add(strSql);
            
            //bid_invite保留字段
            dic_filed_value_bid_invite["ProjCode"] = Utility.GetSQLStringForNullable(strProjCode);
            dic_filed_value_bid_invite["ProjName"] = Utility.GetSQLStringForNullable(strProjName);
            dic_filed_value_bid_invite["InviteBid"] = Utility.GetSQLStringForNullable(strTenderee);
            dic_filed_value_bid_invite["Agent"] = Utility.GetSQLStringForNullable(strTendereeProxy);

            strSql = Utility.GetUpdateSql("Bid_InviteShow", dic_filed_value_bid_invite, where_filed_value_bid_invite);
            m_listSqlite.Add(strSql);
            
            return true;
        }
        
       
        /// <summary>
        /// 导入所有单位工程的数据
        /// </summary>
        private bool ImportAllDWGCData()
        {
            // Each registered tree node, whether root, SingleProject or UnitProject, goes through
            // the same ImportUnitProjectData. The result returned is the one from the last call.
            bool b = true;
            foreach (KeyValuePair<XmlElement, int> kvp in m_dic单位工程对应新ID字典)
            {
                XmlElement dwgcElement = kvp.Key;

                if (dwgcElement.Name == "UnitProject")
                {
                    b = ImportUnitProjectData(dwgcElement);
                }
                else if (dwgcElement.Name == "SingleProject")
                {
                    b = ImportUnitProjectData(dwgcElement);
                }
                else if (dwgcElement.Name == "ConstructProject")
                {
                    b = ImportUnitProjectData(dwgcElement);
                }

            }
            return b;
        }

        /// <summary>
        /// Runs twice over the node's direct children. The first pass handles only Resource, so the
        /// ResourceID map is complete before any norm usage in the second pass needs it.
        /// </summary>
        private bool ImportUnitProjectData(XmlElement elementDWGC)
        {
            // Per-node maps are cleared so lookups never match elements of another node. The ID
            // counters are not reset, so IDs continue from the previous node.
            m_dic单位工程分项分项新ID字典.Clear();
            m_dic单位工程技术组织措施新ID字典.Clear();
            m_dic单位工程其他项目新ID字典.Clear();
            m_dic单位工程其他项目类型字典.Clear();
            m_dic人材机汇总表新ID.Clear();
            m_dic单位工程人材机汇总表新旧ID字典.Clear();
            
            //人材机汇总表
            foreach (XmlElement dataElement in elementDWGC.ChildNodes)
            {
                if (dataElement.Name == "Resource")
                {
                    ImportUnitProjectData_RCJHZ(elementDWGC, dataElement);
                    //flush
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
            }
            // Second pass, in document order. OtherTable must come before the detail tables and
            // DayWorkTable of the same node, because they look up the OtherItem rows it registers.
            foreach (XmlElement dataElement in elementDWGC.ChildNodes)
            {
                //分部分项导入
                if (dataElement.Name == "BQTable")
                {
                    // Resets m_XH before each bill or measure table. The item importers add one
                    // per non-title row.
                    m_XH = 1;
                    ImportUnitProjectData_Item_Main(elementDWGC, dataElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                //技术组织措施导入
                else if (dataElement.Name == "Measure2Table")
                {
                    m_XH = 1;
                    m_Prompt = false;
                    ImportUnitProjectData_Item_Measure(elementDWGC, dataElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                //单价计价的技术组织措施导入
                else if (dataElement.Name == "Measure1Table")
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Measure_Other(elementDWGC, dataElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                //其他项目导入
                else if (dataElement.Name == "OtherTable")
                {
                    ImportUnitProjectData_Item_Other(elementDWGC, dataElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (dataElement.Name == "ProvisionalPriceTable")
                {
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, dataElement, 其他项目类型.暂列金额);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (dataElement.Name == "MaterialProvisionalPriceTable")
                {
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, dataElement, 其他项目类型.材料暂估价);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (dataElement.Name == "ProjProvisionalPriceTable")
                {
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, dataElement, 其他项目类型.专业工程暂估价);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (dataElement.Name == "HeadContractorServiceFeeTable")
                {
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, dataElement, 其他项目类型.总承包服务费);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (dataElement.Name == "DayWorkTable")
                {
                    // No flush follows here. Day-work statements stay in the list and go out with
                    // the next table's flush or the final one.
                    ImportUnitProjectData_Item_Other_DayWork(elementDWGC, dataElement);
                }
                //发包人供应材料表导入
                else if (dataElement.Name == "EmployerMaterialTable")
                {
                    ImportUnitProjectData_JGCL(elementDWGC, dataElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                //主材材料表导入
                else if (dataElement.Name == "MainMaterialTable")
                {
                    ImportUnitProjectData_MainMaterial(elementDWGC, dataElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                //不计税设备_工程设备
                else if (dataElement.Name == "EquipmentDutyFreeTable")
                {
                    ImportUnitProjectData_EquipmentDutyFree(elementDWGC, dataElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                //费用汇总
                else if (dataElement.Name == "RegulateTaxTable")
                {
                    // Fee-summary rows are imported only under a UnitProject. The same table under
                    // the root or a SingleProject is ignored.
                    if (elementDWGC.Name == "UnitProject")
                    {
                        ImportProjectData_Item_GFSJ(elementDWGC, dataElement);
                        m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    }
                }
                //工程总价_汇总
                else if (dataElement.Name == "Summary")
                {
                    // Project-summary rows are imported for every node type, and they also write
                    // totals back into that node's BIDUNITPROJ row.
                    ImportProjectData_Item_Summary(elementDWGC, dataElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
            }
            return true;
        }
        
        

        #region 导入分部分项

        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Top-level bill rows use parent ID 0.
            int parentID = 0;
            ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement.ChildNodes, parentID);
        }
        /// <summary>
        /// 导入分部分项清单（包括清单标题）
        /// </summary>
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            // Depth-first over BQTitle and BQItem. Other names are skipped, so Norms and
            // BQPriceAnalysisItem under a BQItem are left to GCNR. Children must be elements,
            // because a non-element gives null and a NullReferenceException.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                System.Xml.XmlElement qdTitleElement = qdXmlNodeList[i] as System.Xml.XmlElement;
                if (!(qdTitleElement.Name == "BQTitle" || qdTitleElement.Name == "BQItem"))
                    continue;

                ImportUnitProjectData_Item_Main_One(elementDWGC, intParentID, qdTitleElement);

                m_int分部分项临时ID++;
                if (qdTitleElement.HasChildNodes)
                {
                    // The row just written has the counter value minus one, and it becomes the
                    // parent of the nested titles and items.
                    int n最高层_ParentID = m_int分部分项临时ID - 1;
                    ImportUnitProjectData_Item_Main(elementDWGC, qdTitleElement.ChildNodes, n最高层_ParentID);
                }
            }
        }

        /// <summary>
        /// 导入分部分项清单标题或明细项
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="intParentID"></param>
        /// <param name="itemmainElement"></param>
        private void ImportUnitProjectData_Item_Main_One(XmlElement elementDWGC, int intParentID, System.Xml.XmlElement itemmainElement)
        {
            // Writes one Item_Main row for a bill title or item, registers its ID, then imports
            // its norms and analysis rows.
            string strCode = ApiUtility.ImportElement(itemmainElement, "Code");
            string strName = ApiUtility.ImportElement(itemmainElement, "Name");
            string strFeature = ApiUtility.ImportElement(itemmainElement, "Feature");
            // Normalises line breaks to CRLF. "a\nb" becomes "a\r\nb", and "a\r\nb" first becomes
            // "a\r\r\nb", then "a\r\nb" again.
            strFeature = strFeature.Replace("\n", "\r\n");
            strFeature = strFeature.Replace("\r\r", "\r");
            string strSysCode = "";
            int? n序号;
            n序号 = null;
            bool bTitle = false;
            // A title keeps its whole code as SysCode and has no SeqCode.
            if (itemmainElement.Name == "BQTitle")
            {
                strSysCode = strCode;
                bTitle = true;
            }
            else
            {//BQItem
                //去掉后面3位是数字
                int n截取长度 = 3;
                if (strCode.Length <= n截取长度)
                {
                    strSysCode = strCode;
                    n序号 = null;
                }
                else
                {
                    strSysCode = strCode.Substring(0, strCode.Length - n截取长度);
                    string str后三位 = strCode.Substring(strCode.Length - n截取长度, n截取长度);
                    if (Is字符串由数字组成(str后三位))
                        n序号 = System.Convert.ToInt32(str后三位);
                    else
                    {
                        strSysCode = strCode;
                    }
                }
            }
            string strUnit = ApiUtility.ImportElement(itemmainElement, "Unit");
            bool bISEVALITEM = false;
            double? d_数量表达式 = ApiUtility.ImportElement_Double(itemmainElement, "Quantity");

            bool bIsPriceCeiling = false;
            // TopUnitPrice is read only when IsPriceCeiling is true. Otherwise the column gets 0.
            double? d_单价或控制价 = 0;
            bool bNormZC = false;
            string strRemark = ApiUtility.ImportElement(itemmainElement, "Remark");
            bIsPriceCeiling = ApiUtility.ImportElement(itemmainElement, "IsPriceCeiling", false);
            if (bIsPriceCeiling)
            {
                d_单价或控制价 = ApiUtility.ImportElement_Double(itemmainElement, "TopUnitPrice");
            }


            double? d_Rate = ApiUtility.ImportElement_Double(itemmainElement, "Rate");
            double? d_Price = ApiUtility.ImportElement_Double(itemmainElement, "Total");
            double? d_UnitRGF = ApiUtility.ImportElement_Double(itemmainElement, "LaborRate");
            double? d_UnitCLF = ApiUtility.ImportElement_Double(itemmainElement, "MaterialRate");
            double? d_UnitJXF = ApiUtility.ImportElement_Double(itemmainElement, "MachineRate");
            double? d_UnitCLFZGJ = ApiUtility.ImportElement_Double(itemmainElement, "MainMaterialRate");
            double? d_UnitSBF = ApiUtility.ImportElement_Double(itemmainElement, "FixtureRate");
            double? d_UnitGLF = ApiUtility.ImportElement_Double(itemmainElement, "OverheadRate");
            double? d_UnitLR = ApiUtility.ImportElement_Double(itemmainElement, "ProfitRate");
            double? d_UnitRisk = ApiUtility.ImportElement_Double(itemmainElement, "RiskRate");
            double? d_暂估价 = ApiUtility.ImportElement_Double(itemmainElement, "ProvisionalPrice");
            double? d_暂估价合计 = ApiUtility.ImportElement_Double(itemmainElement, "ProvisionalTotal");
            bool b有暂估栏位 = itemmainElement.HasAttribute("ProvisionalTotal");

            double? d_UnitAQWMSG = ApiUtility.ImportElement_Double(itemmainElement, "AQWMSGRate");
            double? d_UnitGF = ApiUtility.ImportElement_Double(itemmainElement, "RegulateRate");
            double? d_UnitSJ = ApiUtility.ImportElement_Double(itemmainElement, "TaxRate");
            double? d_UnitZZSF = ApiUtility.ImportElement_Double(itemmainElement, "QTCSRate");
            double? d_UnitJS = ApiUtility.ImportElement_Double(itemmainElement, "LSSSRate");

            // The owning tree node must be registered, because the indexer throws for an unknown
            // element.
            int nDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");
            // Registered before the insert so GCNR, called below, can find this row's ID as the
            // parent of its norms.
            m_dic单位工程分项分项新ID字典[itemmainElement] = m_int分部分项临时ID;
            dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nDWGCID);
            dic_field_value["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic_field_value["IsTitle"] = Utility.GetSQLStringForNullable(bTitle);
            // QuantityItemType 100 marks titles and 101 marks items. The same codes are used for
            // the measure tables.
            dic_field_value["QuantityItemType"] = Utility.GetSQLStringForNullable(bTitle ? 100 : 101);
            dic_field_value["Ord"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dic_field_value["SysCode"] = Utility.GetSQLStringForNullable(strSysCode);
            dic_field_value["SeqCode"] = Utility.GetSQLStringForNullable(n序号);
            dic_field_value["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dic_field_value["SysName"] = Utility.GetSQLStringForNullable(strName);
            dic_field_value["ItemName"] = Utility.GetSQLStringForNullable(strFeature);
            dic_field_value["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            // NumberExpr keeps the quantity as text, or "" when missing. Number keeps it as a
            // nullable numeric value.
            dic_field_value["NumberExpr"] = Utility.GetSQLStringForNullable(d_数量表达式.ToString());
            dic_field_value["Number"] = Utility.GetSQLStringForNullable(d_数量表达式);
            dic_field_value["ISEVALITEM"] = Utility.GetSQLStringForNullable(bISEVALITEM);
            dic_field_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            dic_field_value["IsPriceCeiling"] = Utility.GetSQLStringForNullable(bIsPriceCeiling);

            dic_field_value["TopUnitPrice"] = Utility.GetSQLStringForNullable(d_单价或控制价);
            // Rate fills both UnitPrice and UserDefUnitPrice. Price is taken from Total as given,
            // not recomputed from rate and quantity.
            dic_field_value["UnitPrice"] = Utility.GetSQLStringForNullable(d_Rate);
            dic_field_value["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(d_Rate);
            dic_field_value["Price"] = Utility.GetSQLStringForNullable(d_Price);
            dic_field_value["UnitRGF"] = Utility.GetSQLStringForNullable(d_UnitRGF);
            dic_field_value["UnitCLF"] = Utility.GetSQLStringForNullable(d_UnitCLF);
            dic_field_value["UnitJXF"] = Utility.GetSQLStringForNullable(d_UnitJXF);
            dic_field_value["UnitZCF"] = Utility.GetSQLStringForNullable(d_UnitCLFZGJ);
            dic_field_value["UnitSBF"] = Utility.GetSQLStringForNullable(d_UnitSBF);
            dic_field_value["UnitGLF"] = Utility.GetSQLStringForNullable(d_UnitGLF);
            dic_field_value["UnitLR"] = Utility.GetSQLStringForNullable(d_UnitLR);
            dic_field_value["UnitRisk"] = Utility.GetSQLStringForNullable(d_UnitRisk);
            dic_field_value["UnitZGJ"] = Utility.GetSQLStringForNullable(d_暂估价);
            dic_field_value["ZGJ"] = Utility.GetSQLStringForNullable(d_暂估价合计);

            dic_field_value["UnitAQWMSG"] = Utility.GetSQLStringForNullable(d_UnitAQWMSG);
            dic_field_value["UnitGF"] = Utility.GetSQLStringForNullable(d_UnitGF);
            dic_field_value["UnitSJ"] = Utility.GetSQLStringForNullable(d_UnitSJ);

            dic_field_value["UnitZZCSF"] = Utility.GetSQLStringForNullable(d_UnitZZSF);
            dic_field_value["UnitJSCSF"] = Utility.GetSQLStringForNullable(d_UnitJS);

            string strSql = Utility.GetInsertSql("Item_Main", dic_field_value);
            m_listSqlite.Add(strSql);
            if (!bTitle)
            {
                m_XH++;
            }
            // Any child element triggers GCNR, but GCNR returns at once for titles, so only items
            // get norm and analysis rows.
            if (itemmainElement.ChildNodes.Count > 0)
            {
                //导入定额子目及清单工料
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement);
            }
        }

        /// <summary>
        /// 导入清单下的定额子目及清单工料
        /// </summary>
        private void ImportUnitProjectData_Item_Main_GCNR(XmlElement elementDWGC, XmlElement itemmainElement)
        {
            // Resolves the parent row ID and LX (0 bill, 1 measure). Then it routes each Norms
            // child to the norm importer and each BQPriceAnalysisItem child to the analysis
            // importer.
            int n工料序号 = 0;
            int int父清单ID = 0;
            int int父清单类型 = 0;
            // A BQItem is looked up only in the bill map. One not found there, such as a BQItem
            // read from a Measure2Table, gets parent ID 0 and LX 0.
            if (itemmainElement.Name == "BQItem")
            {
                if (m_dic单位工程分项分项新ID字典.ContainsKey(itemmainElement))
                {
                    int父清单ID = m_dic单位工程分项分项新ID字典[itemmainElement];
                    int父清单类型 = 0;
                }
                else
                {
                    int父清单类型 = 0;
                }
            }
            else if (itemmainElement.Name == "Measure2Item")
            {
                // A Measure2Item uses the indexer, so it must already be registered by
                // ImportUnitProjectData_Item_Measure_One.
                int父清单ID = m_dic单位工程技术组织措施新ID字典[itemmainElement];
                int父清单类型 = 1;
            }
            else
            {
                return;
            }

            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement childElement = itemmainElement.ChildNodes[i] as System.Xml.XmlElement;
                if (childElement.Name == "Norms")
                {
                    ImportUnitProjectData_Item_Main_定额子目(elementDWGC, int父清单ID, int父清单类型, childElement);
                }
                else if (childElement.Name == "BQPriceAnalysisItem")
                {
                    // Numbers the analysis rows 1, 2, 3 in document order, ignoring Norms
                    // siblings.
                    n工料序号++;
                    ImportUnitProjectData_Item_Main_工料机_One(elementDWGC, int父清单ID, int父清单类型, n工料序号, childElement);
                }
            }
        }
        
        /// <summary>
        /// 导入定额子目及含量
        /// </summary>
        private void ImportUnitProjectData_Item_Main_定额子目(XmlElement elementDWGC, int int父清单ID, int int父清单类型, XmlElement itemmainElement)
        {
            // Every child of a Norms element is treated as one norm and must be an element. Its
            // 1-based position is passed along.
            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement normElement = itemmainElement.ChildNodes[i] as System.Xml.XmlElement;
                ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, i + 1, normElement, int父清单ID, int父清单类型);
            }
        }



        /// <summary>
        /// Writes one ITEM_MAIN_GCNR row for a norm under a bill or measure item, then its resource
        /// usages, which refer back to this row's ID.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_定额子目_One(XmlElement elementDWGC, int nXH, System.Xml.XmlElement normElement, int int父清单ID, int int父清单类型)
        {
            string strCode = ApiUtility.ImportElement(normElement, "Code");
            string strName = ApiUtility.ImportElement(normElement, "Name");
            string strUnit = ApiUtility.ImportElement(normElement, "Unit");
            double? d_src数量表达式 = ApiUtility.ImportElement_Double(normElement, "Quantity");
            double? d_单价 = ApiUtility.ImportElement_Double(normElement, "Rate");
            double? d_合价 = ApiUtility.ImportElement_Double(normElement, "Total");
            double? d_UnitRGF = ApiUtility.ImportElement_Double(normElement, "LaborRate");
            double? d_UnitCLF = ApiUtility.ImportElement_Double(normElement, "MaterialRate");
            double? d_UnitJXF = ApiUtility.ImportElement_Double(normElement, "MachineRate");
            double? d_UnitCLFZGJ = ApiUtility.ImportElement_Double(normElement, "MainMaterialRate");
            double? d_UnitSBF = ApiUtility.ImportElement_Double(normElement, "FixtureRate");
            double? d_UnitGLF = ApiUtility.ImportElement_Double(normElement, "OverheadRate");
            double? d_UnitLR = ApiUtility.ImportElement_Double(normElement, "ProfitRate");
            double? d_UnitRisk = ApiUtility.ImportElement_Double(normElement, "RiskRate");

            double? d_UnitGF = ApiUtility.ImportElement_Double(normElement, "RegulateRate");
            double? d_UnitSJ = ApiUtility.ImportElement_Double(normElement, "TaxRate");
            double? d_UnitAQWMSG = ApiUtility.ImportElement_Double(normElement, "AQWMSGRate");
            double? d_UnitJS = ApiUtility.ImportElement_Double(normElement, "LSSSRate");
            double? d_UnitZZSF = ApiUtility.ImportElement_Double(normElement, "QTCSRate");

            string strRemark = ApiUtility.ImportElement(normElement, "Remark");
            int nUnitDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            // Norm rows are flat, with ParentNodeID 0. Their link to the bill or measure row goes
            // through Item_MainID and LX.
            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR");

            dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dic_field_value["Ord"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dic_field_value["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            dic_field_value["LX"] = Utility.GetSQLStringForNullable(int父清单类型);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitDWGCID);
            dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            dic_field_value["QUOTCODE"] = Utility.GetSQLStringForNullable(strCode);
            dic_field_value["QUOTNAME"] = Utility.GetSQLStringForNullable(strName);
            dic_field_value["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dic_field_value["NUMBER"] = Utility.GetSQLStringForNullable(d_src数量表达式);
            dic_field_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            dic_field_value["UNITPRICE"] = Utility.GetSQLStringForNullable(d_单价);
            dic_field_value["Price"] = Utility.GetSQLStringForNullable(d_合价);
            dic_field_value["UnitRGF"] = Utility.GetSQLStringForNullable(d_UnitRGF);
            dic_field_value["UnitCLF"] = Utility.GetSQLStringForNullable(d_UnitCLF);
            dic_field_value["UnitJXF"] = Utility.GetSQLStringForNullable(d_UnitJXF);
            dic_field_value["UnitZCF"] = Utility.GetSQLStringForNullable(d_UnitCLFZGJ);
            dic_field_value["UnitSBF"] = Utility.GetSQLStringForNullable(d_UnitSBF);
            dic_field_value["UnitGLF"] = Utility.GetSQLStringForNullable(d_UnitGLF);
            dic_field_value["UnitLR"] = Utility.GetSQLStringForNullable(d_UnitLR);
            dic_field_value["UnitRisk"] = Utility.GetSQLStringForNullable(d_UnitRisk);
            // In this table, AQWMSGRate is stored in the UnitDTTZF column rather than UnitAQWMSG.
            dic_field_value["UnitDTTZF"] = Utility.GetSQLStringForNullable(d_UnitAQWMSG);
            dic_field_value["UnitGF"] = Utility.GetSQLStringForNullable(d_UnitGF);
            dic_field_value["UnitSJ"] = Utility.GetSQLStringForNullable(d_UnitSJ);
            dic_field_value["UnitZZCSF"] = Utility.GetSQLStringForNullable(d_UnitZZSF);
            dic_field_value["UnitJSCSF"] = Utility.GetSQLStringForNullable(d_UnitJS);

            string strSql = Utility.GetInsertSql("ITEM_MAIN_GCNR", dic_field_value);
            m_listSqlite.Add(strSql);
            
            // After the increment, the counter minus one is this norm's ID, and the usages below
            // store it as ZMID.
            m_int清单定额子目分析表临时ID++;
            int n最高层_ParentID = m_int清单定额子目分析表临时ID - 1;

            if (normElement.ChildNodes.Count > 0)
            {
                for (int i = 0; i < normElement.ChildNodes.Count; i++)
                {
                    System.Xml.XmlElement normHLElement = normElement.ChildNodes[i] as System.Xml.XmlElement;
                    // Only NormResUsageItem children are imported as usages. Other children of a
                    // norm are ignored.
                    if (normHLElement.Name == "NormResUsageItem")
                    {
                        ImportUnitProjectData_Item_Main_定额子目_含量_One(elementDWGC, n最高层_ParentID, int父清单ID, int父清单类型, i + 1, normHLElement);
                    }
                }
            }
        }

        /// <summary>
        /// 导入清单工料
        /// </summary>
        private void ImportUnitProjectData_Item_Main_工料机_One(XmlElement elementDWGC, int int父清单ID, int int父清单类型, int nXH, System.Xml.XmlElement resourceElement)
        {
            // Writes one ITEM_MAIN_RCJ analysis row under a bill or measure item, with the same
            // parent ID and LX as its norms.
            string strCode = ApiUtility.ImportElement(resourceElement, "Code");
            string strName = ApiUtility.ImportElement(resourceElement, "Name");
            string strUnit = ApiUtility.ImportElement(resourceElement, "Unit");
            string strSpec = ApiUtility.ImportElement(resourceElement, "XHGG");

            double? d_UnitPrice = ApiUtility.ImportElement_Double(resourceElement, "Rate");
            double? d_Quantity = ApiUtility.ImportElement_Double(resourceElement, "Quantity");
            double? d_Total = ApiUtility.ImportElement_Double(resourceElement, "Total");
            
            bool bProvisional = ApiUtility.ImportElement(resourceElement, "IsProvisional", false);
            string strPriceAnlysContent = "";
            // ProvisionalCode is read only for provisional materials. Otherwise ZGCLBM gets an
            // empty string.
            if (bProvisional)
                strPriceAnlysContent = ApiUtility.ImportElement(resourceElement, "ProvisionalCode");
            string strRemark = ApiUtility.ImportElement(resourceElement, "Remark");
            int nUnitDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_RCJ");

            dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dic_field_value["Ord"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dic_field_value["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            dic_field_value["LX"] = Utility.GetSQLStringForNullable(int父清单类型);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitDWGCID);
            dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            dic_field_value["MATCODE"] = Utility.GetSQLStringForNullable(strCode);
            dic_field_value["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            dic_field_value["TYPESPECS"] = Utility.GetSQLStringForNullable(strSpec);
            dic_field_value["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dic_field_value["UNITPRICE"] = Utility.GetSQLStringForNullable(d_UnitPrice);
            dic_field_value["NUMBER"] = Utility.GetSQLStringForNullable(d_Quantity);
            dic_field_value["PRICE"] = Utility.GetSQLStringForNullable(d_Total);
            dic_field_value["isZGCL"] = Utility.GetSQLStringForNullable(bProvisional);
            dic_field_value["ZGCLBM"] = Utility.GetSQLStringForNullable(strPriceAnlysContent);
            dic_field_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            string strSql = Utility.GetInsertSql("ITEM_MAIN_RCJ", dic_field_value);
            m_listSqlite.Add(strSql);

            m_int清单工料分析表临时ID++;
        }

        /// <summary>
        /// Writes one usage row linking a norm to an RCJHZ resource. Usages whose resource cannot
        /// be resolved are dropped without a row.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_定额子目_含量_One(XmlElement elementDWGC, int int父子目ID, int int父清单ID, int int父清单类型, int nXH, System.Xml.XmlElement normHLElement)
        {
            double? d_Usage = ApiUtility.ImportElement_Double(normHLElement, "Usage");

            // ResourceID defaults to 0. A usage without it matches only a resource that was
            // registered with ResourceID 0 or none.
            int n人材机ID = ApiUtility.ImportElement(normHLElement, "ResourceID", 0);

            bool b主要材料 = ApiUtility.ImportElement(normHLElement, "IsMainMat", false);
            bool b计算主材 = ApiUtility.ImportElement(normHLElement, "IsCalcMat", false);
            // Returns without writing when this node has no Resource table or the ResourceID is
            // unknown. The counter is not advanced, so no ID is skipped.
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                //没找到对应人材机
                return;
            }
            Dictionary<int, int> dic单位工程资源行新旧ID = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (!dic单位工程资源行新旧ID.ContainsKey(n人材机ID))
            {
                //没找到对应人材机
                return;
            }

            int nUnitDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR_USAGE");
            dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
            dic_field_value["Ord"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
            dic_field_value["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            dic_field_value["ZMID"] = Utility.GetSQLStringForNullable(int父子目ID);
            dic_field_value["ZMLX"] = Utility.GetSQLStringForNullable(int父清单类型);

            // Translates the file's resource number into the new RCJHZ ID. If ResourceID 57 was
            // registered as RCJHZ row 12, RCJID becomes 12.
            dic_field_value["RCJID"] = Utility.GetSQLStringForNullable(dic单位工程资源行新旧ID[n人材机ID]);

            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitDWGCID);
            dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            dic_field_value["CLL"] = Utility.GetSQLStringForNullable(d_Usage);
            dic_field_value["IsMainMat"] = Utility.GetSQLStringForNullable(b主要材料);
            dic_field_value["IsCalcMat"] = Utility.GetSQLStringForNullable(b计算主材);
            string strSql = Utility.GetInsertSql("ITEM_MAIN_GCNR_USAGE", dic_field_value);
            m_listSqlite.Add(strSql);

            m_int清单定额子目含量分析表临时ID++;
        }

        #endregion

        #region 导入技术组织措施项
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Top-level measure rows use parent ID 0.
            int parentID = 0;
            ImportUnitProjectData_Item_Measure(elementDWGC, qdrootElement.ChildNodes, parentID);
        }
        /// <summary>
        /// 导入技术组织措施（包括措施标题）
        /// </summary>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                System.Xml.XmlElement qdTitleElement = qdXmlNodeList[i] as System.Xml.XmlElement;
                // Accepts Measure2Title, Measure2Item and BQItem, so bill-style items inside a
                // Measure2Table become measure rows too.
                if (!(qdTitleElement.Name == "Measure2Title" || qdTitleElement.Name == "Measure2Item" || qdTitleElement.Name == "BQItem"))
                    continue;

                ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, qdTitleElement);

                m_int技术组织措施临时ID++;
                if (qdTitleElement.HasChildNodes)
                {
                    // The row just written has the counter value minus one, and it parents the
                    // nested measure elements.
                    int n最高层_ParentID = m_int技术组织措施临时ID - 1;
                    ImportUnitProjectData_Item_Measure(elementDWGC, qdTitleElement.ChildNodes, n最高层_ParentID);
                }
            }
        }

        /// <summary>
        /// 导入技术组织措施项清单标题或明细项
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="intParentID"></param>
        /// <param name="itemmainElement"></param>
        private void ImportUnitProjectData_Item_Measure_One(XmlElement elementDWGC, int intParentID, System.Xml.XmlElement itemmainElement)
        {
            // Writes one ITEM_MEASURE row (ITEMTYPE 0) for a Measure2 title or item, registers its
            // ID, then imports norms and analysis rows under it.
            string strCode = ApiUtility.ImportElement(itemmainElement, "Code");
            string strName = ApiUtility.ImportElement(itemmainElement, "Name");
            string strFeature = ApiUtility.ImportElement(itemmainElement, "Feature");
            // Same CRLF normalisation as bill items.
            strFeature = strFeature.Replace("\n", "\r\n");
            strFeature = strFeature.Replace("\r\r", "\r");
            string strSysCode = "";
            int? n序号;
            n序号 = null;
            bool bTitle = false;
            // Titles keep their whole code. Items split off a trailing three-digit sequence
            // exactly as bill items do.
            if (itemmainElement.Name == "Measure2Title")
            {
                strSysCode = strCode;
                bTitle = true;
            }
            else
            {
                //去掉后面3位是数字
                int n截取长度 = 3;
                if (strCode.Length <= n截取长度)
                {
                    strSysCode = strCode;
                    n序号 = null;
                }
                else
                {
                    strSysCode = strCode.Substring(0, strCode.Length - n截取长度);
                    string str后三位 = strCode.Substring(strCode.Length - n截取长度, n截取长度);
                    if (Is字符串由数字组成(str后三位))
                        n序号 = System.Convert.ToInt32(str后三位);
                    else
                    {
                        strSysCode = strCode;
                    }
                }
            }

            string strUnit = ApiUtility.ImportElement(itemmainElement, "Unit");

            bool bISEVALITEM = false;
            double? d_数量表达式 = ApiUtility.ImportElement_Double(itemmainElement, "Quantity");

            bool bIsPriceCeiling = false;
            double? d_单价或控制价 = 0;
            bool bNormZC = false;
             
            string strRemark = ApiUtility.ImportElement(itemmainElement, "Remark");
            bIsPriceCeiling = ApiUtility.ImportElement(itemmainElement, "IsPriceCeiling", false);
            if (bIsPriceCeiling)
            {
                //控制价
                d_单价或控制价 = ApiUtility.ImportElement_Double(itemmainElement, "TopUnitPrice");
            }
            double? d_Price = ApiUtility.ImportElement_Double(itemmainElement, "Total");
            double? d_UnitRGF = ApiUtility.ImportElement_Double(itemmainElement, "LaborRate");
            double? d_UnitCLF = ApiUtility.ImportElement_Double(itemmainElement, "MaterialRate");
            double? d_UnitJXF = ApiUtility.ImportElement_Double(itemmainElement, "MachineRate");
            double? d_UnitCLFZGJ = ApiUtility.ImportElement_Double(itemmainElement, "MainMaterialRate");
            double? d_UnitSBF = ApiUtility.ImportElement_Double(itemmainElement, "FixtureRate");
            double? d_UnitGLF = ApiUtility.ImportElement_Double(itemmainElement, "OverheadRate");
            double? d_UnitLR = ApiUtility.ImportElement_Double(itemmainElement, "ProfitRate");
            double? d_UnitRisk = ApiUtility.ImportElement_Double(itemmainElement, "RiskRate");
            double? d_暂估价 = ApiUtility.ImportElement_Double(itemmainElement, "ProvisionalPrice");
            double? d_暂估价合计 = ApiUtility.ImportElement_Double(itemmainElement, "ProvisionalTotal");
            bool b有暂估栏位 = itemmainElement.HasAttribute("ProvisionalTotal");

            double? d_UnitAQWMSG = ApiUtility.ImportElement_Double(itemmainElement, "AQWMSGRate");
            double? d_UnitGF = ApiUtility.ImportElement_Double(itemmainElement, "RegulateRate");
            double? d_UnitSJ = ApiUtility.ImportElement_Double(itemmainElement, "TaxRate");
            double? d_UnitZZSF = ApiUtility.ImportElement_Double(itemmainElement, "QTCSRate");
            double? d_UnitJS = ApiUtility.ImportElement_Double(itemmainElement, "LSSSRate");

            int nDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            // Registered before the insert because GCNR looks Measure2Item elements up in this map
            // with the indexer.
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            // ITEMTYPE 0 separates these rows from the Measure1 rows written with 1 into the same
            // table.
            dic_field_value["ITEMTYPE"] = Utility.GetSQLStringForNullable(0);
            dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nDWGCID);
            dic_field_value["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic_field_value["IsTitle"] = Utility.GetSQLStringForNullable(bTitle);
            dic_field_value["QuantityItemType"] = Utility.GetSQLStringForNullable(bTitle ? 100 : 101);
            dic_field_value["Ord"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dic_field_value["SysCode"] = Utility.GetSQLStringForNullable(strSysCode);
            dic_field_value["SeqCode"] = Utility.GetSQLStringForNullable(n序号);
            dic_field_value["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dic_field_value["SysName"] = Utility.GetSQLStringForNullable(strName);
            dic_field_value["ItemName"] = Utility.GetSQLStringForNullable(strFeature);
            dic_field_value["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dic_field_value["NumberExpr"] = Utility.GetSQLStringForNullable(d_数量表达式.ToString());
            // The quantity goes to Number08 here, not to Number as for bill items.
            dic_field_value["Number08"] = Utility.GetSQLStringForNullable(d_数量表达式);
            dic_field_value["ISEVALITEM"] = Utility.GetSQLStringForNullable(bISEVALITEM);
            dic_field_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            dic_field_value["IsPriceCeiling"] = Utility.GetSQLStringForNullable(bIsPriceCeiling);

            dic_field_value["TopUnitPrice"] = Utility.GetSQLStringForNullable(d_单价或控制价);
            // Total fills UnitPrice and UserDefUnitPrice. Price is Total times Quantity rounded to
            // 合价计算的小数位数 places: 12.5 and 4 give 50. The lifted product is null when either value
            // is missing.
            dic_field_value["UnitPrice"] = Utility.GetSQLStringForNullable(d_Price);
            dic_field_value["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(d_Price);
            dic_field_value["Price"] = Utility.GetSQLStringForNullable(ApiUtility.DoubleRound(d_Price * d_数量表达式, 合价计算的小数位数));
            dic_field_value["UnitRGF"] = Utility.GetSQLStringForNullable(d_UnitRGF);
            dic_field_value["UnitCLF"] = Utility.GetSQLStringForNullable(d_UnitCLF);
            dic_field_value["UnitJXF"] = Utility.GetSQLStringForNullable(d_UnitJXF);
            dic_field_value["UnitZCF"] = Utility.GetSQLStringForNullable(d_UnitCLFZGJ);
            dic_field_value["UnitSBF"] = Utility.GetSQLStringForNullable(d_UnitSBF);
            dic_field_value["UnitGLF"] = Utility.GetSQLStringForNullable(d_UnitGLF);
            dic_field_value["UnitLR"] = Utility.GetSQLStringForNullable(d_UnitLR);
            dic_field_value["UnitRisk"] = Utility.GetSQLStringForNullable(d_UnitRisk);
            dic_field_value["UnitZGJ"] = Utility.GetSQLStringForNullable(d_暂估价);
            dic_field_value["ZGJ"] = Utility.GetSQLStringForNullable(d_暂估价合计);

            dic_field_value["UnitAQWMSG"] = Utility.GetSQLStringForNullable(d_UnitAQWMSG);
            dic_field_value["UnitGF"] = Utility.GetSQLStringForNullable(d_UnitGF);
            dic_field_value["UnitSJ"] = Utility.GetSQLStringForNullable(d_UnitSJ);

            dic_field_value["UnitZZCSF"] = Utility.GetSQLStringForNullable(d_UnitZZSF);
            dic_field_value["UnitJSCSF"] = Utility.GetSQLStringForNullable(d_UnitJS);

            string strSql = Utility.GetInsertSql("ITEM_MEASURE", dic_field_value);
            m_listSqlite.Add(strSql);
            if (!bTitle)
            {
                m_XH++;
            }
            if (itemmainElement.ChildNodes.Count > 0)
            {
                //导入定额子目及清单工料
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement);
            }
        }
        #endregion
        #region 导入单价计价的技术组织措施项
        //单价措施项统一与技术组织措施项入库
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Measure1 rows start at parent ID 0 but share the measure counter and table with the
            // Measure2 rows.
            int parentID = 0;
            ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdrootElement.ChildNodes, parentID);
        }
        /// <summary>
        /// 导入单价计价技术组织措施（包括措施标题）
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                System.Xml.XmlElement qdTitleElement = qdXmlNodeList[i] as System.Xml.XmlElement;
                // Only Measure1Title and Measure1Item are imported. Other children are skipped,
                // and the recursion passes through imported elements only.
                if (qdTitleElement.Name == "Measure1Title" || qdTitleElement.Name == "Measure1Item")
                {
                    ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, qdTitleElement);

                    m_int技术组织措施临时ID++;
                    if (qdTitleElement.HasChildNodes)
                    {
                        int n最高层_ParentID = m_int技术组织措施临时ID - 1;
                        ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdTitleElement.ChildNodes, n最高层_ParentID);
                    }
                }
            }
        }

        /// <summary>
        /// 导入技术组织措施项清单标题或明细项
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="intParentID"></param>
        /// <param name="itemmainElement"></param>
        private void ImportUnitProjectData_Item_Measure_Other_One(XmlElement elementDWGC, int intParentID, System.Xml.XmlElement itemmainElement)
        {
            // Writes one ITEM_MEASURE row (ITEMTYPE 1, ZJFS 1) for a Measure1 title or item. Its
            // code is stored unsplit, with no SeqCode.
            string strCode = ApiUtility.ImportElement(itemmainElement, "Code");
            string strName = ApiUtility.ImportElement(itemmainElement, "Name");

            bool bTitle = false;
            if (itemmainElement.Name == "Measure1Title")
            {
                bTitle = true;
            }

            string strUnit = ApiUtility.ImportElement(itemmainElement, "Unit");

            bool bISEVALITEM = false;
            // CostBase plays the quantity's role here and fills both NumberExpr (as text) and
            // CostBase.
            double? d_数量表达式 = ApiUtility.ImportElement_Double(itemmainElement, "CostBase");

            string strsrsRemark = ApiUtility.ImportElement(itemmainElement, "Remark");
            bool bIsUnCompItem = ApiUtility.ImportElement(itemmainElement, "IsUnCompItem", false);
            double? d_费率 = ApiUtility.ImportElement_Double(itemmainElement, "CostRate");
            double? d_合价 = ApiUtility.ImportElement_Double(itemmainElement, "Total");
            double? d_实物量项目费 = ApiUtility.ImportElement_Double(itemmainElement, "Total");
            int nDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;
            dic_field_value["ITEMTYPE"] = Utility.GetSQLStringForNullable(1);
            dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nDWGCID);
            dic_field_value["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic_field_value["IsTitle"] = Utility.GetSQLStringForNullable(bTitle);
            dic_field_value["QuantityItemType"] = Utility.GetSQLStringForNullable(bTitle ? 100 : 101);
            dic_field_value["Ord"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dic_field_value["SysCode"] = Utility.GetSQLStringForNullable(strCode);
            dic_field_value["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dic_field_value["SysName"] = Utility.GetSQLStringForNullable(strName);
            dic_field_value["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dic_field_value["NumberExpr"] = Utility.GetSQLStringForNullable(d_数量表达式.ToString());
            dic_field_value["CostBase"] = Utility.GetSQLStringForNullable(d_数量表达式);

            // The rate is written to both FL and CostRate.
            dic_field_value["FL"] = Utility.GetSQLStringForNullable(d_费率);
            dic_field_value["CostRate"] = Utility.GetSQLStringForNullable(d_费率);

            dic_field_value["ISEVALITEM"] = Utility.GetSQLStringForNullable(bISEVALITEM);
            dic_field_value["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(bIsUnCompItem);
            dic_field_value["Remark"] = Utility.GetSQLStringForNullable(strsrsRemark);

            // Total fills both UnitPrice and Price, with no recomputation from base and rate.
            dic_field_value["UnitPrice"] = Utility.GetSQLStringForNullable(d_实物量项目费);
            dic_field_value["Price"] = Utility.GetSQLStringForNullable(d_合价);

            dic_field_value["ZJFS"] = Utility.GetSQLStringForNullable(1);
            string strSql = Utility.GetInsertSql("ITEM_MEASURE", dic_field_value);
            m_listSqlite.Add(strSql);
            if (!bTitle)
            {
                m_XH++;
            }
        }

        #endregion

        #region 导入其他项目        
        /// <summary>
        /// 导入其他项目
        /// </summary>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlElement rootElement)
        {
            int intParentID = 0;
            // -1 means no 暂估价 parent row exists yet. It is passed by ref through the whole
            // OtherTable recursion, so every level sees the same parent.
            int int暂估价父项ID = -1;
            m_XH = 1;
            ImportUnitProjectData_Item_Other(elementDWGC, rootElement.ChildNodes, intParentID, ref int暂估价父项ID);
        }
        /// <summary>
        /// Depth-first over OtherItem elements only. The counter advances after each item even when
        /// the item returned without writing a row.
        /// </summary>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, ref int int暂估价父项ID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                System.Xml.XmlElement qdXmlElement = qdXmlNodeList[i] as System.Xml.XmlElement;
                if (qdXmlElement.Name != "OtherItem")
                    continue;

                ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, qdXmlElement, ref int暂估价父项ID);

                m_int其他项目临时ID++;
                if (qdXmlElement.HasChildNodes)
                {
                    // The counter minus one is the ID of the item just handled, and its nested
                    // items take it as parent.
                    int n最高层_ParentID = m_int其他项目临时ID - 1;
                    ImportUnitProjectData_Item_Other(elementDWGC, qdXmlElement.ChildNodes, n最高层_ParentID, ref int暂估价父项ID);
                }
            }
        }
        /// <summary>
        /// Writes one Item_Other row. It also places 材料暂估价 and 专业工程暂估价 items under the 暂估价 row,
        /// writing that row first if a material item is reached before it.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_One(XmlElement elementDWGC, int intParentID, System.Xml.XmlElement dataElement, ref int int暂估价父项ID, bool b正在导入暂估价 = false)
        {
            string strCode = ApiUtility.ImportElement(dataElement, "Code");
            string strName = ApiUtility.ImportElement(dataElement, "Name");
            string strUnit = ApiUtility.ImportElement(dataElement, "Unit");
            string strCostBaseSM = ApiUtility.ImportElement(dataElement, "CostBase");
            System.Nullable<double> n_CostBase = null;
            double n2 = 0;
            // The cost base is parsed with double.TryParse. Text that does not parse keeps a null
            // BasePrice, and the original text is still saved in BasePriceExpr.
            if (double.TryParse(strCostBaseSM, out n2))
            {
                n_CostBase = n2;
            }

            double? d_Price = ApiUtility.ImportElement_Double(dataElement, "Total");
            double? d_CostRate = ApiUtility.ImportElement_Double(dataElement, "CostRate");
            string strRemark = ApiUtility.ImportElement(dataElement, "Remark");

            // CostKind defaults to 其他. A 不计价项 item gets price 0 whatever its Total says.
            其他项目类型 enum费用性质Kind = (其他项目类型)ApiUtility.ImportElement(dataElement, "CostKind", (int)其他项目类型.其他);
            if (enum费用性质Kind == 其他项目类型.不计价项)
                d_Price = 0;

            if (enum费用性质Kind == 其他项目类型.暂估价)
                b正在导入暂估价 = true;

            // A material item met before any 暂估价 row triggers a scan of its siblings, which writes
            // the 暂估价 item now and returns its ID, or -1 if none exists.
            if (int暂估价父项ID < 0
                && (enum费用性质Kind == 其他项目类型.材料暂估价 || enum费用性质Kind == 其他项目类型.专业工程暂估价))
            {
                if (int暂估价父项ID < 0 && !b正在导入暂估价)
                {
                    int暂估价父项ID = ImportUnitProjectData_Item_Other暂估价(elementDWGC, dataElement.ParentNode.ChildNodes, intParentID);
                }

            }

            // With a 暂估价 row known, material items use its ID as their parent instead of their own
            // level's parent.
            if (int暂估价父项ID > 0
               && (enum费用性质Kind == 其他项目类型.材料暂估价 || enum费用性质Kind == 其他项目类型.专业工程暂估价))
            {
                intParentID = int暂估价父项ID;
            }
            // The 暂估价 item was already written early. When the loop reaches it again, nothing is
            // inserted. Example with siblings A(其他), B(材料暂估价), C(暂估价): A=1, C=2, B=3 under 2, then
            // C is skipped and ID 4 is unused.
            if (int暂估价父项ID > 0 && enum费用性质Kind == 其他项目类型.暂估价)
            {
                //暂估价不重复入库
                return;
            }

            // A 暂估价 item met first records the ID it is about to get, so later material siblings
            // nest under it.
            if (int暂估价父项ID < 0 && enum费用性质Kind == 其他项目类型.暂估价)
            {
                int暂估价父项ID = m_int其他项目临时ID;
            }

            int nUnitDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other");
            // Registered before the insert so day-work and detail tables can find this row's ID.
            m_dic单位工程其他项目新ID字典[dataElement] = m_int其他项目临时ID;
            //记录单位工程对应的其他项目类型
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程其他项目类型字典[elementDWGC] = new Dictionary<其他项目类型, XmlElement>();
            }
            // Records this item as the one for its CostKind. A later item of the same kind
            // replaces it.
            m_dic单位工程其他项目类型字典[elementDWGC][enum费用性质Kind] = dataElement;

            dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitDWGCID);
            dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic_field_value["ITEMTYPE"] = Utility.GetSQLStringForNullable((int)enum费用性质Kind);
            dic_field_value["Ord"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
            dic_field_value["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dic_field_value["ItemName"] = Utility.GetSQLStringForNullable(strName);
            dic_field_value["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            // BasePrice gets the parsed number as text, or "" when parsing failed.
            dic_field_value["BasePrice"] = Utility.GetSQLStringForNullable(n_CostBase.ToString());
            dic_field_value["BasePriceExpr"] = Utility.GetSQLStringForNullable(strCostBaseSM);
            dic_field_value["Rate"] = Utility.GetSQLStringForNullable(d_CostRate);
            dic_field_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            dic_field_value["Price"] = Utility.GetSQLStringForNullable(d_Price);
            string strSql = Utility.GetInsertSql("Item_Other", dic_field_value);
            m_listSqlite.Add(strSql);
            m_XH++;
        }
        /// <summary>
        /// 先导入同级的暂估价父项，返回其ID
        /// </summary>
        private int ImportUnitProjectData_Item_Other暂估价(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            // Finds the first sibling OtherItem whose CostKind is 暂估价 and writes it at once. Items
            // with no CostKind are skipped, and so are any further 暂估价 siblings.
            int tmp其他项目父项ID = -1;
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                System.Xml.XmlElement dataElement = qdXmlNodeList[i] as System.Xml.XmlElement;
                if (dataElement.Name != "OtherItem")
                    continue;

                System.Nullable<int> n费用类型 = ApiUtility.ImportElementInt(dataElement, "CostKind");
                if (!n费用类型.HasValue)
                    continue;
                if (n费用类型 != (int)其他项目类型.暂估价)
                    continue;
                // Passing true and a fresh -1 makes the nested call take the 暂估价 branch and return
                // that row's ID in tmp其他项目父项ID.
                ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, dataElement, ref tmp其他项目父项ID, true);
                // Advances the counter so the material item being written next gets a new ID.
                m_int其他项目临时ID++;
                break;
            }
            return tmp其他项目父项ID;
        }
        /// <summary>
        /// 导入其他项目明细项（日工）
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlElement rootElement)
        {
            // Needs an OtherItem with CostKind 计日工 in this node's OtherTable. Without one, the
            // indexers throw, and ReadXmlFile's catch fails the import.
            Dictionary<其他项目类型, System.Xml.XmlElement> dic其他项目类型 = m_dic单位工程其他项目类型字典[elementDWGC];
            System.Xml.XmlElement xmldataDeliver = dic其他项目类型[其他项目类型.计日工];
            int intParentID = 0;
            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[xmldataDeliver];
            ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement.ChildNodes, intParentID, int其他项目父项ID);
        }
        /// <summary>
        /// Depth-first over DayWorkTitle and DayWorkItem. QDID always points at the 计日工 Item_Other
        /// row, while PID and ParentNodeID follow the nesting.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, int int其他项目父项ID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                System.Xml.XmlElement qdXmlElement = qdXmlNodeList[i] as System.Xml.XmlElement;
                if (qdXmlElement.Name != "DayWorkTitle" && qdXmlElement.Name != "DayWorkItem")
                    continue;

                ImportUnitProjectData_Item_Other_DayWork_One(elementDWGC, intParentID, int其他项目父项ID, qdXmlElement);

                m_int其他项目明细项临时ID++;
                if (qdXmlElement.HasChildNodes)
                {
                    // The counter minus one is the ID of the title just written, which becomes the
                    // parent of its nested items.
                    int n最高层_ParentID = m_int其他项目明细项临时ID - 1;
                    ImportUnitProjectData_Item_Other_DayWork(elementDWGC, qdXmlElement.ChildNodes, n最高层_ParentID, int其他项目父项ID);
                }
            }
        }
        private void ImportUnitProjectData_Item_Other_DayWork_One(XmlElement elementDWGC, int intParentID, int int其他项目父项ID, System.Xml.XmlElement dataElement)
        {
            string strCode = ApiUtility.ImportElement(dataElement, "Code");
            string strName = ApiUtility.ImportElement(dataElement, "Name");
            string strUnit = ApiUtility.ImportElement(dataElement, "Unit");
            double? d_Quantity = ApiUtility.ImportElement_Double(dataElement, "Quantity");
            double? d_UnitPrice = ApiUtility.ImportElement_Double(dataElement, "Rate");
            double? d_Price = ApiUtility.ImportElement_Double(dataElement, "Total");
            System.Nullable<int> n费用类型 = ApiUtility.ImportElementInt(dataElement, "CostKind");
            string strRemark = ApiUtility.ImportElement(dataElement, "Remark");
            bool bTitle = false;
            if (dataElement.Name == "DayWorkTitle")
            {
                bTitle = true;
            }

            int nUnitDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitDWGCID);
            dic_field_value["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
            dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic_field_value["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dic_field_value["Code"] = Utility.GetSQLStringForNullable(strCode);
            dic_field_value["XMMC"] = Utility.GetSQLStringForNullable(strName);
            dic_field_value["XHGG"] = Utility.GetSQLStringForNullable("");
            dic_field_value["DW"] = Utility.GetSQLStringForNullable(strUnit);
            dic_field_value["GCNR"] = Utility.GetSQLStringForNullable("");
            dic_field_value["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
            dic_field_value["UnitPrice"] = Utility.GetSQLStringForNullable(d_UnitPrice);
            dic_field_value["GCL"] = Utility.GetSQLStringForNullable(d_Quantity);
            dic_field_value["Price"] = Utility.GetSQLStringForNullable(d_Price);
            // Titles store CostKind 0. Items store 5 when the file's CostKind is 4 and 1
            // otherwise, including when it is missing.
            if (bTitle)
            {
                dic_field_value["CostKind"] = Utility.GetSQLStringForNullable(0);
            }
            else
            {
                dic_field_value["CostKind"] = Utility.GetSQLStringForNullable(n费用类型 == 4 ? 5 : 1);
            }
            dic_field_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            string strSql = Utility.GetInsertSql("Item_Other_Detail", dic_field_value);
            m_listSqlite.Add(strSql);
        }

        /// <summary>
        ///  其他项目导入（包括其他项目明细项）
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail(XmlElement elementDWGC, XmlElement rootElement, 其他项目类型 ntType)
        {
            // Throws when this node has no OtherTable entries yet. A missing entry for the
            // requested kind throws KeyNotFoundException from the indexer. Both end in
            // ReadXmlFile's catch.
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                throw new Exception("找不到其它项目MasterNode :" + 其他项目类型.暂列金额.ToString());
            }

            Dictionary<其他项目类型, System.Xml.XmlElement> dic其他项目类型 = m_dic单位工程其他项目类型字典[elementDWGC];
            System.Xml.XmlElement xmldataDeliver = dic其他项目类型[ntType];
            int n其他项目父项ID = m_dic单位工程其他项目新ID字典[xmldataDeliver];

            // Dispatches on the kind. A kind without a branch here imports nothing.
            if (ntType == 其他项目类型.暂列金额)
            {
                ImportUnitProjectData_Item_Other_Detail_暂列金额(elementDWGC, rootElement, n其他项目父项ID);
            }
            else if (ntType == 其他项目类型.材料暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_材料暂估价(elementDWGC, rootElement, n其他项目父项ID);
            }
            else if (ntType == 其他项目类型.专业工程暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(elementDWGC, rootElement, n其他项目父项ID);
            }
            else if (ntType == 其他项目类型.总承包服务费)
            {
                ImportUnitProjectData_Item_Other_Detail_总承包服务费(elementDWGC, rootElement, n其他项目父项ID);
            }

        }
        /// <summary>
        /// Each child becomes a flat detail row under the 暂列金额 item, with quantity 1. Price fills
        /// both BasePrice and Price, and IsFLZJ is false.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_暂列金额(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement dataElement = rootElement.ChildNodes[i] as System.Xml.XmlElement;
                string strCode = ApiUtility.ImportElement(dataElement, "Code");
                string strName = ApiUtility.ImportElement(dataElement, "Name");
                string strUnit = ApiUtility.ImportElement(dataElement, "Unit");
                string strRemark = ApiUtility.ImportElement(dataElement, "Remark");
                double? d_Price = ApiUtility.ImportElement_Double(dataElement, "Price");


                int nUnitDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitDWGCID);
                dic_field_value["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                dic_field_value["Code"] = Utility.GetSQLStringForNullable(strCode);
                dic_field_value["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dic_field_value["DW"] = Utility.GetSQLStringForNullable(strUnit);
                dic_field_value["GCNR"] = Utility.GetSQLStringForNullable("");
                dic_field_value["BJ_Percent"] = Utility.GetSQLStringForNullable(100);

                dic_field_value["GCL"] = Utility.GetSQLStringForNullable(1);
                dic_field_value["BasePrice"] = Utility.GetSQLStringForNullable(d_Price);
                dic_field_value["Price"] = Utility.GetSQLStringForNullable(d_Price);
                dic_field_value["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dic_field_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);

                string strSql = Utility.GetInsertSql("Item_Other_Detail", dic_field_value);
                m_listSqlite.Add(strSql); 

                m_int其他项目明细项临时ID++;
            }
        }

        /// <summary>
        /// Each child becomes a detail row under the 材料暂估价 item. ProvisionalPrice is the unit
        /// price, and CostKind is copied as given.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_材料暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement dataElement = rootElement.ChildNodes[i] as System.Xml.XmlElement;
                string strCode = ApiUtility.ImportElement(dataElement, "Code");
                string strName = ApiUtility.ImportElement(dataElement, "Name");
                string strUnit = ApiUtility.ImportElement(dataElement, "Unit");
                string strSpec = ApiUtility.ImportElement(dataElement, "Spec");
                string strRemark = ApiUtility.ImportElement(dataElement, "Remark");
                double? d_Quantity = ApiUtility.ImportElement_Double(dataElement, "Quantity");
                double? d_UnitPrice = ApiUtility.ImportElement_Double(dataElement, "ProvisionalPrice");
                double? d_BasePrice = ApiUtility.ImportElement_Double(dataElement, "BasePrice");
                double? d_Price = ApiUtility.ImportElement_Double(dataElement, "Total");
                System.Nullable<int> n费用类型KindDownload = ApiUtility.ImportElementInt(dataElement, "CostKind");

                int nUnitDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitDWGCID);
                dic_field_value["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                dic_field_value["Code"] = Utility.GetSQLStringForNullable(strCode);
                dic_field_value["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dic_field_value["XHGG"] = Utility.GetSQLStringForNullable(strSpec);
                dic_field_value["DW"] = Utility.GetSQLStringForNullable(strUnit);
                dic_field_value["GCNR"] = Utility.GetSQLStringForNullable("");
                dic_field_value["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dic_field_value["UnitPrice"] = Utility.GetSQLStringForNullable(d_UnitPrice);
                dic_field_value["GCL"] = Utility.GetSQLStringForNullable(d_Quantity);
                dic_field_value["BasePrice"] = Utility.GetSQLStringForNullable(d_BasePrice);
                dic_field_value["Price"] = Utility.GetSQLStringForNullable(d_Price);

                dic_field_value["CostKind"] = Utility.GetSQLStringForNullable(n费用类型KindDownload);
                dic_field_value["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dic_field_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);

                string strSql = Utility.GetInsertSql("Item_Other_Detail", dic_field_value);
                m_listSqlite.Add(strSql); 

                m_int其他项目明细项临时ID++;
            }
        }
        /// <summary>
        /// Each child becomes a detail row under the 专业工程暂估价 item. Content goes to GCNR, the unit
        /// is left empty, and quantity is 1.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement dataElement = rootElement.ChildNodes[i] as System.Xml.XmlElement;
                string strCode = ApiUtility.ImportElement(dataElement, "Code");
                string strName = ApiUtility.ImportElement(dataElement, "Name");
                string strContent = ApiUtility.ImportElement(dataElement, "Content");
                string strRemark = ApiUtility.ImportElement(dataElement, "Remark");
                double? d_Price = ApiUtility.ImportElement_Double(dataElement, "Price");
                double? d_BasePrice = ApiUtility.ImportElement_Double(dataElement, "BasePrice");

                int nUnitDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitDWGCID);
                dic_field_value["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dic_field_value["Code"] = Utility.GetSQLStringForNullable(strCode);
                dic_field_value["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dic_field_value["XHGG"] = Utility.GetSQLStringForNullable("");
                dic_field_value["DW"] = Utility.GetSQLStringForNullable("");
                dic_field_value["GCNR"] = Utility.GetSQLStringForNullable(strContent);
                dic_field_value["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dic_field_value["GCL"] = Utility.GetSQLStringForNullable(1);
                dic_field_value["BasePrice"] = Utility.GetSQLStringForNullable(d_BasePrice);
                dic_field_value["Price"] = Utility.GetSQLStringForNullable(d_Price);
                dic_field_value["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dic_field_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);

                string strSql = Utility.GetInsertSql("Item_Other_Detail", dic_field_value);
                m_listSqlite.Add(strSql); 

                m_int其他项目明细项临时ID++;
            }
        }
        /// <summary>
        /// Each child becomes a detail row under the 总承包服务费 item. Value is the base, CostRate
        /// replaces the fixed 100 in BJ_Percent, and IsFLZJ defaults to true.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement dataElement = rootElement.ChildNodes[i] as System.Xml.XmlElement;
                string strCode = ApiUtility.ImportElement(dataElement, "Code");
                string strName = ApiUtility.ImportElement(dataElement, "Name");
                string strContent = ApiUtility.ImportElement(dataElement, "Content");

                bool bIsFLZJ = ApiUtility.ImportElement(dataElement, "IsFLZJ", true);

                string strRemark = ApiUtility.ImportElement(dataElement, "Remark");
                double? d_BasePrice = ApiUtility.ImportElement_Double(dataElement, "Value");
                double? d_CostRate = ApiUtility.ImportElement_Double(dataElement, "CostRate");
                double? d_XMJZ = ApiUtility.ImportElement_Double(dataElement, "XMJZ");
                double? d_Price = ApiUtility.ImportElement_Double(dataElement, "Total");

                int nUnitDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitDWGCID);
                dic_field_value["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                dic_field_value["Code"] = Utility.GetSQLStringForNullable(strCode);
                dic_field_value["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dic_field_value["XHGG"] = Utility.GetSQLStringForNullable("");
                dic_field_value["DW"] = Utility.GetSQLStringForNullable("");
                dic_field_value["GCNR"] = Utility.GetSQLStringForNullable(strContent);
                dic_field_value["BJ_Percent"] = Utility.GetSQLStringForNullable(d_CostRate);

                dic_field_value["GCL"] = Utility.GetSQLStringForNullable(1);
                dic_field_value["BasePrice"] = Utility.GetSQLStringForNullable(d_BasePrice);
                dic_field_value["XMJZ"] = Utility.GetSQLStringForNullable(d_XMJZ);
                dic_field_value["Price"] = Utility.GetSQLStringForNullable(d_Price);

                dic_field_value["IsFLZJ"] = Utility.GetSQLStringForNullable(bIsFLZJ);
                dic_field_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);

                string strSql = Utility.GetInsertSql("Item_Other_Detail", dic_field_value);
                m_listSqlite.Add(strSql); 

                m_int其他项目明细项临时ID++;
            }
        }
        #endregion
        
        #region 导入计价程序分组表
        /// <summary>
        /// 费用汇总表导入
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Writes a 规费税金 group row (ProjectID 1) for this unit project, then every fee row
            // under it with that group's ID.
            int intParentID = 0;
            // Sequence number passed by ref, so numbering runs across all nesting levels in
            // pre-order: 1, 2 for a parent and its child, then 3.
            int nXH = 1;
            int int单位工程费用汇总表ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程费用汇总表ID);
            dic_field_value["ProjectID"] = Utility.GetSQLStringForNullable(1);//规费税金
            dic_field_value["Name"] = Utility.GetSQLStringForNullable("规费税金");

            string strSql = Utility.GetInsertSql("计价程序组_汇总", dic_field_value);
            m_listSqlite.Add(strSql);

            m_int计价程序分组表临时ID++;
            int int对应分组ID = m_int计价程序分组表临时ID - 1;

            ImportProjectData_Item_GFSJ(elementDWGC, qdrootElement.ChildNodes, int对应分组ID, intParentID, ref nXH);
        }

        /// <summary>
        /// 导入费用汇总节点及其子节点
        /// </summary>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {
            // Every child is imported whatever its name and must be an element. The detail counter
            // minus one gives the parent ID for nested items.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                System.Xml.XmlElement itemElement = qdXmlNodeList[i] as System.Xml.XmlElement;
                ImportProjectData_Item_GFSJ_One(elementDWGC, itemElement, int计价程序分组, intParentID, ref n序号);
                n序号++;
                m_int计价程序明细表临时ID++;
                if (itemElement.HasChildNodes)
                {
                    int n最高层_ParentID = m_int计价程序明细表临时ID - 1;
                    ImportProjectData_Item_GFSJ(elementDWGC, itemElement.ChildNodes, int计价程序分组, n最高层_ParentID, ref n序号);
                }
            }
        }

        /// <summary>
        /// 导入费用汇总节点
        /// </summary>
        private void ImportProjectData_Item_GFSJ_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号)
        {
            string strCode = ApiUtility.ImportElement(itemElement, "Code");
            string strName = ApiUtility.ImportElement(itemElement, "Name");
            double? d_CostRate = ApiUtility.ImportElement_Double(itemElement, "CostRate");
            double? d_CostBase = ApiUtility.ImportElement_Double(itemElement, "CostBase");

            double? d_Total = ApiUtility.ImportElement_Double(itemElement, "Total");
            string strCostExpr = ApiUtility.ImportElement(itemElement, "CostExpr");
            string strRemark = ApiUtility.ImportElement(itemElement, "Remark");
            string strCostBaseSM = ApiUtility.ImportElement(itemElement, "CostBaseSM");

            string strFYDH = "";
            string strField更新合价段 = "";
            // FYDH is set only for direct children of RegulateTaxTable: RegulateItem gets GF and
            // TaxItem gets SJ. Nested items and other names get an empty code.
            if (itemElement.ParentNode.Name == "RegulateTaxTable")
            {
                switch (itemElement.Name)
                {
                    case "RegulateItem": //规费
                        strFYDH = "GF";//规费
                        break;
                    case "TaxItem": //税金
                        strFYDH = "SJ";//税金
                        break;
                    default:
                        break;
                }
            }
            int nUnit_IDDWGC = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");
            dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dic_field_value["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            dic_field_value["XH"] = Utility.GetSQLStringForNullable(n序号);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_IDDWGC);
            dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic_field_value["BH"] = Utility.GetSQLStringForNullable(strCode);
            dic_field_value["FYMC"] = Utility.GetSQLStringForNullable(strName);
            dic_field_value["FYDH"] = Utility.GetSQLStringForNullable(strFYDH);
            
            dic_field_value["FL"] = Utility.GetSQLStringForNullable(d_CostRate);
            dic_field_value["BaseRate"] = Utility.GetSQLStringForNullable(d_CostBase);
            // CostExpr fills both JSJC and JSJC_EXP.
            dic_field_value["JSJC"] = Utility.GetSQLStringForNullable(strCostExpr);
            dic_field_value["JSJC_EXP"] = Utility.GetSQLStringForNullable(strCostExpr);
            dic_field_value["FYSZ"] = Utility.GetSQLStringForNullable(d_Total);
            dic_field_value["JSJC_SM"] = Utility.GetSQLStringForNullable(strCostBaseSM);
            dic_field_value["FYSM"] = Utility.GetSQLStringForNullable(strRemark);
            
            string strSql = Utility.GetInsertSql("ProjPrice", dic_field_value);
            m_listSqlite.Add(strSql); 
        }
        #endregion

        #region 导入工程总价表
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Writes a group row with an empty name, then every summary row in pre-order with a
            // continuous sequence number.
            int intParentID = 0;
            int n序号 = 1;
            int int工程总价_汇总ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(int工程总价_汇总ID);
            dic_field_value["ProjectID"] = Utility.GetSQLStringForNullable(1);
            dic_field_value["Name"] = Utility.GetSQLStringForNullable("");

            string strSql = Utility.GetInsertSql("计价程序组_汇总", dic_field_value);
            m_listSqlite.Add(strSql);

            m_int计价程序分组表临时ID++;
            int int对应分组ID = m_int计价程序分组表临时ID - 1;
            ImportProjectData_Item_Summary(elementDWGC, qdrootElement.ChildNodes, int对应分组ID, intParentID, ref n序号);
        }

        /// <summary>
        /// 导入计价程序组汇总节点及其子节点
        /// </summary>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {
            // Every child is imported whatever its name and must be an element. Each nested level
            // takes the ID of the row written just before it as parent.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                System.Xml.XmlElement itemElement = qdXmlNodeList[i] as System.Xml.XmlElement;
                ImportProjectData_Item_Summary_One(elementDWGC, itemElement, int计价程序分组, intParentID, ref n序号);
                n序号++;
                m_int计价程序明细表临时ID++;
                if (itemElement.HasChildNodes)
                {
                    int n最高层_ParentID = m_int计价程序明细表临时ID - 1;
                    ImportProjectData_Item_Summary(elementDWGC, itemElement.ChildNodes, int计价程序分组, n最高层_ParentID, ref n序号);
                }
            }
        }

        /// <summary>
        /// 导入费用汇总节点
        /// </summary>
        private void ImportProjectData_Item_Summary_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号)
        {
            // The code comes from CostCode here, not from Code as in the fee table.
            string strCode = ApiUtility.ImportElement(itemElement, "CostCode");
            string strName = ApiUtility.ImportElement(itemElement, "Name");
            double? d_CostRate = ApiUtility.ImportElement_Double(itemElement, "CostRate");
            System.Nullable<int> n_CostKind = ApiUtility.ImportElementInt(itemElement, "CostKind");
            double? d_CostBase = ApiUtility.ImportElement_Double(itemElement, "CostBase");

            double? d_Total = ApiUtility.ImportElement_Double(itemElement, "Total");
            bool bISUnCompItem = ApiUtility.ImportElement(itemElement, "IsNoncompetitiveCost", false);
            string strCostBaseGS = ApiUtility.ImportElement(itemElement, "CostBaseGS");
            string strRemark = ApiUtility.ImportElement(itemElement, "Remark");
            string strCostBaseSM = ApiUtility.ImportElement(itemElement, "CostBaseSM");



            string strFYDH = "";
            // Only CostKind 14 gets an FYDH code, ZJJ. All other summary rows get an empty one.
            if (n_CostKind == 14)
            {
                strFYDH = "ZJJ";
            }

            int nUnit_IDDWGC = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");
            dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dic_field_value["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            dic_field_value["XH"] = Utility.GetSQLStringForNullable(n序号);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_IDDWGC);
            dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic_field_value["BH"] = Utility.GetSQLStringForNullable(strCode);
            dic_field_value["FYMC"] = Utility.GetSQLStringForNullable(strName);
            dic_field_value["FYDH"] = Utility.GetSQLStringForNullable(strFYDH);
            dic_field_value["FL"] = Utility.GetSQLStringForNullable(d_CostRate);
            dic_field_value["BaseRate"] = Utility.GetSQLStringForNullable(d_CostBase);
            dic_field_value["JSJC"] = Utility.GetSQLStringForNullable(strCostBaseGS);
            dic_field_value["JSJC_EXP"] = Utility.GetSQLStringForNullable(strCostBaseGS);
            dic_field_value["FYSZ"] = Utility.GetSQLStringForNullable(d_Total);
            dic_field_value["CostKind"] = Utility.GetSQLStringForNullable(n_CostKind);
            dic_field_value["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(bISUnCompItem);
            dic_field_value["JSJC_SM"] = Utility.GetSQLStringForNullable(strCostBaseSM);
            dic_field_value["FYSM"] = Utility.GetSQLStringForNullable(strRemark);
            

            string strSql = Utility.GetInsertSql("ProjPrice", dic_field_value);
            m_listSqlite.Add(strSql);
            //更新报价文件费用段
            Dictionary<string, string> dic_field_value_TOTAL = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> where_field_value_TOTAL = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // A CostKind that Get更新合价段 maps to a column also updates that column of this node's
            // BIDUNITPROJ row with Total. For example, CostKind 12 sets GF.
            string str更新合价段 = Get更新合价段(n_CostKind);
            if (!string.IsNullOrEmpty(str更新合价段))
            {
                dic_field_value_TOTAL[str更新合价段] = Utility.GetSQLStringForNullable(d_Total);
                where_field_value_TOTAL["ID"] = Utility.GetSQLStringForNullable(nUnit_IDDWGC);
                strSql = Utility.GetUpdateSql("BIDUNITPROJ", dic_field_value_TOTAL, where_field_value_TOTAL);
                m_listSqlite.Add(strSql);
            }
        }

        /// <summary>
        /// Maps a summary CostKind to the BIDUNITPROJ column that receives its total. Kinds 10 and
        /// 18 both map to VZ_JRG. Null and unlisted values such as 6, 7, 14 and 20 return an empty
        /// string, meaning no update.
        /// </summary>
        public string Get更新合价段(System.Nullable<int> inCostKind)
        {
            switch (inCostKind)
            {

                case 1:
                    return "RGF";
                case 2:
                    return "CLF";
                case 3:
                    return "JXF";
                case 4:
                    return "GLF";
                case 5:
                    return "LR";
                case 8:
                    return "Sum_QDF";
                case 9:
                    return "Sum_CSF";
                case 10:
                    return "VZ_JRG";
                case 11:
                    return "QTXMF";
                case 12:
                    return "GF";
                case 13:
                    return "SJ";
                case 15:
                    return "AQWMSGF";
                case 16:
                    return "ZLJE";
                case 17:
                    return "ZYGCZGJFY";
                case 18:
                    return "VZ_JRG";
                case 19:
                    return "VZ_ZCBFWF";
                case 21:
                    return "JSCSF";
                case 22:
                    return "QTCSF";
                case 23:
                    return "RGF_JS";
                case 24:
                    return "CLF_JS";
                case 25:
                    return "JXF_JS";
                case 26:
                    return "RGF_ZZ";
                case 27:
                    return "CLF_ZZ";
                case 28:
                    return "JXF_ZZ";
                default:
                    break;
            }
            return "";
        }
        #endregion

        #region 导入主材材料暂定表
        private void ImportUnitProjectData_MainMaterial(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Every child is imported as a main-material row in document order and must be an
            // element. Its 1-based position is passed as nXH.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement itemdataElement = qdrootElement.ChildNodes[i] as System.Xml.XmlElement;
                ImportProjectData_MainMaterial_One(elementDWGC, itemdataElement, i + 1);
            }
        }

        /// <summary>
        /// Writes one MAINMATERIAL row. IsPriceCeiling is always stored as false, and the delivery,
        /// destination and quality columns are left empty.
        /// </summary>
        private void ImportProjectData_MainMaterial_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string strCode = ApiUtility.ImportElement(itemdataElement, "Code");
            string strName = ApiUtility.ImportElement(itemdataElement, "Name");
            string strSpec = ApiUtility.ImportElement(itemdataElement, "Spec");
            string strUnit = ApiUtility.ImportElement(itemdataElement, "Unit");
            System.Nullable<int> enumCostKind = ApiUtility.ImportElementInt(itemdataElement, "CostKind");
            double? d_Rate = ApiUtility.ImportElement_Double(itemdataElement, "Rate");
            double? d_Rate2 = ApiUtility.ImportElement_Double(itemdataElement, "Rate2");
            string strRemark = ApiUtility.ImportElement(itemdataElement, "Remark");
            double? d_Number = ApiUtility.ImportElement_Double(itemdataElement, "Number");
            string strBrand = ApiUtility.ImportElement(itemdataElement, "Brand");
            bool bIsPriceCeiling = false;
            string strPlace = ApiUtility.ImportElement(itemdataElement, "Place");
            double? d_FXXS = ApiUtility.ImportElement_Double(itemdataElement, "FXXS");
            double? d_FBDJ = ApiUtility.ImportElement_Double(itemdataElement, "FBDJ");
            string strUnionCode = ApiUtility.ImportElement(itemdataElement, "RCJCode");

            bool bCanPriceUpperAndLower = ApiUtility.ImportElement(itemdataElement, "IsBottomCelling", false);
            double? d_BottomPrice = ApiUtility.ImportElement_Double(itemdataElement, "BottomPrice");

            string strPriceSource = ApiUtility.ImportElement(itemdataElement, "PriceSource");
            int nUnitDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("MAINMATERIAL");
            dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitDWGCID);
            dic_field_value["Ord"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dic_field_value["MATCODE"] = Utility.GetSQLStringForNullable(strCode);
            dic_field_value["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            dic_field_value["TYPESPECS"] = Utility.GetSQLStringForNullable(strSpec);
            dic_field_value["UNIT"] = Utility.GetSQLStringForNullable(strUnit);
            dic_field_value["UNITPRICE"] = Utility.GetSQLStringForNullable(d_Rate);

            dic_field_value["UNITPRICE2"] = Utility.GetSQLStringForNullable(d_Rate2);
            dic_field_value["NUMBER"] = Utility.GetSQLStringForNullable(d_Number);
            dic_field_value["IsPriceCeiling"] = Utility.GetSQLStringForNullable(bIsPriceCeiling);
            // Both prices are computed, not read: Rate times Number and Rate2 times Number,
            // rounded to two places. Rate 12.5 and Number 8 give 100. A missing factor makes the
            // product null.
            dic_field_value["Price"] = Utility.GetSQLStringForNullable(ApiUtility.DoubleRound(d_Rate * d_Number, 合价计算的小数位数));
            dic_field_value["PRICE2"] = Utility.GetSQLStringForNullable(ApiUtility.DoubleRound(d_Rate2 * d_Number, 合价计算的小数位数));
            dic_field_value["QUOMATCODE"] = Utility.GetSQLStringForNullable(strUnionCode);
            dic_field_value["Brand"] = Utility.GetSQLStringForNullable(strBrand);
            dic_field_value["PLACE"] = Utility.GetSQLStringForNullable(strPlace);
            dic_field_value["交货方式"] = Utility.GetSQLStringForNullable("");
            dic_field_value["送达地点"] = Utility.GetSQLStringForNullable("");
            dic_field_value["质量档次"] = Utility.GetSQLStringForNullable("");
            dic_field_value["FXXS"] = Utility.GetSQLStringForNullable(d_FXXS);
            dic_field_value["FBDJ"] = Utility.GetSQLStringForNullable(d_FBDJ);

            dic_field_value["PriceSource"] = Utility.GetSQLStringForNullable(strPriceSource);
            dic_field_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            string strSql = Utility.GetInsertSql("MAINMATERIAL", dic_field_value);
            m_listSqlite.Add(strSql);

            m_int主材材料临时ID++;
        }
        #endregion
        #region 导入甲供材料表
        /// <summary>
        /// Every child becomes an Item_JGCL row and must be an element.
        /// </summary>
        private void ImportUnitProjectData_JGCL(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int nXH = 0;
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement itemdataElement = qdrootElement.ChildNodes[i] as System.Xml.XmlElement;
                ImportProjectData_JGCL_One(elementDWGC, itemdataElement, (i + 1));
            }
        }

        /// <summary>
        /// Writes one supplied-material row. Total is stored as the price without recomputation,
        /// Brand goes to the Plant column, and ZLDJ and GYSJ are empty.
        /// </summary>
        private void ImportProjectData_JGCL_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string strCode = ApiUtility.ImportElement(itemdataElement, "Code");
            string strName = ApiUtility.ImportElement(itemdataElement, "Name");
            string strSpec = ApiUtility.ImportElement(itemdataElement, "Spec");
            string strUnit = ApiUtility.ImportElement(itemdataElement, "Unit");
            System.Nullable<int> enumCostKind = ApiUtility.ImportElementInt(itemdataElement, "CostKind");
            double? d_Rate = ApiUtility.ImportElement_Double(itemdataElement, "Rate");
            double? d_Price = ApiUtility.ImportElement_Double(itemdataElement, "Total");
            string strRemark = ApiUtility.ImportElement(itemdataElement, "Remark");
            double? d_Number = ApiUtility.ImportElement_Double(itemdataElement, "Quantity");
            string strBrand = ApiUtility.ImportElement(itemdataElement, "Brand");
            string strPlace = ApiUtility.ImportElement(itemdataElement, "Place");
            string strJHFS = ApiUtility.ImportElement(itemdataElement, "JHFS");
            string strSDDD = ApiUtility.ImportElement(itemdataElement, "SDDD");
            int nUnitDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_JGCL");
            dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitDWGCID);
            dic_field_value["Ord"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dic_field_value["MATCODE"] = Utility.GetSQLStringForNullable(strCode);
            dic_field_value["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            dic_field_value["TYPESPECS"] = Utility.GetSQLStringForNullable(strSpec);
            dic_field_value["UNIT"] = Utility.GetSQLStringForNullable(strUnit);
            dic_field_value["UNITPRICE"] = Utility.GetSQLStringForNullable(d_Rate);
            dic_field_value["NUMBER"] = Utility.GetSQLStringForNullable(d_Number);
            dic_field_value["Price"] = Utility.GetSQLStringForNullable(d_Price);
            dic_field_value["Plant"] = Utility.GetSQLStringForNullable(strBrand);
            dic_field_value["PLACE"] = Utility.GetSQLStringForNullable(strPlace);
            dic_field_value["JHFS"] = Utility.GetSQLStringForNullable(strJHFS);
            dic_field_value["SDDD"] = Utility.GetSQLStringForNullable(strSDDD);
            dic_field_value["ZLDJ"] = Utility.GetSQLStringForNullable("");
            dic_field_value["GYSJ"] = Utility.GetSQLStringForNullable("");
            dic_field_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            string strSql = Utility.GetInsertSql("Item_JGCL", dic_field_value);
            m_listSqlite.Add(strSql);
            m_int发包人供应材料临时ID++;
        }
        #endregion

        #region 导入不计税设备费表

        /// <summary>
        /// Every child becomes an EquipmentDutyFree row and must be an element.
        /// </summary>
        private void ImportUnitProjectData_EquipmentDutyFree(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement itemdataElement = qdrootElement.ChildNodes[i] as System.Xml.XmlElement;
                ImportProjectData_EquipmentDutyFree_One(elementDWGC, itemdataElement, i + 1);
            }
        }

        /// <summary>
        /// Writes one duty-free equipment row with only code, name, total and remark. Spec and Unit
        /// are stored empty.
        /// </summary>
        private void ImportProjectData_EquipmentDutyFree_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string strCode = ApiUtility.ImportElement(itemdataElement, "Code");
            string strName = ApiUtility.ImportElement(itemdataElement, "Name");
            double? d_Price = ApiUtility.ImportElement_Double(itemdataElement, "Total");
            string strRemark = ApiUtility.ImportElement(itemdataElement, "Remark");
            int nUnitDWGCID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("EquipmentDutyFree");
            dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int不计税设备费表临时ID);
            dic_field_value["Ord"] = Utility.GetSQLStringForNullable(m_int不计税设备费表临时ID);
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int不计税设备费表临时ID);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitDWGCID);
            dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dic_field_value["Code"] = Utility.GetSQLStringForNullable(strCode);
            dic_field_value["FeeName"] = Utility.GetSQLStringForNullable(strName);
            dic_field_value["Spec"] = Utility.GetSQLStringForNullable("");
            dic_field_value["Unit"] = Utility.GetSQLStringForNullable("");
            dic_field_value["Price"] = Utility.GetSQLStringForNullable(d_Price);
            dic_field_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            string strSql = Utility.GetInsertSql("EquipmentDutyFree", dic_field_value);
            m_listSqlite.Add(strSql);
            m_int不计税设备费表临时ID++;
        }

        #endregion

        #region 导入人材机汇总表
        /// <summary>
        /// Two passes. The first inserts every ResourceItem and fills the ID maps. The second
        /// imports mix usages, so a usage can refer to a resource that appears later in the list.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int nXH = 0;
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement itemdataElement = qdrootElement.ChildNodes[i] as System.Xml.XmlElement;
                if (itemdataElement.Name != "ResourceItem")
                    continue;
                ImportUnitProjectData_RCJHZ_One(elementDWGC, itemdataElement, i + 1);
            }
            //配材料消耗单独处理
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement itemdataElement = qdrootElement.ChildNodes[i] as System.Xml.XmlElement;
                if (itemdataElement.Name != "ResourceItem")
                    continue;
                if (itemdataElement.HasChildNodes)
                {
                    ImportUnitProjectData_RCJHZ_PB(elementDWGC, itemdataElement);
                }
            }
        }

        /// <summary>
        /// Writes one RCJHZ row and records both the element's new ID and the file's ResourceID to
        /// new ID mapping for this node.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_One(XmlElement elementDWGC, XmlElement resourceElement, int nXH)
        {
            string strCode = ApiUtility.ImportElement(resourceElement, "Code");
            string strName = ApiUtility.ImportElement(resourceElement, "Name");
            string strUnit = ApiUtility.ImportElement(resourceElement, "Unit");
            string strSpec = ApiUtility.ImportElement(resourceElement, "Spec");
            double? d_Quantity = ApiUtility.ImportElement_Double(resourceElement, "Quantity");
            double? d_Rate = ApiUtility.ImportElement_Double(resourceElement, "Rate");
            double? d_Total = ApiUtility.ImportElement_Double(resourceElement, "Total");
            string strRemark = ApiUtility.ImportElement(resourceElement, "Remark");
            // ResourceID defaults to 0 when absent, so several resources without it share one map
            // key, and the last one wins.
            int n单位工程资源行原ID = ApiUtility.ImportElement(resourceElement, "ResourceID", 0);
            System.Nullable<int> n_resourcekind = ApiUtility.ImportElementInt(resourceElement, "CostKind");
            // CostKind is required. Calling .Value on a missing value throws
            // InvalidOperationException, which fails the whole import.
            QuantityItemType enumReourceKind = (QuantityItemType)n_resourcekind.Value;

            string strPlace = ApiUtility.ImportElement(resourceElement, "ProducingArea");
            string strSuppler = ApiUtility.ImportElement(resourceElement, "Supplier");
            int? n_Provider = ApiUtility.ImportElementInt(resourceElement, "Provider");
            string strStandardCode = ApiUtility.ImportElement(resourceElement, "StandardCode");
            string strNormLibrary = ApiUtility.ImportElement(resourceElement, "NormLibrary");

            bool b主要材料 = ApiUtility.ImportElement(resourceElement, "IsMainMaterial", false);
            int nUnitDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ");
            m_dic人材机汇总表新ID[resourceElement] = m_int人材机汇总表临时IID;

            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程人材机汇总表新旧ID字典[elementDWGC] = new Dictionary<int, int>();
            }
            // Later usages refer to resources by the file's ResourceID, which is translated
            // through this entry into the RCJHZ ID written here.
            m_dic单位工程人材机汇总表新旧ID字典[elementDWGC][n单位工程资源行原ID] = m_int人材机汇总表临时IID;

            dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            dic_field_value["Ord"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitDWGCID);
            dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dic_field_value["MATCODE"] = Utility.GetSQLStringForNullable(strCode);
            dic_field_value["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            dic_field_value["TYPESPECS"] = Utility.GetSQLStringForNullable(strSpec);
            dic_field_value["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dic_field_value["UNITPRICE"] = Utility.GetSQLStringForNullable(d_Rate);
            dic_field_value["NUMBER"] = Utility.GetSQLStringForNullable(d_Quantity);
            dic_field_value["PRICE"] = Utility.GetSQLStringForNullable(d_Total);
            dic_field_value["ProducingArea"] = Utility.GetSQLStringForNullable(strPlace);
            dic_field_value["Supplier"] = Utility.GetSQLStringForNullable(strSuppler);
            dic_field_value["StandardCode"] = Utility.GetSQLStringForNullable(strStandardCode);
            dic_field_value["NormLibrary"] = Utility.GetSQLStringForNullable(strNormLibrary);

            dic_field_value["Provider"] = Utility.GetSQLStringForNullable(n_Provider);
            dic_field_value["CATEGORY"] = Utility.GetSQLStringForNullable(n_resourcekind);
            dic_field_value["isZYCL"] = Utility.GetSQLStringForNullable(b主要材料);
            dic_field_value["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            string strSql = Utility.GetInsertSql("RCJHZ", dic_field_value);
            m_listSqlite.Add(strSql);

            m_int人材机汇总表临时IID++;
        }

        /// <summary>
        /// Imports the mix usages of one resource. A resource not registered by the first pass is
        /// skipped.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_PB(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            if (!m_dic人材机汇总表新ID.ContainsKey(qdrootElement))
                return;
            int n人材机记录ID = m_dic人材机汇总表新ID[qdrootElement];
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                System.Xml.XmlElement itemdataElement = qdrootElement.ChildNodes[i] as System.Xml.XmlElement;
                // Only ResourceUsage children are imported. Each carries the 1-based position
                // among all children.
                if (itemdataElement.Name != "ResourceUsage")
                    continue;
                ImportUnitProjectData_RCJHZ_PB_One(elementDWGC, n人材机记录ID, itemdataElement, i + 1);
            }
        }
        /// <summary>
        /// Writes one RCJHZ_PB row: RCJID is the owning resource's new ID, and ResourceID is the
        /// consumed resource translated through the node's map. An unknown reference is dropped
        /// without using up an ID.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_PB_One(XmlElement elementDWGC, int nodeParentID, System.Xml.XmlElement resourceElement, int nXH)
        {
            double? d_Usage = ApiUtility.ImportElement_Double(resourceElement, "Usage");
            int n人材机ID = ApiUtility.ImportElement(resourceElement, "ResourceID", 0);
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                //没找到对应人材机
                return;
            }
            Dictionary<int, int> dic单位工程资源行新旧ID = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (!dic单位工程资源行新旧ID.ContainsKey(n人材机ID))
            {
                //没找到对应人材机
                return;
            }
            int nUnitDWGCID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic_field_value = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ_PB");
            dic_field_value["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            dic_field_value["Ord"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            dic_field_value["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            dic_field_value["RCJID"] = Utility.GetSQLStringForNullable(nodeParentID);
            dic_field_value["ResourceID"] = Utility.GetSQLStringForNullable(dic单位工程资源行新旧ID[n人材机ID]);
            dic_field_value["Unit_ID"] = Utility.GetSQLStringForNullable(nUnitDWGCID);
            dic_field_value["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dic_field_value["Usage"] = Utility.GetSQLStringForNullable(d_Usage);
            string strSql = Utility.GetInsertSql("RCJHZ_PB", dic_field_value);
            m_listSqlite.Add(strSql);
            
            m_int人材机汇总配材料消耗表临时IID++;
        }
        #endregion
    }
}
