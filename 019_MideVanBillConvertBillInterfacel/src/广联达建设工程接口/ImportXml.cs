/*
 * Converts an XML file whose root element is ConstructProject into rows of a SQLite database.
 * ImportInterfaceData creates and opens the database, and ReadXmlFile validates the root and then
 * runs three flushed phases in order: the project tree becomes BIDUNITPROJ rows, the tables under
 * each tree node (resources, bill items, measures, other items, fees, summary, materials) become
 * rows in their own tables, and root attributes update BidFile and Bid_InviteShow. Every writer
 * appends SQL text to the shared m_listSqlite list, which is handed to FlushPool2 at each step
 * boundary. Row IDs come from counter fields that start at 1 and keep running across units, while
 * the XmlElement-keyed dictionaries that link parent and child rows are cleared for each unit.
 */
namespace MideVan.BillConvert.BillInterfacelToSqlite.广联达建设工程接口 {
	using API;
	using DataBase;
	using Utility = MideVan.BillConvert.BillInterfacelToSqlite.Utility;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Xml导入类。
    /// </summary>
    public class ImportXml : Import_Base
    {
        /// <summary>
        /// Interface standard given to ImportInterfaceData. It selects the total formula in
        /// get各地区工程总价计算式, the column routing in Get更新合价段, and the UIVersion, UIConfig and SasaXmlID
        /// values written to BidFile.
        /// </summary>
        private Enum接口标准 m_enum清单接口标准;
        /// <summary>
        /// File kind given to ImportInterfaceData. CheckValid rejects 未设置, and
        /// UpdateProjectData_BaseInfo turns 清单 into FileType 0, 报价 into 1 and any other kind into
        /// 2.
        /// </summary>
        private Enum大采购文件类型 m_emun清单文件类型;
        /// <summary>
        /// Log writer used only when a detail section under the other items finds no matching
        /// master row.
        /// </summary>
        MyExampleLog _mylog;

        #region ..:标准字段:..

        /// <summary>
        /// 构造函数
        /// </summary>
        public ImportXml()
        {
            // compareZbs is declared in the base class; the constructor fills it and creates the
            // log, and every other field is set by its initializer.
            this.compareZbs = new CompareZbs();
            _mylog = new MyExampleLog();
        }

        /// <summary>
        /// 综合单价组成公式
        /// </summary>
        string str综合单价组成公式 = "UnitRGF+UnitCLF+UnitJXF+UnitZCF+UnitSBF+UnitRisk+UnitGLF+UnitLR";

        /// <summary>
        /// 单位工程总造价组成公式
        /// </summary>
        string str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+GF+SJ+Sum_QTFY";
        /// <summary>
        /// Written into BidFile as both ZBS_EBSVersion and AppVer, so the imported file records
        /// this importer's version tag.
        /// </summary>
        string str导入代码版本号 = "1.0.0.240105";
        private int 单价计算的小数位数 = 2;
        private int 合价计算的小数位数 = 2;

        /// <summary>
        /// Returns a readable description of the unit total formula for the given standard and, as
        /// a side effect, overwrites str单位工程总造价组成公式 with the matching formula built from
        /// BIDUNITPROJ column names such as Sum_QDF, GF and SJ. SaveBidStructure单位工程One writes both
        /// into each BIDUNITPROJ row. For a standard without a case the method returns an empty
        /// string and leaves the field unchanged, so it keeps its initializer value unless an
        /// earlier call replaced it.
        /// </summary>
        private  string get各地区工程总价计算式(Enum接口标准 enum清单接口标准) 
        {
            // This empty value is what reaches TotalNote for a standard without a case below.
            string str总价计算式 = "";
            switch (enum清单接口标准) 
            {
                // The 安徽 formula uses total_no_tax and FJSF; Get更新合价段 fills exactly those columns
                // from the Summary rows named 税前工程造价 and 附加税, and SJ from 增值税销项税额.
                case Enum接口标准.广联达金额清单_安徽20210101:// 210101,
                    str单位工程总造价组成公式 = "total_no_tax+SJ+FJSF";
                    str总价计算式 = "税前工程造价+增值税销项税额+附加税";
                    break;
                // The 广东 formula leaves out GF but keeps Sum_QTFY, which
                // ImportProjectData_Item_Summary fills with the summed totals of the 不可竞争费 and
                // 安全生产责任保险费 rows.
                case Enum接口标准.广联达金额清单_广东20230101:// 230101,
                    str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+SJ+Sum_QTFY";
                    str总价计算式 = "分部分项合计+措施项目合计+其他项目费合计+税金+计入总造价其他费用(不可竞争费)";
                    break;
                // The 广西 formula keeps GF as well as Sum_QTFY; its Sum_QTFY is filled by the same
                // name rule as 广东 in Get更新合价段.
                case Enum接口标准.广联达金额清单_广西20240101:// 240101,
                    str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+GF+SJ+Sum_QTFY";
                    str总价计算式 = "分部分项合计+措施项目合计+其他项目费合计+规费+税金+计入总造价其他费用(安全生产责任保险费)";
                    break;
                // The 贵州 and 海南 cases set the same five-term formula as the 河南/湖北 and 辽宁 cases
                // below.
                case Enum接口标准.广联达金额清单_贵州20220101:// 220101,
                    str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+GF+SJ";
                    str总价计算式 = "分部分项合计+措施项目合计+其他项目费合计+规费+税金";
                    break;
                case Enum接口标准.广联达金额清单_海南20250101:// 250101,
                    str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+GF+SJ";
                    str总价计算式 = "分部分项合计+措施项目合计+其他项目费合计+规费+税金";
                    break;
                // 河南 and 湖北 share one case through fall-through.
                case Enum接口标准.广联达金额清单_河南20230101:
                case Enum接口标准.广联达金额清单_湖北20240101:
                    str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+GF+SJ";
                    str总价计算式 = "分部分项合计+措施项目合计+其他项目费合计+规费+税金";
                    break;
                // The 江苏 formula splits measures into JSCSF and QTCSF; Get更新合价段 fills these from
                // the CostKind 0 Summary rows named 施工技术措施项目费 and 施工组织措施项目费.
                case Enum接口标准.广联达金额清单_江苏20240101:
                    str单位工程总造价组成公式 = "Sum_QDF+JSCSF+QTCSF+QTXMF+SJ";
                    str总价计算式 = "分部分项合计+施工技术措施项目费+施工组织措施项目费+其他项目费合计+税金";
                    break;
                case Enum接口标准.广联达金额清单_辽宁20250101:
                    str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+GF+SJ";
                    str总价计算式 = "分部分项合计+措施项目合计+其他项目费合计+规费+税金";
                    break;
                // The 陕西 formula leaves out GF in both the column formula and its description.
                case Enum接口标准.广联达金额清单_陕西20240101:
                    str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+SJ";
                    str总价计算式 = "分部分项合计+措施项目合计+其他项目费合计+税金";
                    break;
            }

            return str总价计算式;
        }

        /// <summary>
        /// Entry point. Stores the standard and file kind first, because the reading methods of
        /// this class use both, then creates the SQLite file, opens a connection over the same path
        /// and hands the XML path to the base OpenXmlFile. Returns 0 when OpenXmlFile reports
        /// success and 1 otherwise.
        /// </summary>
        public override int ImportInterfaceData(string strFileName, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile)
        {
            this.m_enum清单接口标准 = enum清单接口标准;
            this.m_emun清单文件类型 = emun清单文件类型;
            // The file is created before the connection object is built, so the connection opens
            // an existing file.
            CreateSqlite(strSqliteFile);
            m_sqliteDatabase = new SqliteDatabase(strSqliteFile, "",false);
            bool bln = this.OpenXmlFile(strFileName);
            if (bln)
            {
                // The connection is closed on the success path as well as on the failure path
                // below.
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
        /// 读取xml文件并分析。
        /// </summary>
        protected override void ReadXmlFile(XmlDocument theXmlDoc)
        {
            // Runs the import in a fixed order. The project tree comes first because every later
            // writer looks up its unit's ID in m_dic单位工程对应新ID字典, and the unit-level UPDATEs of
            // BIDUNITPROJ need those rows. Then come the per-unit tables, then the BidFile and
            // Bid_InviteShow updates. Any failure sets m_readxmlFileSucc to false and returns;
            // success is set only after all three phases finish.
            XmlElement xe = theXmlDoc.DocumentElement;

            // The private overload checks the root name, ConstructVersion and FileType and fills
            // m_readErrorInfo when one of them fails.
            if (!this.CheckValid(xe, m_emun清单文件类型))
            {
                // m_readxmlFileSucc and m_readErrorInfo are base-class fields; CheckValid has
                // already set the message.
                m_readxmlFileSucc = false;
                return;
            }

            try
            {
                //清空数据表
                m_listSqlite.Clear();
                // Old BIDUNITPROJ rows are deleted first so the tree inserted next starts from an
                // empty table; the DELETE sits at the head of the same list as those inserts.
                string strSql = "Delete From BIDUNITPROJ";
                m_listSqlite.Add(strSql);

                //第一步：保存文件结构
                this.SaveBidStructure(xe);
                // The tree rows are flushed before any unit is read, so the later UPDATEs of
                // Sum_QTFY and the Summary columns find their BIDUNITPROJ rows.
                m_sqliteDatabase.FlushPool2(m_listSqlite, true);

                //第二步：导入各单位工程数据
                bool bln = this.ImportAllDWGCData();
                // ImportAllDWGCData returns true on every path shown; failures inside it come as
                // exceptions and end in the catch below.
                if (!bln)
                {
                    m_readxmlFileSucc = false;
                    return;
                }
                // ImportUnitProjectData flushes after each section; this flush picks up anything
                // still queued from the unit phase.
                m_sqliteDatabase.FlushPool2(m_listSqlite, false);

                //第三步：更新工程基本信息
                bln = this.UpdateProjectData_BaseInfo(xe);
                if (!bln)
                {
                    m_readxmlFileSucc = false;
                    return;
                }
                m_sqliteDatabase.FlushPool2(m_listSqlite, true);

            }
            catch (Exception ex)
            {
                // Every exception from any phase lands here, including KeyNotFoundException from a
                // lookup dictionary that lacks an element and FormatException from decimal.Parse
                // on a Usage value. The message becomes m_readErrorInfo and the stack trace goes
                // to Logger.
                this.m_readErrorInfo = ex.Message;
                Logger.AddLog(this.GetType().FullName + "[ReadXmlFile]执行异常：" + ex.Message + System.Environment.NewLine + ex.StackTrace, null);
                m_readxmlFileSucc = false;
                return;
            }
            // Reached only when all three phases completed without an early return or an
            // exception.
            m_readxmlFileSucc = true;
        }

        #endregion

        #region ..:真实字段:..
        
        #region <<<<<格式检查>>>>>

        /// <summary>
        /// 检查接口是否符合规范
        /// </summary>
        /// <returns></returns>
        public override bool CheckValid(string str接口文件, Enum大采购文件类型 emun清单文件类型)
        {
            // Public check that can run before an import. It loads the file into the base xmlDoc
            // field and applies the same rules as the private overload; Load itself throws on a
            // missing or malformed file, and that exception is not caught here.
            xmlDoc = new XmlDocument();
            // A null XmlResolver stops XmlDocument from fetching external DTDs or entities while
            // loading.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(str接口文件);  // 导入Xml文件
            XmlElement xe = xmlDoc.DocumentElement;

            return CheckValid(xe, emun清单文件类型);
        }

        /// <summary>
        /// Three checks in order: the root element must be named ConstructProject, its
        /// ConstructVersion must equal the exact standard name string, and both the requested file
        /// kind and the file's FileType attribute must be set. Only the first failure is logged to
        /// Logger; each failure sets m_readxmlFileSucc to false and fills m_readErrorInfo.
        /// </summary>
        private bool CheckValid(XmlElement rootElement, Enum大采购文件类型 emun清单文件类型)
        {
            //根据根节点判断是否为广联达建设工程接口
            if (rootElement.Name != "ConstructProject")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "不可识别的接口文件！";
                Logger.AddLog(this.GetType().FullName + "[CheckValid]rootElement.Name =[" + rootElement.Name + "]不可识别的接口文件！", null);
                return false;
            }

            //根据版本判断是否为广联达建设工程接口
            string strInterfaceCode = Utility.ImportElement(rootElement, "ConstructVersion");
            // Exact, case-sensitive comparison, so any other version text fails.
            if (strInterfaceCode != "广联达计价数据文件标准1.0")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您选择的不是【广联达计价数据文件标准1.0】接口文件，请选择正确的接口文件重新导入！";
                return false;
            }

            //判断规则版本
            int? ruleversion = Utility.ImportElementInt(rootElement, "BillStd");
            //规范兼容 广联达导出的接口文件BillStd属性值为2008
            if (ruleversion == 2008)
                ruleversion = 1;

            //是否全费用
            bool bIsAllCost = Utility.ImportElement(rootElement, "IsFullCost", false);

            //文件类型
            string strFileType = Utility.ImportElement(rootElement, "FileType");
            // Both sides must be known: the caller's file kind must not be 未设置 and FileType must
            // be non-empty. The FileType value itself is not compared with the requested kind.
            if (emun清单文件类型 == Enum大采购文件类型.未设置 || string.IsNullOrEmpty(strFileType))
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "未知文件类型，请确认导入的工程量清单还是报价信息！";
                return false;
            }

            return true;
        }

        #endregion

        #region<<<<<保存目录结构>>>>>

        /// <summary>
        /// Maps every project-tree element, containers and units alike, to the BIDUNITPROJ ID it
        /// received. Every unit-level writer reads its Unit_ID from here, and ImportAllDWGCData
        /// iterates it to choose the elements whose tables are imported. The shown code never
        /// clears it.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程对应新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Sequence counter reset to 1 at the start of several tables and advanced for each
        /// non-title row written.
        /// </summary>
        private int m_XH = 1;//序号号从1开始
        /// <summary>
        /// Next BIDUNITPROJ ID. It starts at 1, so the first node gets 1 and parent 0 marks a
        /// top-level node.
        /// </summary>
        private int m_int临时ID = 1;

        /// <summary>
        /// The tree starts at the first ProjectList element directly under the root, with parent ID
        /// 0.
        /// </summary>
        void SaveBidStructure(XmlElement rootElement)
        {
            XmlElement elementPrj = (XmlElement)rootElement.SelectSingleNode("ProjectList");
            build工程结构节点(elementPrj, 0);
        }

        /// <summary>
        /// Writes the node and then recurses into its ProjectList children in document order, so
        /// IDs are a pre-order numbering. Once the node is written the counter has advanced, so
        /// m_int临时ID - 1 is the node's own ID and becomes its children's parent. Example: the root
        /// gets 1 (parent 0), its first child 2 (parent 1), a grandchild 3 (parent 2), and the
        /// root's second child 4 (parent 1).
        /// </summary>
        void build工程结构节点(XmlElement xmlNode, int m_intParentID)
        {
            string strProjectType = Utility.ImportElement(xmlNode, "ProjectType", "");

            // ProjectType "1" and "2" select the two container kinds; any other value, including a
            // missing attribute, makes the node a 单位工程.
            工程节点类型 enum工程节点类型 = 工程节点类型.单位工程;
            if (strProjectType == "1") enum工程节点类型 = 工程节点类型.建设项目;
            if (strProjectType == "2") enum工程节点类型 = 工程节点类型.单项工程;
            // The row and its dictionary entry use the current counter value; the counter advances
            // only after the row is queued.
            SaveBidStructure单位工程One(xmlNode, m_intParentID, enum工程节点类型);
            this.m_int临时ID++;

            m_intParentID = this.m_int临时ID - 1;
            // Only ProjectList children are followed here; the node's other child elements are
            // read later by ImportUnitProjectData.
            foreach (XmlElement xmlChild in xmlNode.SelectNodes("ProjectList"))
            {
                build工程结构节点(xmlChild, m_intParentID);
            }
        }

