/*
 * Converts one XML cost-data exchange file into rows of a SQLite database. ImportInterfaceData
 * prepares the SQLite file and connection and passes the file to the base class's OpenXmlFile. The
 * ReadXmlFile override then validates the root element, writes the project tree into BIDUNITPROJ,
 * imports the tables of each recorded project node, and finally updates the BidFile and
 * Bid_InviteShow header rows. Every row is built as an SQL string from a column dictionary and
 * queued in m_listSqlite, which is handed to FlushPool2 after each table. IDs come from per-table
 * counters on the instance, while XmlElement-keyed maps let later tables point to rows written
 * earlier, which is why resources are read before bill items and other items before their detail
 * tables.
 */
namespace MideVan.BillConvert.BillInterfacelToSqlite.筑龙建设工程接口标准辽宁
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Xml;
    using MideVan.BillConvert.API;
    using MideVan.BillConvert.DataBase;
    using ApiUtility = MideVan.BillConvert.API.Utility;
    using DbUtility = MideVan.BillConvert.DataBase.Utility;
    using JsonConfig = MideVan.BillConvert.SqliteToJson.Config;

    /// <summary>
    /// 辽宁建设工程造价数据交换标准接口文件导入
    /// </summary>
    public class ImportXml : Import_Base
    {
        /// <summary>
        /// Set from the ImportInterfaceData argument and later used for the JsonConfig lookups and
        /// SasaXmlID in UpdateProjectData_BaseInfo.
        /// </summary>
        private Enum接口标准 m_enum清单接口标准;
        /// <summary>
        /// Set from the ImportInterfaceData argument. ReadXmlFile's validation and the
        /// control-price branch of UpdateProjectData_BaseInfo both read it, instead of taking it as
        /// a parameter.
        /// </summary>
        private Enum大采购文件类型 m_emun清单文件类型;

        /// <summary>
        /// Written unchanged to BidFile.QdUnitPriceExpr. Its terms are the Unit* columns that each
        /// bill and measure row receives from the file's rates.
        /// </summary>
        private string str综合单价组成公式 = "UnitRGF+UnitCLF+UnitJXF+UnitGLF+UnitLR";
        /// <summary>
        /// Starting unit total formula. ImportProjectData_Item_Summary appends or removes +AQWMSGF
        /// for each node and writes the result to TotalPriceExpr. The field is not reset, so the
        /// current text carries over from one node to the next.
        /// </summary>
        private string str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+GF+SJ+Sum_QTFY";
        /// <summary>
        /// Written to both ZBS_EBSVersion and AppVer of BidFile.
        /// </summary>
        private string str导入代码版本号 = "1.0.0.211027";
        /// <summary>
        /// Maps every structure node (root, single and unit projects) to its BIDUNITPROJ ID. It is
        /// filled by SaveBidStructure and not cleared by any method in this class.
        /// ImportAllDWGCData walks its keys, and every row builder reads Unit_ID from it, so a node
        /// absent from it makes the indexer throw.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程对应新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Bill item and title elements mapped to their Item_Main IDs for the current node.
        /// ImportUnitProjectData_Item_Main_GCNR uses it, with parent kind 0, to find the row that
        /// analysis rows belong to.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程分项分项新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Measure elements from both Measure1Table and Measure2Table mapped to their ITEM_MEASURE
        /// IDs. It is the lookup for analysis rows with parent kind 1.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程技术组织措施新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// OtherItem element mapped to its Item_Other ID. Detail tables use it to turn a master
        /// element into a QDID.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程其他项目新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// For each node, the last OtherItem element seen for each NodeType. The detail tables and
        /// the day-work import find their master row through this map.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>> m_dic单位工程其他项目类型字典 = new Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>>();
        /// <summary>
        /// ResourceItem element mapped to its RCJHZ ID. The composition pass uses it to find the
        /// parent row.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic人材机汇总表新ID = new Dictionary<XmlElement, int>();
        /// <summary>
        /// For each node, the source ResourceID mapped to the RCJHZ ID it was given. Norm usage
        /// rows and composition rows resolve their component through it.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<int, int>> m_dic单位工程人材机汇总表新旧ID字典 = new Dictionary<XmlElement, Dictionary<int, int>>();
        /// <summary>
        /// Decimal places used when MAINMATERIAL prices are computed from rate and number.
        /// </summary>
        private int 合价计算的小数位数 = 2;
        private int m_XH = 1;
        /// <summary>
        /// Counter for BIDUNITPROJ rows. SaveBidStructure resets it to 1, so the root node is
        /// always ID 1.
        /// </summary>
        private int m_int临时ID = 1;
        /// <summary>
        /// Per-table ID counters. Each starts at 1 and is advanced after a row is queued. None is
        /// reset between project nodes, so IDs within one table stay distinct across the whole
        /// file.
        /// </summary>
        private int m_int分部分项临时ID = 1;
        /// <summary>
        /// Shared by the Measure1 and Measure2 walks, which both write into ITEM_MEASURE.
        /// </summary>
        private int m_int技术组织措施临时ID = 1;
        private int m_int其他项目临时ID = 1;
        /// <summary>
        /// Shared by the day-work rows and every provisional and service-fee detail builder, which
        /// all write into Item_Other_Detail.
        /// </summary>
        private int m_int其他项目明细项临时ID = 1;
        private int m_int发包人供应材料临时ID = 1;
        private int m_int主材材料临时ID = 1;
        /// <summary>
        /// Group counter shared by the fee-and-tax import and the summary import, which both add
        /// rows to 计价程序组_汇总.
        /// </summary>
        private int m_int计价程序分组表临时ID = 1;
        /// <summary>
        /// ProjPrice row counter, shared by the fee-and-tax and summary walks.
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
        /// Pending SQL statements. The builders only append to it. ReadXmlFile clears it at the
        /// start, and the list is handed to FlushPool2 after each table and at the end of
        /// ReadXmlFile.
        /// </summary>
        private List<string> m_listSqlite = new List<string>();
        /// <summary>
        /// Created in ImportInterfaceData. Every builder calls GetNotNullColWithDefaulValue on it,
        /// so it must be set before ReadXmlFile runs.
        /// </summary>
        private SqliteDatabase m_sqliteDatabase = null;
        /// <summary>
        /// Set by Get更新合价段 for a CostKind 22 row whose name contains 其他. It is reset at the start
        /// of each summary import.
        /// </summary>
        private bool is措施项目费是其他措施项目费 = false;
        /// <summary>
        /// Set by Get更新合价段 for any CostKind 15 row and reset at the start of each summary import.
        /// Both flags must be true for +AQWMSGF to stay in the unit total formula.
        /// </summary>
        private bool is列出安全文件施工费 = false;

        /// <summary>
        /// 导入接口文件到Sqlite文件
        /// </summary>
        /// <param name="strFileName">接口文件</param>
        /// <param name="enum清单接口标准">接口标准</param>
        /// <param name="emun清单文件类型">文件类型</param>
        /// <param name="strSqliteFile">Sqlite文件</param>
        /// <returns>0 成功，1 失败</returns>
        public override int ImportInterfaceData(string strFileName, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile)
        {
            // Both settings are kept on the instance because CheckValid,
            // UpdateProjectData_BaseInfo and the JsonConfig lookups read them later.
            m_enum清单接口标准 = enum清单接口标准;
            m_emun清单文件类型 = emun清单文件类型;
            // The SQLite file is prepared before the connection object is made. The connection
            // must exist before OpenXmlFile, because every table import calls
            // GetNotNullColWithDefaulValue on it.
            CreateSqlite(strSqliteFile);
            m_sqliteDatabase = new SqliteDatabase(strSqliteFile, "", false);
            // OpenXmlFile's outcome decides the return code, 0 or 1. The connection is closed on
            // both paths before returning.
            if (OpenXmlFile(strFileName))
            {
                if (m_sqliteDatabase != null)
                {
                    m_sqliteDatabase.CloseConnection();
                }

                return 0;
            }

            if (m_sqliteDatabase != null)
            {
                m_sqliteDatabase.CloseConnection();
            }

            return 1;
        }

        /// <summary>
        /// 读取Xml文件
        /// </summary>
        /// <param name="theXmlDoc">Xml文档</param>
        protected override void ReadXmlFile(XmlDocument theXmlDoc)
        {
            // The root is checked here as well as in the string overload of CheckValid, so a
            // document that reaches this override is rejected with the same messages.
            XmlElement rootElement = theXmlDoc.DocumentElement;
            if (!CheckValid(rootElement, m_emun清单文件类型))
            {
                m_readxmlFileSucc = false;
                return;
            }

            try
            {
                // The pool is cleared so that no leftover statements are replayed. The first
                // queued statement empties BIDUNITPROJ, so the structure rows written next do not
                // sit beside rows from an earlier import.
                m_listSqlite.Clear();
                string sql = "Delete From BIDUNITPROJ";
                m_listSqlite.Add(sql);
                // SaveBidStructure must run first. It fills the node-to-ID map that
                // ImportAllDWGCData walks and that every row builder reads for Unit_ID.
                SaveBidStructure(rootElement);
                m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                // Table import runs between the two flushes. A false result ends the read as a
                // failure without importing the header data.
                if (!ImportAllDWGCData())
                {
                    m_readxmlFileSucc = false;
                    return;
                }

                m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                // Header data comes last. For control-price files it sums TotalPrice with a SQL
                // query over BIDUNITPROJ, and that query only sees rows already handed to
                // FlushPool2 above.
                if (!UpdateProjectData_BaseInfo(rootElement))
                {
                    m_readxmlFileSucc = false;
                    return;
                }

                // Only this last flush passes true. The earlier ones pass false.
                m_sqliteDatabase.FlushPool2(m_listSqlite, true);
            }
            catch (Exception ex)
            {
                // Any exception from validation, building or flushing ends the read. The message
                // goes to m_readErrorInfo, the full stack trace goes to the log, and the success
                // flag is cleared.
                m_readErrorInfo = ex.Message;
                Logger.AddLog(GetType().FullName + "[ReadXmlFile]执行异常：" + ex.Message + Environment.NewLine + ex.StackTrace, null);
                m_readxmlFileSucc = false;
                return;
            }

            // Success is recorded only after all three stages and their flushes complete without
            // an exception.
            m_readxmlFileSucc = true;
        }

        /// <summary>
        /// 检查接口文件是否有效
        /// </summary>
        /// <param name="str接口文件">接口文件</param>
        /// <param name="emun清单文件类型">文件类型</param>
        /// <returns>布尔值</returns>
        public override bool CheckValid(string str接口文件, Enum大采购文件类型 emun清单文件类型)
        {
            // A new XmlDocument replaces xmlDoc. Setting XmlResolver to null stops the loader from
            // fetching external DTDs or entities the file names. Load throws on a missing or
            // malformed file, and nothing here catches that.
            xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(str接口文件);
            XmlElement rootElement = xmlDoc.DocumentElement;
            return CheckValid(rootElement, emun清单文件类型);
        }

        private bool CheckValid(XmlElement rootElement, Enum大采购文件类型 emun清单文件类型)
        {
            // The root must be named ConstructProject. Only this failure is written to the log;
            // the others just set the error text.
            if (rootElement.Name != "ConstructProject")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "不可识别的接口文件！";
                Logger.AddLog(GetType().FullName + "[CheckValid]rootElement.Name =[" + rootElement.Name + "]不可识别的接口文件！", null);
                return false;
            }

            // Area uses an explicit empty default. The standard name and the area must equal the
            // expected literals exactly, because the comparison is plain string inequality with no
            // trimming or case folding.
            string standard = ApiUtility.ImportElement(rootElement, "Standard");
            string standardVer = ApiUtility.ImportElement(rootElement, "StandardVer");
            string area = ApiUtility.ImportElement(rootElement, "Area", "");
            if (standard != "筑龙建设工程造价数据交换标准" || area != "辽宁")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您选择的不是辽宁模板生成的接口文件，请选择正确的接口文件重新导入！";
                return false;
            }

            // The version is compared as text, so only "1.0" passes; "1" or "1.00" fail.
            if (standardVer != "1.0")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您选择的不是【筑龙建设工程造价数据交换标准1.0版本】接口文件，请选择正确的接口文件重新导入！";
                return false;
            }

            // BillStd 2008 is folded to 1 before the cast to 清单规范标准, so a file giving 2008 and one
            // giving 1 are treated alike. UpdateProjectData_BaseInfo repeats the same folding.
            int? billStd = ApiUtility.ImportElementInt(rootElement, "BillStd");
            if (billStd == 2008)
            {
                billStd = 1;
            }

            清单规范标准 billStandard = (清单规范标准)billStd.Value;
            // FileType is compared as text: "0" for 工程量清单, "1" for 投标报价, and "2" for both 招标控制价
            // and 最高投标限价. Example: a 投标报价 request with FileType "2" fails at the quotation check,
            // and with FileType "" it fails there too, because "" differs from "1".
            string fileType = ApiUtility.ImportElement(rootElement, "FileType");
            if (emun清单文件类型 == Enum大采购文件类型.工程量清单 && fileType != "0")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是工程量清单接口，请选择正确的工程量清单接口！";
                return false;
            }

            if (emun清单文件类型 == Enum大采购文件类型.投标报价 && fileType != "1")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是清单报价接口，请选择正确的清单报价接口！";
                return false;
            }

            if ((emun清单文件类型 == Enum大采购文件类型.招标控制价 || emun清单文件类型 == Enum大采购文件类型.最高投标限价) && fileType != "2")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是清单控制价接口，请选择正确的清单控制价接口！";
                return false;
            }

            // The earlier checks already reject an empty FileType for the four listed types. This
            // branch therefore catches an empty FileType only for other requested types, and it
            // catches 未知 whatever FileType holds.
            if (emun清单文件类型 == Enum大采购文件类型.未知 || string.IsNullOrEmpty(fileType))
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "未知文件类型，请确认导入的工程量清单还是报价信息！";
                return false;
            }

            return true;
        }

        private void SaveBidStructure(XmlElement rootElement)
        {
            // The counter restarts at 1 so the root row always gets ID 1 with parent 0.
            m_int临时ID = 1;
            SaveBidStructure标段工程One(rootElement, 0);
            // The counter is advanced after each row is queued, so m_int临时ID - 1 is the ID just
            // given. For the root that is 1, which becomes the ParentNodeID of its direct single
            // and unit projects.
            m_int临时ID++;
            SaveBidStructure单项工程(rootElement.ChildNodes, m_int临时ID - 1);
        }

        private void SaveBidStructure单项工程(XmlNodeList xmlNodeList, int intParentID)
        {
            // Only SingleProject and UnitProject children become tree rows; tables, TenderInfo and
            // other children are skipped. A single project recurses with its own ID as parent,
            // while a unit project is a leaf. Example: a root holding single project S with U1 and
            // U2, then unit project U3, gives S=2 (parent 1), U1=3 and U2=4 (parent 2), and U3=5
            // (parent 1).
            foreach (XmlElement element in xmlNodeList)
            {
                if (element.Name == "SingleProject")
                {
                    SaveBidStructure单项工程One(element, intParentID);
                    m_int临时ID++;
                    SaveBidStructure单项工程(element.ChildNodes, m_int临时ID - 1);
                }
                else if (element.Name == "UnitProject")
                {
                    SaveBidStructure单位工程One(element, intParentID, 工程节点类型.单位工程);
                    m_int临时ID++;
                }
            }
        }

        private void SaveBidStructure标段工程One(XmlElement elementDWGC, int intParentID)
        {
            // The root is written through the same row builder as unit projects and is tagged
            // 标段工程.
            SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.标段工程);
        }

        private void SaveBidStructure单项工程One(XmlElement elementDWGC, int intParentID)
        {
            // Single projects use the shared row builder too, tagged 单项工程.
            SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.单项工程);
        }

        private void SaveBidStructure单位工程One(XmlElement elementDWGC, int intParentID, 工程节点类型 enum工程节点类型)
        {
            // DomainType defaults to 1 when absent. Total and NoncompetitiveCost stay null when
            // absent and are passed on as null.
            string code = ApiUtility.ImportElement(elementDWGC, "Code");
            string name = ApiUtility.ImportElement(elementDWGC, "Name");
            int domainType = ApiUtility.ImportElement(elementDWGC, "DomainType", 1);
            double? total = ApiUtility.ImportElement_Double(elementDWGC, "Total");
            double? noncompetitiveCost = ApiUtility.ImportElement_Double(elementDWGC, "NoncompetitiveCost");
            // Starts from the dictionary GetNotNullColWithDefaulValue gives for the table. The
            // assignments below override or add its entries before the INSERT is built.
            Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");
            // The element is recorded before the row is queued. ImportAllDWGCData later walks
            // these keys, and each table import reads Unit_ID back from this map.
            m_dic单位工程对应新ID字典[elementDWGC] = m_int临时ID;
            // UIIndex, ID, ZB_ID and Unit_ID all take the same counter value, so a node's own ID
            // doubles as the Unit_ID its table rows carry.
            values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int临时ID);
            values["ID"] = DbUtility.GetSQLStringForNullable(m_int临时ID);
            values["ZB_ID"] = DbUtility.GetSQLStringForNullable(m_int临时ID);
            values["Unit_ID"] = DbUtility.GetSQLStringForNullable(m_int临时ID);
            values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            values["ProjCode"] = DbUtility.GetSQLStringForNullable(code);
            values["ProjName"] = DbUtility.GetSQLStringForNullable(name);
            values["ItemType"] = DbUtility.GetSQLStringForNullable((int)enum工程节点类型);
            values["ZYLB"] = DbUtility.GetSQLStringForNullable(domainType);
            // TotalPrice prefers the Total inside a TenderInfo child, which is 0 when that child
            // has no Total. Without a TenderInfo child it falls back to the node's own Total,
            // which may be null.
            XmlElement tenderInfo = elementDWGC.SelectSingleNode("TenderInfo") as XmlElement;
            if (tenderInfo != null)
            {
                double tenderTotal = ApiUtility.ImportElement(tenderInfo, "Total", 0d);
                values["TotalPrice"] = DbUtility.GetSQLStringForNullable(tenderTotal);
            }
            else
            {
                values["TotalPrice"] = DbUtility.GetSQLStringForNullable(total);
            }

            values["QT_UnComp"] = DbUtility.GetSQLStringForNullable(noncompetitiveCost);
            string sql = DbUtility.GetInsertSql("BIDUNITPROJ", values);
            m_listSqlite.Add(sql);
        }

        private bool UpdateProjectData_BaseInfo(XmlElement rootElement)
        {
            // The where dictionaries for BidFile and Bid_InviteShow are never filled, so
            // GetUpdateSql gets no condition from this method.
            Dictionary<string, string> bidFileValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> bidFileWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> inviteValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> inviteWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string code = ApiUtility.ImportElement(rootElement, "Code");
            string name = ApiUtility.ImportElement(rootElement, "Name");
            string tenderee = ApiUtility.ImportElement(rootElement, "Tenderee");
            string tendereeProxy = ApiUtility.ImportElement(rootElement, "TendereeProxy");
            string standard = ApiUtility.ImportElement(rootElement, "Standard");
            string standardVer = ApiUtility.ImportElement(rootElement, "StandardVer");
            // FileType defaults to 0, IsFullCost to false and BillStd to 1 when absent. BillStd
            // 2008 is folded to 1 as in CheckValid.
            int fileType = ApiUtility.ImportElement(rootElement, "FileType", 0);
            string interfaceCode = ApiUtility.ImportElement(rootElement, "InterfaceCode");
            bool isFullCost = ApiUtility.ImportElement(rootElement, "IsFullCost", false);
            int billStd = ApiUtility.ImportElement(rootElement, "BillStd", 1);
            if (billStd == 2008)
            {
                billStd = 1;
            }

            string genSoftName = ApiUtility.ImportElement(rootElement, "GenSoftName");
            string genSoftVer = ApiUtility.ImportElement(rootElement, "GneSoftVer");
            string lockGuid = ApiUtility.ImportElement(rootElement, "CCLockGuid");
            string cpuSn = ApiUtility.ImportElement(rootElement, "CPUSn");
            string macSn = ApiUtility.ImportElement(rootElement, "MACSn");
            string ideSn = ApiUtility.ImportElement(rootElement, "IDESn");
            int? taxType = ApiUtility.ImportElementInt(rootElement, "TaxType");
            double totalPrice = 0d;
            // Bidder, total, duration, deposit, quality, surety kind and noncompetitive cost are
            // set only when the root has a TenderInfo child. Without one these BidFile columns are
            // not touched here and m_d总造价 is not set by this block.
            XmlElement tenderInfo = rootElement.SelectSingleNode("TenderInfo") as XmlElement;
            string sql;
            if (tenderInfo != null)
            {
                string tenderer = ApiUtility.ImportElement(tenderInfo, "Tenderer");
                totalPrice = ApiUtility.ImportElement(tenderInfo, "Total", 0d);
                int duration = ApiUtility.ImportElement(tenderInfo, "Duration", 0);
                double? deposit = ApiUtility.ImportElement_Double(tenderInfo, "Deposit");
                string quality = ApiUtility.ImportElement(tenderInfo, "Quality");
                int suretyKind = ApiUtility.ImportElement(rootElement, "SuretyKind", 4);
                double? noncompetitiveCost = ApiUtility.ImportElement_Double(tenderInfo, "NoncompetitiveCost");
                bidFileValues["EntPrsName"] = DbUtility.GetSQLStringForNullable(tenderer);
                bidFileValues["TotalPrice"] = DbUtility.GetSQLStringForNullable(totalPrice);
                // Duration and deposit are stored as their ToString text. A missing deposit is a
                // null nullable, whose ToString gives an empty string.
                bidFileValues["GQ"] = DbUtility.GetSQLStringForNullable(duration.ToString());
                bidFileValues["BZJ"] = DbUtility.GetSQLStringForNullable(deposit.ToString());
                bidFileValues["ZLCN"] = DbUtility.GetSQLStringForNullable(quality);
                bidFileValues["DBLX"] = DbUtility.GetSQLStringForNullable(suretyKind.ToString());
                bidFileValues["QT_UnComp"] = DbUtility.GetSQLStringForNullable(noncompetitiveCost);
                m_d总造价 = totalPrice;
            }

            // BidType 0 and BidStatus 3 are fixed for every import. The interface standard name
            // and version go into both the TB and ZBS column pairs.
            bidFileValues["BidType"] = DbUtility.GetSQLStringForNullable(0);
            bidFileValues["FileType"] = DbUtility.GetSQLStringForNullable(fileType);
            bidFileValues["CPU_SN"] = DbUtility.GetSQLStringForNullable(cpuSn);
            bidFileValues["CDSN"] = DbUtility.GetSQLStringForNullable(macSn);
            bidFileValues["IDE_SN"] = DbUtility.GetSQLStringForNullable(ideSn);
            bidFileValues["InterfaceCode"] = DbUtility.GetSQLStringForNullable(interfaceCode);
            bidFileValues["BillStd"] = DbUtility.GetSQLStringForNullable(billStd);
            bidFileValues["BidStatus"] = DbUtility.GetSQLStringForNullable(3);
            bidFileValues["IsFullCost"] = DbUtility.GetSQLStringForNullable(isFullCost);
            bidFileValues["CalcTaxType"] = DbUtility.GetSQLStringForNullable(taxType);
            bidFileValues["TBInterfaceStdName"] = DbUtility.GetSQLStringForNullable(standard);
            bidFileValues["TBInterfaceStdVerson"] = DbUtility.GetSQLStringForNullable(standardVer);
            bidFileValues["ZBS_JK_StandardName"] = DbUtility.GetSQLStringForNullable(standard);
            bidFileValues["ZBS_JK_Version"] = DbUtility.GetSQLStringForNullable(standardVer);
            bidFileValues["EntprsBidID"] = DbUtility.GetSQLStringForNullable(lockGuid);
            bidFileValues["GenSoftVersion"] = DbUtility.GetSQLStringForNullable(genSoftVer);
            bidFileValues["GenSoftName"] = DbUtility.GetSQLStringForNullable(genSoftName);
            // UIVersion and UIConfig come from JsonConfig for the interface standard passed to
            // ImportInterfaceData. SasaXmlID stores that enum's integer value.
            bidFileValues["UIVersion"] = DbUtility.GetSQLStringForNullable(JsonConfig.GetXmlVersion(m_enum清单接口标准));
            bidFileValues["UIConfig"] = DbUtility.GetSQLStringForNullable(JsonConfig.GetXmlText(m_enum清单接口标准));
            bidFileValues["ZBS_EBSVersion"] = DbUtility.GetSQLStringForNullable(str导入代码版本号);
            bidFileValues["AppVer"] = DbUtility.GetSQLStringForNullable(str导入代码版本号);
            bidFileValues["SasaXmlID"] = DbUtility.GetSQLStringForNullable((int)m_enum清单接口标准);
            bidFileValues["QdUnitPriceExpr"] = DbUtility.GetSQLStringForNullable(str综合单价组成公式);
            // For 招标控制价 and 最高投标限价 files the total is recomputed rather than taken from
            // TenderInfo. TotalPrice is summed over BIDUNITPROJ rows whose ItemType (the cast of
            // 工程节点类型) is 2. That sum replaces BidFile TotalPrice and m_d总造价 and is queued into
            // rows whose ItemType is 0. Example: two rows at 1200.5 and 800 give 2000.5.
            if (m_emun清单文件类型 == Enum大采购文件类型.招标控制价 || m_emun清单文件类型 == Enum大采购文件类型.最高投标限价)
            {
                DataTable table = m_sqliteDatabase.GetTableBySQL("select sum(TotalPrice) as TotalPrice from[BIDUNITPROJ] where itemtype = 2", false);
                if (table.Rows.Count > 0)
                {
                    totalPrice = Convert.ToDouble(table.Rows[0]["TotalPrice"]);
                    bidFileValues["TotalPrice"] = DbUtility.GetSQLStringForNullable(totalPrice);
                    m_d总造价 = totalPrice;
                    Dictionary<string, string> unitValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    Dictionary<string, string> unitWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    unitValues["TotalPrice"] = DbUtility.GetSQLStringForNullable(totalPrice);
                    unitWhere["ItemType"] = DbUtility.GetSQLStringForNullable(0);
                    string updateSql = DbUtility.GetUpdateSql("BIDUNITPROJ", unitValues, unitWhere);
                    m_listSqlite.Add(updateSql);
                }
            }

            // The BidFile update is queued after the optional BIDUNITPROJ update. Bid_InviteShow
            // then takes the root's code, name, tenderee and proxy.
            sql = DbUtility.GetUpdateSql("BidFile", bidFileValues, bidFileWhere);
            m_listSqlite.Add(sql);
            inviteValues["ProjCode"] = DbUtility.GetSQLStringForNullable(code);
            inviteValues["ProjName"] = DbUtility.GetSQLStringForNullable(name);
            inviteValues["InviteBid"] = DbUtility.GetSQLStringForNullable(tenderee);
            inviteValues["Agent"] = DbUtility.GetSQLStringForNullable(tendereeProxy);
            sql = DbUtility.GetUpdateSql("Bid_InviteShow", inviteValues, inviteWhere);
            m_listSqlite.Add(sql);
            // Returns true on every path, so failures here surface only as exceptions caught in
            // ReadXmlFile.
            return true;
        }

        private bool ImportAllDWGCData()
        {
            bool result = true;
            // Every node recorded by SaveBidStructure is imported, including the root and single
            // projects as well as unit projects, each with its own ID as Unit_ID. The result keeps
            // only the last call's value, and ImportUnitProjectData always returns true.
            foreach (KeyValuePair<XmlElement, int> pair in m_dic单位工程对应新ID字典)
            {
                XmlElement element = pair.Key;
                if (element.Name == "UnitProject")
                {
                    result = ImportUnitProjectData(element);
                }
                else if (element.Name == "SingleProject")
                {
                    result = ImportUnitProjectData(element);
                }
                else if (element.Name == "ConstructProject")
                {
                    result = ImportUnitProjectData(element);
                }
            }

            return result;
        }

        private bool ImportUnitProjectData(XmlElement elementDWGC)
        {
            // The per-node maps are cleared so element and resource lookups never reach rows of a
            // previously imported node. The ID counters are not reset, so IDs keep rising across
            // nodes.
            m_dic单位工程分项分项新ID字典.Clear();
            m_dic单位工程技术组织措施新ID字典.Clear();
            m_dic单位工程其他项目新ID字典.Clear();
            m_dic单位工程其他项目类型字典.Clear();
            m_dic人材机汇总表新ID.Clear();
            m_dic单位工程人材机汇总表新旧ID字典.Clear();
            // Resource tables are read in a pass of their own before any other table. Norm usage
            // rows in bill and measure items look up RCJHZ IDs by source ResourceID. With a single
            // pass, a Resource table placed after BQTable would leave those usage rows unwritten.
            foreach (XmlElement element in elementDWGC.ChildNodes)
            {
                if (element.Name == "Resource")
                {
                    ImportUnitProjectData_RCJHZ(elementDWGC, element);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
            }

            // The other tables are handled in document order. OtherTable must come before the
            // provisional, service-fee and day-work tables, because those find their master
            // Item_Other row through the maps it fills.
            foreach (XmlElement element in elementDWGC.ChildNodes)
            {
                if (element.Name == "BQTable")
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Main(elementDWGC, element);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (element.Name == "Measure2Table")
                {
                    m_XH = 1;
                    m_Prompt = false;
                    ImportUnitProjectData_Item_Measure(elementDWGC, element);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (element.Name == "Measure1Table")
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Measure_Other(elementDWGC, element);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (element.Name == "OtherTable")
                {
                    ImportUnitProjectData_Item_Other(elementDWGC, element);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (element.Name == "ProvisionalPriceTable")
                {
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, element, 其他项目.NodeType.暂列金额);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (element.Name == "MaterialProvisionalPriceTable")
                {
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, element, 其他项目.NodeType.材料暂估价);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (element.Name == "EquipmentProvisionalPriceTable")
                {
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, element, 其他项目.NodeType.设备暂估价);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (element.Name == "ProjProvisionalPriceTable")
                {
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, element, 其他项目.NodeType.专业工程暂估价);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (element.Name == "HeadContractorServiceFeeTable")
                {
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, element, 其他项目.NodeType.总承包服务费);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (element.Name == "DayWorkTable")
                {
                    // No flush follows the day-work import. Its statements stay in m_listSqlite
                    // and go out with the next table's flush or the final flush in ReadXmlFile.
                    ImportUnitProjectData_Item_Other_DayWork(elementDWGC, element);
                }
                else if (element.Name == "EmployerMaterialTable")
                {
                    ImportUnitProjectData_JGCL(elementDWGC, element);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (element.Name == "MainMaterialTable")
                {
                    ImportUnitProjectData_MainMaterial(elementDWGC, element);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (element.Name == "EquipmentDutyFreeTable")
                {
                    ImportUnitProjectData_EquipmentDutyFree(elementDWGC, element);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (element.Name == "RegulateTaxTable")
                {
                    // Fee and tax tables are imported only under UnitProject nodes and are ignored
                    // under the root or a single project.
                    if (elementDWGC.Name == "UnitProject")
                    {
                        ImportProjectData_Item_GFSJ(elementDWGC, element);
                        m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    }
                }
                else if (element.Name == "Summary")
                {
                    // The summary import also updates the node's BIDUNITPROJ totals and formula,
                    // so it must run after the node's structure row exists.
                    ImportProjectData_Item_Summary(elementDWGC, element);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
            }

            return true;
        }

        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement.ChildNodes, 0);
        }

        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            // Walks BQTitle and BQItem elements depth-first and leaves other children, such as
            // Norms, to the analysis pass. Each row takes the current counter, the counter is
            // advanced, and counter - 1 is passed down as parent. Example: with the counter at 7,
            // a title gets 7 and its two items get 8 and 9 with parent 7; the next sibling title
            // gets 10.
            for (int index = 0; index < qdXmlNodeList.Count; index++)
            {
                XmlElement element = qdXmlNodeList[index] as XmlElement;
                if (element.Name == "BQTitle" || element.Name == "BQItem")
                {
                    ImportUnitProjectData_Item_Main_One(elementDWGC, intParentID, element);
                    m_int分部分项临时ID++;
                    if (element.HasChildNodes)
                    {
                        ImportUnitProjectData_Item_Main(elementDWGC, element.ChildNodes, m_int分部分项临时ID - 1);
                    }
                }
            }
        }

        private void ImportUnitProjectData_Item_Main_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            string code = ApiUtility.ImportElement(itemmainElement, "Code");
            string name = ApiUtility.ImportElement(itemmainElement, "Name");
            string feature = ApiUtility.ImportElement(itemmainElement, "Feature");
            // Line breaks are normalised to CRLF whether the text used LF or CRLF. "a\nb" becomes
            // "a\r\nb". "a\r\nb" first becomes "a\r\r\nb", and the second replace turns it back
            // into "a\r\nb".
            feature = feature.Replace("\n", "\r\n");
            feature = feature.Replace("\r\r", "\r");
            string sysCode = "";
            int? seqCode = null;
            bool isTitle = false;
            // A title keeps its whole code as SysCode and gets no sequence number.
            if (itemmainElement.Name == "BQTitle")
            {
                sysCode = code;
                isTitle = true;
            }
            else
            {
                // For items the last three characters become SeqCode when Is字符串由数字组成 accepts them,
                // and the rest becomes SysCode. Example: "010101001001" gives SysCode "010101001"
                // and SeqCode 1. A code of three characters or fewer, or one ending in "0AB",
                // keeps the whole code with a null SeqCode.
                int seqLength = 3;
                if (code.Length <= seqLength)
                {
                    sysCode = code;
                    seqCode = null;
                }
                else
                {
                    sysCode = code.Substring(0, code.Length - seqLength);
                    string seqPart = code.Substring(code.Length - seqLength, seqLength);
                    if (Is字符串由数字组成(seqPart))
                    {
                        seqCode = Convert.ToInt32(seqPart);
                    }
                    else
                    {
                        sysCode = code;
                    }
                }
            }

            string unit = ApiUtility.ImportElement(itemmainElement, "Unit");
            double? quantity = ApiUtility.ImportElement_Double(itemmainElement, "Quantity");
            // TopUnitPrice is 0 unless IsPriceCeiling is true. When it is true, the value is read
            // from the file and may be null.
            double? topUnitPrice = 0d;
            string remark = ApiUtility.ImportElement(itemmainElement, "Remark");
            bool isPriceCeiling = ApiUtility.ImportElement(itemmainElement, "IsPriceCeiling", false);
            if (isPriceCeiling)
            {
                topUnitPrice = ApiUtility.ImportElement_Double(itemmainElement, "TopUnitPrice");
            }

            double? unitPrice = ApiUtility.ImportElement_Double(itemmainElement, "Rate");
            double? total = ApiUtility.ImportElement_Double(itemmainElement, "Total");
            double? laborRate = ApiUtility.ImportElement_Double(itemmainElement, "LaborRate");
            double? materialRate = ApiUtility.ImportElement_Double(itemmainElement, "MaterialRate");
            double? machineRate = ApiUtility.ImportElement_Double(itemmainElement, "MachineRate");
            double? mainMaterialRate = ApiUtility.ImportElement_Double(itemmainElement, "MainMaterialRate");
            double? fixtureRate = ApiUtility.ImportElement_Double(itemmainElement, "FixtureRate");
            double? overheadRate = ApiUtility.ImportElement_Double(itemmainElement, "OverheadRate");
            double? profitRate = ApiUtility.ImportElement_Double(itemmainElement, "ProfitRate");
            double? riskRate = ApiUtility.ImportElement_Double(itemmainElement, "RiskRate");
            double? provisionalPrice = ApiUtility.ImportElement_Double(itemmainElement, "ProvisionalPrice");
            double? provisionalTotal = ApiUtility.ImportElement_Double(itemmainElement, "ProvisionalTotal");
            double? aqwmsgRate = ApiUtility.ImportElement_Double(itemmainElement, "AQWMSGRate");
            double? regulateRate = ApiUtility.ImportElement_Double(itemmainElement, "RegulateRate");
            double? taxRate = ApiUtility.ImportElement_Double(itemmainElement, "TaxRate");
            double? qtcsRate = ApiUtility.ImportElement_Double(itemmainElement, "QTCSRate");
            double? lsssRate = ApiUtility.ImportElement_Double(itemmainElement, "LSSSRate");
            // The node must already be in the structure map; otherwise the indexer throws
            // KeyNotFoundException.
            int unitId = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");
            // The element is recorded before the INSERT so that
            // ImportUnitProjectData_Item_Main_GCNR, called below with the same element, can find
            // this row's ID.
            m_dic单位工程分项分项新ID字典[itemmainElement] = m_int分部分项临时ID;
            values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int分部分项临时ID);
            values["ID"] = DbUtility.GetSQLStringForNullable(m_int分部分项临时ID);
            values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
            values["PID"] = DbUtility.GetSQLStringForNullable(intParentID);
            values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            values["IsTitle"] = DbUtility.GetSQLStringForNullable(isTitle);
            // QuantityItemType is 100 for titles and 101 for items. Ord repeats the ID, which
            // follows document order within the depth-first walk.
            values["QuantityItemType"] = DbUtility.GetSQLStringForNullable(isTitle ? 100 : 101);
            values["Ord"] = DbUtility.GetSQLStringForNullable(m_int分部分项临时ID);
            values["SysCode"] = DbUtility.GetSQLStringForNullable(sysCode);
            values["SeqCode"] = DbUtility.GetSQLStringForNullable(seqCode);
            values["ItemCode"] = DbUtility.GetSQLStringForNullable(code);
            values["SysName"] = DbUtility.GetSQLStringForNullable(name);
            values["ItemName"] = DbUtility.GetSQLStringForNullable(feature);
            values["Unit"] = DbUtility.GetSQLStringForNullable(unit);
            // The quantity is kept twice: as text in NumberExpr, which is empty when absent, and
            // as a number in Number.
            values["NumberExpr"] = DbUtility.GetSQLStringForNullable(quantity.ToString());
            values["Number"] = DbUtility.GetSQLStringForNullable(quantity);
            values["ISEVALITEM"] = DbUtility.GetSQLStringForNullable(false);
            values["Remark"] = DbUtility.GetSQLStringForNullable(remark);
            values["IsPriceCeiling"] = DbUtility.GetSQLStringForNullable(isPriceCeiling);
            values["TopUnitPrice"] = DbUtility.GetSQLStringForNullable(topUnitPrice);
            values["UnitPrice"] = DbUtility.GetSQLStringForNullable(unitPrice);
            // The same rate fills both UnitPrice and UserDefUnitPrice.
            values["UserDefUnitPrice"] = DbUtility.GetSQLStringForNullable(unitPrice);
            values["Price"] = DbUtility.GetSQLStringForNullable(total);
            values["UnitRGF"] = DbUtility.GetSQLStringForNullable(laborRate);
            values["UnitCLF"] = DbUtility.GetSQLStringForNullable(materialRate);
            values["UnitJXF"] = DbUtility.GetSQLStringForNullable(machineRate);
            values["UnitZCF"] = DbUtility.GetSQLStringForNullable(mainMaterialRate);
            values["UnitSBF"] = DbUtility.GetSQLStringForNullable(fixtureRate);
            values["UnitGLF"] = DbUtility.GetSQLStringForNullable(overheadRate);
            values["UnitLR"] = DbUtility.GetSQLStringForNullable(profitRate);
            values["UnitRisk"] = DbUtility.GetSQLStringForNullable(riskRate);
            values["UnitZGJ"] = DbUtility.GetSQLStringForNullable(provisionalPrice);
            values["ZGJ"] = DbUtility.GetSQLStringForNullable(provisionalTotal);
            values["UnitAQWMSG"] = DbUtility.GetSQLStringForNullable(aqwmsgRate);
            values["UnitGF"] = DbUtility.GetSQLStringForNullable(regulateRate);
            values["UnitSJ"] = DbUtility.GetSQLStringForNullable(taxRate);
            values["UnitZZCSF"] = DbUtility.GetSQLStringForNullable(qtcsRate);
            values["UnitJSCSF"] = DbUtility.GetSQLStringForNullable(lsssRate);
            string sql = DbUtility.GetInsertSql("Item_Main", values);
            m_listSqlite.Add(sql);
            if (!isTitle)
            {
                m_XH++;
            }

            // Any children, nested titles and items included, trigger the analysis pass with
            // parent kind 0. That pass takes only Norms and BQPriceAnalysisItem children, so
            // nested items are not written twice.
            if (itemmainElement.ChildNodes.Count > 0)
            {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 0);
            }
        }

        private void ImportUnitProjectData_Item_Main_GCNR(XmlElement elementDWGC, XmlElement itemmainElement, int int父清单类型)
        {
            // analysisIndex counts only BQPriceAnalysisItem children and is passed on as their
            // position.
            int analysisIndex = 0;
            int parentItemId = 0;
            // Parent kind 0 resolves the parent through the bill-item map and kind 1 through the
            // measure map; any other kind writes nothing. For kind 0 a missing entry raises an
            // exception carrying the element's XML and the node's name. For kind 1 the indexer
            // throws KeyNotFoundException. The kind is stored in LX on each analysis row.
            if (int父清单类型 == 0)
            {
                if (!m_dic单位工程分项分项新ID字典.ContainsKey(itemmainElement))
                {
                    throw new Exception(itemmainElement.OuterXml + "不存在!" + elementDWGC.Name);
                }

                parentItemId = m_dic单位工程分项分项新ID字典[itemmainElement];
            }
            else if (int父清单类型 == 1)
            {
                parentItemId = m_dic单位工程技术组织措施新ID字典[itemmainElement];
            }
            else
            {
                return;
            }

            for (int index = 0; index < itemmainElement.ChildNodes.Count; index++)
            {
                XmlElement element = itemmainElement.ChildNodes[index] as XmlElement;
                // A Norms element holds norm rows, and each BQPriceAnalysisItem is one resource
                // analysis row of the parent.
                if (element.Name == "Norms")
                {
                    ImportUnitProjectData_Item_Main_定额子目(elementDWGC, parentItemId, int父清单类型, element);
                }
                else if (element.Name == "BQPriceAnalysisItem")
                {
                    analysisIndex++;
                    ImportUnitProjectData_Item_Main_工料机_One(elementDWGC, parentItemId, int父清单类型, analysisIndex, element);
                }
            }
        }

        private void ImportUnitProjectData_Item_Main_定额子目(XmlElement elementDWGC, int int父清单ID, int int父清单类型, XmlElement itemmainElement)
        {
            // Every child of Norms is treated as a norm row with no name check, and its position
            // from 1 is passed on.
            for (int index = 0; index < itemmainElement.ChildNodes.Count; index++)
            {
                XmlElement normElement = itemmainElement.ChildNodes[index] as XmlElement;
                ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, index + 1, normElement, int父清单ID, int父清单类型);
            }
        }

        private void ImportUnitProjectData_Item_Main_定额子目_One(XmlElement elementDWGC, int nXH, XmlElement normElement, int int父清单ID, int int父清单类型)
        {
            string code = ApiUtility.ImportElement(normElement, "Code");
            string name = ApiUtility.ImportElement(normElement, "Name");
            string unit = ApiUtility.ImportElement(normElement, "Unit");
            double? quantity = ApiUtility.ImportElement_Double(normElement, "Quantity");
            double? unitPrice = ApiUtility.ImportElement_Double(normElement, "Rate");
            double? total = ApiUtility.ImportElement_Double(normElement, "Total");
            double? laborRate = ApiUtility.ImportElement_Double(normElement, "LaborRate");
            double? materialRate = ApiUtility.ImportElement_Double(normElement, "MaterialRate");
            double? machineRate = ApiUtility.ImportElement_Double(normElement, "MachineRate");
            double? mainMaterialRate = ApiUtility.ImportElement_Double(normElement, "MainMaterialRate");
            double? fixtureRate = ApiUtility.ImportElement_Double(normElement, "FixtureRate");
            double? overheadRate = ApiUtility.ImportElement_Double(normElement, "OverheadRate");
            double? profitRate = ApiUtility.ImportElement_Double(normElement, "ProfitRate");
            double? riskRate = ApiUtility.ImportElement_Double(normElement, "RiskRate");
            double? regulateRate = ApiUtility.ImportElement_Double(normElement, "RegulateRate");
            double? taxRate = ApiUtility.ImportElement_Double(normElement, "TaxRate");
            double? aqwmsgRate = ApiUtility.ImportElement_Double(normElement, "AQWMSGRate");
            double? lsssRate = ApiUtility.ImportElement_Double(normElement, "LSSSRate");
            double? qtcsRate = ApiUtility.ImportElement_Double(normElement, "QTCSRate");
            string remark = ApiUtility.ImportElement(normElement, "Remark");
            int unitId = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR");
            // The norm row takes its ID from its own counter. Item_MainID and LX record the parent
            // row and whether it lives in Item_Main or ITEM_MEASURE.
            values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            values["Ord"] = DbUtility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            values["ID"] = DbUtility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            values["Item_MainID"] = DbUtility.GetSQLStringForNullable(int父清单ID);
            values["LX"] = DbUtility.GetSQLStringForNullable(int父清单类型);
            values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
            values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
            values["QUOTCODE"] = DbUtility.GetSQLStringForNullable(code);
            values["QUOTNAME"] = DbUtility.GetSQLStringForNullable(name);
            values["Unit"] = DbUtility.GetSQLStringForNullable(unit);
            values["NUMBER"] = DbUtility.GetSQLStringForNullable(quantity);
            values["Remark"] = DbUtility.GetSQLStringForNullable(remark);
            values["UNITPRICE"] = DbUtility.GetSQLStringForNullable(unitPrice);
            values["Price"] = DbUtility.GetSQLStringForNullable(total);
            values["UnitRGF"] = DbUtility.GetSQLStringForNullable(laborRate);
            values["UnitCLF"] = DbUtility.GetSQLStringForNullable(materialRate);
            values["UnitJXF"] = DbUtility.GetSQLStringForNullable(machineRate);
            values["UnitZCF"] = DbUtility.GetSQLStringForNullable(mainMaterialRate);
            values["UnitSBF"] = DbUtility.GetSQLStringForNullable(fixtureRate);
            values["UnitGLF"] = DbUtility.GetSQLStringForNullable(overheadRate);
            values["UnitLR"] = DbUtility.GetSQLStringForNullable(profitRate);
            values["UnitRisk"] = DbUtility.GetSQLStringForNullable(riskRate);
            values["UnitDTTZF"] = DbUtility.GetSQLStringForNullable(aqwmsgRate);
            values["UnitGF"] = DbUtility.GetSQLStringForNullable(regulateRate);
            values["UnitSJ"] = DbUtility.GetSQLStringForNullable(taxRate);
            values["UnitZZCSF"] = DbUtility.GetSQLStringForNullable(qtcsRate);
            values["UnitJSCSF"] = DbUtility.GetSQLStringForNullable(lsssRate);
            string sql = DbUtility.GetInsertSql("ITEM_MAIN_GCNR", values);
            m_listSqlite.Add(sql);
            // The counter is advanced first and then read back, so normId equals the ID just
            // written. The usage rows below carry it as ZMID.
            m_int清单定额子目分析表临时ID++;
            int normId = m_int清单定额子目分析表临时ID - 1;
            // Only NormResUsageItem children become usage rows, and each is given its position
            // among all children.
            if (normElement.ChildNodes.Count > 0)
            {
                for (int index = 0; index < normElement.ChildNodes.Count; index++)
                {
                    XmlElement usageElement = normElement.ChildNodes[index] as XmlElement;
                    if (usageElement.Name == "NormResUsageItem")
                    {
                        ImportUnitProjectData_Item_Main_定额子目_含量_One(elementDWGC, normId, int父清单ID, int父清单类型, index + 1, usageElement);
                    }
                }
            }
        }

        private void ImportUnitProjectData_Item_Main_工料机_One(XmlElement elementDWGC, int int父清单ID, int int父清单类型, int nXH, XmlElement resourceElement)
        {
            string code = ApiUtility.ImportElement(resourceElement, "Code");
            string name = ApiUtility.ImportElement(resourceElement, "Name");
            string unit = ApiUtility.ImportElement(resourceElement, "Unit");
            string spec = ApiUtility.ImportElement(resourceElement, "XHGG");
            double? quantity = ApiUtility.ImportElement_Double(resourceElement, "Quantity");
            double? unitPrice = ApiUtility.ImportElement_Double(resourceElement, "Rate");
            double? total = ApiUtility.ImportElement_Double(resourceElement, "Total");
            // ProvisionalCode is read only when IsProvisional is true; otherwise ZGCLBM gets an
            // empty string.
            bool isProvisional = ApiUtility.ImportElement(resourceElement, "IsProvisional", false);
            string provisionalCode = "";
            if (isProvisional)
            {
                provisionalCode = ApiUtility.ImportElement(resourceElement, "ProvisionalCode");
            }

            string remark = ApiUtility.ImportElement(resourceElement, "Remark");
            int unitId = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_RCJ");
            // Each analysis row takes the next ID from its own counter, which is advanced after
            // the row is queued.
            values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            values["Ord"] = DbUtility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            values["ID"] = DbUtility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            values["Item_MainID"] = DbUtility.GetSQLStringForNullable(int父清单ID);
            values["LX"] = DbUtility.GetSQLStringForNullable(int父清单类型);
            values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
            values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
            values["MATCODE"] = DbUtility.GetSQLStringForNullable(code);
            values["MATNAME"] = DbUtility.GetSQLStringForNullable(name);
            values["TYPESPECS"] = DbUtility.GetSQLStringForNullable(spec);
            values["Unit"] = DbUtility.GetSQLStringForNullable(unit);
            values["UNITPRICE"] = DbUtility.GetSQLStringForNullable(unitPrice);
            values["NUMBER"] = DbUtility.GetSQLStringForNullable(quantity);
            values["PRICE"] = DbUtility.GetSQLStringForNullable(total);
            values["isZGCL"] = DbUtility.GetSQLStringForNullable(isProvisional);
            values["ZGCLBM"] = DbUtility.GetSQLStringForNullable(provisionalCode);
            values["Remark"] = DbUtility.GetSQLStringForNullable(remark);
            string sql = DbUtility.GetInsertSql("ITEM_MAIN_RCJ", values);
            m_listSqlite.Add(sql);
            m_int清单工料分析表临时ID++;
        }

        private void ImportUnitProjectData_Item_Main_定额子目_含量_One(XmlElement elementDWGC, int int父子目ID, int int父清单ID, int int父清单类型, int nXH, XmlElement normHLElement)
        {
            // ResourceID defaults to 0 when absent.
            double? usage = ApiUtility.ImportElement_Double(normHLElement, "Usage");
            int resourceId = ApiUtility.ImportElement(normHLElement, "ResourceID", 0);
            bool isMainMat = ApiUtility.ImportElement(normHLElement, "IsMainMat", false);
            bool isCalcMat = ApiUtility.ImportElement(normHLElement, "IsCalcMat", false);
            // A usage row is written only when the node already has resource mappings from its
            // Resource table and the source ResourceID is among them. Otherwise the row is dropped
            // without notice and the counter is not advanced.
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }

            Dictionary<int, int> resourceIds = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (resourceIds.ContainsKey(resourceId))
            {
                int unitId = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR_USAGE");
                values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                values["Ord"] = DbUtility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                values["ID"] = DbUtility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                values["Item_MainID"] = DbUtility.GetSQLStringForNullable(int父清单ID);
                values["ZMID"] = DbUtility.GetSQLStringForNullable(int父子目ID);
                values["ZMLX"] = DbUtility.GetSQLStringForNullable(int父清单类型);
                // RCJID is the RCJHZ ID the Resource pass gave this source ResourceID, so the
                // usage row points into the same node's resource summary. Example: with the
                // counter at 40 before the node, source ResourceID 57 listed as the third
                // ResourceItem maps to RCJHZ ID 42.
                values["RCJID"] = DbUtility.GetSQLStringForNullable(resourceIds[resourceId]);
                values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
                values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
                values["CLL"] = DbUtility.GetSQLStringForNullable(usage);
                values["IsMainMat"] = DbUtility.GetSQLStringForNullable(isMainMat);
                values["IsCalcMat"] = DbUtility.GetSQLStringForNullable(isCalcMat);
                string sql = DbUtility.GetInsertSql("ITEM_MAIN_GCNR_USAGE", values);
                m_listSqlite.Add(sql);
                m_int清单定额子目含量分析表临时ID++;
            }
        }

        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            ImportUnitProjectData_Item_Measure(elementDWGC, qdrootElement.ChildNodes, 0);
        }

        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            // Measure2Title, Measure2Item and BQItem rows share the measure counter with the
            // Measure1 walk. Rows from both tables therefore get distinct IDs in ITEM_MEASURE.
            for (int index = 0; index < qdXmlNodeList.Count; index++)
            {
                XmlElement element = qdXmlNodeList[index] as XmlElement;
                if (element.Name == "Measure2Title" || element.Name == "Measure2Item" || element.Name == "BQItem")
                {
                    ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, element);
                    m_int技术组织措施临时ID++;
                    if (element.HasChildNodes)
                    {
                        ImportUnitProjectData_Item_Measure(elementDWGC, element.ChildNodes, m_int技术组织措施临时ID - 1);
                    }
                }
            }
        }

        private void ImportUnitProjectData_Item_Measure_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            string code = ApiUtility.ImportElement(itemmainElement, "Code");
            string name = ApiUtility.ImportElement(itemmainElement, "Name");
            string feature = ApiUtility.ImportElement(itemmainElement, "Feature");
            feature = feature.Replace("\n", "\r\n");
            feature = feature.Replace("\r\r", "\r");
            string sysCode = "";
            int? seqCode = null;
            bool isTitle = false;
            // Titles keep the whole code, and items split off a three-digit sequence the same way
            // bill items do.
            if (itemmainElement.Name == "Measure2Title")
            {
                sysCode = code;
                isTitle = true;
            }
            else
            {
                int seqLength = 3;
                if (code.Length <= seqLength)
                {
                    sysCode = code;
                    seqCode = null;
                }
                else
                {
                    sysCode = code.Substring(0, code.Length - seqLength);
                    string seqPart = code.Substring(code.Length - seqLength, seqLength);
                    if (Is字符串由数字组成(seqPart))
                    {
                        seqCode = Convert.ToInt32(seqPart);
                    }
                    else
                    {
                        sysCode = code;
                    }
                }
            }

            string unit = ApiUtility.ImportElement(itemmainElement, "Unit");
            double? quantity = ApiUtility.ImportElement_Double(itemmainElement, "Quantity");
            double? topUnitPrice = 0d;
            string remark = ApiUtility.ImportElement(itemmainElement, "Remark");
            bool isPriceCeiling = ApiUtility.ImportElement(itemmainElement, "IsPriceCeiling", false);
            if (isPriceCeiling)
            {
                topUnitPrice = ApiUtility.ImportElement_Double(itemmainElement, "TopUnitPrice");
            }

            double? unitPrice = ApiUtility.ImportElement_Double(itemmainElement, "Rate");
            double? total = ApiUtility.ImportElement_Double(itemmainElement, "Total");
            double? laborRate = ApiUtility.ImportElement_Double(itemmainElement, "LaborRate");
            double? materialRate = ApiUtility.ImportElement_Double(itemmainElement, "MaterialRate");
            double? machineRate = ApiUtility.ImportElement_Double(itemmainElement, "MachineRate");
            double? mainMaterialRate = ApiUtility.ImportElement_Double(itemmainElement, "MainMaterialRate");
            double? fixtureRate = ApiUtility.ImportElement_Double(itemmainElement, "FixtureRate");
            double? overheadRate = ApiUtility.ImportElement_Double(itemmainElement, "OverheadRate");
            double? profitRate = ApiUtility.ImportElement_Double(itemmainElement, "ProfitRate");
            double? riskRate = ApiUtility.ImportElement_Double(itemmainElement, "RiskRate");
            double? provisionalPrice = ApiUtility.ImportElement_Double(itemmainElement, "ProvisionalPrice");
            double? provisionalTotal = ApiUtility.ImportElement_Double(itemmainElement, "ProvisionalTotal");
            double? aqwmsgRate = ApiUtility.ImportElement_Double(itemmainElement, "AQWMSGRate");
            double? regulateRate = ApiUtility.ImportElement_Double(itemmainElement, "RegulateRate");
            double? taxRate = ApiUtility.ImportElement_Double(itemmainElement, "TaxRate");
            double? qtcsRate = ApiUtility.ImportElement_Double(itemmainElement, "QTCSRate");
            double? lsssRate = ApiUtility.ImportElement_Double(itemmainElement, "LSSSRate");
            int unitId = m_dic单位工程对应新ID字典[elementDWGC];
            // Rows from this walk are tagged ITEMTYPE 0, and those from Measure1Table get 1 in the
            // same table.
            Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;
            values["ITEMTYPE"] = DbUtility.GetSQLStringForNullable(0);
            values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            values["ID"] = DbUtility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
            values["PID"] = DbUtility.GetSQLStringForNullable(intParentID);
            values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            values["IsTitle"] = DbUtility.GetSQLStringForNullable(isTitle);
            values["QuantityItemType"] = DbUtility.GetSQLStringForNullable(isTitle ? 100 : 101);
            values["Ord"] = DbUtility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            values["SysCode"] = DbUtility.GetSQLStringForNullable(sysCode);
            values["SeqCode"] = DbUtility.GetSQLStringForNullable(seqCode);
            values["ItemCode"] = DbUtility.GetSQLStringForNullable(code);
            values["SysName"] = DbUtility.GetSQLStringForNullable(name);
            values["ItemName"] = DbUtility.GetSQLStringForNullable(feature);
            values["Unit"] = DbUtility.GetSQLStringForNullable(unit);
            values["NumberExpr"] = DbUtility.GetSQLStringForNullable(quantity.ToString());
            // The quantity goes to Number08 here; bill items use Number.
            values["Number08"] = DbUtility.GetSQLStringForNullable(quantity);
            values["ISEVALITEM"] = DbUtility.GetSQLStringForNullable(false);
            values["Remark"] = DbUtility.GetSQLStringForNullable(remark);
            values["IsPriceCeiling"] = DbUtility.GetSQLStringForNullable(isPriceCeiling);
            values["TopUnitPrice"] = DbUtility.GetSQLStringForNullable(topUnitPrice);
            values["UnitPrice"] = DbUtility.GetSQLStringForNullable(unitPrice);
            values["UserDefUnitPrice"] = DbUtility.GetSQLStringForNullable(unitPrice);
            values["Price"] = DbUtility.GetSQLStringForNullable(total);
            values["UnitRGF"] = DbUtility.GetSQLStringForNullable(laborRate);
            values["UnitCLF"] = DbUtility.GetSQLStringForNullable(materialRate);
            values["UnitJXF"] = DbUtility.GetSQLStringForNullable(machineRate);
            values["UnitZCF"] = DbUtility.GetSQLStringForNullable(mainMaterialRate);
            values["UnitSBF"] = DbUtility.GetSQLStringForNullable(fixtureRate);
            values["UnitGLF"] = DbUtility.GetSQLStringForNullable(overheadRate);
            values["UnitLR"] = DbUtility.GetSQLStringForNullable(profitRate);
            values["UnitRisk"] = DbUtility.GetSQLStringForNullable(riskRate);
            values["UnitZGJ"] = DbUtility.GetSQLStringForNullable(provisionalPrice);
            values["ZGJ"] = DbUtility.GetSQLStringForNullable(provisionalTotal);
            values["UnitAQWMSG"] = DbUtility.GetSQLStringForNullable(aqwmsgRate);
            values["UnitGF"] = DbUtility.GetSQLStringForNullable(regulateRate);
            values["UnitSJ"] = DbUtility.GetSQLStringForNullable(taxRate);
            values["UnitZZCSF"] = DbUtility.GetSQLStringForNullable(qtcsRate);
            values["UnitJSCSF"] = DbUtility.GetSQLStringForNullable(lsssRate);
            string sql = DbUtility.GetInsertSql("ITEM_MEASURE", values);
            m_listSqlite.Add(sql);
            if (!isTitle)
            {
                m_XH++;
            }

            // Analysis children are resolved through the measure map with parent kind 1.
            if (itemmainElement.ChildNodes.Count > 0)
            {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            }
        }

        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdrootElement.ChildNodes, 0);
        }

        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int index = 0; index < qdXmlNodeList.Count; index++)
            {
                XmlElement element = qdXmlNodeList[index] as XmlElement;
                // Only Measure1Title and Measure1Item elements are walked, using the same
                // counter-and-parent pattern as the other trees.
                if (element.Name == "Measure1Title" || element.Name == "Measure1Item")
                {
                    ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, element);
                    m_int技术组织措施临时ID++;
                    if (element.HasChildNodes)
                    {
                        ImportUnitProjectData_Item_Measure_Other(elementDWGC, element.ChildNodes, m_int技术组织措施临时ID - 1);
                    }
                }
            }
        }

        private void ImportUnitProjectData_Item_Measure_Other_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            string code = ApiUtility.ImportElement(itemmainElement, "Code");
            string name = ApiUtility.ImportElement(itemmainElement, "Name");
            bool isTitle = false;
            if (itemmainElement.Name == "Measure1Title")
            {
                isTitle = true;
            }

            string unit = ApiUtility.ImportElement(itemmainElement, "Unit");
            // These rows are priced from a base and a rate. CostBase fills both NumberExpr, as
            // text, and CostBase, and CostRate fills both FL and CostRate. ZJFS is fixed at 1, and
            // SysCode keeps the whole code without a split sequence.
            double? costBase = ApiUtility.ImportElement_Double(itemmainElement, "CostBase");
            string remark = ApiUtility.ImportElement(itemmainElement, "Remark");
            // IsUnCompItem defaults to false and is stored in ISUNCOMPITEM.
            bool isUnCompItem = ApiUtility.ImportElement(itemmainElement, "IsUnCompItem", false);
            double? costRate = ApiUtility.ImportElement_Double(itemmainElement, "CostRate");
            double? total = ApiUtility.ImportElement_Double(itemmainElement, "Total");
            double? unitPrice = ApiUtility.ImportElement_Double(itemmainElement, "Total");
            int unitId = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;
            // ITEMTYPE 1 marks this table's rows apart from the Measure2 rows in ITEM_MEASURE.
            values["ITEMTYPE"] = DbUtility.GetSQLStringForNullable(1);
            values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            values["ID"] = DbUtility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
            values["PID"] = DbUtility.GetSQLStringForNullable(intParentID);
            values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            values["IsTitle"] = DbUtility.GetSQLStringForNullable(isTitle);
            values["QuantityItemType"] = DbUtility.GetSQLStringForNullable(isTitle ? 100 : 101);
            values["Ord"] = DbUtility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            values["SysCode"] = DbUtility.GetSQLStringForNullable(code);
            values["ItemCode"] = DbUtility.GetSQLStringForNullable(code);
            values["SysName"] = DbUtility.GetSQLStringForNullable(name);
            values["Unit"] = DbUtility.GetSQLStringForNullable(unit);
            values["NumberExpr"] = DbUtility.GetSQLStringForNullable(costBase.ToString());
            values["CostBase"] = DbUtility.GetSQLStringForNullable(costBase);
            values["FL"] = DbUtility.GetSQLStringForNullable(costRate);
            values["CostRate"] = DbUtility.GetSQLStringForNullable(costRate);
            values["ISEVALITEM"] = DbUtility.GetSQLStringForNullable(false);
            values["ISUNCOMPITEM"] = DbUtility.GetSQLStringForNullable(isUnCompItem);
            values["Remark"] = DbUtility.GetSQLStringForNullable(remark);
            values["UnitPrice"] = DbUtility.GetSQLStringForNullable(unitPrice);
            values["Price"] = DbUtility.GetSQLStringForNullable(total);
            values["ZJFS"] = DbUtility.GetSQLStringForNullable(1);
            string sql = DbUtility.GetInsertSql("ITEM_MEASURE", values);
            m_listSqlite.Add(sql);
            if (!isTitle)
            {
                m_XH++;
            }

            if (itemmainElement.ChildNodes.Count > 0)
            {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            }
        }

        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlElement rootElement)
        {
            // provisionalParentId starts at -1, meaning no 暂估价 parent row exists yet. It is shared
            // by reference across the whole walk of this OtherTable, nested levels included.
            int provisionalParentId = -1;
            m_XH = 1;
            ImportUnitProjectData_Item_Other(elementDWGC, rootElement.ChildNodes, 0, ref provisionalParentId);
        }

        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, ref int int暂估价父项ID)
        {
            // OtherItem rows are written depth-first with the usual counter pattern. During a
            // sibling's turn, the 暂估价 handling in ImportUnitProjectData_Item_Other_One can write
            // an extra row and advance the counter.
            for (int index = 0; index < qdXmlNodeList.Count; index++)
            {
                XmlElement element = qdXmlNodeList[index] as XmlElement;
                if (element.Name == "OtherItem")
                {
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, element, ref int暂估价父项ID, false);
                    m_int其他项目临时ID++;
                    if (element.HasChildNodes)
                    {
                        ImportUnitProjectData_Item_Other(elementDWGC, element.ChildNodes, m_int其他项目临时ID - 1, ref int暂估价父项ID);
                    }
                }
            }
        }

        private void ImportUnitProjectData_Item_Other_One(XmlElement elementDWGC, int intParentID, XmlElement dataElement, ref int int暂估价父项ID, bool b正在导入暂估价 = false)
        {
            string code = ApiUtility.ImportElement(dataElement, "Code");
            string name = ApiUtility.ImportElement(dataElement, "Name");
            string unit = ApiUtility.ImportElement(dataElement, "Unit");
            // CostBase is kept as raw text in BasePriceExpr. BasePrice gets the parsed number as
            // text, or an empty string when double.TryParse fails. Example: "1500" gives BasePrice
            // "1500", while "RGF+CLF" leaves BasePrice empty.
            string costBaseExpr = ApiUtility.ImportElement(dataElement, "CostBase");
            double? basePrice = null;
            double parsedCostBase = 0d;
            if (double.TryParse(costBaseExpr, out parsedCostBase))
            {
                basePrice = parsedCostBase;
            }

            double? total = ApiUtility.ImportElement_Double(dataElement, "Total");
            double? costRate = ApiUtility.ImportElement_Double(dataElement, "CostRate");
            string remark = ApiUtility.ImportElement(dataElement, "Remark");
            // CostKind defaults to 8 and is cast straight to 其他项目.NodeType, so ITEMTYPE stores the
            // file's number unchanged.
            其他项目.NodeType nodeType = (其他项目.NodeType)ApiUtility.ImportElement(dataElement, "CostKind", 8);
            // A 甲供材料 row always gets Price 0, whatever its Total says.
            if (nodeType == 其他项目.NodeType.甲供材料)
            {
                total = 0d;
            }

            // b正在导入暂估价 is true when this row is itself a 暂估价 row or when the call came from
            // ImportUnitProjectData_Item_Other暂估价.
            if (nodeType == 其他项目.NodeType.暂估价)
            {
                b正在导入暂估价 = true;
            }

            bool isProvisionalDetail = nodeType == 其他项目.NodeType.材料暂估价
                || nodeType == 其他项目.NodeType.设备暂估价
                || nodeType == 其他项目.NodeType.专业工程暂估价;
            // When a 材料, 设备 or 专业工程 暂估价 row arrives before any 暂估价 parent, its siblings are
            // searched and the first 暂估价 among them is written first. Example: siblings 暂列金额,
            // 材料暂估价, 暂估价 with the counter at 1. 暂列金额 gets 1. On 材料暂估价 the search writes 暂估价 as 2
            // and returns 2. 材料暂估价 then gets 3 under parent 2.
            if (int暂估价父项ID < 0 && isProvisionalDetail && !b正在导入暂估价)
            {
                int暂估价父项ID = ImportUnitProjectData_Item_Other暂估价(elementDWGC, dataElement.ParentNode.ChildNodes, intParentID);
            }

            // Once a 暂估价 parent ID exists, each provisional-detail row is placed under it instead
            // of under the parent passed in.
            if (int暂估价父项ID > 0 && isProvisionalDetail)
            {
                intParentID = int暂估价父项ID;
            }

            // A 暂估价 row reached after the parent ID is set was already written through the sibling
            // search, so it is not written again.
            if (int暂估价父项ID > 0 && nodeType == 其他项目.NodeType.暂估价)
            {
                return;
            }

            // A 暂估价 row reached first takes the current counter as the shared parent ID, which is
            // exactly the ID it is about to receive. Details that follow then attach to it.
            if (int暂估价父项ID < 0 && nodeType == 其他项目.NodeType.暂估价)
            {
                int暂估价父项ID = m_int其他项目临时ID;
            }

            int unitId = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other");
            // Both maps are filled before the INSERT, and the detail tables and the day-work
            // import later find the master row by type. A second element of the same type replaces
            // the first in the per-type map.
            m_dic单位工程其他项目新ID字典[dataElement] = m_int其他项目临时ID;
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程其他项目类型字典[elementDWGC] = new Dictionary<其他项目.NodeType, XmlElement>();
            }

            m_dic单位工程其他项目类型字典[elementDWGC][nodeType] = dataElement;
            values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int其他项目临时ID);
            values["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目临时ID);
            values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
            values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            values["ITEMTYPE"] = DbUtility.GetSQLStringForNullable((int)nodeType);
            values["Ord"] = DbUtility.GetSQLStringForNullable(m_int其他项目临时ID);
            values["ItemCode"] = DbUtility.GetSQLStringForNullable(code);
            values["ItemName"] = DbUtility.GetSQLStringForNullable(name);
            values["Unit"] = DbUtility.GetSQLStringForNullable(unit);
            values["BasePrice"] = DbUtility.GetSQLStringForNullable(basePrice.ToString());
            values["BasePriceExpr"] = DbUtility.GetSQLStringForNullable(costBaseExpr);
            values["Rate"] = DbUtility.GetSQLStringForNullable(costRate);
            values["Remark"] = DbUtility.GetSQLStringForNullable(remark);
            values["Price"] = DbUtility.GetSQLStringForNullable(total);
            string sql = DbUtility.GetInsertSql("Item_Other", values);
            m_listSqlite.Add(sql);
            m_XH++;
        }

        private int ImportUnitProjectData_Item_Other暂估价(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            // Finds the first sibling OtherItem whose CostKind maps to 暂估价, writes it under
            // intParentID and advances the counter for it. Returns that row's ID, or -1 when no
            // sibling matches; in that case the caller keeps the detail row at its original parent
            // and searches again on the next detail row.
            int provisionalParentId = -1;
            for (int index = 0; index < qdXmlNodeList.Count; index++)
            {
                XmlElement element = qdXmlNodeList[index] as XmlElement;
                if (element.Name == "OtherItem"
                    && (其他项目.NodeType)ApiUtility.ImportElement(element, "CostKind", 8) == 其他项目.NodeType.暂估价)
                {
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, element, ref provisionalParentId, true);
                    m_int其他项目临时ID++;
                    break;
                }
            }

            return provisionalParentId;
        }

        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlElement rootElement)
        {
            // Day-work rows need a 计日工 master row from this node's OtherTable. Without it, or
            // without any other items for the node, these indexers throw KeyNotFoundException.
            Dictionary<其他项目.NodeType, XmlElement> otherItems = m_dic单位工程其他项目类型字典[elementDWGC];
            XmlElement dayWorkElement = otherItems[其他项目.NodeType.计日工];
            int otherItemId = m_dic单位工程其他项目新ID字典[dayWorkElement];
            // Top-level day-work rows get parent 0, and all of them carry the master's Item_Other
            // ID as QDID.
            ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement.ChildNodes, 0, otherItemId);
        }

        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, int int其他项目父项ID)
        {
            // DayWorkTitle and DayWorkItem rows are walked with the detail counter that the other
            // detail tables also use, so IDs in Item_Other_Detail stay distinct across tables.
            for (int index = 0; index < qdXmlNodeList.Count; index++)
            {
                XmlElement element = qdXmlNodeList[index] as XmlElement;
                if (element.Name == "DayWorkTitle" || element.Name == "DayWorkItem")
                {
                    ImportUnitProjectData_Item_Other_DayWork_One(elementDWGC, intParentID, int其他项目父项ID, element);
                    m_int其他项目明细项临时ID++;
                    if (element.HasChildNodes)
                    {
                        ImportUnitProjectData_Item_Other_DayWork(elementDWGC, element.ChildNodes, m_int其他项目明细项临时ID - 1, int其他项目父项ID);
                    }
                }
            }
        }

        private void ImportUnitProjectData_Item_Other_DayWork_One(XmlElement elementDWGC, int intParentID, int int其他项目父项ID, XmlElement dataElement)
        {
            string code = ApiUtility.ImportElement(dataElement, "Code");
            string name = ApiUtility.ImportElement(dataElement, "Name");
            string unit = ApiUtility.ImportElement(dataElement, "Unit");
            double? quantity = ApiUtility.ImportElement_Double(dataElement, "Quantity");
            double? unitPrice = ApiUtility.ImportElement_Double(dataElement, "Rate");
            double? total = ApiUtility.ImportElement_Double(dataElement, "Total");
            int? costKind = ApiUtility.ImportElementInt(dataElement, "CostKind");
            string remark = ApiUtility.ImportElement(dataElement, "Remark");
            bool isTitle = false;
            if (dataElement.Name == "DayWorkTitle")
            {
                isTitle = true;
            }

            int unitId = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            values["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
            values["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
            values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            values["PID"] = DbUtility.GetSQLStringForNullable(intParentID);
            values["Code"] = DbUtility.GetSQLStringForNullable(code);
            values["XMMC"] = DbUtility.GetSQLStringForNullable(name);
            // Spec and content are written empty, and BJ_Percent is fixed at 100.
            values["XHGG"] = DbUtility.GetSQLStringForNullable("");
            values["DW"] = DbUtility.GetSQLStringForNullable(unit);
            values["GCNR"] = DbUtility.GetSQLStringForNullable("");
            values["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
            values["UnitPrice"] = DbUtility.GetSQLStringForNullable(unitPrice);
            values["GCL"] = DbUtility.GetSQLStringForNullable(quantity);
            values["Price"] = DbUtility.GetSQLStringForNullable(total);
            // Titles store CostKind 0. Items store 5 when the source CostKind is 4, and 1 for any
            // other value or when it is absent. Example: CostKind 4 gives 5 and CostKind 2 gives
            // 1.
            if (isTitle)
            {
                values["CostKind"] = DbUtility.GetSQLStringForNullable(0);
            }
            else
            {
                values["CostKind"] = DbUtility.GetSQLStringForNullable(costKind == 4 ? 5 : 1);
            }

            values["Remark"] = DbUtility.GetSQLStringForNullable(remark);
            string sql = DbUtility.GetInsertSql("Item_Other_Detail", values);
            m_listSqlite.Add(sql);
        }

        private void ImportUnitProjectData_Item_Other_Detail(XmlElement elementDWGC, XmlElement rootElement, 其他项目.NodeType ntType)
        {
            // Throws when the node has no other items at all. When the node has other items but
            // none of the requested type, a table with children throws and an empty table is
            // skipped quietly.
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
            }

            Dictionary<其他项目.NodeType, XmlElement> otherItems = m_dic单位工程其他项目类型字典[elementDWGC];
            if (!otherItems.ContainsKey(ntType))
            {
                if (rootElement.ChildNodes.Count > 0)
                {
                    throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
                }

                return;
            }

            XmlElement masterElement = otherItems[ntType];
            int otherItemId = m_dic单位工程其他项目新ID字典[masterElement];
            // Each provisional or fee type has its own row builder. All of them write into
            // Item_Other_Detail with QDID set to the master row's ID and ParentNodeID 0, so the
            // detail rows form a flat list under the master.
            if (ntType == 其他项目.NodeType.暂列金额)
            {
                ImportUnitProjectData_Item_Other_Detail_暂列金额(elementDWGC, rootElement, otherItemId);
            }
            else if (ntType == 其他项目.NodeType.材料暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_材料暂估价(elementDWGC, rootElement, otherItemId);
            }
            else if (ntType == 其他项目.NodeType.设备暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_设备暂估价(elementDWGC, rootElement, otherItemId);
            }
            else if (ntType == 其他项目.NodeType.专业工程暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(elementDWGC, rootElement, otherItemId);
            }
            else if (ntType == 其他项目.NodeType.总承包服务费)
            {
                ImportUnitProjectData_Item_Other_Detail_总承包服务费(elementDWGC, rootElement, otherItemId);
            }
        }

        private void ImportUnitProjectData_Item_Other_Detail_暂列金额(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Every child element is taken as a row without a name check. Each row is a lump sum:
            // GCL is 1 and the one Price value fills both BasePrice and Price.
            for (int index = 0; index < rootElement.ChildNodes.Count; index++)
            {
                XmlElement element = rootElement.ChildNodes[index] as XmlElement;
                string code = ApiUtility.ImportElement(element, "Code");
                string name = ApiUtility.ImportElement(element, "Name");
                string unit = ApiUtility.ImportElement(element, "Unit");
                string remark = ApiUtility.ImportElement(element, "Remark");
                double? price = ApiUtility.ImportElement_Double(element, "Price");
                int unitId = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                values["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
                values["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
                values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
                values["Code"] = DbUtility.GetSQLStringForNullable(code);
                values["XMMC"] = DbUtility.GetSQLStringForNullable(name);
                values["DW"] = DbUtility.GetSQLStringForNullable(unit);
                values["GCNR"] = DbUtility.GetSQLStringForNullable("");
                values["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
                values["GCL"] = DbUtility.GetSQLStringForNullable(1);
                values["BasePrice"] = DbUtility.GetSQLStringForNullable(price);
                values["Price"] = DbUtility.GetSQLStringForNullable(price);
                values["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
                values["Remark"] = DbUtility.GetSQLStringForNullable(remark);
                string sql = DbUtility.GetInsertSql("Item_Other_Detail", values);
                m_listSqlite.Add(sql);
                m_int其他项目明细项临时ID++;
            }
        }

        private void ImportUnitProjectData_Item_Other_Detail_材料暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int index = 0; index < rootElement.ChildNodes.Count; index++)
            {
                XmlElement element = rootElement.ChildNodes[index] as XmlElement;
                string code = ApiUtility.ImportElement(element, "Code");
                string name = ApiUtility.ImportElement(element, "Name");
                string spec = ApiUtility.ImportElement(element, "Spec");
                string unit = ApiUtility.ImportElement(element, "Unit");
                string remark = ApiUtility.ImportElement(element, "Remark");
                double? quantity = ApiUtility.ImportElement_Double(element, "Quantity");
                double? provisionalPrice = ApiUtility.ImportElement_Double(element, "ProvisionalPrice");
                double? basePrice = ApiUtility.ImportElement_Double(element, "BasePrice");
                double? total = ApiUtility.ImportElement_Double(element, "Total");
                // CostKind defaults to 2 when absent. UnitPrice takes ProvisionalPrice, while
                // BasePrice and Price come from their own elements instead of being computed from
                // quantity.
                int costKind = ApiUtility.ImportElement(element, "CostKind", 2);
                int unitId = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                values["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
                values["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
                values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
                values["Code"] = DbUtility.GetSQLStringForNullable(code);
                values["XMMC"] = DbUtility.GetSQLStringForNullable(name);
                values["XHGG"] = DbUtility.GetSQLStringForNullable(spec);
                values["DW"] = DbUtility.GetSQLStringForNullable(unit);
                values["GCNR"] = DbUtility.GetSQLStringForNullable("");
                values["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
                values["UnitPrice"] = DbUtility.GetSQLStringForNullable(provisionalPrice);
                values["GCL"] = DbUtility.GetSQLStringForNullable(quantity);
                values["BasePrice"] = DbUtility.GetSQLStringForNullable(basePrice);
                values["Price"] = DbUtility.GetSQLStringForNullable(total);
                values["CostKind"] = DbUtility.GetSQLStringForNullable(costKind);
                values["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
                values["Remark"] = DbUtility.GetSQLStringForNullable(remark);
                string sql = DbUtility.GetInsertSql("Item_Other_Detail", values);
                m_listSqlite.Add(sql);
                m_int其他项目明细项临时ID++;
            }
        }

        private void ImportUnitProjectData_Item_Other_Detail_设备暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int index = 0; index < rootElement.ChildNodes.Count; index++)
            {
                XmlElement element = rootElement.ChildNodes[index] as XmlElement;
                string code = ApiUtility.ImportElement(element, "Code");
                string name = ApiUtility.ImportElement(element, "Name");
                string spec = ApiUtility.ImportElement(element, "Spec");
                string unit = ApiUtility.ImportElement(element, "Unit");
                string remark = ApiUtility.ImportElement(element, "Remark");
                double? quantity = ApiUtility.ImportElement_Double(element, "Quantity");
                double? provisionalPrice = ApiUtility.ImportElement_Double(element, "ProvisionalPrice");
                double? basePrice = ApiUtility.ImportElement_Double(element, "BasePrice");
                double? total = ApiUtility.ImportElement_Double(element, "Total");
                // Same mapping as the material table, except that CostKind has no default and is
                // passed on as null when absent.
                int? costKind = ApiUtility.ImportElementInt(element, "CostKind");
                int unitId = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                values["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
                values["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
                values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
                values["Code"] = DbUtility.GetSQLStringForNullable(code);
                values["XMMC"] = DbUtility.GetSQLStringForNullable(name);
                values["XHGG"] = DbUtility.GetSQLStringForNullable(spec);
                values["DW"] = DbUtility.GetSQLStringForNullable(unit);
                values["GCNR"] = DbUtility.GetSQLStringForNullable("");
                values["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
                values["UnitPrice"] = DbUtility.GetSQLStringForNullable(provisionalPrice);
                values["GCL"] = DbUtility.GetSQLStringForNullable(quantity);
                values["BasePrice"] = DbUtility.GetSQLStringForNullable(basePrice);
                values["Price"] = DbUtility.GetSQLStringForNullable(total);
                values["CostKind"] = DbUtility.GetSQLStringForNullable(costKind);
                values["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
                values["Remark"] = DbUtility.GetSQLStringForNullable(remark);
                string sql = DbUtility.GetInsertSql("Item_Other_Detail", values);
                m_listSqlite.Add(sql);
                m_int其他项目明细项临时ID++;
            }
        }

        private void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int index = 0; index < rootElement.ChildNodes.Count; index++)
            {
                XmlElement element = rootElement.ChildNodes[index] as XmlElement;
                string code = ApiUtility.ImportElement(element, "Code");
                string name = ApiUtility.ImportElement(element, "Name");
                // Content goes to GCNR, unit and spec are written empty, and GCL is fixed at 1.
                // Price and BasePrice are read separately.
                string content = ApiUtility.ImportElement(element, "Content");
                string remark = ApiUtility.ImportElement(element, "Remark");
                double? price = ApiUtility.ImportElement_Double(element, "Price");
                double? basePrice = ApiUtility.ImportElement_Double(element, "BasePrice");
                int unitId = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                values["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
                values["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
                values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
                values["Code"] = DbUtility.GetSQLStringForNullable(code);
                values["XMMC"] = DbUtility.GetSQLStringForNullable(name);
                values["XHGG"] = DbUtility.GetSQLStringForNullable("");
                values["DW"] = DbUtility.GetSQLStringForNullable("");
                values["GCNR"] = DbUtility.GetSQLStringForNullable(content);
                values["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
                values["GCL"] = DbUtility.GetSQLStringForNullable(1);
                values["BasePrice"] = DbUtility.GetSQLStringForNullable(basePrice);
                values["Price"] = DbUtility.GetSQLStringForNullable(price);
                values["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
                values["Remark"] = DbUtility.GetSQLStringForNullable(remark);
                string sql = DbUtility.GetInsertSql("Item_Other_Detail", values);
                m_listSqlite.Add(sql);
                m_int其他项目明细项临时ID++;
            }
        }

        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int index = 0; index < rootElement.ChildNodes.Count; index++)
            {
                XmlElement element = rootElement.ChildNodes[index] as XmlElement;
                string code = ApiUtility.ImportElement(element, "Code");
                string name = ApiUtility.ImportElement(element, "Name");
                string content = ApiUtility.ImportElement(element, "Content");
                // IsFLZJ defaults to true here, while every other detail builder writes false. The
                // rate goes to BJ_Percent in place of the fixed 100 used elsewhere, the base comes
                // from the Value element, and XMJZ is copied through.
                bool isFlzj = ApiUtility.ImportElement(element, "IsFLZJ", true);
                string remark = ApiUtility.ImportElement(element, "Remark");
                double? basePrice = ApiUtility.ImportElement_Double(element, "Value");
                double? costRate = ApiUtility.ImportElement_Double(element, "CostRate");
                double? projectValue = ApiUtility.ImportElement_Double(element, "XMJZ");
                double? total = ApiUtility.ImportElement_Double(element, "Total");
                int unitId = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                values["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
                values["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
                values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
                values["Code"] = DbUtility.GetSQLStringForNullable(code);
                values["XMMC"] = DbUtility.GetSQLStringForNullable(name);
                values["XHGG"] = DbUtility.GetSQLStringForNullable("");
                values["DW"] = DbUtility.GetSQLStringForNullable("");
                values["GCNR"] = DbUtility.GetSQLStringForNullable(content);
                values["BJ_Percent"] = DbUtility.GetSQLStringForNullable(costRate);
                values["GCL"] = DbUtility.GetSQLStringForNullable(1);
                values["BasePrice"] = DbUtility.GetSQLStringForNullable(basePrice);
                values["XMJZ"] = DbUtility.GetSQLStringForNullable(projectValue);
                values["Price"] = DbUtility.GetSQLStringForNullable(total);
                values["IsFLZJ"] = DbUtility.GetSQLStringForNullable(isFlzj);
                values["Remark"] = DbUtility.GetSQLStringForNullable(remark);
                string sql = DbUtility.GetInsertSql("Item_Other_Detail", values);
                m_listSqlite.Add(sql);
                m_int其他项目明细项临时ID++;
            }
        }

        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Creates one group row in 计价程序组_汇总 named 规费税金 with ProjectID 1, then writes the
            // table's rows into ProjPrice under that group. serialNumber starts at 1 for each
            // table and is passed by reference, so numbering continues through nested levels.
            int serialNumber = 1;
            int unitId = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            values["ID"] = DbUtility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
            values["ProjectID"] = DbUtility.GetSQLStringForNullable(1);
            values["Name"] = DbUtility.GetSQLStringForNullable("规费税金");
            string sql = DbUtility.GetInsertSql("计价程序组_汇总", values);
            m_listSqlite.Add(sql);
            m_int计价程序分组表临时ID++;
            ImportProjectData_Item_GFSJ(elementDWGC, qdrootElement.ChildNodes, m_int计价程序分组表临时ID - 1, 0, ref serialNumber);
        }

        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {
            // Every child is written, with no name check, in pre-order. XH grows by one per row
            // across all levels, and the detail counter supplies IDs and parents. Example: items A
            // (with child A1) and B get XH 1, 2 and 3, and A1's ParentNodeID is A's ID.
            for (int index = 0; index < qdXmlNodeList.Count; index++)
            {
                XmlElement element = qdXmlNodeList[index] as XmlElement;
                ImportProjectData_Item_GFSJ_One(elementDWGC, element, int计价程序分组, intParentID, ref n序号);
                n序号 = n序号 + 1;
                m_int计价程序明细表临时ID++;
                if (element.HasChildNodes)
                {
                    ImportProjectData_Item_GFSJ(elementDWGC, element.ChildNodes, int计价程序分组, m_int计价程序明细表临时ID - 1, ref n序号);
                }
            }
        }

        private void ImportProjectData_Item_GFSJ_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号)
        {
            string code = ApiUtility.ImportElement(itemElement, "Code");
            string name = ApiUtility.ImportElement(itemElement, "Name");
            double? costRate = ApiUtility.ImportElement_Double(itemElement, "CostRate");
            double? costBase = ApiUtility.ImportElement_Double(itemElement, "CostBase");
            double? total = ApiUtility.ImportElement_Double(itemElement, "Total");
            string costExpr = ApiUtility.ImportElement(itemElement, "CostExpr");
            string remark = ApiUtility.ImportElement(itemElement, "Remark");
            string costBaseRemark = ApiUtility.ImportElement(itemElement, "CostBaseSM");
            string feeCode = "";
            // FYDH is set only for direct children of RegulateTaxTable: RegulateItem gets GF and
            // TaxItem gets SJ. Nested rows and other names get an empty code.
            if (itemElement.ParentNode.Name == "RegulateTaxTable")
            {
                switch (itemElement.Name)
                {
                    case "RegulateItem":
                        feeCode = "GF";
                        break;
                    case "TaxItem":
                        feeCode = "SJ";
                        break;
                }
            }

            int unitId = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");
            values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            values["ID"] = DbUtility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            values["GroupID"] = DbUtility.GetSQLStringForNullable(int计价程序分组);
            values["XH"] = DbUtility.GetSQLStringForNullable(n序号);
            values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
            values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            values["BH"] = DbUtility.GetSQLStringForNullable(code);
            values["FYMC"] = DbUtility.GetSQLStringForNullable(name);
            values["FYDH"] = DbUtility.GetSQLStringForNullable(feeCode);
            values["FL"] = DbUtility.GetSQLStringForNullable(costRate);
            values["BaseRate"] = DbUtility.GetSQLStringForNullable(costBase);
            // CostExpr fills both JSJC and JSJC_EXP, CostBaseSM goes to JSJC_SM and Remark goes to
            // FYSM.
            values["JSJC"] = DbUtility.GetSQLStringForNullable(costExpr);
            values["JSJC_EXP"] = DbUtility.GetSQLStringForNullable(costExpr);
            values["FYSZ"] = DbUtility.GetSQLStringForNullable(total);
            values["JSJC_SM"] = DbUtility.GetSQLStringForNullable(costBaseRemark);
            values["FYSM"] = DbUtility.GetSQLStringForNullable(remark);
            string sql = DbUtility.GetInsertSql("ProjPrice", values);
            m_listSqlite.Add(sql);
        }

        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // The summary gets its own group row with an empty name, from the group counter it
            // shares with the fee-and-tax group.
            int serialNumber = 1;
            int unitId = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            values["ID"] = DbUtility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
            values["ProjectID"] = DbUtility.GetSQLStringForNullable(1);
            values["Name"] = DbUtility.GetSQLStringForNullable("");
            string sql = DbUtility.GetInsertSql("计价程序组_汇总", values);
            m_listSqlite.Add(sql);
            m_int计价程序分组表临时ID++;
            int groupId = m_int计价程序分组表临时ID - 1;
            // The other-cost sum and both flags are reset for each summary. Get更新合价段 sets the
            // flags while the rows are read, and each node must be judged on its own rows.
            double otherCosts = 0d;
            is措施项目费是其他措施项目费 = false;
            is列出安全文件施工费 = false;
            ImportProjectData_Item_Summary(elementDWGC, qdrootElement.ChildNodes, groupId, 0, ref serialNumber, ref otherCosts);
            Dictionary<string, string> unitValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> unitWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // The summed CostKind 32 totals go to Sum_QTFY in one update after the walk, instead
            // of one update per row.
            unitValues["Sum_QTFY"] = DbUtility.GetSQLStringForNullable(otherCosts);
            // The unit total formula gains +AQWMSGF only when this summary had both a CostKind 22
            // row named with 其他 and a CostKind 15 row; otherwise the suffix is removed. Example: a
            // qualifying node's TotalPriceExpr ends in +Sum_QTFY+AQWMSGF, and a later node without
            // a CostKind 15 row gets the base formula back.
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

            unitValues["TotalPriceExpr"] = DbUtility.GetSQLStringForNullable(str单位工程总造价组成公式);
            // Both the Sum_QTFY and TotalPriceExpr values target this node's BIDUNITPROJ row by
            // ID.
            unitWhere["ID"] = DbUtility.GetSQLStringForNullable(unitId);
            sql = DbUtility.GetUpdateSql("BIDUNITPROJ", unitValues, unitWhere);
            m_listSqlite.Add(sql);
        }

        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            // Uses the same pre-order numbering as the fee-and-tax walk. The other-cost sum is
            // passed by reference so rows at every depth add to it.
            for (int index = 0; index < qdXmlNodeList.Count; index++)
            {
                XmlElement element = qdXmlNodeList[index] as XmlElement;
                ImportProjectData_Item_Summary_One(elementDWGC, element, int计价程序分组, intParentID, ref n序号, ref d计入总报价的其它费用);
                n序号 = n序号 + 1;
                m_int计价程序明细表临时ID++;
                if (element.HasChildNodes)
                {
                    ImportProjectData_Item_Summary(elementDWGC, element.ChildNodes, int计价程序分组, m_int计价程序明细表临时ID - 1, ref n序号, ref d计入总报价的其它费用);
                }
            }
        }

        private void ImportProjectData_Item_Summary_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            string costCode = ApiUtility.ImportElement(itemElement, "CostCode");
            string name = ApiUtility.ImportElement(itemElement, "Name");
            double? costRate = ApiUtility.ImportElement_Double(itemElement, "CostRate");
            int costKind = ApiUtility.ImportElement(itemElement, "CostKind", 0);
            double? costBase = ApiUtility.ImportElement_Double(itemElement, "CostBase");
            double? total = ApiUtility.ImportElement_Double(itemElement, "Total");
            bool isNoncompetitive = ApiUtility.ImportElement(itemElement, "IsNoncompetitiveCost", false);
            string costBaseExpr = ApiUtility.ImportElement(itemElement, "CostBaseGS");
            string remark = ApiUtility.ImportElement(itemElement, "Remark");
            string costBaseRemark = ApiUtility.ImportElement(itemElement, "CostBaseSM");
            string feeCode = "";
            // CostKind 14 rows get the fee code ZJJ, and all other rows get an empty code.
            if (costKind == 14)
            {
                feeCode = "ZJJ";
            }

            int unitId = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");
            values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            values["ID"] = DbUtility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            values["GroupID"] = DbUtility.GetSQLStringForNullable(int计价程序分组);
            values["XH"] = DbUtility.GetSQLStringForNullable(n序号);
            values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
            values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            values["BH"] = DbUtility.GetSQLStringForNullable(costCode);
            values["FYMC"] = DbUtility.GetSQLStringForNullable(name);
            values["FYDH"] = DbUtility.GetSQLStringForNullable(feeCode);
            values["FL"] = DbUtility.GetSQLStringForNullable(costRate);
            values["BaseRate"] = DbUtility.GetSQLStringForNullable(costBase);
            values["JSJC"] = DbUtility.GetSQLStringForNullable(costBaseExpr);
            values["JSJC_EXP"] = DbUtility.GetSQLStringForNullable(costBaseExpr);
            values["FYSZ"] = DbUtility.GetSQLStringForNullable(total);
            values["CostKind"] = DbUtility.GetSQLStringForNullable(costKind);
            // IsNoncompetitiveCost goes to ISUNCOMPITEM, and CostBaseGS fills both JSJC and
            // JSJC_EXP.
            values["ISUNCOMPITEM"] = DbUtility.GetSQLStringForNullable(isNoncompetitive);
            values["JSJC_SM"] = DbUtility.GetSQLStringForNullable(costBaseRemark);
            values["FYSM"] = DbUtility.GetSQLStringForNullable(remark);
            string sql = DbUtility.GetInsertSql("ProjPrice", values);
            m_listSqlite.Add(sql);
            Dictionary<string, string> unitValues = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> unitWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Get更新合价段 runs for every row, which is also where the flags read after the walk get
            // set. A named column receives this row's Total through its own UPDATE, so when 10 and
            // 18 both map to VZ_JRG, the later row's update is queued last. Sum_QTFY rows are
            // added up instead, with a missing Total counted as 0; rows of 100 and 50.5 give
            // 150.5.
            string fieldName = Get更新合价段(costKind, name);
            if (!string.IsNullOrEmpty(fieldName))
            {
                if (fieldName != "Sum_QTFY")
                {
                    unitValues[fieldName] = DbUtility.GetSQLStringForNullable(total);
                    unitWhere["ID"] = DbUtility.GetSQLStringForNullable(unitId);
                    sql = DbUtility.GetUpdateSql("BIDUNITPROJ", unitValues, unitWhere);
                    m_listSqlite.Add(sql);
                }
                else
                {
                    d计入总报价的其它费用 = d计入总报价的其它费用 + (total.HasValue ? total.Value : 0d);
                }
            }
        }

        /// <summary>
        /// 按费用类别获取单位工程要更新的合价字段
        /// </summary>
        /// <param name="inCostKind">费用类别</param>
        /// <param name="str费用名称">费用名称</param>
        /// <returns>字段名</returns>
        public string Get更新合价段(int inCostKind, string str费用名称)
        {
            // Maps a summary CostKind to a BIDUNITPROJ column name. Codes not listed, such as 6,
            // 7, 14, 20 or 29, return an empty string and cause no update. Two cases change
            // instance state: 15 always sets is列出安全文件施工费, and 22 sets is措施项目费是其他措施项目费 when the
            // name contains 其他. Any caller therefore changes those flags too.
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
                    is列出安全文件施工费 = true;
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
                    // The name test is a plain substring match on the fee name.
                    if (str费用名称.Contains("其他"))
                    {
                        is措施项目费是其他措施项目费 = true;
                    }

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
                case 32:
                    return "Sum_QTFY";
                default:
                    return "";
            }
        }

        private void ImportUnitProjectData_MainMaterial(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Every child becomes a MAINMATERIAL row with no name check. Rows are numbered from
            // the material counter, not from their position.
            for (int index = 0; index < qdrootElement.ChildNodes.Count; index++)
            {
                XmlElement element = qdrootElement.ChildNodes[index] as XmlElement;
                ImportProjectData_MainMaterial_One(elementDWGC, element, index + 1);
            }
        }

        private void ImportProjectData_MainMaterial_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string code = ApiUtility.ImportElement(itemdataElement, "Code");
            string name = ApiUtility.ImportElement(itemdataElement, "Name");
            string spec = ApiUtility.ImportElement(itemdataElement, "Spec");
            string unit = ApiUtility.ImportElement(itemdataElement, "Unit");
            double? unitPrice = ApiUtility.ImportElement_Double(itemdataElement, "Rate");
            double? unitPrice2 = ApiUtility.ImportElement_Double(itemdataElement, "Rate2");
            string remark = ApiUtility.ImportElement(itemdataElement, "Remark");
            double? number = ApiUtility.ImportElement_Double(itemdataElement, "Number");
            string brand = ApiUtility.ImportElement(itemdataElement, "Brand");
            string place = ApiUtility.ImportElement(itemdataElement, "Place");
            double? riskFactor = ApiUtility.ImportElement_Double(itemdataElement, "FXXS");
            double? basePrice = ApiUtility.ImportElement_Double(itemdataElement, "FBDJ");
            string resourceCode = ApiUtility.ImportElement(itemdataElement, "RCJCode");
            string priceSource = ApiUtility.ImportElement(itemdataElement, "PriceSource");
            int unitId = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("MAINMATERIAL");
            values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int主材材料临时ID);
            values["ID"] = DbUtility.GetSQLStringForNullable(m_int主材材料临时ID);
            values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
            values["Ord"] = DbUtility.GetSQLStringForNullable(m_int主材材料临时ID);
            values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
            values["MATCODE"] = DbUtility.GetSQLStringForNullable(code);
            values["MATNAME"] = DbUtility.GetSQLStringForNullable(name);
            values["TYPESPECS"] = DbUtility.GetSQLStringForNullable(spec);
            values["UNIT"] = DbUtility.GetSQLStringForNullable(unit);
            values["UNITPRICE"] = DbUtility.GetSQLStringForNullable(unitPrice);
            values["UNITPRICE2"] = DbUtility.GetSQLStringForNullable(unitPrice2);
            values["NUMBER"] = DbUtility.GetSQLStringForNullable(number);
            // IsPriceCeiling is always written as false for these rows.
            values["IsPriceCeiling"] = DbUtility.GetSQLStringForNullable(false);
            // Price and PRICE2 are computed, not read: the rate, or Rate2, times Number, rounded
            // to 合价计算的小数位数 places. The product is null when either operand is absent. Example:
            // rate 3.333 and Number 3 give about 9.999, which rounds to 10 at two places.
            values["Price"] = DbUtility.GetSQLStringForNullable(ApiUtility.DoubleRound(unitPrice * number, 合价计算的小数位数));
            values["PRICE2"] = DbUtility.GetSQLStringForNullable(ApiUtility.DoubleRound(unitPrice2 * number, 合价计算的小数位数));
            values["QUOMATCODE"] = DbUtility.GetSQLStringForNullable(resourceCode);
            values["Brand"] = DbUtility.GetSQLStringForNullable(brand);
            values["PLACE"] = DbUtility.GetSQLStringForNullable(place);
            // Delivery mode, destination and quality grade are written as empty strings.
            values["交货方式"] = DbUtility.GetSQLStringForNullable("");
            values["送达地点"] = DbUtility.GetSQLStringForNullable("");
            values["质量档次"] = DbUtility.GetSQLStringForNullable("");
            values["FXXS"] = DbUtility.GetSQLStringForNullable(riskFactor);
            values["FBDJ"] = DbUtility.GetSQLStringForNullable(basePrice);
            values["PriceSource"] = DbUtility.GetSQLStringForNullable(priceSource);
            values["Remark"] = DbUtility.GetSQLStringForNullable(remark);
            string sql = DbUtility.GetInsertSql("MAINMATERIAL", values);
            m_listSqlite.Add(sql);
            m_int主材材料临时ID++;
        }

        private void ImportUnitProjectData_JGCL(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Every child becomes an Item_JGCL row with no name check. IDs come from the
            // supplied-material counter.
            for (int index = 0; index < qdrootElement.ChildNodes.Count; index++)
            {
                XmlElement element = qdrootElement.ChildNodes[index] as XmlElement;
                ImportProjectData_JGCL_One(elementDWGC, element, index + 1);
            }
        }

        private void ImportProjectData_JGCL_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string code = ApiUtility.ImportElement(itemdataElement, "Code");
            string name = ApiUtility.ImportElement(itemdataElement, "Name");
            string spec = ApiUtility.ImportElement(itemdataElement, "Spec");
            string unit = ApiUtility.ImportElement(itemdataElement, "Unit");
            double? unitPrice = ApiUtility.ImportElement_Double(itemdataElement, "Rate");
            double? total = ApiUtility.ImportElement_Double(itemdataElement, "Total");
            string remark = ApiUtility.ImportElement(itemdataElement, "Remark");
            double? quantity = ApiUtility.ImportElement_Double(itemdataElement, "Quantity");
            string brand = ApiUtility.ImportElement(itemdataElement, "Brand");
            string place = ApiUtility.ImportElement(itemdataElement, "Place");
            string deliveryMode = ApiUtility.ImportElement(itemdataElement, "JHFS");
            string deliveryPlace = ApiUtility.ImportElement(itemdataElement, "SDDD");
            int unitId = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_JGCL");
            values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            values["ID"] = DbUtility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
            values["Ord"] = DbUtility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
            values["MATCODE"] = DbUtility.GetSQLStringForNullable(code);
            values["MATNAME"] = DbUtility.GetSQLStringForNullable(name);
            values["TYPESPECS"] = DbUtility.GetSQLStringForNullable(spec);
            values["UNIT"] = DbUtility.GetSQLStringForNullable(unit);
            values["UNITPRICE"] = DbUtility.GetSQLStringForNullable(unitPrice);
            values["NUMBER"] = DbUtility.GetSQLStringForNullable(quantity);
            values["Price"] = DbUtility.GetSQLStringForNullable(total);
            // Brand is stored in the Plant column, and JHFS and SDDD are copied through. Quality
            // grade and supply time are left empty.
            values["Plant"] = DbUtility.GetSQLStringForNullable(brand);
            values["PLACE"] = DbUtility.GetSQLStringForNullable(place);
            values["JHFS"] = DbUtility.GetSQLStringForNullable(deliveryMode);
            values["SDDD"] = DbUtility.GetSQLStringForNullable(deliveryPlace);
            values["ZLDJ"] = DbUtility.GetSQLStringForNullable("");
            values["GYSJ"] = DbUtility.GetSQLStringForNullable("");
            values["Remark"] = DbUtility.GetSQLStringForNullable(remark);
            string sql = DbUtility.GetInsertSql("Item_JGCL", values);
            m_listSqlite.Add(sql);
            m_int发包人供应材料临时ID++;
        }

        private void ImportUnitProjectData_EquipmentDutyFree(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int index = 0; index < qdrootElement.ChildNodes.Count; index++)
            {
                XmlElement element = qdrootElement.ChildNodes[index] as XmlElement;
                ImportProjectData_EquipmentDutyFree_One(elementDWGC, element, index + 1);
            }
        }

        private void ImportProjectData_EquipmentDutyFree_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string code = ApiUtility.ImportElement(itemdataElement, "Code");
            string name = ApiUtility.ImportElement(itemdataElement, "Name");
            double? total = ApiUtility.ImportElement_Double(itemdataElement, "Total");
            string remark = ApiUtility.ImportElement(itemdataElement, "Remark");
            int unitId = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("EquipmentDutyFree");
            values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int不计税设备费表临时ID);
            values["Ord"] = DbUtility.GetSQLStringForNullable(m_int不计税设备费表临时ID);
            values["ID"] = DbUtility.GetSQLStringForNullable(m_int不计税设备费表临时ID);
            values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
            values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
            // Only code, name, total and remark come from the file; Spec and Unit are written
            // empty.
            values["Code"] = DbUtility.GetSQLStringForNullable(code);
            values["FeeName"] = DbUtility.GetSQLStringForNullable(name);
            values["Spec"] = DbUtility.GetSQLStringForNullable("");
            values["Unit"] = DbUtility.GetSQLStringForNullable("");
            values["Price"] = DbUtility.GetSQLStringForNullable(total);
            values["Remark"] = DbUtility.GetSQLStringForNullable(remark);
            string sql = DbUtility.GetInsertSql("EquipmentDutyFree", values);
            m_listSqlite.Add(sql);
            m_int不计税设备费表临时ID++;
        }

        private void ImportUnitProjectData_RCJHZ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Two passes. The first writes every ResourceItem and fills both resource maps; the
            // second writes composition rows. Because every source ResourceID is mapped before any
            // usage is resolved, a ResourceUsage can point to a resource listed later in the
            // table.
            for (int index = 0; index < qdrootElement.ChildNodes.Count; index++)
            {
                XmlElement element = qdrootElement.ChildNodes[index] as XmlElement;
                if (element.Name == "ResourceItem")
                {
                    ImportUnitProjectData_RCJHZ_One(elementDWGC, element, index + 1);
                }
            }

            for (int index = 0; index < qdrootElement.ChildNodes.Count; index++)
            {
                XmlElement element = qdrootElement.ChildNodes[index] as XmlElement;
                if (element.Name == "ResourceItem" && element.HasChildNodes)
                {
                    ImportUnitProjectData_RCJHZ_PB(elementDWGC, element);
                }
            }
        }

        private void ImportUnitProjectData_RCJHZ_One(XmlElement elementDWGC, XmlElement resourceElement, int nXH)
        {
            string code = ApiUtility.ImportElement(resourceElement, "Code");
            string name = ApiUtility.ImportElement(resourceElement, "Name");
            string unit = ApiUtility.ImportElement(resourceElement, "Unit");
            string spec = ApiUtility.ImportElement(resourceElement, "Spec");
            double? quantity = ApiUtility.ImportElement_Double(resourceElement, "Quantity");
            double? unitPrice = ApiUtility.ImportElement_Double(resourceElement, "Rate");
            double? total = ApiUtility.ImportElement_Double(resourceElement, "Total");
            string remark = ApiUtility.ImportElement(resourceElement, "Remark");
            // ResourceID defaults to 0. If two items share an ID, the later item replaces the
            // earlier one in the map, and usage rows then resolve to the later row.
            int resourceId = ApiUtility.ImportElement(resourceElement, "ResourceID", 0);
            // CostKind must be present, because .Value is read for the cast and an absent value
            // throws InvalidOperationException. CATEGORY stores the raw number.
            int? costKind = ApiUtility.ImportElementInt(resourceElement, "CostKind");
            QuantityItemType quantityItemType = (QuantityItemType)costKind.Value;
            string producingArea = ApiUtility.ImportElement(resourceElement, "ProducingArea");
            string supplier = ApiUtility.ImportElement(resourceElement, "Supplier");
            int? provider = ApiUtility.ImportElementInt(resourceElement, "Provider");
            string standardCode = ApiUtility.ImportElement(resourceElement, "StandardCode");
            string normLibrary = ApiUtility.ImportElement(resourceElement, "NormLibrary");
            bool isMainMaterial = ApiUtility.ImportElement(resourceElement, "IsMainMaterial", false);
            int unitId = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ");
            // The element map lets the second pass find the parent row. The ResourceID map,
            // created on first use for this node, lets norm usage rows and composition rows find
            // the component row.
            m_dic人材机汇总表新ID[resourceElement] = m_int人材机汇总表临时IID;
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程人材机汇总表新旧ID字典[elementDWGC] = new Dictionary<int, int>();
            }

            m_dic单位工程人材机汇总表新旧ID字典[elementDWGC][resourceId] = m_int人材机汇总表临时IID;
            values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            values["Ord"] = DbUtility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            values["ID"] = DbUtility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
            values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
            values["MATCODE"] = DbUtility.GetSQLStringForNullable(code);
            values["MATNAME"] = DbUtility.GetSQLStringForNullable(name);
            values["TYPESPECS"] = DbUtility.GetSQLStringForNullable(spec);
            values["Unit"] = DbUtility.GetSQLStringForNullable(unit);
            values["UNITPRICE"] = DbUtility.GetSQLStringForNullable(unitPrice);
            values["NUMBER"] = DbUtility.GetSQLStringForNullable(quantity);
            values["PRICE"] = DbUtility.GetSQLStringForNullable(total);
            values["ProducingArea"] = DbUtility.GetSQLStringForNullable(producingArea);
            values["Supplier"] = DbUtility.GetSQLStringForNullable(supplier);
            values["StandardCode"] = DbUtility.GetSQLStringForNullable(standardCode);
            values["NormLibrary"] = DbUtility.GetSQLStringForNullable(normLibrary);
            values["Provider"] = DbUtility.GetSQLStringForNullable(provider);
            values["CATEGORY"] = DbUtility.GetSQLStringForNullable(costKind);
            // IsMainMaterial, defaulting to false, is stored in isZYCL.
            values["isZYCL"] = DbUtility.GetSQLStringForNullable(isMainMaterial);
            values["Remark"] = DbUtility.GetSQLStringForNullable(remark);
            string sql = DbUtility.GetInsertSql("RCJHZ", values);
            m_listSqlite.Add(sql);
            m_int人材机汇总表临时IID++;
        }

        private void ImportUnitProjectData_RCJHZ_PB(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // An element absent from the map gets no composition rows.
            if (!m_dic人材机汇总表新ID.ContainsKey(qdrootElement))
            {
                return;
            }

            int parentResourceId = m_dic人材机汇总表新ID[qdrootElement];
            for (int index = 0; index < qdrootElement.ChildNodes.Count; index++)
            {
                XmlElement element = qdrootElement.ChildNodes[index] as XmlElement;
                if (element.Name == "ResourceUsage")
                {
                    // Only ResourceUsage children become composition rows, all tied to the
                    // parent's RCJHZ ID.
                    ImportUnitProjectData_RCJHZ_PB_One(elementDWGC, parentResourceId, element, index + 1);
                }
            }
        }

        private void ImportUnitProjectData_RCJHZ_PB_One(XmlElement elementDWGC, int nodeParentID, XmlElement resourceElement, int nXH)
        {
            double? usage = ApiUtility.ImportElement_Double(resourceElement, "Usage");
            int resourceId = ApiUtility.ImportElement(resourceElement, "ResourceID", 0);
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }

            Dictionary<int, int> resourceIds = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            // A usage whose ResourceID is not among this node's items is dropped, and the counter
            // is not advanced.
            if (resourceIds.ContainsKey(resourceId))
            {
                int unitId = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> values = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ_PB");
                values["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                values["Ord"] = DbUtility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                values["ID"] = DbUtility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                // RCJID is the parent resource's row and ResourceID is the component's row; both
                // are RCJHZ IDs, not source numbers. Example: a parent mapped to 12 and a
                // component with source ID 5 mapped to 9 give RCJID 12 and ResourceID 9.
                values["RCJID"] = DbUtility.GetSQLStringForNullable(nodeParentID);
                values["ResourceID"] = DbUtility.GetSQLStringForNullable(resourceIds[resourceId]);
                values["Unit_ID"] = DbUtility.GetSQLStringForNullable(unitId);
                values["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
                values["Usage"] = DbUtility.GetSQLStringForNullable(usage);
                string sql = DbUtility.GetInsertSql("RCJHZ_PB", values);
                m_listSqlite.Add(sql);
                m_int人材机汇总配材料消耗表临时IID++;
            }
        }
    }
}