        /// <summary>
        /// Queues one BIDUNITPROJ INSERT for a tree element. UIIndex, ID, ZB_ID and Unit_ID all
        /// take the same current counter value, and ParentNodeID is the ID passed in by the caller.
        /// </summary>
        private void SaveBidStructure单位工程One(XmlElement elementDWGC, int intParentID, 工程节点类型 enum工程节点类型)
        {
            string strCode = Utility.ImportElement(elementDWGC, "Code");
            string strName = Utility.ImportElement(elementDWGC, "Name");
            // DomainType defaults to 1 when absent and is stored as ZYLB.
            int nDomainType = Utility.ImportElement(elementDWGC, "DomainType", 1);
            double? dblTotal = Utility.ImportElement_Double(elementDWGC, "Total");
            double? dblnoncompetitiveCost = Utility.ImportElement_Double(elementDWGC, "NoncompetitiveCost");

            // Keyed by the element object itself, so later lookups must pass the same XmlElement
            // instance from this document.
            this.m_dic单位工程对应新ID字典[elementDWGC] = this.m_int临时ID;


            // Starts from the dictionary GetNotNullColWithDefaulValue returns for BIDUNITPROJ; the
            // keys set below overwrite or add to it.
            var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");
            dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int临时ID);
            dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int临时ID);
            dicNewValue["ZB_ID"] = Utility.GetSQLStringForNullable(this.m_int临时ID);
            dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(this.m_int临时ID);
            dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicNewValue["ProjCode"] = Utility.GetSQLStringForNullable(strCode);
            dicNewValue["ProjName"] = Utility.GetSQLStringForNullable(strName);
            // ItemType stores the 工程节点类型 value as its integer.
            dicNewValue["ItemType"] = Utility.GetSQLStringForNullable((int)enum工程节点类型);
            dicNewValue["ZYLB"] = Utility.GetSQLStringForNullable(nDomainType);

            //单位工程取标段信息“工程总造价”，
            XmlElement elementTenderInfo = elementDWGC.SelectSingleNode("TenderInfo") as XmlElement;
            if (elementTenderInfo != null)
            {
                // The full-width parentheses in this name must match the file exactly. When
                // TenderInfo is present its TenderInfoItem value replaces Total; Total is kept when
                // the item is missing.
                XmlElement elementTotal = elementTenderInfo.SelectSingleNode("TenderInfoItem[@Name='工程总造价（元）']") as XmlElement;
                // When the item exists but has no Value, 0.0 is stored rather than Total.
                double? dblTotal_TenderInfo = elementTotal != null ? Utility.ImportElement(elementTotal, "Value", 0.0) : dblTotal;
                dicNewValue["TotalPrice"] = Utility.GetSQLStringForNullable(dblTotal_TenderInfo);
            }
            else
            {
                dicNewValue["TotalPrice"] = Utility.GetSQLStringForNullable(dblTotal);
            }
            dicNewValue["QT_UnComp"] = Utility.GetSQLStringForNullable(dblnoncompetitiveCost);

            // This call must come before the next line: it rewrites str单位工程总造价组成公式 for the active
            // standard, and TotalPriceExpr reads that field.
            string strTotalPriceCompareExpr = get各地区工程总价计算式(this.m_enum清单接口标准);
            dicNewValue["TotalPriceExpr"] = Utility.GetSQLStringForNullable(str单位工程总造价组成公式);
            dicNewValue["TotalNote"] = Utility.GetSQLStringForNullable(strTotalPriceCompareExpr);//6.44工程总价不一致原因说明

            // The INSERT is only queued; ReadXmlFile flushes the list after the whole tree has
            // been walked.
            string strSql = Utility.GetInsertSql("BIDUNITPROJ", dicNewValue);
            this.m_listSqlite.Add(strSql);
        }
        /// <summary>
        /// Shared queue of SQL text. Every writer appends to it, and ReadXmlFile and
        /// ImportUnitProjectData pass it to FlushPool2 at each step boundary.
        /// </summary>
        private List<string> m_listSqlite = new List<string>(); //用于保存Sqlite数据
        /// <summary>
        /// Opened by ImportInterfaceData; it also supplies each table's starting column values
        /// through GetNotNullColWithDefaulValue.
        /// </summary>
        private SqliteDatabase m_sqliteDatabase = null;

        #endregion

        #region <<<<<导入BIDFile数据>>>>>

        /// <summary>
        /// 更新工程基本信息=[BidFile、BidFileParam、Bid_InviteShow]。
        /// </summary>
        /// <param name="rootElement"></param>
        /// <returns></returns>
        private bool UpdateProjectData_BaseInfo(XmlElement rootElement)
        {
            // Gathers root attributes and TenderInfo items into two UPDATE statements, one for
            // BidFile and one for Bid_InviteShow, both built with empty condition dictionaries
            // (dicUpdate and dicUpdateInviteShow are never filled). Returns true on every path.
            Dictionary<string, string> dicInvite = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);   // 存储某期工程文件的索引
            Dictionary<string, string> dicUpdate = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);    // 存储某期工程文件的数据
            Dictionary<string, string> dicInviteShow = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);   // 存储某期工程文件的索引
            Dictionary<string, string> dicUpdateInviteShow = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);    // 存储某期工程文件的数据
        
            // Code and Name here are the root's own values, separate from the per-node codes
            // stored in BIDUNITPROJ.
            string strCode = Utility.ImportElement(rootElement, "Code");   // 招标书编号
            string strNam = Utility.ImportElement(rootElement, "Name");  // 所在某招标包名称
            string strTenderee = Utility.ImportElement(rootElement, "Tenderee");   // 招标单位名称
            string strTendereeProxy = Utility.ImportElement(rootElement, "TendereeProxy");   // 招标代理名称
            string strConstructVersion = Utility.ImportElement(rootElement, "ConstructVersion");
            string strStandardVer = Utility.ImportElement(rootElement, "StandardVer");

            // FileType is 0 for 清单, 1 for 报价 and 2 for any other kind; in the ReadXmlFile flow
            // CheckValid has already rejected 未设置.
            int nFileType = 2;  // 招规
            if (m_emun清单文件类型 == Enum大采购文件类型.清单)
                nFileType = 0;         // 清标
            else if (m_emun清单文件类型 == Enum大采购文件类型.报价)
                nFileType = 1;         // 投标
            

            string strInterfaceCode = Utility.ImportElement(rootElement, "InterfaceCode");   // 接口标准
            //是否全费用
            bool bIsFullCost = Utility.ImportElement(rootElement, "IsFullCost", false);
            // BillStd defaults to 1, and 2008 is folded to 1 as in CheckValid before it is
            // written.
            int nRuleVersion = Utility.ImportElement(rootElement, "BillStd", 1);
            if (nRuleVersion == 2008) nRuleVersion = 1;
            清单规范标准 enum规则版本 = (清单规范标准)nRuleVersion;
            string strGenSoftName = Utility.ImportElement(rootElement, "GenSoftName");
            string strGneSoftVer = Utility.ImportElement(rootElement, "GneSoftVer");
            string strCCLockGuid = Utility.ImportElement(rootElement, "CCLockGuid");
            string strCPU_SN = Utility.ImportElement(rootElement, "CPUSn");
            string strCD_SN = Utility.ImportElement(rootElement, "MACSn");
            string strIDE_SN = Utility.ImportElement(rootElement, "IDESn");

            //计税方式
            int? nCalcTaxType = Utility.ImportElementInt(rootElement, "TaxType");

            // Stays 0 when TenderInfo is absent, but in that case neither TotalPrice nor m_d总造价 is
            // written.
            double dblTotal = 0;
            //招标控制价
            XmlElement elementTenderInfo = rootElement.SelectSingleNode("TenderInfo") as XmlElement;
            if (elementTenderInfo != null)
            {
                string strTenderer = "";
                int nDays = 0;
                double? nManagePer = 0d;
                string strProjQua = "";
                int nGuaranteeType = 0;
                double? dbl不可竞争费用 = 0d;
                // Each TenderInfoItem is matched by its Name attribute. The total and duration
                // names are compared after Convert全角2半角, so full-width and half-width parentheses
                // both match; the other names are compared exactly. When both 工程总造价(元) and
                // 招标控制价(元) appear, the later item's value wins.
                for (int i = 0; i < elementTenderInfo.ChildNodes.Count; i++)
                {
                    XmlElement itemElement = elementTenderInfo.ChildNodes[i] as XmlElement;
                    if (itemElement.Name == "TenderInfoItem")
                    {
                        // An item without Name gets "" and matches none of the branches.
                        string strName = Utility.ImportElement(itemElement, "Name", "");
                        if (strName == "Tenderer")
                        {
                            strTenderer = Utility.ImportElement(itemElement, "Value");
                        }
                        else if (Utility.Convert全角2半角(strName).Equals("工程总造价(元)") || Utility.Convert全角2半角(strName).Equals("招标控制价(元)"))
                        {
                            dblTotal = Utility.ImportElement(itemElement, "Value", 0.0);
                        }
                        else if (Utility.Convert全角2半角(strName).Equals("工期(日历天)"))
                        {
                            nDays = Utility.ImportElement(itemElement, "Value", 0);
                        }
                        else if (strName == "保证金")
                        {
                            nManagePer = Utility.ImportElement_Double(itemElement, "Value");
                        }
                        else if (strName == "质量承诺")
                        {
                            strProjQua = Utility.ImportElement(itemElement, "Value");
                        }
                        else if (strName == "担保类型")
                        {
                            // 担保类型 falls back to 4 when its item has no Value; when the item is
                            // missing altogether nGuaranteeType stays 0.
                            nGuaranteeType = Utility.ImportElement(itemElement, "Value", 4);
                        }
                        else if (strName == "NoncompetitiveCost")
                        {
                            dbl不可竞争费用 = Utility.ImportElement_Double(itemElement, "Value");
                        }
                    }
                }
                // These seven columns and m_d总造价 are set only when TenderInfo exists; without it
                // the BidFile update does not include them.
                dicInvite["EntPrsName"] = Utility.GetSQLStringForNullable(strTenderer);  // 投标人单位名称
                dicInvite["TotalPrice"] = Utility.GetSQLStringForNullable(dblTotal);    // 工程总造价
                // GQ and BZJ are written as text; a null 保证金 becomes an empty string because
                // Nullable.ToString returns "" when there is no value.
                dicInvite["GQ"] = Utility.GetSQLStringForNullable(nDays.ToString());        // 工期天数
                dicInvite["BZJ"] = Utility.GetSQLStringForNullable(nManagePer.ToString());      // 保证金
                dicInvite["ZLCN"] = Utility.GetSQLStringForNullable(strProjQua);        // 工程质量
                dicInvite["DBLX"] = Utility.GetSQLStringForNullable(nGuaranteeType.ToString());// 担保类型
                dicInvite["QT_UnComp"] = Utility.GetSQLStringForNullable(dbl不可竞争费用);
                // m_d总造价 is a base-class field and takes the same value as TotalPrice.
                this.m_d总造价 = dblTotal;
            }
            // BidType is fixed at 0.
            dicInvite["BidType"] = Utility.GetSQLStringForNullable(0);// 招投标类型
            dicInvite["FileType"] = Utility.GetSQLStringForNullable(nFileType);
            dicInvite["CPU_SN"] = Utility.GetSQLStringForNullable(strCPU_SN);// CPU号
            dicInvite["CDSN"] = Utility.GetSQLStringForNullable(strCD_SN);// CD盘号
            dicInvite["IDE_SN"] = Utility.GetSQLStringForNullable(strIDE_SN);
            dicInvite["InterfaceCode"] = Utility.GetSQLStringForNullable(strInterfaceCode);// 接口标准
            dicInvite["BillStd"] = Utility.GetSQLStringForNullable(nRuleVersion);
            dicInvite["BidStatus"] = Utility.GetSQLStringForNullable(3);//更新[BidStatus]，此处赋值为3：表示编辑状态
            dicInvite["IsFullCost"] = Utility.GetSQLStringForNullable(bIsFullCost);
            dicInvite["CalcTaxType"] = Utility.GetSQLStringForNullable(nCalcTaxType);

            // The same ConstructVersion and StandardVer values are written into two column pairs,
            // the TBInterface pair here and the ZBS_JK pair below.
            dicInvite["TBInterfaceStdName"] = Utility.GetSQLStringForNullable(strConstructVersion); //6.42 增加投标文件接口文件标准名称
            dicInvite["TBInterfaceStdVerson"] = Utility.GetSQLStringForNullable(strStandardVer);       // 6.42 增加投标文件接口文件版本

            dicInvite["ZBS_JK_StandardName"] = Utility.GetSQLStringForNullable(strConstructVersion); // 招标书接口标准名称
            dicInvite["ZBS_JK_Version"] = Utility.GetSQLStringForNullable(strStandardVer);// 招标书接口版本
            dicInvite["EntprsBidID"] = Utility.GetSQLStringForNullable(strCCLockGuid);// 企业ID码-服务器KEY码
            dicInvite["GenSoftVersion"] = Utility.GetSQLStringForNullable(strGneSoftVer);
            dicInvite["GenSoftName"] = Utility.GetSQLStringForNullable(strGenSoftName);
            // UIVersion and UIConfig are both looked up by the interface standard given to
            // ImportInterfaceData.
            dicInvite["UIVersion"] = Utility.GetSQLStringForNullable(SqliteToJson.Config.GetXmlVersion(this.m_enum清单接口标准));
            dicInvite["UIConfig"] = Utility.GetSQLStringForNullable(SqliteToJson.Config.GetXmlText(this.m_enum清单接口标准));

            dicInvite["ZBS_EBSVersion"] = Utility.GetSQLStringForNullable(str导入代码版本号);
            dicInvite["AppVer"] = Utility.GetSQLStringForNullable(str导入代码版本号); //广联达导入代码版本
            // SasaXmlID stores the standard as its integer enum value.
            dicInvite["SasaXmlID"] = Utility.GetSQLStringForNullable((int)m_enum清单接口标准);

            // The terms of str综合单价组成公式 are the Item_Main unit-price columns written by
            // ImportUnitProjectData_Item_Main_One.
            dicInvite["QdUnitPriceExpr"] = Utility.GetSQLStringForNullable(str综合单价组成公式); //6.46 增加导入时综合单价计算公式


            string strSql = Utility.GetUpdateSql("BidFile", dicInvite, dicUpdate);
            m_listSqlite.Add(strSql);

            // Bid_InviteShow takes the root's Code, Name, Tenderee and TendereeProxy.
            dicInviteShow["ProjCode"] = Utility.GetSQLStringForNullable(strCode);//  接口文件的项目编号
            dicInviteShow["ProjName"] = Utility.GetSQLStringForNullable(strNam);
            dicInviteShow["InviteBid"] = Utility.GetSQLStringForNullable(strTenderee);// 招标单位
            dicInviteShow["Agent"] = Utility.GetSQLStringForNullable(strTendereeProxy);
            strSql = Utility.GetUpdateSql("Bid_InviteShow", dicInviteShow, dicUpdateInviteShow);
            m_listSqlite.Add(strSql);

            return true;
        }

        #endregion

        #region <<<<<导入各单位工程数据>>>>>

        /// <summary>
        /// Imports the tables under each tree element whose ProjectType is "0", "1" or "2"; all
        /// three branches call the same method. A node with no ProjectType gets a BIDUNITPROJ row
        /// as a 单位工程 in SaveBidStructure, but its tables are not imported here. The result is the
        /// last call's value, and ImportUnitProjectData returns only true.
        /// </summary>
        private bool ImportAllDWGCData()
        {
            bool bln = true;
            foreach (KeyValuePair<XmlElement, int> kvpd in m_dic单位工程对应新ID字典)
            {
                XmlElement elementDWGC = kvpd.Key;
                string strProjectType = Utility.ImportElement(elementDWGC, "ProjectType", "");
                if (strProjectType == "2")
                {
                    bln = this.ImportUnitProjectData(elementDWGC);
                }
                else if (strProjectType == "1")
                {
                    bln = this.ImportUnitProjectData(elementDWGC);
                }
                else if (strProjectType == "0")
                {
                    bln = this.ImportUnitProjectData(elementDWGC);
                }
            }

            return bln;
        }
        /// <summary>
        /// Bill element to its Item_Main ID for the current unit; GCNR looks up the parent bill row
        /// here and throws when the element is missing.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程分项分项新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Measure element to its ITEM_MEASURE ID, filled by both measure row writers and read by
        /// GCNR for norms under measures.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程技术组织措施新ID字典 = new Dictionary<XmlElement, int>();

        /// <summary>
        /// OtherItem element to its Item_Other ID; the day-work and detail importers read QDID from
        /// here.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程其他项目新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Per unit, the last OtherItem element seen for each NodeType. A later item of the same
        /// type replaces the earlier one, so detail tables attach to the last match; many names
        /// fall to OtherFee其他 and overwrite each other there.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>> m_dic单位工程其他项目类型字典 = new Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>>();

        /// <summary>
        /// ResourceItem element to its new RCJHZ ID; the second resource pass uses it to find the
        /// parent of ResourceUsage rows.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic人材机汇总表新ID = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Per unit, the file's ResourceID to the new RCJHZ ID. Norm usage rows and
        /// composite-resource rows are written only when their ResourceID is found here.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<int, int>> m_dic单位工程人材机汇总表新旧ID字典 = new Dictionary<XmlElement, Dictionary<int, int>>();


        /// <summary>
        /// Imports every table under one tree element. Resource sections are handled in a first
        /// pass of their own, because norm usages, RCJ rows and composite-resource rows all look up
        /// resources imported there. The second pass handles the other sections in document order
        /// and flushes after each.
        /// </summary>
        private bool ImportUnitProjectData(XmlElement elementDWGC)
        {
            // Clearing keeps one unit's lookups from matching another unit's elements; the ID
            // counters are not reset, so IDs stay unique across units.
            this.m_dic单位工程分项分项新ID字典.Clear();
            this.m_dic单位工程技术组织措施新ID字典.Clear();
            this.m_dic单位工程其他项目新ID字典.Clear();
            this.m_dic单位工程其他项目类型字典.Clear();
            this.m_dic人材机汇总表新ID.Clear();
            this.m_dic单位工程人材机汇总表新旧ID字典.Clear();
            //1人材机
            foreach (XmlElement elementPrj in elementDWGC.ChildNodes)
            {
                // resourceMap is cleared per Resource section, so a unit with two such sections
                // keeps only the second one's entries for RCJ pricing, while the ResourceID map
                // keeps both.
                if (elementPrj.Name == "Resource")
                {
                    this.resourceMap.Clear();
                    this.ImportUnitProjectData_RCJHZ(elementDWGC, elementPrj);// 人材机汇总表
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
            }


            // The detail sections (TemporaryListCost, SpecialityProjectRate,
            // ContractorServiceCost, MaterialTemporaryRate, DayWorkTable) look up master rows
            // registered while OtherTable is imported, so OtherTable must come earlier in the
            // file. Otherwise the detail importers log and skip, and DayWorkTable throws
            // KeyNotFoundException.
            foreach (XmlElement elementPrj in elementDWGC.ChildNodes)
            {
                //2. 分部分项
                if (elementPrj.Name == "BQTable")
                {
                    this.m_XH = 1;//序号号从1开始
                    this.ImportUnitProjectData_Item_Main(elementDWGC, elementPrj);// 分部分项
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }

                //3. 技术组织措施项目
                else if (elementPrj.Name == "MeasureTable")
                {
                    this.m_XH = 1;//序号号从1开始
                    this.ImportUnitProjectData_Item_措施项目(elementDWGC, elementPrj);//技术组织措施项目表
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }


                //4. 其他项目费 
                else if (elementPrj.Name == "OtherTable")
                {
                    this.ImportUnitProjectData_Item_Other(elementDWGC, elementPrj);   // 其他项目费
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }

                else if (elementPrj.Name == "TemporaryListCost")
                {
                    // Each detail section is attached to the master row of the NodeType passed
                    // here.
                    this.ImportUnitProjectData_Item_Other_Detail(elementDWGC, elementPrj, 其他项目.NodeType.ProvisionalSum暂列金额);    // 其他项目费（暂列金额明细）
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (elementPrj.Name == "SpecialityProjectRate")
                {
                    this.ImportUnitProjectData_Item_Other_Detail(elementDWGC, elementPrj, 其他项目.NodeType.NpCost专业工程暂估价);   // 其他项目费（专业工程暂估价（费率形式））
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (elementPrj.Name == "ContractorServiceCost")
                {
                    this.ImportUnitProjectData_Item_Other_Detail(elementDWGC, elementPrj, 其他项目.NodeType.SubConstrAddup总承包服务费);   // 其他项目费（总承包服务费）
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (elementPrj.Name == "DayWorkTable")
                {
                    this.ImportUnitProjectData_Item_Other_DayWork(elementDWGC, elementPrj);  // 其他项目费（计日工项目）
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (elementPrj.Name == "MaterialTemporaryRate")
                {
                    this.ImportUnitProjectData_Item_Other_Detail(elementDWGC, elementPrj, 其他项目.NodeType.MtrlProvisionalFee材料暂估价);    // 其他项目费（材料暂估价）
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }

                //5. 发包人供应材料

                else if (elementPrj.Name == "EmployerExamMaterial")
                {
                    this.m_XH = 1;//序号号从1开始
                    this.ImportUnitProjectData_MainMaterial(elementDWGC, elementPrj);            // 发包人供应材料
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                //6. 规费、税金
                else if (elementPrj.Name == "LawfeeAndTaxCost")
                {
                    // Each LawfeeAndTaxCost section opens its own 规费税金 group.
                    this.ImportProjectData_Item_GFSJ(elementDWGC, elementPrj);  // 计价程序组_其余项目[规费、税金]

                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                //7. Summary汇总，单位工程经济指标
                else if (elementPrj.Name == "Summary")
                {
                    // Summary also updates this unit's BIDUNITPROJ columns, which exist because
                    // ReadXmlFile flushed the tree first.
                    this.ImportProjectData_Item_Summary(elementDWGC, elementPrj);// 计价程序组_其余项目[Summary]

                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
            }

            return true;
        }

        #endregion

        #region <<<<<分部分项>>>>>

        /// <summary>
        /// 分部分项BQTable
        /// </summary>
        /// <param name="rootElement"></param>
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Top-level bill rows get parent 0.
            int intParentID = 0;//序号为0
            this.ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }

        /// <summary>
        /// 分部分项
        /// </summary>
        /// <param name="xmlNodeList"></param>
        /// <param name="intParentID"></param>
        void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            // Walks BQTitle and BQItem elements depth-first; other children, such as norm
            // containers, are left to ImportUnitProjectData_Item_Main_One. After a row is written
            // the counter advances, so counter - 1 is that row's ID and the parent of its nested
            // rows. Example: a title gets 1 (parent 0), its item 2 (parent 1), and the next title
            // 3 (parent 0).
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;
                if (itemElement.Name == "BQTitle" || itemElement.Name == "BQItem")
                {
                    this.ImportUnitProjectData_Item_Main_One(elementDWGC, intParentID, itemElement);
                    m_int分部分项临时ID++;

                    // Nested bill rows are visited only after this row's norms were written by the
                    // _One call.
                    if (itemElement.HasChildNodes)
                    {
                        int intParentID1 = this.m_int分部分项临时ID - 1;
                        ImportUnitProjectData_Item_Main(elementDWGC, itemElement.ChildNodes, intParentID1);
                    }
                }
            }
        }

        /// <summary>
        /// Next Item_Main ID; it is not reset per unit, so the bill rows of all units share one
        /// sequence.
        /// </summary>
        int m_int分部分项临时ID = 1;
        /// <summary>
        /// 移动分部分项
        /// </summary>
        /// <returns></returns>
        private void ImportUnitProjectData_Item_Main_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            // Queues one Item_Main row for a BQTitle or BQItem and then its norm and resource
            // rows. The element's ID is registered in m_dic单位工程分项分项新ID字典 before GCNR runs, which
            // GCNR needs to find the parent. Rate goes to both UnitPrice and UserDefUnitPrice and
            // Addup to Price.
            string strCode = Utility.ImportElement(itemmainElement, "Code");//项目编码
            string strName = Utility.ImportElement(itemmainElement, "Name");//项目名称
            string strAttr = Utility.ImportElement(itemmainElement, "Attr");//项目特征
            // Line breaks become CRLF: "a\nb" turns into "a\r\nb", and an existing "a\r\nb" first
            // becomes "a\r\r\nb", which the second replace turns back into "a\r\nb".
            strAttr = strAttr.Replace("\n", "\r\n");
            strAttr = strAttr.Replace("\r\r", "\r");

            string strCodeSys = "";//编码体系码
            int? nCodeSeq = null;//编码流水号
            bool bIsTitle = false;//是否标题
            // Titles keep their whole code as SysCode with no SeqCode.
            if (itemmainElement.Name == "BQTitle")//标题行
            {
                strCodeSys = strCode;
                bIsTitle = true;//是标题
            }
            else
            {
                // An item code longer than three characters is split at its last three when
                // Is字符串由数字组成 accepts them: for "010101001001" SysCode is "010101001" and SeqCode
                // is 1 through Convert.ToInt32. Codes of three characters or fewer, or whose tail
                // is rejected, keep the full code as SysCode and a null SeqCode.
                int nCodeMinLen = 3;
                if (strCode.Length <= nCodeMinLen)
                {
                    strCodeSys = strCode;
                    nCodeSeq = null;
                }
                else
                {
                    strCodeSys = strCode.Substring(0, strCode.Length - nCodeMinLen);
                    string strCodeSeq = strCode.Substring(strCode.Length - nCodeMinLen, nCodeMinLen);
                    if (Is字符串由数字组成(strCodeSeq))
                    {
                        nCodeSeq = Convert.ToInt32(strCodeSeq);
                    }
                    else
                    {
                        strCodeSys = strCode;
                    }
                }
            }

            #region 工程量
            string strUnit = Utility.ImportElement(itemmainElement, "Unit");//单位
            bool bISEVALITEM = false;//是否暂估价项
            // Quantity stays nullable; NumberExpr gets its text form, which is empty when the
            // value is missing, and Number the value itself.
            double? dec工程量 = Utility.ImportElement_Double(itemmainElement, "Quantity");//工程量
            bool bIsPriceCeiling = false;
            double? dblTopUnitPrice = 0;
            bool bRestoreLimitedRate = false;
            string strRemark = Utility.ImportElement(itemmainElement, "Remark");//备注
            dblTopUnitPrice = Utility.ImportElement_Double(itemmainElement, "LimitedRate");//限价
            double? dec综合单价 = Utility.ImportElement_Double(itemmainElement, "Rate");//综合单价
            double? dec合计 = Utility.ImportElement_Double(itemmainElement, "Addup");//合计
            //6.24 增加人材机3列
            double? dec人工费 = Utility.ImportElement_Double(itemmainElement, "LaborRate");//人工费
            double? dec材料费 = Utility.ImportElement_Double(itemmainElement, "MaterialRate");//材料费
            double? dec机械费 = Utility.ImportElement_Double(itemmainElement, "MachineRate");//机械费
            double? dec主材费 = Utility.ImportElement_Double(itemmainElement, "MainMaterialRate");//有主材费
            double? dec设备费 = Utility.ImportElement_Double(itemmainElement, "EquipmentRate");//设备贵
            double? dec管理费 = Utility.ImportElement_Double(itemmainElement, "OverheadRate");//管理费
            double? dec利润 = Utility.ImportElement_Double(itemmainElement, "ProfitRate");//利润
            double? dec风险 = Utility.ImportElement_Double(itemmainElement, "RiskRate");//风险
            double? dec其余 = Utility.ImportElement_Double(itemmainElement, "RestRate");
            double? dec暂估价 = Utility.ImportElement_Double(itemmainElement, "ProvisionalPrice");//暂估价
            double? dec暂估合价 = Utility.ImportElement_Double(itemmainElement, "ProvisionalTotal");//暂估合价
            bool bIsProvTotal = itemmainElement.HasAttribute("ProvisionalTotal");
            double? dec安全文明施工费 = Utility.ImportElement_Double(itemmainElement, "AQWMSGRate");
            double? dec规费 = Utility.ImportElement_Double(itemmainElement, "LawfeeRate");
            double? dec税金 = Utility.ImportElement_Double(itemmainElement, "TaxRate");
            #endregion 工程量

            // Throws KeyNotFoundException if the unit element has no tree ID; ImportAllDWGCData
            // passes only elements taken from that dictionary.
            int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

            var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");
            this.m_dic单位工程分项分项新ID字典[itemmainElement] = this.m_int分部分项临时ID;

            dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int分部分项临时ID);
            dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int分部分项临时ID);
            dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dicNewValue["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicNewValue["IsTitle"] = Utility.GetSQLStringForNullable(bIsTitle);
            // QuantityItemType 100 marks title rows and 101 item rows; ITEM_MEASURE uses the same
            // codes.
            dicNewValue["QuantityItemType"] = Utility.GetSQLStringForNullable(bIsTitle ? 100 : 101);
            dicNewValue["Ord"] = Utility.GetSQLStringForNullable(this.m_int分部分项临时ID);
            dicNewValue["SysCode"] = Utility.GetSQLStringForNullable(strCodeSys);
            dicNewValue["SeqCode"] = Utility.GetSQLStringForNullable(nCodeSeq);
            dicNewValue["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dicNewValue["SysName"] = Utility.GetSQLStringForNullable(strName);
            dicNewValue["ItemName"] = Utility.GetSQLStringForNullable(strAttr);
            dicNewValue["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dicNewValue["NumberExpr"] = Utility.GetSQLStringForNullable(dec工程量.ToString());
            dicNewValue["Number"] = Utility.GetSQLStringForNullable(dec工程量);
            dicNewValue["ISEVALITEM"] = Utility.GetSQLStringForNullable(bISEVALITEM);
            dicNewValue["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            // IsPriceCeiling is always false here; the ceiling price itself is LimitedRate in
            // TopUnitPrice.
            dicNewValue["IsPriceCeiling"] = Utility.GetSQLStringForNullable(false);
            dicNewValue["TopUnitPrice"] = Utility.GetSQLStringForNullable(dblTopUnitPrice);
            dicNewValue["UnitPrice"] = Utility.GetSQLStringForNullable(dec综合单价);
            dicNewValue["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(dec综合单价);
            dicNewValue["Price"] = Utility.GetSQLStringForNullable(dec合计);

            dicNewValue["UnitRGF"] = Utility.GetSQLStringForNullable(dec人工费);
            dicNewValue["UnitCLF"] = Utility.GetSQLStringForNullable(dec材料费);
            dicNewValue["UnitJXF"] = Utility.GetSQLStringForNullable(dec机械费);

            dicNewValue["UnitZCF"] = Utility.GetSQLStringForNullable(dec主材费);
            dicNewValue["UnitSBF"] = Utility.GetSQLStringForNullable(dec设备费);
            dicNewValue["UnitGLF"] = Utility.GetSQLStringForNullable(dec管理费);

            dicNewValue["UnitLR"] = Utility.GetSQLStringForNullable(dec利润);
            dicNewValue["UnitRisk"] = Utility.GetSQLStringForNullable(dec风险);
            // ProvisionalPrice and ProvisionalTotal go to UnitZGJ and ZGJ, and RestRate goes to
            // ZHF.
            dicNewValue["UnitZGJ"] = Utility.GetSQLStringForNullable(dec暂估价);
            dicNewValue["ZGJ"] = Utility.GetSQLStringForNullable(dec暂估合价);
            dicNewValue["ZHF"] = Utility.GetSQLStringForNullable(dec其余);

            //6.27 增加三个费用
            dicNewValue["UnitAQWMSG"] = Utility.GetSQLStringForNullable(dec安全文明施工费);
            dicNewValue["UnitGF"] = Utility.GetSQLStringForNullable(dec规费);
            dicNewValue["UnitSJ"] = Utility.GetSQLStringForNullable(dec税金);

            string strSql = Utility.GetInsertSql("Item_Main", dicNewValue);
            this.m_listSqlite.Add(strSql);

            if (!bIsTitle)
            {
                this.m_XH++;//序号+1
            }
            // Any child element triggers GCNR with kind 0, which acts only on BQNorm and
            // MeasureNorm children; nested BQTitle and BQItem rows are left to the caller's
            // recursion.
            if (itemmainElement.ChildNodes.Count > 0)
            {
                this.ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement,0);// 计价表(定额计价[0])	
            }
        }
        /// <summary>
        /// Next ITEM_MAIN_GCNR ID, shared by norms under bill rows and under measures, across all
        /// units.
        /// </summary>
        private int m_int清单定额子目分析表临时ID = 1;
        /// <summary>
        /// Next ITEM_MAIN_RCJ ID, shared the same way.
        /// </summary>
        private int m_int清单工料分析表临时ID = 1;
        /// <summary>
        /// Next ITEM_MAIN_GCNR_USAGE ID, shared the same way.
        /// </summary>
        private int m_int清单定额子目含量分析表临时ID = 1;

        /// <summary>
        /// Queues norm rows and resource rows under one bill row (kind 0) or measure row (kind 1);
        /// any other kind returns at once. For each BQNorm or MeasureNorm container it gets, per
        /// file ResourceID, the quantity summed over the container's norms, and then queues one
        /// ITEM_MAIN_RCJ row for each resource found in resourceMap. Resources missing from
        /// resourceMap get no RCJ row.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_GCNR(XmlElement elementDWGC, XmlElement itemmainElement, int int父清单类型)
        {
            int nXH = 0;//序号为0
            int int父清单ID = 0;
            if (int父清单类型 == 0)
            {
                // A missing bill row is reported with its XML; for kind 1 the dictionary indexer
                // throws KeyNotFoundException instead.
                if (!this.m_dic单位工程分项分项新ID字典.ContainsKey(itemmainElement))
                {
                    throw new Exception(itemmainElement.OuterXml + "不存在!" + elementDWGC.Name);
                }
                int父清单ID = m_dic单位工程分项分项新ID字典[itemmainElement];
            }
            else if (int父清单类型 == 1)
            {
                int父清单ID = this.m_dic单位工程技术组织措施新ID字典[itemmainElement];
            }
            else
            {
                return;
            }

            Dictionary<int, decimal> dic需要加入费用项的工料机 = null;
            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                XmlElement theNodeChild = itemmainElement.ChildNodes[i] as XmlElement;
                // Reset for each child, so a non-norm child adds no rows from the previous
                // container's map.
                dic需要加入费用项的工料机 = null;
                if (theNodeChild.Name == "BQNorm" || theNodeChild.Name == "MeasureNorm")
                {
                    dic需要加入费用项的工料机 = this.ImportUnitProjectData_Item_Main_定额子目(elementDWGC, int父清单ID, int父清单类型, theNodeChild);
                }
                if (dic需要加入费用项的工料机 != null)
                {
                    foreach (KeyValuePair<int, decimal> kv in dic需要加入费用项的工料机)
                    {
                        // The int key reaches resourceMap through the implicit conversion to int?.
                        if (resourceMap.ContainsKey(kv.Key))
                        {
                            nXH++;
                            Resource rsc = resourceMap[kv.Key];
                            // Amount is price × summed quantity, rounded to 4 places away from
                            // zero: price 3.3333 and quantity 2.075 give 6.9165975, stored as
                            // 6.9166. The map has one entry per ResourceID, so each container
                            // yields at most one RCJ row per resource.
                            decimal dec合价 = Math.Round(rsc.price * kv.Value, 4, MidpointRounding.AwayFromZero);
                            this.ImportUnitProjectData_Item_Main_工料机_One(elementDWGC, int父清单ID, int父清单类型, nXH, theNodeChild, rsc, dec合价, kv.Value);
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Resource objects of the current Resource section keyed by their ID; cleared before each
        /// Resource section and read by GCNR for price and descriptive fields.
        /// </summary>
        private Dictionary<int?, Resource> resourceMap = new Dictionary<int?, Resource>();
        /// <summary>
        /// Each child of the container is one norm. The per-norm quantity maps are merged by
        /// ResourceID: a resource used by two norms with 0.875 and 1.2 ends with 2.075.
        /// </summary>
        private Dictionary<int, decimal> ImportUnitProjectData_Item_Main_定额子目(XmlElement elementDWGC, int int父清单ID, int int父清单类型, XmlElement itemmainElement)
        {
            Dictionary<int, decimal> dic需要加入费用项的工料机 = new Dictionary<int, decimal>();
            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                XmlElement theNodeChild = itemmainElement.ChildNodes[i] as XmlElement;
                Dictionary<int, decimal> q需要加入费用项的工料机 = this.ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, i + 1, theNodeChild, int父清单ID, int父清单类型);
                foreach (KeyValuePair<int, decimal> kv in q需要加入费用项的工料机)
                {
                    if (dic需要加入费用项的工料机.ContainsKey(kv.Key))
                    {
                        decimal dec = dic需要加入费用项的工料机[kv.Key] + kv.Value;
                        dic需要加入费用项的工料机[kv.Key] = dec;
                    }
                    else
                    {
                        dic需要加入费用项的工料机.Add(kv.Key, kv.Value);
                    }

                }
            }
            return dic需要加入费用项的工料机;
        }
        /// <summary>
        /// Queues one ITEM_MAIN_GCNR row for a norm and then, from its BQResUsage or
        /// MeasureResUsage children, one usage row per entry, returning a ResourceID-to-quantity
        /// map for the caller.
        /// </summary>
        private Dictionary<int, decimal> ImportUnitProjectData_Item_Main_定额子目_One(XmlElement elementDWGC, int nXH, XmlElement normElement, int int父清单ID, int int父清单类型)
        {
            string strCode = Utility.ImportElement(normElement, "Code");
            string strName = Utility.ImportElement(normElement, "Name");
            string strUnit = Utility.ImportElement(normElement, "Unit");
            double? dec工程量 = Utility.ImportElement_Double(normElement, "Quantity");
            double? dec单价 = Utility.ImportElement_Double(normElement, "Rate");
            double? dec合计 = Utility.ImportElement_Double(normElement, "Total");

            double? dec人工费 = Utility.ImportElement_Double(normElement, "LaborRate");
            double? dec材料费 = Utility.ImportElement_Double(normElement, "MaterialRate");
            double? dec机械费 = Utility.ImportElement_Double(normElement, "MachineRate");

            double? dec主材费 = Utility.ImportElement_Double(normElement, "MainMaterialRate");
            double? dec设备费 = Utility.ImportElement_Double(normElement, "FixtureRate");
            double? dec管理费 = Utility.ImportElement_Double(normElement, "OverheadRate");

            double? dec利润 = Utility.ImportElement_Double(normElement, "ProfitRate");
            double? dec风险 = Utility.ImportElement_Double(normElement, "RiskRate");
            double? dec综合 = Utility.ImportElement_Double(normElement, "RegulateRate");

            double? dec税金 = Utility.ImportElement_Double(normElement, "TaxRate");

            double? dec安全 = Utility.ImportElement_Double(normElement, "AQWMSGRate");
            double? dec临时设施 = Utility.ImportElement_Double(normElement, "LSSSRate");
            double? dec其他措施 = Utility.ImportElement_Double(normElement, "QTCSRate");
            string strRemark = Utility.ImportElement(normElement, "Remark");

            int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

            var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR");
            // UIIndex, Ord and ID all take the same counter value.
            dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int清单定额子目分析表临时ID);
            dicNewValue["Ord"] = Utility.GetSQLStringForNullable(this.m_int清单定额子目分析表临时ID);
            dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int清单定额子目分析表临时ID);

            // Item_MainID points at the bill or measure row, and LX tells which of the two tables
            // it is in.
            dicNewValue["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);//本分部工程序能ID
            dicNewValue["LX"] = Utility.GetSQLStringForNullable(int父清单类型);//子目类型
            dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);//ID
            dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicNewValue["QUOTCODE"] = Utility.GetSQLStringForNullable(strCode);
            dicNewValue["QUOTNAME"] = Utility.GetSQLStringForNullable(strName);
            dicNewValue["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dicNewValue["NUMBER"] = Utility.GetSQLStringForNullable(dec工程量);
            dicNewValue["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            dicNewValue["UNITPRICE"] = Utility.GetSQLStringForNullable(dec单价);
            dicNewValue["Price"] = Utility.GetSQLStringForNullable(dec合计);
            dicNewValue["UnitRGF"] = Utility.GetSQLStringForNullable(dec人工费);
            dicNewValue["UnitCLF"] = Utility.GetSQLStringForNullable(dec材料费);
            dicNewValue["UnitJXF"] = Utility.GetSQLStringForNullable(dec机械费);
            dicNewValue["UnitZCF"] = Utility.GetSQLStringForNullable(dec主材费);
            dicNewValue["UnitSBF"] = Utility.GetSQLStringForNullable(dec设备费);
            dicNewValue["UnitGLF"] = Utility.GetSQLStringForNullable(dec管理费);
            dicNewValue["UnitLR"] = Utility.GetSQLStringForNullable(dec利润);
            dicNewValue["UnitRisk"] = Utility.GetSQLStringForNullable(dec风险);
            // Several attributes land in columns of other names: AQWMSGRate in UnitDTTZF,
            // RegulateRate in UnitGF, QTCSRate in UnitZZCSF and LSSSRate in UnitJSCSF.
            dicNewValue["UnitDTTZF"] = Utility.GetSQLStringForNullable(dec安全);//安全文明施工费
            dicNewValue["UnitGF"] = Utility.GetSQLStringForNullable(dec综合);
            dicNewValue["UnitSJ"] = Utility.GetSQLStringForNullable(dec税金);
            dicNewValue["UnitZZCSF"] = Utility.GetSQLStringForNullable(dec其他措施);
            dicNewValue["UnitJSCSF"] = Utility.GetSQLStringForNullable(dec临时设施);

            string strSql = Utility.GetInsertSql("ITEM_MAIN_GCNR", dicNewValue);
            this.m_listSqlite.Add(strSql);
            // The counter advances right after the row is queued, so counter - 1 recovers this
            // norm's ID and links its usage rows through ZMID.
            m_int清单定额子目分析表临时ID++;
            int int父子目ID = m_int清单定额子目分析表临时ID - 1;
            //对定额子目进行循环，得到该定额子目下的工料机的工程量
            Dictionary<int, decimal> dic需要加入临时设施的工料机 = new Dictionary<int, decimal>();
            if (normElement.ChildNodes.Count > 0)
            {
                for (int i = 0; i < normElement.ChildNodes.Count; i++)
                {
                    XmlElement theResUsage = normElement.ChildNodes[i] as XmlElement;
                    // Only these two container names are read; other children of a norm are passed
                    // over.
                    if (theResUsage.Name == "BQResUsage" || theResUsage.Name == "MeasureResUsage")
                    {
                        for (int j = 0; j < theResUsage.ChildNodes.Count; j++)
                        {
                            XmlElement resusageElement = theResUsage.ChildNodes[j] as XmlElement;
                            // Usage goes through decimal.Parse: a missing attribute gives "0", and
                            // a non-numeric value throws FormatException, which ends the whole
                            // import in ReadXmlFile's catch.
                            decimal dec消耗量 = decimal.Parse(Utility.ImportElement(resusageElement, "Usage", "0"));
                            // A norm without Quantity counts as 0 for usage quantities; this
                            // happens after its row was queued, so the row itself keeps the null.
                            if (!dec工程量.HasValue) dec工程量 = 0;
                            // Quantity × Usage, rounded to 4 places away from zero: 2.5 × 0.35
                            // gives 0.875, and 3 × 0.33335 = 1.00005 gives 1.0001.
                            decimal dec含量工程量 = Math.Round(decimal.Parse(dec工程量.ToString()) * dec消耗量, 4, MidpointRounding.AwayFromZero);
                            int intResID = Utility.ImportElement(resusageElement, "ResourceID", 0);
                            // A ResourceID repeated within one norm is summed into a single entry.
                            if (!dic需要加入临时设施的工料机.ContainsKey(intResID))
                                dic需要加入临时设施的工料机.Add(intResID, dec含量工程量);
                            else
                            {
                                decimal dec = dic需要加入临时设施的工料机[intResID] + dec含量工程量;
                                dic需要加入临时设施的工料机[intResID] = dec;
                            }

                            //工料机含量计算
                            this.ImportUnitProjectData_Item_Main_定额子目_含量_One(elementDWGC, int父子目ID, int父清单ID, int父清单类型, i + 1, resusageElement);
                        }
                    }
                }
            }
            return dic需要加入临时设施的工料机;
        }

        /// <summary>
        /// Queues one ITEM_MAIN_RCJ row from a Resource object, with quantity and amount computed
        /// by the caller. IsProvisional and ProvisionalCode are read from the norm container
        /// element passed in, not from the resource.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_工料机_One(XmlElement elementDWGC, int int父清单ID, int int父清单类型, int nXH, XmlElement resourceElement, Resource resource, decimal 工料机合价, decimal 工料机工程量)
        {
            string strCode = resource.code;
            string strName = resource.name;
            string strUnit = resource.unit;
            string strFeature = resource.feature;
            decimal? dec工程量 = 工料机工程量;
            decimal? dec单价 = resource.price;
            decimal? dec合计 = 工料机合价;

            // ProvisionalCode is read only when IsProvisional is true; otherwise ZGCLBM gets an
            // empty string.
            bool bIsProvisional = Utility.ImportElement(resourceElement, "IsProvisional", false);
            string strProvisionalCode = "";
            if (bIsProvisional) strProvisionalCode = Utility.ImportElement(resourceElement, "ProvisionalCode");
            string strRemark = resource.remark;

            int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

            var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_RCJ");
            dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int清单工料分析表临时ID);
            dicNewValue["Ord"] = Utility.GetSQLStringForNullable(this.m_int清单工料分析表临时ID);
            dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int清单工料分析表临时ID);

            dicNewValue["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);//本分部工程序能ID
            dicNewValue["LX"] = Utility.GetSQLStringForNullable(int父清单类型);//子目类型
            dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);//ID
            dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicNewValue["MATCODE"] = Utility.GetSQLStringForNullable(strCode);
            dicNewValue["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            dicNewValue["TYPESPECS"] = Utility.GetSQLStringForNullable(strFeature);
            dicNewValue["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dicNewValue["UNITPRICE"] = Utility.GetSQLStringForNullable(dec单价);
            dicNewValue["NUMBER"] = Utility.GetSQLStringForNullable(dec工程量);
            dicNewValue["PRICE"] = Utility.GetSQLStringForNullable(dec合计);
            dicNewValue["isZGCL"] = Utility.GetSQLStringForNullable(bIsProvisional);
            dicNewValue["ZGCLBM"] = Utility.GetSQLStringForNullable(strProvisionalCode);
            dicNewValue["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            string strSql = Utility.GetInsertSql("ITEM_MAIN_RCJ", dicNewValue);
            this.m_listSqlite.Add(strSql);
            m_int清单工料分析表临时ID++;
        }


        /// <summary>
        /// Queues one ITEM_MAIN_GCNR_USAGE row linking a norm (ZMID) to a resource (RCJID, its new
        /// RCJHZ ID). Usage is stored unrounded in CLL. Nothing is written when the unit has no
        /// ResourceID map yet or the ID is unknown, and the counter then does not advance.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_定额子目_含量_One(XmlElement elementDWGC, int int父子目ID, int int父清单ID, int int父清单类型, int nXH, XmlElement normHLElement)
        {
            double? dec含量 = Utility.ImportElement_Double(normHLElement, "Usage");
            int intResID = Utility.ImportElement(normHLElement, "ResourceID", 0);
            bool bIsMainMat = Utility.ImportElement(normHLElement, "IsMainMat", false);
            bool bIsCalcMat = Utility.ImportElement(normHLElement, "IsCalcMat", false);
            if (!this.m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }
            Dictionary<int, int> dic = this.m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (dic.ContainsKey(intResID))
            {
                int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

                var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR_USAGE");
                dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int清单定额子目含量分析表临时ID);
                dicNewValue["Ord"] = Utility.GetSQLStringForNullable(this.m_int清单定额子目含量分析表临时ID);
                dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int清单定额子目含量分析表临时ID);

                dicNewValue["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);//本分部工程序能ID
                dicNewValue["ZMID"] = Utility.GetSQLStringForNullable(int父子目ID);
                dicNewValue["ZMLX"] = Utility.GetSQLStringForNullable(int父清单类型);
                dicNewValue["RCJID"] = Utility.GetSQLStringForNullable(dic[intResID]);
                dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);//ID
                dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                
                dicNewValue["CLL"] = Utility.GetSQLStringForNullable(dec含量);
                dicNewValue["IsMainMat"] = Utility.GetSQLStringForNullable(bIsMainMat);
                dicNewValue["IsCalcMat"] = Utility.GetSQLStringForNullable(bIsCalcMat);

                string strSql = Utility.GetInsertSql("ITEM_MAIN_GCNR_USAGE", dicNewValue);
                this.m_listSqlite.Add(strSql);
                m_int清单定额子目含量分析表临时ID++;
            }
        }

        /// <summary>
        /// Handles one MeasureItem or BQItem directly under MeasureTable or under another such
        /// item: EstiStyle "1" gives a rate-based row and any other value a quantity-based row.
        /// Nested children go through the same single-element rule, so nested titles and other
        /// names get no row and take no ID. Unlike the list overload, EstiStyle "3" here gives a
        /// quantity-based row.
        /// </summary>
        private void ImportUnitProjectData_Item_措施清单(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            if (itemmainElement.Name == "MeasureItem" || itemmainElement.Name == "BQItem")
            {
                string nEstiStyle = Utility.ImportElement(itemmainElement, "EstiStyle");
                if (nEstiStyle == "1")
                    this.ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, itemmainElement);
                else
                    this.ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, itemmainElement);
                // The counter advances only after a written row, so counter - 1 is the ID just
                // used and parents the nested items.
                m_int技术组织措施临时ID++;

                if (itemmainElement.HasChildNodes)
                {
                    int intParentIDa = this.m_int技术组织措施临时ID - 1;
                    for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
                    {
                        XmlElement qdXmlNodeList = itemmainElement.ChildNodes[i] as XmlElement;
                        ImportUnitProjectData_Item_措施清单(elementDWGC, intParentIDa, qdXmlNodeList);
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the top level of MeasureTable. A MeasureTitle whose name contains 组织措施 or 总价措施
        /// sends its subtree to the rate-based importer, and one containing 技术措施 or 单价措施 to the
        /// quantity-based importer; in both cases the title itself gets no row and its children
        /// start at parent 0. Other titles send their children through the mixed list importer, and
        /// non-title elements go to the single-element importer.
        /// </summary>
        private void ImportUnitProjectData_Item_措施项目(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;//序号为0
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemElement.Name == "MeasureTitle")
                {
                    string strName = Utility.ImportElement(itemElement, "Name", "");
                    // The rate-based names are tested first, so a name containing both kinds of
                    // words is imported as rate-based.
                    if (strName.Contains("组织措施") || strName.Contains("总价措施"))
                    {
                        this.m_XH = 1;//序号号从1开始
                        this.ImportUnitProjectData_Item_Measure_Other(elementDWGC, itemElement);
                        m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    }
                    else if (strName.Contains("技术措施") || strName.Contains("单价措施"))
                    {
                        this.m_XH = 1;//序号号从1开始
                        this.ImportUnitProjectData_Item_Measure(elementDWGC, itemElement);
                        m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    }
                    else
                    {
                        this.m_XH = 1;//序号号从1开始
                        // Children of an unrecognised title are imported with parent 0, so they
                        // sit at the top level.
                        this.ImportUnitProjectData_Item_措施清单(elementDWGC,itemElement.ChildNodes, intParentID);
                        m_sqliteDatabase.FlushPool2(m_listSqlite, false);

                    }
                }
                else
                {
                    ImportUnitProjectData_Item_措施清单(elementDWGC, intParentID, itemElement);
                }
            }
        }

        /// <summary>
        /// Mixed list importer. Nested titles are written by name (组织措施 or 总价措施 as rate rows, 技术措施
        /// or 单价措施 as quantity rows) and items by EstiStyle, where "1" or "3" selects a rate row.
        /// The counter advances once for every child element, including titles matching neither
        /// name and elements of other names that get no row, and children are always recursed with
        /// counter - 1 as their parent.
        /// </summary>
        private void ImportUnitProjectData_Item_措施清单(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;
                if (itemElement.Name == "MeasureTitle")
                {
                    //6.25广联达2020_09 组织措施和单价措施如按专业输出是MeasureTitle

                    string ordCode = Utility.ImportElement(itemElement, "OrdCode", "");
                    string strName = Utility.ImportElement(itemElement, "Name", "");
                    if (strName.Contains("组织措施") || strName.Contains("总价措施"))
                    {
                        this.ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, itemElement);
                    }
                    else if (strName.Contains("技术措施") || strName.Contains("单价措施"))
                    {
                        this.ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, itemElement);
                    }
                }
                else if (itemElement.Name == "MeasureItem" || itemElement.Name == "BQItem")
                {
                    string nEstiStyle = Utility.ImportElement(itemElement, "EstiStyle");
                    if (nEstiStyle == "1" || nEstiStyle == "3")
                        this.ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, itemElement);
                    else
                        this.ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, itemElement);
                }
                m_int技术组织措施临时ID++;
                if (itemElement.HasChildNodes)
                {
                    //从[技术组织措施表]中查找其子项
                    int intParentID1 = this.m_int技术组织措施临时ID - 1;
                    this.ImportUnitProjectData_Item_措施清单(elementDWGC, itemElement.ChildNodes, intParentID1);
                }
            }
        }


        /// <summary>
        /// 移动分部分项
        /// </summary>
        /// <returns></returns>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;//序号为0
            this.ImportUnitProjectData_Item_Measure(elementDWGC, qdrootElement.ChildNodes, intParentID);

        }


        /// <summary>
        /// 移动分部分项
        /// </summary>
        /// <returns></returns>
        void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            // Depth-first like the bill table: MeasureTitle, MeasureItem and BQItem each become a
            // quantity-based row whatever their EstiStyle, and counter - 1 parents their nested
            // rows.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;
                if (itemElement.Name == "MeasureTitle" || itemElement.Name == "MeasureItem" || itemElement.Name == "BQItem")
                {
                    this.ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, itemElement);
                    m_int技术组织措施临时ID++;

                    if (itemElement.HasChildNodes)
                    {
                        int intParentIDb = this.m_int技术组织措施临时ID - 1;
                        ImportUnitProjectData_Item_Measure(elementDWGC, itemElement.ChildNodes, intParentIDb);
                    }
                }
            }
        }

        /// <summary>
        /// Next ITEM_MEASURE ID, shared by quantity-based and rate-based rows and by all units.
        /// </summary>
        int m_int技术组织措施临时ID = 1;
        /// <summary>
        /// 移动分部分项
        /// </summary>
        /// <returns></returns>
        private void ImportUnitProjectData_Item_Measure_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {

            // Queues one quantity-based ITEM_MEASURE row (ITEMTYPE 0). The code comes from
            // OrdCode; for a BQItem, Code, Addup and LimitedRate replace OrdCode, Total and the
            // zero ceiling, but SysCode and SeqCode are still split from OrdCode because the split
            // runs before that replacement.
            string strCode = Utility.ImportElement(itemmainElement, "OrdCode");//项目编码
            string strName = Utility.ImportElement(itemmainElement, "Name");//项目名称
            string strAttr = Utility.ImportElement(itemmainElement, "Attr");//项目特征
            strAttr = strAttr.Replace("\n", "\r\n");
            strAttr = strAttr.Replace("\r\r", "\r");

            string strCodeSys = "";//编码体系码
            int? nCodeSeq = null;//编码流水号
            bool bIsTitle = false;//是否标题

            if (itemmainElement.Name == "MeasureTitle")//标题行
            {
                strCodeSys = strCode;
                bIsTitle = true;//是标题
            }
            else
            {
                int nCodeMinLen = 3;
                if (strCode.Length <= nCodeMinLen)
                {
                    strCodeSys = strCode;
                    nCodeSeq = null;
                }
                else
                {
                    strCodeSys = strCode.Substring(0, strCode.Length - nCodeMinLen);
                    string strCodeSeq = strCode.Substring(strCode.Length - nCodeMinLen, nCodeMinLen);
                    if (Is字符串由数字组成(strCodeSeq))
                    {
                        nCodeSeq = Convert.ToInt32(strCodeSeq);
                    }
                    else
                    {
                        strCodeSys = strCode;
                    }
                }
            }

            #region 工程量

            string strUnit = Utility.ImportElement(itemmainElement, "Unit");//单位
            bool bEVALITEM = false;//是否暂估价项
            double? dec工程量 = Utility.ImportElement_Double(itemmainElement, "Quantity");//工程量
            bool bIsPriceCeiling = false;
            // The ceiling price stays 0 unless the element is a BQItem, which reads LimitedRate.
            double? dec限价 = 0;
            bool bRestoreLimitedRate = false;
            string strRemark = Utility.ImportElement(itemmainElement, "Remark");//备注
            // NoncompetitiveCost is read here as a boolean flag for ISUNCOMPITEM, not as an
            // amount.
            bool bISUNCOMPITEM = Utility.ImportElement(itemmainElement, "NoncompetitiveCost", false);

            double? dec费率 = Utility.ImportElement_Double(itemmainElement, "Rate");//综合单价
            double? dec合计 = Utility.ImportElement_Double(itemmainElement, "Total");//合计
            if (itemmainElement.Name == "BQItem")
            {
                strCode = Utility.ImportElement(itemmainElement, "Code");
                dec合计 = Utility.ImportElement_Double(itemmainElement, "Addup");//合计
                dec限价 = Utility.ImportElement_Double(itemmainElement, "LimitedRate");//最高限价
            }
            //6.24 增加人材机3列
            double? dec人工费 = Utility.ImportElement_Double(itemmainElement, "LaborRate");//人工费
            double? dec材料费 = Utility.ImportElement_Double(itemmainElement, "MaterialRate");//材料费
            double? dec机械费 = Utility.ImportElement_Double(itemmainElement, "MachineRate");//机械费
            double? dec主材费 = Utility.ImportElement_Double(itemmainElement, "MainMaterialRate");//有主材费
            double? dec设备费 = Utility.ImportElement_Double(itemmainElement, "EquipmentRate");//设备贵
            double? dec管理费 = Utility.ImportElement_Double(itemmainElement, "OverheadRate");//管理费
            double? dec利润 = Utility.ImportElement_Double(itemmainElement, "ProfitRate");//利润
            double? dec风险 = Utility.ImportElement_Double(itemmainElement, "RiskRate");//风险
            double? dec其余 = Utility.ImportElement_Double(itemmainElement, "RestRate");
            double? dec暂估价 = Utility.ImportElement_Double(itemmainElement, "ProvisionalPrice");//暂估价
            double? dec暂估合价 = Utility.ImportElement_Double(itemmainElement, "ProvisionalTotal");//暂估合价
            bool bIsProvTotal = itemmainElement.HasAttribute("ProvisionalTotal");
            double? dec安全文明施工费 = Utility.ImportElement_Double(itemmainElement, "AQWMSGRate");
            double? dec规费 = Utility.ImportElement_Double(itemmainElement, "LawfeeRate");
            double? dec税金 = Utility.ImportElement_Double(itemmainElement, "TaxRate");

            #endregion

            int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

            var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            // Registered before GCNR runs at the end, because GCNR finds kind-1 parents in this
            // dictionary.
            this.m_dic单位工程技术组织措施新ID字典[itemmainElement] = this.m_int技术组织措施临时ID;
            dicNewValue["ITEMTYPE"] = Utility.GetSQLStringForNullable(0);
            dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int技术组织措施临时ID);
            dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int技术组织措施临时ID);
            dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dicNewValue["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicNewValue["IsTitle"] = Utility.GetSQLStringForNullable(bIsTitle);
            dicNewValue["QuantityItemType"] = Utility.GetSQLStringForNullable(bIsTitle ? 100 : 101);
            dicNewValue["Ord"] = Utility.GetSQLStringForNullable(this.m_int技术组织措施临时ID);
            dicNewValue["SysCode"] = Utility.GetSQLStringForNullable(strCodeSys);
            dicNewValue["SeqCode"] = Utility.GetSQLStringForNullable(nCodeSeq);
            dicNewValue["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dicNewValue["SysName"] = Utility.GetSQLStringForNullable(strName);
            dicNewValue["ItemName"] = Utility.GetSQLStringForNullable(strAttr);
            dicNewValue["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dicNewValue["NumberExpr"] = Utility.GetSQLStringForNullable(dec工程量.ToString());
            // Quantity is written to both Number08 and Number.
            dicNewValue["Number08"] = Utility.GetSQLStringForNullable(dec工程量);
            dicNewValue["Number"] = Utility.GetSQLStringForNullable(dec工程量);

            dicNewValue["ISEVALITEM"] = Utility.GetSQLStringForNullable(bEVALITEM);
            dicNewValue["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            dicNewValue["IsPriceCeiling"] = Utility.GetSQLStringForNullable(false);
            dicNewValue["TopUnitPrice"] = Utility.GetSQLStringForNullable(dec限价);
            dicNewValue["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(bISUNCOMPITEM);
            dicNewValue["UnitPrice"] = Utility.GetSQLStringForNullable(dec费率);
            dicNewValue["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(dec费率);
            dicNewValue["Price"] = Utility.GetSQLStringForNullable(dec合计);

            dicNewValue["UnitRGF"] = Utility.GetSQLStringForNullable(dec人工费);
            dicNewValue["UnitCLF"] = Utility.GetSQLStringForNullable(dec材料费);
            dicNewValue["UnitJXF"] = Utility.GetSQLStringForNullable(dec机械费);

            dicNewValue["UnitZCF"] = Utility.GetSQLStringForNullable(dec主材费);
            dicNewValue["UnitSBF"] = Utility.GetSQLStringForNullable(dec设备费);
            dicNewValue["UnitGLF"] = Utility.GetSQLStringForNullable(dec管理费);

            dicNewValue["UnitLR"] = Utility.GetSQLStringForNullable(dec利润);
            dicNewValue["UnitRisk"] = Utility.GetSQLStringForNullable(dec风险);
            dicNewValue["UnitZGJ"] = Utility.GetSQLStringForNullable(dec暂估价);
            dicNewValue["ZGJ"] = Utility.GetSQLStringForNullable(dec暂估合价);
            dicNewValue["ZHF"] = Utility.GetSQLStringForNullable(dec其余);

            //6.27 增加三个费用
            dicNewValue["UnitAQWMSG"] = Utility.GetSQLStringForNullable(dec安全文明施工费);
            dicNewValue["UnitGF"] = Utility.GetSQLStringForNullable(dec规费);
            dicNewValue["UnitSJ"] = Utility.GetSQLStringForNullable(dec税金);

            string strSql = Utility.GetInsertSql("ITEM_MEASURE", dicNewValue);
            this.m_listSqlite.Add(strSql);

            if (!bIsTitle)
            {
                this.m_XH++;//序号+1
            }
            // Norms under measures are imported with kind 1, so their rows carry LX 1 and find
            // their parent in the measure dictionary.
            if (itemmainElement.ChildNodes.Count > 0)
            {
                this.ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement,1);// 计价表(定额计价[1单价措施项目])	
            }
        }
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;//序号为0
            this.ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }


        /// <summary>
        /// Depth-first over MeasureTitle, MeasureItem and BQItem, writing each as a rate-based row;
        /// children with other names are passed over and take no ID.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;
                if ((itemElement.Name == "MeasureTitle" || itemElement.Name == "MeasureItem" || itemElement.Name == "BQItem"))
                {
                    this.ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, itemElement);
                    m_int技术组织措施临时ID++;

                    if (itemElement.HasChildNodes)
                    {
                        int intParentIDa = this.m_int技术组织措施临时ID - 1;
                        this.ImportUnitProjectData_Item_Measure_Other(elementDWGC, itemElement.ChildNodes, intParentIDa);
                    }
                }
            }
        }

        /// <summary>
        /// Queues one rate-based ITEM_MEASURE row (ITEMTYPE 1, ZJFS 1). Quantity becomes Number and
        /// NumberExpr and CostBase becomes CostBaseExpr, while CostRate is stored as given in FL
        /// and multiplied by 100 in CostRate: 0.025 becomes 2.5, and a missing rate stays null. No
        /// norm rows are imported under these rows.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            string strCode = Utility.ImportElement(itemmainElement, "OrdCode");//项目编码
            string strName = Utility.ImportElement(itemmainElement, "Name");//项目名称
            bool bIsTitle = false;//是否标题
            if (itemmainElement.Name == "MeasureTitle") bIsTitle = true;
            #region 工程量
            string strUnit = Utility.ImportElement(itemmainElement, "Unit");//单位
            bool bEVALITEM = false;//是否暂估价项
            string strCostBase = Utility.ImportElement(itemmainElement, "CostBase");//计算基础
            double? dec费率 = Utility.ImportElement_Double(itemmainElement, "Quantity");//工程量
            string strRemark = Utility.ImportElement(itemmainElement, "Remark");//备注
            bool bISUNCOMPITEM = Utility.ImportElement(itemmainElement, "NoncompetitiveCost", false);// 2008标准中没这个属性,取默认值false
            double? dec费用 = Utility.ImportElement_Double(itemmainElement, "CostRate");//费率
            double? dec合计 = Utility.ImportElement_Double(itemmainElement, "Total");//合计
            double? dec综合单价 = Utility.ImportElement_Double(itemmainElement, "Rate");//单价
            int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

            var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            this.m_dic单位工程技术组织措施新ID字典[itemmainElement] = this.m_int技术组织措施临时ID;
            // For a BQItem, Code and Addup replace OrdCode and Total before the row is built, so
            // SysCode and ItemCode both show Code.
            if (itemmainElement.Name == "BQItem")
            {
                strCode = Utility.ImportElement(itemmainElement, "Code");//项目编码
                dec合计 = Utility.ImportElement_Double(itemmainElement, "Addup");//合计
            }

            dicNewValue["ITEMTYPE"] = Utility.GetSQLStringForNullable(1);
            dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int技术组织措施临时ID);
            dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int技术组织措施临时ID);
            dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dicNewValue["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicNewValue["IsTitle"] = Utility.GetSQLStringForNullable(bIsTitle);
            dicNewValue["QuantityItemType"] = Utility.GetSQLStringForNullable(bIsTitle ? 100 : 101);
            dicNewValue["Ord"] = Utility.GetSQLStringForNullable(this.m_int技术组织措施临时ID);
            dicNewValue["SysCode"] = Utility.GetSQLStringForNullable(strCode);
            dicNewValue["ItemCode"] = Utility.GetSQLStringForNullable(strCode);

            dicNewValue["SysName"] = Utility.GetSQLStringForNullable(strName);
            dicNewValue["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dicNewValue["NumberExpr"] = Utility.GetSQLStringForNullable(dec费率.ToString());
            dicNewValue["Number08"] = Utility.GetSQLStringForNullable(dec费率);
            dicNewValue["Number"] = Utility.GetSQLStringForNullable(dec费率);
            dicNewValue["CostBaseExpr"] = Utility.GetSQLStringForNullable(strCostBase);
            dicNewValue["FL"] = Utility.GetSQLStringForNullable(dec费用);
            dicNewValue["CostRate"] = Utility.GetSQLStringForNullable(dec费用 * 100);
            dicNewValue["ISEVALITEM"] = Utility.GetSQLStringForNullable(bEVALITEM);
            dicNewValue["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(bISUNCOMPITEM);
            dicNewValue["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            dicNewValue["UnitPrice"] = Utility.GetSQLStringForNullable(dec综合单价);
            dicNewValue["Price"] = Utility.GetSQLStringForNullable(dec合计);

            dicNewValue["ZJFS"] = Utility.GetSQLStringForNullable(1);//指标方式：[0定额/清单指标][1其他措施项目指标]

            string strSql = Utility.GetInsertSql("ITEM_MEASURE", dicNewValue);
            this.m_listSqlite.Add(strSql);

            if (!bIsTitle)
            {
                this.m_XH++;//序号+1
            }
            #endregion
        }

        #endregion

        #region <<<<<导入其他项目费>>>>>

        /// <summary>
        /// Starts the other-items walk with parent 0 and a provisional-parent ID of -1, which is
        /// shared by reference through the whole OtherTable.
        /// </summary>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlElement rootElement)
        {
            int intParentID = 0;//序号为0
            int int暂估价父项ID = -1;
            this.m_XH = 1;//序号号从1开始
            this.ImportUnitProjectData_Item_Other(elementDWGC, rootElement.ChildNodes, intParentID, ref int暂估价父项ID);
        }
        /// <summary>
        /// Next Item_Other ID, not reset between units.
        /// </summary>
        private int m_int其他项目临时ID = 1;
        /// <summary>
        /// Next Item_Other_Detail ID, shared by the day-work tree and every detail table, across
        /// all units.
        /// </summary>
        private int m_int其他项目明细项临时ID = 1;
        /// <summary>
        /// 分部分项
        /// </summary>
        /// <param name="xmlNodeList"></param>
        /// <param name="intParentID"></param>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, ref int int暂估价父项ID)
        {
            // Visits OtherItem elements depth-first. The counter advances after every OtherItem,
            // including one that ImportUnitProjectData_Item_Other_One returns early for, so that
            // ID is skipped.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;
                if (itemElement.Name == "OtherItem")
                {
                    this.ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemElement, ref int暂估价父项ID);
                    this.m_int其他项目临时ID++;

                    if (itemElement.HasChildNodes)
                    {
                        int intParentIDM = this.m_int其他项目临时ID - 1;
                        this.ImportUnitProjectData_Item_Other(elementDWGC, itemElement.ChildNodes, intParentIDM, ref int暂估价父项ID);
                    }
                }
            }
        }

        /// <summary>
        /// Queues one Item_Other row and records it by element and by NodeType. Material, equipment
        /// and specialty provisional rows go under the 暂估价 row; if that row is not written yet, the
        /// sibling search writes it first. Example: siblings 暂列金额, 专业工程暂估价, 暂估价 (CostKind 2) and
        /// 计日工 get IDs 1, 3 (parent 2), 2 and 5; ID 4 is consumed when 暂估价 is met again and
        /// skipped.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_One(XmlElement elementDWGC, int intParentID, XmlElement dataElement, ref int int暂估价父项ID, bool b正在导入暂估价 = false)
        {
            string strCode = Utility.ImportElement(dataElement, "OrdCode");
            string str名称 = Utility.ImportElement(dataElement, "Name");
            string strUnit = Utility.ImportElement(dataElement, "Unit");
            string str基数表达式 = Utility.ImportElement(dataElement, "CostBase");
            double? dbl基数 = null;
            double dbl基数1 = 0;
            // TryParse leaves dbl基数 null for a base that is not a plain number, such as an
            // expression.
            if (double.TryParse(str基数表达式, out dbl基数1)) dbl基数 = dbl基数1;
            double? dbl合计 = Utility.ImportElement_Double(dataElement, "Total");
            double? dbl费率 = Utility.ImportElement_Double(dataElement, "CostRate");
            string strRemark = Utility.ImportElement(dataElement, "Remark");
            其他项目.NodeType enum费用类型 = 其他项目.NodeType.OtherFee其他;
            string strCostBase = Utility.ImportElement(dataElement, "CostBase", "");
            // Names are matched after Convert全角2半角; any name not listed, including an empty one,
            // becomes OtherFee其他.
            switch (Utility.Convert全角2半角(str名称))
            {
                case "总承包服务费":
                    enum费用类型 = 其他项目.NodeType.SubConstrAddup总承包服务费;
                    break;
                case "暂列金额":
                    enum费用类型 = 其他项目.NodeType.ProvisionalSum暂列金额;
                    break;
                case "专业工程暂估价":
                    enum费用类型 = 其他项目.NodeType.NpCost专业工程暂估价;
                    break;
                case "暂估价":
                    enum费用类型 = 其他项目.NodeType.ProvisionalFee暂估价;
                    break;
                case "计日工":
                    enum费用类型 = 其他项目.NodeType.DayWork计日工;
                    break;
                case "索赔与现场签证":
                    enum费用类型 = 其他项目.NodeType.ClaimsVisa索赔与现场签证;
                    break;
                case "其他":
                    enum费用类型 = 其他项目.NodeType.OtherFee其他;
                    break;
                case "材料暂估价":
                // The conversion runs first, so the full-width and half-width forms of 材料(设备)暂估价
                // and 材料(工程设备)暂估价 both match.
                case "材料(设备)暂估价":
                case "材料(工程设备)暂估价":
                    enum费用类型 = 其他项目.NodeType.MtrlProvisionalFee材料暂估价;
                    break;
                default:
                    enum费用类型 = 其他项目.NodeType.OtherFee其他; //施工机械设备使用费
                    break;
            }
            // Rows of type 索赔与现场签证 are written with a zero total regardless of Total.
            if (enum费用类型 == 其他项目.NodeType.ClaimsVisa索赔与现场签证)
                dbl合计 = 0;
            if (enum费用类型 == 其他项目.NodeType.ProvisionalFee暂估价) 
                b正在导入暂估价 = true;
            // The sibling search runs only while no provisional parent is known and not during the
            // nested call itself, which passes b正在导入暂估价 as true.
            if (int暂估价父项ID < 0 && (enum费用类型 == 其他项目.NodeType.MtrlProvisionalFee材料暂估价 || enum费用类型 == 其他项目.NodeType.EquipmentProvisionalFee设备暂估价 || enum费用类型 == 其他项目.NodeType.NpCost专业工程暂估价))
            {
                if (int暂估价父项ID < 0 && !b正在导入暂估价)
                {
                    // Returns the new 暂估价 row's ID, or -1 when no sibling has CostKind 2 or the
                    // found sibling's name does not map to 暂估价.
                    int暂估价父项ID = this.ImportUnitProjectData_Item_Other暂估价(elementDWGC, dataElement.ParentNode.ChildNodes, intParentID);
                }
            }

            if (int暂估价父项ID > 0 && (enum费用类型 == 其他项目.NodeType.MtrlProvisionalFee材料暂估价 || enum费用类型 == 其他项目.NodeType.EquipmentProvisionalFee设备暂估价 || enum费用类型 == 其他项目.NodeType.NpCost专业工程暂估价))
            {
                intParentID = int暂估价父项ID;
            }
            // The 暂估价 row was already written through the sibling search, so meeting it again
            // writes nothing.
            if (int暂估价父项ID > 0 && enum费用类型 == 其他项目.NodeType.ProvisionalFee暂估价)
            {
                return;
            }
            // When 暂估价 is reached before any dependent row, its own ID becomes the parent of the
            // provisional rows after it.
            if (int暂估价父项ID < 0 && enum费用类型 == 其他项目.NodeType.ProvisionalFee暂估价)
            {
                int暂估价父项ID = this.m_int其他项目临时ID;
            }

            int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];
            var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other");
            this.m_dic单位工程其他项目新ID字典[dataElement] = this.m_int其他项目临时ID;
            if (!this.m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                this.m_dic单位工程其他项目类型字典[elementDWGC] = new Dictionary<其他项目.NodeType, XmlElement>();
            }
            // A later item of the same type replaces this entry.
            this.m_dic单位工程其他项目类型字典[elementDWGC][enum费用类型] = dataElement;

            dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int其他项目临时ID);
            dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int其他项目临时ID);
            dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicNewValue["ITEMTYPE"] = Utility.GetSQLStringForNullable((int)enum费用类型);
            dicNewValue["Ord"] = Utility.GetSQLStringForNullable("");
            dicNewValue["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dicNewValue["ItemName"] = Utility.GetSQLStringForNullable(str名称);
            dicNewValue["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            // BasePrice holds CostBase only when it parsed as a number, as text, empty otherwise;
            // BasePriceExpr keeps the raw text.
            dicNewValue["BasePrice"] = Utility.GetSQLStringForNullable(dbl基数.ToString());

            dicNewValue["BasePriceExpr"] = Utility.GetSQLStringForNullable(str基数表达式);
            dicNewValue["Rate"] = Utility.GetSQLStringForNullable(dbl费率);
            dicNewValue["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            dicNewValue["Price"] = Utility.GetSQLStringForNullable(dbl合计);

            string strSql = Utility.GetInsertSql("Item_Other", dicNewValue);
            this.m_listSqlite.Add(strSql);

            m_XH++;

        }

        /// <summary>
        /// Scans the siblings for the first OtherItem whose CostKind is 2 (a missing CostKind
        /// counts as 8) and writes it with the provisional flag set, advancing the counter for it.
        /// The ref value starts at -1 and gets that row's ID only when its name maps to 暂估价.
        /// </summary>
        private int ImportUnitProjectData_Item_Other暂估价(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            //找到费用类型为2的第一项的ID  
            int int暂估价父项ID = -1;
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;
                if (itemElement.Name == "OtherItem")
                {
                    int nCostKind = Utility.ImportElement(itemElement, "CostKind", 8);
                    if (nCostKind == 2)
                    {
                        this.ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemElement, ref int暂估价父项ID,true);
                        this.m_int其他项目临时ID++;
                        break;
                    }
                }
            }
            return int暂估价父项ID;
        }



        #endregion

        #region <<<<<导入计日工项目>>>>>
        /// <summary>
        /// 导入计日工
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlElement rootElement)
        {
            // Day-work rows hang under the Item_Other row recorded for 计日工, whose ID becomes QDID
            // at every level. The indexers throw KeyNotFoundException when the unit has no
            // other-items map or no 计日工 item.
            Dictionary<其他项目.NodeType, XmlElement> dicTypeElement = this.m_dic单位工程其他项目类型字典[elementDWGC];
            XmlElement elementSP = dicTypeElement[其他项目.NodeType.DayWork计日工];
            int intPID = 0;
            int intQDID = this.m_dic单位工程其他项目新ID字典[elementSP];
            this.ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement.ChildNodes, intPID, intQDID);
        }

        /// <summary>
        /// Walks DayWorkTitle and DayWorkItem depth-first with the detail counter; counter - 1
        /// parents the nested rows, while QDID stays the 计日工 row for all levels.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, int int其他项目父项ID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;
                if (itemElement.Name == "DayWorkTitle" || itemElement.Name == "DayWorkItem")
                {
                    this.ImportUnitProjectData_Item_Other_DayWork_One(elementDWGC, intParentID, int其他项目父项ID, itemElement);
                    m_int其他项目明细项临时ID++;
                    if (itemElement.HasChildNodes)
                    {
                        int intParentIDa = this.m_int其他项目明细项临时ID - 1;
                        this.ImportUnitProjectData_Item_Other_DayWork(elementDWGC, itemElement.ChildNodes, intParentIDa, int其他项目父项ID);
                    }
                }
            }
        }
        /// <summary>
        /// Queues one Item_Other_Detail row: Quantity goes to GCL, Rate to UnitPrice and Addup to
        /// Price. CostKind is set from the element name, 0 for titles and 1 for items, and
        /// BJ_Percent is fixed at 100.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork_One(XmlElement elementDWGC, int intParentID, int int其他项目父项ID, XmlElement dataElement)
        {
            string strCode = Utility.ImportElement(dataElement, "OrdCode");
            string strName = Utility.ImportElement(dataElement, "Name");
            string strUnit = Utility.ImportElement(dataElement, "Unit");
            double? dbl基数 = Utility.ImportElement_Double(dataElement, "Quantity");
            double? dec费率 = Utility.ImportElement_Double(dataElement, "Rate");
            double? dec合计 = Utility.ImportElement_Double(dataElement, "Addup");
            int? int费用类型 = Utility.ImportElementInt(dataElement, "CostKind");
            string strMemo = Utility.ImportElement(dataElement, "Remark");
            bool bIsTitle = false;//是否标题
            if (dataElement.Name == "DayWorkTitle") bIsTitle = true;

            int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

            var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
            dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
            dicNewValue["isTitle"] = Utility.GetSQLStringForNullable(bIsTitle);
            dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dicNewValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
            dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicNewValue["PID"] = Utility.GetSQLStringForNullable(intParentID);

            dicNewValue["Code"] = Utility.GetSQLStringForNullable(strCode);
            dicNewValue["XMMC"] = Utility.GetSQLStringForNullable(strName);
            dicNewValue["XHGG"] = Utility.GetSQLStringForNullable("");
            dicNewValue["DW"] = Utility.GetSQLStringForNullable(strUnit);
            dicNewValue["GCNR"] = Utility.GetSQLStringForNullable("");
            dicNewValue["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
            dicNewValue["UnitPrice"] = Utility.GetSQLStringForNullable(dec费率);
            dicNewValue["GCL"] = Utility.GetSQLStringForNullable(dbl基数);
            dicNewValue["Price"] = Utility.GetSQLStringForNullable(dec合计);
            if (bIsTitle)
            {
                dicNewValue["CostKind"] = Utility.GetSQLStringForNullable(0);
            }
            else
            {
                dicNewValue["CostKind"] = Utility.GetSQLStringForNullable(1);
            }
            dicNewValue["Remark"] = Utility.GetSQLStringForNullable(strMemo);

            string strSql = Utility.GetInsertSql("Item_Other_Detail", dicNewValue);
            this.m_listSqlite.Add(strSql);
        }

        #endregion

        #region <<<<<导入其他项目费其它项详情>>>>>
        /// <summary>
        /// 其他项目费其它项详情
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail(XmlElement elementDWGC, XmlElement rootElement, 其他项目.NodeType ntType)
        {
            // Finds the master Item_Other row recorded for this NodeType and dispatches to the
            // matching detail writer with its ID as QDID. When the unit has no other-items map, or
            // no row of this type, it logs and writes nothing; ChildNodes.Count is never negative,
            // so the second check returns whenever the type is missing.
            if (!this.m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                _mylog.Writelog("找不到其它项目MasterNode :" + ntType.ToString());
                return;
            }
            Dictionary<其他项目.NodeType, XmlElement> dicTypeElement = this.m_dic单位工程其他项目类型字典[elementDWGC];
            if (!dicTypeElement.ContainsKey(ntType))
            {
                if (rootElement.ChildNodes.Count >= 0)
                {
                    _mylog.Writelog("找不到其它项目MasterNode :" + ntType.ToString());
                    return;
                }
            }

            XmlElement elementSP = dicTypeElement[ntType];
            int intQDID = this.m_dic单位工程其他项目新ID字典[elementSP];
            if (ntType == 其他项目.NodeType.ProvisionalSum暂列金额)
            {
                this.ImportUnitProjectData_Item_Other_Detail_暂列金额(elementDWGC, rootElement, intQDID);
            }
            else if (ntType == 其他项目.NodeType.MtrlProvisionalFee材料暂估价)
            {
                this.ImportUnitProjectData_Item_Other_Detail_材料暂估价(elementDWGC, rootElement, intQDID);
            }
            else if (ntType == 其他项目.NodeType.EquipmentProvisionalFee设备暂估价)
            {
                this.ImportUnitProjectData_Item_Other_Detail_设备暂估价(elementDWGC, rootElement, intQDID);
            }
            else if (ntType == 其他项目.NodeType.NpCost专业工程暂估价)
            {
                this.ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(elementDWGC, rootElement, intQDID);
            }
            else if (ntType == 其他项目.NodeType.SubConstrAddup总承包服务费)
            {
                this.ImportUnitProjectData_Item_Other_Detail_总承包服务费(elementDWGC, rootElement, intQDID);
            }
        }

        private int m_int不计税设备费表临时ID = 1;
        /// <summary>
        /// Next RCJHZ ID, shared by all units.
        /// </summary>
        private int m_int人材机汇总表临时IID = 1;
        /// <summary>
        /// Next RCJHZ_PB ID, shared by all units.
        /// </summary>
        private int m_int人材机汇总配材料消耗表临时IID = 1;
        private int m_int接口工程信息表临时IID = 1;
        #region idleDic
        /// <summary>
        /// 暂列金额导入
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_暂列金额(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Each child becomes one detail row at parent 0 under the 暂列金额 master row, with GCL 1
            // and Total as both BasePrice and Price. Children are not filtered by name.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = rootElement.ChildNodes[i] as XmlElement;

                string strCode = Utility.ImportElement(itemElement, "OrdCode");
                string strName = Utility.ImportElement(itemElement, "Name");
                string strUnit = Utility.ImportElement(itemElement, "Unit");
                string strMemo = Utility.ImportElement(itemElement, "Remark");
                double? dec合计 = Utility.ImportElement_Double(itemElement, "Total");


                int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

                var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
                dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
                dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
                dicNewValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                dicNewValue["Code"] = Utility.GetSQLStringForNullable(strCode);
                dicNewValue["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dicNewValue["DW"] = Utility.GetSQLStringForNullable(strUnit);
                dicNewValue["CostKind"] = Utility.GetSQLStringForNullable(1);
                dicNewValue["GCNR"] = Utility.GetSQLStringForNullable("");
                dicNewValue["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dicNewValue["GCL"] = Utility.GetSQLStringForNullable(1);
                dicNewValue["BasePrice"] = Utility.GetSQLStringForNullable(dec合计);
                dicNewValue["Price"] = Utility.GetSQLStringForNullable(dec合计);

                dicNewValue["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dicNewValue["isTitle"] = Utility.GetSQLStringForNullable(false);
                dicNewValue["Remark"] = Utility.GetSQLStringForNullable(strMemo);

                string strSql = Utility.GetInsertSql("Item_Other_Detail", dicNewValue);
                this.m_listSqlite.Add(strSql);
                this.m_int其他项目明细项临时ID++;
            }
        }

        /// <summary>
        /// 材料暂估价导入
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_材料暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Each child becomes a detail row under the material master row. Unlike the other
            // detail writers, UIIndex is the child's position (i + 1) rather than the running ID,
            // the code comes from Code instead of OrdCode, and the specification from
            // Specification.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = rootElement.ChildNodes[i] as XmlElement;

                string strCode = Utility.ImportElement(itemElement, "Code");
                string strName = Utility.ImportElement(itemElement, "Name");
                string strSpec = Utility.ImportElement(itemElement, "Specification");
                string strUnit = Utility.ImportElement(itemElement, "Unit");
                string strMemo = Utility.ImportElement(itemElement, "Remark");
                double? dec工程量 = Utility.ImportElement_Double(itemElement, "Quantity");
                double? dec费率 = Utility.ImportElement_Double(itemElement, "Rate");
                double? dec估价 = Utility.ImportElement_Double(itemElement, "BasePrice");
                double? dec合价 = Utility.ImportElement_Double(itemElement, "Total");

                int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

                var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(i + 1);
                dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
                dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
                dicNewValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                dicNewValue["Code"] = Utility.GetSQLStringForNullable(strCode);
                dicNewValue["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dicNewValue["XHGG"] = Utility.GetSQLStringForNullable(strSpec);
                dicNewValue["DW"] = Utility.GetSQLStringForNullable(strUnit);
                dicNewValue["isTitle"] = Utility.GetSQLStringForNullable(false);
                dicNewValue["GCNR"] = Utility.GetSQLStringForNullable("");
                dicNewValue["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dicNewValue["UnitPrice"] = Utility.GetSQLStringForNullable(dec费率);
                dicNewValue["GCL"] = Utility.GetSQLStringForNullable(dec工程量);
                dicNewValue["BasePrice"] = Utility.GetSQLStringForNullable(dec估价);
                dicNewValue["Price"] = Utility.GetSQLStringForNullable(dec合价);
                dicNewValue["CostKind"] = Utility.GetSQLStringForNullable(1);
                dicNewValue["IsFLZJ"] = Utility.GetSQLStringForNullable(false);

                dicNewValue["Remark"] = Utility.GetSQLStringForNullable(strMemo);

                string strSql = Utility.GetInsertSql("Item_Other_Detail", dicNewValue);
                this.m_listSqlite.Add(strSql);
                this.m_int其他项目明细项临时ID++;
            }
        }


        /// <summary>
        /// 设备暂估价导入
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_设备暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Same layout as the material writer, but with OrdCode, Spec and the element's own
            // CostKind (null when absent) instead of a fixed 1, and UIIndex from the running ID.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = rootElement.ChildNodes[i] as XmlElement;

                string strCode = Utility.ImportElement(itemElement, "OrdCode");
                string strName = Utility.ImportElement(itemElement, "Name");
                string strSpec = Utility.ImportElement(itemElement, "Spec");
                string strUnit = Utility.ImportElement(itemElement, "Unit");
                string strMemo = Utility.ImportElement(itemElement, "Remark");
                double? dec工程量 = Utility.ImportElement_Double(itemElement, "Quantity");
                double? dec费率 = Utility.ImportElement_Double(itemElement, "Rate");
                double? dec估价 = Utility.ImportElement_Double(itemElement, "BasePrice");
                double? dec合价 = Utility.ImportElement_Double(itemElement, "Total");
                int? nCostKind = Utility.ImportElementInt(itemElement, "CostKind");

                int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

                var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
                dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
                dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
                dicNewValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                dicNewValue["Code"] = Utility.GetSQLStringForNullable(strCode);
                dicNewValue["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dicNewValue["XHGG"] = Utility.GetSQLStringForNullable(strSpec);
                dicNewValue["DW"] = Utility.GetSQLStringForNullable(strUnit);
                dicNewValue["isTitle"] = Utility.GetSQLStringForNullable(false);
                dicNewValue["GCNR"] = Utility.GetSQLStringForNullable("");
                dicNewValue["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dicNewValue["UnitPrice"] = Utility.GetSQLStringForNullable(dec费率);
                dicNewValue["GCL"] = Utility.GetSQLStringForNullable(dec工程量);
                dicNewValue["BasePrice"] = Utility.GetSQLStringForNullable(dec估价);
                dicNewValue["Price"] = Utility.GetSQLStringForNullable(dec合价);
                dicNewValue["CostKind"] = Utility.GetSQLStringForNullable(nCostKind);
                dicNewValue["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dicNewValue["Remark"] = Utility.GetSQLStringForNullable(strMemo);

                string strSql = Utility.GetInsertSql("Item_Other_Detail", dicNewValue);
                this.m_listSqlite.Add(strSql);
                this.m_int其他项目明细项临时ID++;
            }
        }

        /// <summary>
        /// 专业工程暂估价导入
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Each child becomes a detail row with GCL 1, BasePrice from BasePrice, Price from
            // Total and ProjectContent as GCNR.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = rootElement.ChildNodes[i] as XmlElement;

                string strCode = Utility.ImportElement(itemElement, "OrdCode");
                string strName = Utility.ImportElement(itemElement, "Name");
                string strGCNR = Utility.ImportElement(itemElement, "ProjectContent");
                string strMemo = Utility.ImportElement(itemElement, "Remark");
                double? dec合价 = Utility.ImportElement_Double(itemElement, "Total");
                string strUnit = Utility.ImportElement(itemElement, "Unit");
                double? dec估价 = Utility.ImportElement_Double(itemElement, "BasePrice");

                int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

                var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
                dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
                dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
                dicNewValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                dicNewValue["Code"] = Utility.GetSQLStringForNullable(strCode);
                dicNewValue["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dicNewValue["XHGG"] = Utility.GetSQLStringForNullable("");
                dicNewValue["DW"] = Utility.GetSQLStringForNullable(strUnit);
                dicNewValue["isTitle"] = Utility.GetSQLStringForNullable(false);
                dicNewValue["GCNR"] = Utility.GetSQLStringForNullable(strGCNR);
                dicNewValue["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dicNewValue["GCL"] = Utility.GetSQLStringForNullable(1);
                dicNewValue["BasePrice"] = Utility.GetSQLStringForNullable(dec估价);
                dicNewValue["Price"] = Utility.GetSQLStringForNullable(dec合价);
                dicNewValue["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dicNewValue["Remark"] = Utility.GetSQLStringForNullable(strMemo);
                dicNewValue["CostKind"] = Utility.GetSQLStringForNullable(1);


                string strSql = Utility.GetInsertSql("Item_Other_Detail", dicNewValue);
                this.m_listSqlite.Add(strSql);

                this.m_int其他项目明细项临时ID++;
            }
        }

        /// <summary>
        /// 总承包服务费导入
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Each child becomes a detail row whose BJ_Percent is CostRate × 100 (0.015 gives
            // 1.5), BasePrice is ProjectValue and XMJZ keeps the XMJZ attribute. IsFLZJ defaults
            // to true when absent, and DW is written empty.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = rootElement.ChildNodes[i] as XmlElement;

                string strCode = Utility.ImportElement(itemElement, "OrdCode");
                string strName = Utility.ImportElement(itemElement, "Name");
                string strGCNR = Utility.ImportElement(itemElement, "ServiceContent");
                bool bPT = Utility.ImportElement(itemElement, "IsFLZJ", true);
                string strMemo = Utility.ImportElement(itemElement, "Remark");
                double? dec估价 = Utility.ImportElement_Double(itemElement, "ProjectValue");
                double? dec费率 = Utility.ImportElement_Double(itemElement, "CostRate");
                double? dec金额 = Utility.ImportElement_Double(itemElement, "XMJZ");
                double? dec合价 = Utility.ImportElement_Double(itemElement, "Total");

                int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

                var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
                dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
                dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
                dicNewValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                dicNewValue["Code"] = Utility.GetSQLStringForNullable(strCode);
                dicNewValue["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dicNewValue["XHGG"] = Utility.GetSQLStringForNullable("");
                dicNewValue["DW"] = Utility.GetSQLStringForNullable("");

                dicNewValue["CostKind"] = Utility.GetSQLStringForNullable(1);
                dicNewValue["isTitle"] = Utility.GetSQLStringForNullable(false);

                dicNewValue["GCNR"] = Utility.GetSQLStringForNullable(strGCNR);
                dicNewValue["BJ_Percent"] = Utility.GetSQLStringForNullable(dec费率 * 100);
                dicNewValue["GCL"] = Utility.GetSQLStringForNullable(1);
                dicNewValue["BasePrice"] = Utility.GetSQLStringForNullable(dec估价);
                dicNewValue["XMJZ"] = Utility.GetSQLStringForNullable(dec金额);
                dicNewValue["Price"] = Utility.GetSQLStringForNullable(dec合价);
                dicNewValue["IsFLZJ"] = Utility.GetSQLStringForNullable(bPT);
                dicNewValue["Remark"] = Utility.GetSQLStringForNullable(strMemo);

                string strSql = Utility.GetInsertSql("Item_Other_Detail", dicNewValue);
                this.m_listSqlite.Add(strSql);

                this.m_int其他项目明细项临时ID++;
            }
        }
        #endregion
        #endregion

        #region <<<<<规费、税金，导入作为计价程序组_其余项目、计价程序组_汇总>>>>>

        /// <summary>
        /// Next 计价程序组_汇总 group ID, shared by the GFSJ and Summary sections of all units.
        /// </summary>
        private int m_int计价程序分组表临时ID = 1;
        /// <summary>
        /// Next ProjPrice ID, shared the same way.
        /// </summary>
        private int m_int计价程序明细表临时ID = 1;

        /// <summary>
        /// 规费、税金，导入作为计价程序组_其余项目
        /// </summary>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Creates a group row named 规费税金 for the unit and writes every descendant of
            // LawfeeAndTaxCost into ProjPrice under it. The group ID is read back as counter - 1
            // after the counter advances.
            int intParentID = 0;//序号为0
            int n序号 = 1;

            int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

            var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int计价程序分组表临时ID);
            dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dicNewValue["ProjectID"] = Utility.GetSQLStringForNullable(1);
            dicNewValue["Name"] = Utility.GetSQLStringForNullable("规费税金");
            string strSql = Utility.GetInsertSql("计价程序组_汇总", dicNewValue);
            this.m_listSqlite.Add(strSql);
            this.m_int计价程序分组表临时ID++;

            int int计价程序分组 = this.m_int计价程序分组表临时ID - 1;

            this.ImportProjectData_Item_GFSJ(elementDWGC, qdrootElement.ChildNodes, int计价程序分组, intParentID, ref n序号);
        }



        /// <summary>
        /// Every child element is written, whatever its name. n序号 is shared by reference, so XH
        /// numbers rows in pre-order across levels: A 1, its child A1 2, B 3, its child B1 4. Row
        /// IDs follow the ProjPrice counter, and counter - 1 parents the nested rows.
        /// </summary>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;
                this.ImportProjectData_Item_GFSJ_One(elementDWGC, itemElement, int计价程序分组, intParentID, ref n序号);
                n序号 = n序号 + 1;//联动
                this.m_int计价程序明细表临时ID++;
                if (itemElement.HasChildNodes)
                {
                    int intParentIDa = this.m_int计价程序明细表临时ID - 1;
                    this.ImportProjectData_Item_GFSJ(elementDWGC, itemElement.ChildNodes, int计价程序分组, intParentIDa, ref n序号);
                }
            }
        }

        /// <summary>
        /// 规费、税金，导入作为计价程序组_其余项目
        /// </summary>
        private void ImportProjectData_Item_GFSJ_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号)
        {
            // Queues one ProjPrice row. FYDH is GF or SJ only for names exactly 规费 or 税金 and empty
            // otherwise; CostRate goes to FL multiplied by 100.
            string strBH = Utility.ImportElement(itemElement, "OrdCode");//项目编码
            string strName = Utility.ImportElement(itemElement, "Name");//项目名称
            double? dec费率 = Utility.ImportElement_Double(itemElement, "CostRate");//费率
            // CostBase is read twice: through ImportElement_Double for BaseRate and as text for
            // JSJC and JSJC_EXP.
            double? dec计算基数 = Utility.ImportElement_Double(itemElement, "CostBase");//计算基数
            double? dec费用 = Utility.ImportElement_Double(itemElement, "Total");//费用
            string jsjcstr = Utility.ImportElement(itemElement, "CostBase");
            string strMemo = Utility.ImportElement(itemElement, "Remark");//备注
            string jsjcsm = Utility.ImportElement(itemElement, "CostBaseSM");//计算基础申明

            string jsjc = "";
            switch (strName)
            {
                case "规费":    // GF
                    jsjc = "GF";
                    break;
                case "税金":    // SJ
                    jsjc = "SJ";
                    break;
            }

            int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

            var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");
            dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int计价程序明细表临时ID);
            dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int计价程序明细表临时ID);
            dicNewValue["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            dicNewValue["XH"] = Utility.GetSQLStringForNullable(n序号);
            dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);

            dicNewValue["BH"] = Utility.GetSQLStringForNullable(strBH);
            dicNewValue["FYMC"] = Utility.GetSQLStringForNullable(strName);
            dicNewValue["FYDH"] = Utility.GetSQLStringForNullable(jsjc);
            dicNewValue["FL"] = Utility.GetSQLStringForNullable(dec费率 * 100);
            dicNewValue["BaseRate"] = Utility.GetSQLStringForNullable(dec计算基数);
            dicNewValue["JSJC"] = Utility.GetSQLStringForNullable(jsjcstr);
            dicNewValue["JSJC_EXP"] = Utility.GetSQLStringForNullable(jsjcstr);
            dicNewValue["FYSZ"] = Utility.GetSQLStringForNullable(dec费用);
            dicNewValue["JSJC_SM"] = Utility.GetSQLStringForNullable(jsjcsm);
            dicNewValue["FYSM"] = Utility.GetSQLStringForNullable(strMemo);


            string strSql = Utility.GetInsertSql("ProjPrice", dicNewValue);
            this.m_listSqlite.Add(strSql);

        }

        private bool is措施项目费是其他措施项目费 = false;
        private bool is列出安全文件施工费 = false;

        /// <summary>
        /// 导入作为计价程序组_汇总
        /// </summary>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Creates an unnamed group row, writes every Summary descendant into ProjPrice and
            // updates columns of this unit's BIDUNITPROJ row. Amounts routed to Sum_QTFY are
            // summed over the whole section and written in one UPDATE at the end; when none match,
            // Sum_QTFY is set to 0.
            int intParentID = 0;//序号为0

            int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

            int n序号 = 1;
            var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int计价程序分组表临时ID);
            dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dicNewValue["ProjectID"] = Utility.GetSQLStringForNullable(1);
            dicNewValue["Name"] = Utility.GetSQLStringForNullable("");
            string strSql = Utility.GetInsertSql("计价程序组_汇总", dicNewValue);
            this.m_listSqlite.Add(strSql);
            this.m_int计价程序分组表临时ID++;

            int int计价程序分组 = this.m_int计价程序分组表临时ID - 1;
            // Accumulator passed by reference through the whole recursion.
            double d计入总报价的其它费用 = 0;
            //计入总报价的其它费用，先不导入，这里会统一导入

            this.is措施项目费是其他措施项目费 = false;
            this.is列出安全文件施工费 = false;
            this.ImportProjectData_Item_Summary(elementDWGC, qdrootElement.ChildNodes, int计价程序分组, intParentID, ref n序号, ref d计入总报价的其它费用);

            Dictionary<string, string> dicUpdateValue = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dicWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string key = "Sum_QTFY";
            dicUpdateValue[key] = Utility.GetSQLStringForNullable(d计入总报价的其它费用);
            // BIDUNITPROJ rows use the tree ID as ID, so the unit's Unit_ID selects its own row.
            dicWhere["ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            strSql = Utility.GetUpdateSql("BIDUNITPROJ", dicUpdateValue, dicWhere);
            this.m_listSqlite.Add(strSql);
        }

        /// <summary>
        /// 导入作为计价程序组_汇总
        /// </summary>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号,
            ref double d计入总报价的其它费用)
        {
            // Same pre-order walk as the GFSJ list, also carrying the Sum_QTFY accumulator.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;
                this.ImportProjectData_Item_Summary_One(elementDWGC, itemElement, int计价程序分组, intParentID, ref n序号, ref d计入总报价的其它费用);
                n序号 = n序号 + 1;//联动
                this.m_int计价程序明细表临时ID++;
                if (itemElement.HasChildNodes)
                {
                    int intParentIDa = this.m_int计价程序明细表临时ID - 1;
                    this.ImportProjectData_Item_Summary(elementDWGC, itemElement.ChildNodes, int计价程序分组, intParentIDa, ref n序号, ref d计入总报价的其它费用);
                }
            }
        }

        /// <summary>
        /// 导入作为计价程序组_汇总
        /// </summary>
        private void ImportProjectData_Item_Summary_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号
            , ref double d计入总报价的其它费用)
        {
            // Queues one ProjPrice row; unlike the GFSJ writer, FYDH is the file's CostCode and
            // BaseRate keeps the CostBase text. Get更新合价段 then decides whether Total also feeds a
            // BIDUNITPROJ column: a named column gets its own UPDATE at once, and Sum_QTFY adds to
            // the accumulator, with a missing Total counted as 0. Example under 广东: 不可竞争费 1200 and
            // 安全生产责任保险费 300 give Sum_QTFY 1500.
            string strBH = Utility.ImportElement(itemElement, "OrdCode");//项目编码
            string strName = Utility.ImportElement(itemElement, "Name");//项目名称
            double? dec费率 = Utility.ImportElement_Double(itemElement, "CostRate");//费率
            int n费用类型 = Utility.ImportElement(itemElement, "CostKind", 0);//费用类型
            string jsjcstr = Utility.ImportElement(itemElement, "CostBase");
            double? dec费用 = Utility.ImportElement_Double(itemElement, "Total");//费用
            string strCostCode = Utility.ImportElement(itemElement, "CostCode");
            bool bISUNCOMPITEM = Utility.ImportElement(itemElement, "NoncompetitiveCost", false);
            string jsjcsm = Utility.ImportElement(itemElement, "CostBaseSM");//计算基础申明
            string strMemo = Utility.ImportElement(itemElement, "Remark");//备注

            string strAddName = "";

            string ZJJ_Code = "";
            if (n费用类型 == 14)
            {
                ZJJ_Code = "ZJJ";
            }

            int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

            var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");
            dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int计价程序明细表临时ID);
            dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int计价程序明细表临时ID);
            dicNewValue["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            dicNewValue["XH"] = Utility.GetSQLStringForNullable(n序号);
            dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);

            dicNewValue["BH"] = Utility.GetSQLStringForNullable(strBH);
            dicNewValue["FYMC"] = Utility.GetSQLStringForNullable(strName);
            dicNewValue["FYDH"] = Utility.GetSQLStringForNullable(strCostCode);
            dicNewValue["FL"] = Utility.GetSQLStringForNullable(dec费率 * 100);
            dicNewValue["BaseRate"] = Utility.GetSQLStringForNullable(jsjcstr);
            dicNewValue["JSJC"] = Utility.GetSQLStringForNullable(jsjcstr);
            dicNewValue["JSJC_EXP"] = Utility.GetSQLStringForNullable(jsjcstr);
            dicNewValue["FYSZ"] = Utility.GetSQLStringForNullable(dec费用);
            dicNewValue["CostKind"] = Utility.GetSQLStringForNullable(n费用类型);
            dicNewValue["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(bISUNCOMPITEM);
            dicNewValue["JSJC_SM"] = Utility.GetSQLStringForNullable(jsjcsm);
            dicNewValue["FYSM"] = Utility.GetSQLStringForNullable(strMemo);
            string strSql = Utility.GetInsertSql("ProjPrice", dicNewValue);
            this.m_listSqlite.Add(strSql);

            //以下导入其他项目合价如计入总报价

            Dictionary<string, string> dicUpdateValue = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dicWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string str更新合价段 = this.Get更新合价段(n费用类型, strName);
            if (!string.IsNullOrEmpty(str更新合价段))
            {
                if (str更新合价段 != "Sum_QTFY")
                {
                    // Each matching row queues its own UPDATE of that column for this unit.
                    dicUpdateValue[str更新合价段] = Utility.GetSQLStringForNullable(dec费用);
                    dicWhere["ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
                    strSql = Utility.GetUpdateSql("BIDUNITPROJ", dicUpdateValue, dicWhere);
                    this.m_listSqlite.Add(strSql);
                }
                else
                {
                    //保存
                    d计入总报价的其它费用 += dec费用 == null ? 0 : (double)dec费用.Value;
                }
            }
        }

        /// <summary>
        /// Maps a Summary row to the BIDUNITPROJ total column it fills, by interface standard,
        /// CostKind and, for some kinds, the exact name. An empty result means the row updates
        /// nothing; standards not listed below, and CostKinds not listed for a standard, return
        /// empty. The returned names are the column names used in the formulas set by
        /// get各地区工程总价计算式.
        /// </summary>
        public string Get更新合价段(int inCostKind, string str费用名称)
        {
            Enum接口标准 enum清单接口标准 = this.m_enum清单接口标准;
            if (enum清单接口标准 == Enum接口标准.广联达金额清单_广东20230101 || // 230101,
                enum清单接口标准 == Enum接口标准.广联达金额清单_广西20240101 || // 240101,
                enum清单接口标准 == Enum接口标准.广联达金额清单_陕西20240101)
            {
                // For 广东, 广西 and 陕西, CostKind 0 rows count toward Sum_QTFY only when named exactly
                // 不可竞争费 or 安全生产责任保险费.
                switch (inCostKind)
                {
                    case 2://"暂列金额","分部分项工程费"
                        return "Sum_QDF";
                    case 3://"措施项目费"
                        return "Sum_CSF";
                    case 4://"其他项目"
                        return "QTXMF";
                    case 5://"规费"
                        return "GF";
                    case 7://"税金"
                        return "SJ";
                    case 0://"其余"
                        if (str费用名称.Equals("不可竞争费") || str费用名称.Equals("安全生产责任保险费"))
                            return "Sum_QTFY";
                        else
                            return "";
                    default:
                        return "";
                }
            }
            if (enum清单接口标准 == Enum接口标准.广联达金额清单_海南20250101 ||
                       enum清单接口标准 == Enum接口标准.广联达金额清单_贵州20220101 ||
                       enum清单接口标准 == Enum接口标准.广联达金额清单_河南20230101 ||
                       enum清单接口标准 == Enum接口标准.广联达金额清单_辽宁20250101 ||
                       enum清单接口标准 == Enum接口标准.广联达金额清单_湖北20240101)
            {
                // For these five standards no CostKind 0 row is routed anywhere.
                switch (inCostKind)
                {
                    case 2://"暂列金额","分部分项工程费"
                        return "Sum_QDF";
                    case 3://"措施项目费"
                        return "Sum_CSF";
                    case 4://"其他项目"
                        return "QTXMF";
                    case 5://"规费"
                        return "GF";
                    case 7://"税金"
                        return "SJ";
                    default:
                        return "";
                }
            }
            if (enum清单接口标准 == Enum接口标准.广联达金额清单_江苏20240101)
            {
                // 江苏 has no GF mapping; its two measure columns come from CostKind 0 rows chosen
                // by exact name.
                switch (inCostKind)
                {
                    case 2://"暂列金额","分部分项工程费"
                        return "Sum_QDF";
                    case 3://"措施项目费"
                        return "Sum_CSF";
                    case 4://"其他项目"
                        return "QTXMF";
                    case 7://"税金"
                        return "SJ";
                    case 0://"其余"
                        if (str费用名称.Equals("施工技术措施项目费"))
                            return "JSCSF";
                        else if (str费用名称.Equals("施工组织措施项目费"))
                            return "QTCSF";
                        else
                            return "";
                    default:
                        return "";
                }
            }
            if (enum清单接口标准 == Enum接口标准.广联达金额清单_安徽20210101)
            {
                // 安徽 routes only CostKind 0 rows, by exact name.
                switch (inCostKind)
                {
                    case 0://"其余"
                        if (str费用名称.Equals("税前工程造价"))
                            return "total_no_tax";
                        else if (str费用名称.Equals("附加税"))
                            return "FJSF";
                        else if (str费用名称.Equals("增值税销项税额"))
                            return "SJ";
                        else
                            return "";
                    default:
                        return "";
                }
            }
            return "";
        }
        #endregion

        #region <<<<<发包人供应材料>>>>>

        /// <summary>
        /// 导入发包人供应材料
        /// </summary>
        private void ImportUnitProjectData_MainMaterial(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Writes each child of EmployerExamMaterial as a MAINMATERIAL row, without filtering
            // by name.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = qdrootElement.ChildNodes[i] as XmlElement;
                this.ImportProjectData_MainMaterial_One(elementDWGC, itemElement, i + 1);
            }

        }


        /// <summary>
        /// 导入发包人供应材料
        /// </summary>
        private void ImportProjectData_MainMaterial_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            // Addup is stored in both Price and PRICE2 and RCJCode in QUOMATCODE; IsPriceCeiling
            // is written as false and the three text columns with no source attribute are written
            // empty.
            string strCode = Utility.ImportElement(itemdataElement, "Code");
            string strName = Utility.ImportElement(itemdataElement, "Name");
            string strSpec = Utility.ImportElement(itemdataElement, "Specification");
            string strUnit = Utility.ImportElement(itemdataElement, "Unit");
            int nCostKind = Utility.ImportElement(itemdataElement, "CostKind", 1);
            double? dec单价 = Utility.ImportElement_Double(itemdataElement, "Rate");
            double? dec合计 = Utility.ImportElement_Double(itemdataElement, "Addup");
            string strMemo = Utility.ImportElement(itemdataElement, "Remark");
            double? dec工程量 = Utility.ImportElement_Double(itemdataElement, "Quantity");
            string strBrand = Utility.ImportElement(itemdataElement, "Brand");
            bool bIsPriceCeiling = false;
            string strProducingArea = Utility.ImportElement(itemdataElement, "ProducingArea");
            double? dec发现系数 = Utility.ImportElement_Double(itemdataElement, "FXXS");
            double? dec发布价 = Utility.ImportElement_Double(itemdataElement, "FBDJ");
            string strRCJCode = Utility.ImportElement(itemdataElement, "RCJCode");
            double? dec底价 = Utility.ImportElement_Double(itemdataElement, "BottomPrice");
            string strPriceSource = Utility.ImportElement(itemdataElement, "PriceSource");

            int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

            var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("MAINMATERIAL");//此表剔除了RemarkSql
            dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int主材材料临时ID);
            dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int主材材料临时ID);
            dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dicNewValue["Ord"] = Utility.GetSQLStringForNullable(this.m_int主材材料临时ID);
            dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            dicNewValue["MATCODE"] = Utility.GetSQLStringForNullable(strCode);
            dicNewValue["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            dicNewValue["TYPESPECS"] = Utility.GetSQLStringForNullable(strSpec);
            dicNewValue["UNIT"] = Utility.GetSQLStringForNullable(strUnit);
            dicNewValue["UNITPRICE"] = Utility.GetSQLStringForNullable(dec单价);
            dicNewValue["NUMBER"] = Utility.GetSQLStringForNullable(dec工程量);
            dicNewValue["IsPriceCeiling"] = Utility.GetSQLStringForNullable(bIsPriceCeiling);
            dicNewValue["Price"] = Utility.GetSQLStringForNullable(dec合计);
            dicNewValue["PRICE2"] = Utility.GetSQLStringForNullable(dec合计);
            dicNewValue["QUOMATCODE"] = Utility.GetSQLStringForNullable(strRCJCode);

            dicNewValue["Brand"] = Utility.GetSQLStringForNullable(strBrand);
            dicNewValue["PLACE"] = Utility.GetSQLStringForNullable(strProducingArea);
            dicNewValue["交货方式"] = Utility.GetSQLStringForNullable("");//无对应字段
            dicNewValue["送达地点"] = Utility.GetSQLStringForNullable("");//无对应字段
            dicNewValue["质量档次"] = Utility.GetSQLStringForNullable("");//无对应字段
            dicNewValue["FXXS"] = Utility.GetSQLStringForNullable(dec发现系数);
            dicNewValue["FBDJ"] = Utility.GetSQLStringForNullable(dec发布价);
            dicNewValue["PriceSource"] = Utility.GetSQLStringForNullable(strPriceSource);
            dicNewValue["Remark"] = Utility.GetSQLStringForNullable(strMemo);

            string strSql = Utility.GetInsertSql("MAINMATERIAL", dicNewValue);
            this.m_listSqlite.Add(strSql);
            this.m_int主材材料临时ID++;
        }

        /// <summary>
        /// Next MAINMATERIAL ID, shared across units.
        /// </summary>
        private int m_int主材材料临时ID = 1;
        #endregion

        #region <<<<<发包人供应材料>>>>>

        /// <summary>
        /// 导入发包人供应材料
        /// </summary>
        private void ImportUnitProjectData_JGCL(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Writes each child as an Item_JGCL row, without filtering by name.
            int nXH = 0;//序号为0
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = qdrootElement.ChildNodes[i] as XmlElement;
                this.ImportProjectData_JGCL_One(elementDWGC, itemElement, i + 1);
            }
        }

        /// <summary>
        /// 导入发包人供应材料
        /// </summary>
        private void ImportProjectData_JGCL_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            // Brand goes to the Plant column and Place to PLACE; JHFS and SDDD go to columns of
            // the same names, and ZLDJ and GYSJ are written empty.
            string strCode = Utility.ImportElement(itemdataElement, "Code");
            string strName = Utility.ImportElement(itemdataElement, "Name");
            string strSpec = Utility.ImportElement(itemdataElement, "Specification");
            string strUnit = Utility.ImportElement(itemdataElement, "Unit");
            int? nCostKind = Utility.ImportElementInt(itemdataElement, "CostKind");
            double? dec单价 = Utility.ImportElement_Double(itemdataElement, "Rate");
            double? dec合计 = Utility.ImportElement_Double(itemdataElement, "Addup");
            string strMemo = Utility.ImportElement(itemdataElement, "Remark");
            double? dec工程量 = Utility.ImportElement_Double(itemdataElement, "Quantity");

            string strBrand = Utility.ImportElement(itemdataElement, "Brand");
            string strProducingArea = Utility.ImportElement(itemdataElement, "Place");
            string strDeliveryWay = Utility.ImportElement(itemdataElement, "JHFS");
            string strDachPlaces = Utility.ImportElement(itemdataElement, "SDDD");

            int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];

            var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_JGCL");//此表剔除了RemarkSql
            dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int发包人供应材料临时ID);
            dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int发包人供应材料临时ID);
            dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dicNewValue["Ord"] = Utility.GetSQLStringForNullable(this.m_int发包人供应材料临时ID);
            dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            dicNewValue["MATCODE"] = Utility.GetSQLStringForNullable(strCode);
            dicNewValue["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            dicNewValue["TYPESPECS"] = Utility.GetSQLStringForNullable(strSpec);
            dicNewValue["UNIT"] = Utility.GetSQLStringForNullable(strUnit);
            dicNewValue["UNITPRICE"] = Utility.GetSQLStringForNullable(dec单价);
            dicNewValue["NUMBER"] = Utility.GetSQLStringForNullable(dec工程量);
            dicNewValue["Price"] = Utility.GetSQLStringForNullable(dec合计);

            dicNewValue["Plant"] = Utility.GetSQLStringForNullable(strBrand);
            dicNewValue["PLACE"] = Utility.GetSQLStringForNullable(strProducingArea);
            dicNewValue["JHFS"] = Utility.GetSQLStringForNullable(strDeliveryWay);
            dicNewValue["SDDD"] = Utility.GetSQLStringForNullable(strDachPlaces);
            dicNewValue["ZLDJ"] = Utility.GetSQLStringForNullable("");
            dicNewValue["GYSJ"] = Utility.GetSQLStringForNullable("");
            dicNewValue["Remark"] = Utility.GetSQLStringForNullable(strMemo);

            string strSql = Utility.GetInsertSql("Item_JGCL", dicNewValue);
            this.m_listSqlite.Add(strSql);
            this.m_int发包人供应材料临时ID++;
        }

        /// <summary>
        /// Next Item_JGCL ID, shared across units.
        /// </summary>
        private int m_int发包人供应材料临时ID = 1;
        #endregion

        #region <<<<<人材机汇总表>>>>>

        /// <summary>
        /// 导入人材机汇总表
        /// </summary>
        private void ImportUnitProjectData_RCJHZ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Two passes over ResourceItem children. The first registers each in resourceMap and
            // queues its RCJHZ row, which fills the element and ResourceID maps. The second queues
            // the composite-resource rows, which need the full ResourceID map because a usage can
            // point at a resource listed later. resourceMap.Add throws ArgumentException when two
            // items give the same Resource ID.
            int nXH = 0;//序号为0
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemElement.Name == "ResourceItem")//这里适用于后期的筛选
                {
                    Resource rsc = new Resource(itemElement);
                    this.resourceMap.Add(rsc.ID, rsc);
                    this.ImportUnitProjectData_RCJHZ_One(elementDWGC, itemElement, i + 1);
                }
            }
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemElement.Name == "ResourceItem")//这里适用于后期的筛选
                {
                    // Only items with children can hold ResourceUsage entries.
                    if (itemElement.HasChildNodes)
                    {
                        this.ImportUnitProjectData_RCJHZ_PB(elementDWGC, itemElement);
                    }
                }
            }
        }

        /// <summary>
        /// 导入人材机汇总表
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_One(XmlElement elementDWGC, XmlElement resourceElement, int nXH)
        {
            // Queues one RCJHZ row and records its new ID twice: by element for the second pass
            // and by the file's ResourceID for usage rows. CostKind is required, since
            // intCategory.Value throws InvalidOperationException when it is missing. A repeated
            // ResourceID maps to the later row.
            string strCode = Utility.ImportElement(resourceElement, "Code");//材料编码
            string strName = Utility.ImportElement(resourceElement, "Name");//材料名称
            string strUnit = Utility.ImportElement(resourceElement, "Unit");//单位
            string strSpec = Utility.ImportElement(resourceElement, "Spec");//规格
            double? dec工程量 = Utility.ImportElement_Double(resourceElement, "Quantity");
            double? dec单价 = Utility.ImportElement_Double(resourceElement, "Rate");
            double? dec合计 = Utility.ImportElement_Double(resourceElement, "Addup");
            string strMemo = Utility.ImportElement(resourceElement, "Remark");

            int intResID = Utility.ImportElement(resourceElement, "ResourceID", 0);
            int? intCategory = Utility.ImportElementInt(resourceElement, "CostKind");
            QuantityItemType enumCategory = (QuantityItemType)intCategory.Value;

            string strDeliveryWay = Utility.ImportElement(resourceElement, "ProducingArea");//产地
            string strSource = Utility.ImportElement(resourceElement, "Supplier");//供应商
            int? nSupplierType = Utility.ImportElementInt(resourceElement, "Provider");
            string strStandardCode = Utility.ImportElement(resourceElement, "StandardCode");//标准编码
            string strNormLibrary = Utility.ImportElement(resourceElement, "NormLibrary");//企标编码
            bool bLinkMainMat = Utility.ImportElement(resourceElement, "MainMaterialFlag", false);

            int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];
            var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ");//此表剔除了RemarkSql
            this.m_dic人材机汇总表新ID[resourceElement] = this.m_int人材机汇总表临时IID;
            if (!this.m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                this.m_dic单位工程人材机汇总表新旧ID字典[elementDWGC] = new Dictionary<int, int>();
            }
            this.m_dic单位工程人材机汇总表新旧ID字典[elementDWGC][intResID] = m_int人材机汇总表临时IID;
            dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int人材机汇总表临时IID);
            dicNewValue["Ord"] = Utility.GetSQLStringForNullable(this.m_int人材机汇总表临时IID);
            dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int人材机汇总表临时IID);
            dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicNewValue["MATCODE"] = Utility.GetSQLStringForNullable(strCode);
            dicNewValue["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            dicNewValue["TYPESPECS"] = Utility.GetSQLStringForNullable(strSpec);
            dicNewValue["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dicNewValue["UNITPRICE"] = Utility.GetSQLStringForNullable(dec单价);
            dicNewValue["NUMBER"] = Utility.GetSQLStringForNullable(dec工程量);
            dicNewValue["PRICE"] = Utility.GetSQLStringForNullable(dec合计);
            dicNewValue["ProducingArea"] = Utility.GetSQLStringForNullable(strDeliveryWay);
            dicNewValue["Supplier"] = Utility.GetSQLStringForNullable(strSource);//供应商
            dicNewValue["StandardCode"] = Utility.GetSQLStringForNullable(strStandardCode);//标准编码
            dicNewValue["NormLibrary"] = Utility.GetSQLStringForNullable(strNormLibrary);//企标编码
            dicNewValue["Provider"] = Utility.GetSQLStringForNullable(nSupplierType);
            dicNewValue["CATEGORY"] = Utility.GetSQLStringForNullable(intCategory);
            dicNewValue["isZYCL"] = Utility.GetSQLStringForNullable(bLinkMainMat);

            dicNewValue["Remark"] = Utility.GetSQLStringForNullable(strMemo);

            string strSql = Utility.GetInsertSql("RCJHZ", dicNewValue);
            this.m_listSqlite.Add(strSql);
            this.m_int人材机汇总表临时IID++;
        }

        /// <summary>
        /// Queues the ResourceUsage children of one composite ResourceItem as RCJHZ_PB rows whose
        /// RCJID is that item's new ID; an item absent from the element map is skipped.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_PB(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            if (!this.m_dic人材机汇总表新ID.ContainsKey(qdrootElement))
                return;
            int intParentID = this.m_dic人材机汇总表新ID[qdrootElement];
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemElement.Name == "ResourceUsage")
                {
                    this.ImportUnitProjectData_RCJHZ_PB_One(elementDWGC, intParentID, itemElement, i + 1);
                }
            }
        }

        /// <summary>
        /// 导入人材机汇总表
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_PB_One(XmlElement elementDWGC, int nodeparentID, XmlElement resourceelement, int nXH)
        {
            // Usage goes through decimal.Parse: a missing attribute gives "0" and a non-numeric
            // value throws. The referenced ResourceID is translated to its new RCJHZ ID; an
            // unknown ID writes no row and does not advance the counter.
            decimal? dec消耗量 = decimal.Parse(Utility.ImportElement(resourceelement, "Usage", "0"));
            int resID = Utility.ImportElement(resourceelement, "ResourceID", 0);
            if (!this.m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }
            Dictionary<int, int> dic = this.m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (dic.ContainsKey(resID))
            {
                int intUnit_ID = this.m_dic单位工程对应新ID字典[elementDWGC];
                var dicNewValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ_PB");//此表剔除了RemarkSql
                dicNewValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int人材机汇总配材料消耗表临时IID);
                dicNewValue["Ord"] = Utility.GetSQLStringForNullable(this.m_int人材机汇总配材料消耗表临时IID);
                dicNewValue["ID"] = Utility.GetSQLStringForNullable(this.m_int人材机汇总配材料消耗表临时IID);
                dicNewValue["RCJID"] = Utility.GetSQLStringForNullable(nodeparentID);
                dicNewValue["ResourceID"] = Utility.GetSQLStringForNullable(dic[resID]);
                dicNewValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
                dicNewValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dicNewValue["Usage"] = Utility.GetSQLStringForNullable(dec消耗量);
                string strSql = Utility.GetInsertSql("RCJHZ_PB", dicNewValue);
                this.m_listSqlite.Add(strSql);
                this.m_int人材机汇总配材料消耗表临时IID++;
            }
        }

        #endregion
        #endregion
    }
}
