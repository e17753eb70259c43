/*
 * Converts an XML bill-of-quantities interface file, whose root element is ConstructProject, into
 * INSERT and UPDATE statements against a SQLite database. ImportInterfaceData creates and opens
 * the database and passes the file to OpenXmlFile. ReadXmlFile receives the loaded document,
 * validates the root and writes the project tree into BIDUNITPROJ. It then imports each project
 * node's resources, bill items, measures, other items and fee programs, and finally updates the
 * BidFile and Bid_InviteShow summary rows. Generated SQL collects in m_listSqlite and is handed to
 * FlushPool2 after each section. Per-table ID counters and dictionaries keyed by XmlElement link
 * child rows to their parents' new IDs, so resources must be imported before the norms that use
 * them, and other-item parents before their detail tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using MideVan.BillConvert.API;
using MideVan.BillConvert.SqliteToJson;

namespace MideVan.BillConvert.BillInterfacelToSqlite.陕西建设工程接口标书
{
    /// <summary>
    /// One instance carries the per-table ID counters and lookup dictionaries for a whole import.
    /// The counters start at 1 from their initialisers, and only m_int临时ID is reset, in
    /// SaveBidStructure. Every other ID keeps growing across the units of one file and across
    /// repeated imports on the same instance.
    /// </summary>
    public class ImportXml : Import_Base
    {
        /// <summary>
        /// Set by ImportInterfaceData before any reading. ReadXmlFile validates against the file
        /// type, and UpdateProjectData_BaseInfo picks the info table and the Config values from
        /// these two fields rather than from parameters.
        /// </summary>
        Enum接口标准 m_enum清单接口标准;
        Enum大采购文件类型 m_emun清单文件类型;
        /// <summary>
        /// Stores both enums first, then creates the SQLite file and opens a connection on it. The
        /// return is 0 when OpenXmlFile reports success and 1 otherwise, and the connection is
        /// closed on both of those paths. An exception from CreateSqlite, the database constructor
        /// or OpenXmlFile reaches the caller instead of a return code.
        /// </summary>
        public override int ImportInterfaceData(String strFileName, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile)
        {
            m_enum清单接口标准 = enum清单接口标准;
            m_emun清单文件类型 = emun清单文件类型;

            // The database file has to exist before the SqliteDatabase wrapper below is
            // constructed on the same path.
            CreateSqlite(strSqliteFile);

            m_sqliteDatabase = new MideVan.BillConvert.DataBase.SqliteDatabase(strSqliteFile, "", false);

            // m_sqliteDatabase is reassigned on every call, so the statements queued during this
            // read go to the file named by strSqliteFile.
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
        /// 功能：检查接口文件是否本标准文件
        /// </summary>
        /// <param name="str接口文件"></param>
        /// <returns></returns>
        public override bool CheckValid(String str接口文件,  Enum大采购文件类型 emun清单文件类型)
        {
            // Loads the whole file into the shared xmlDoc field, replacing any earlier document.
            // Load throws on a missing or malformed file instead of returning false.
            xmlDoc = new XmlDocument();
            // With no resolver, external references in the document, such as an external DTD or
            // entity, are not fetched while loading.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(str接口文件);

            XmlElement rootElement = xmlDoc.DocumentElement;
            return CheckValid(rootElement, emun清单文件类型);
        }
        /// <summary>
        /// Runs three checks in order and stops at the first failure, setting m_readxmlFileSucc to
        /// false and a user-facing message in m_readErrorInfo. The root name must be
        /// ConstructProject, and the ConstructVersion value must equal one fixed standard string.
        /// The requested file type must not be 无, and the file's FileType value must be non-empty.
        /// Only the first failure is also logged, and the FileType content itself is never compared
        /// with the requested type.
        /// </summary>
        private bool CheckValid(XmlElement rootElement, Enum大采购文件类型 emun清单文件类型)
        {
            if (rootElement.Name != "ConstructProject")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "不可识别的接口文件！";
                Logger.AddLog(this.GetType().FullName + "[CheckValid]rootElement.Name =[" + rootElement.Name + "]不可识别的接口文件！");
                return false; 
            }
            String strConstructVersion = Utility.ImportElement(rootElement, "ConstructVersion");
            // String inequality is ordinal and exact here, so an extra space, a different
            // full-width character or a missing value all fail the check.
            if (strConstructVersion != "广联达计价数据文件标准1.0")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您选择的不是陕西省造价软件数据接口文件，请在计价软件新建工程时选择陕西省模板生成接口文件重新导入！！";
                return false;
            }

            int? inBillStd = Utility.ImportElementInt(rootElement, "BillStd");
            if (inBillStd == 2008)
                inBillStd = 1;

            bool bIsFullCost = Utility.ImportElement(rootElement, "IsFullCost", false);

            string str清单规范 = Utility.ImportElement(rootElement, "FileType");
            // A caller passing 无 fails even with a well-formed file, and an empty or absent
            // FileType fails even when a valid type was passed.
            if (emun清单文件类型 == Enum大采购文件类型.无 || string.IsNullOrEmpty(str清单规范))
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "未知文件类型，请确认导入的工程量清单还是报价信息！";
                return false;
            }

            return true;// 2008清单规范度没有控制。
        }
        /// <summary>
        /// Drives the whole import in a fixed order. It validates, queues a BIDUNITPROJ reset plus
        /// the project tree and flushes it, imports every project node, then queues and flushes the
        /// bid summary updates. A false result from a phase, or any exception, leaves
        /// m_readxmlFileSucc false; the catch below logs the exception with its stack trace and
        /// stores its message. The flag becomes true only when every phase finishes.
        /// </summary>
        protected override void ReadXmlFile(XmlDocument theXmlDoc)
        {
            XmlElement rootElement = theXmlDoc.DocumentElement;
            if (!CheckValid(rootElement, m_emun清单文件类型))
            {
                m_readxmlFileSucc = false;
                return;
            }

            try
            {
                // Drops statements left over from an earlier run so they are not replayed with
                // this file's batch.
                m_listSqlite.Clear();

                // Queued ahead of the structure inserts so the old BIDUNITPROJ rows are removed in
                // the same batch, before the new tree is written.
                string strDelSQL = "Delete From BIDUNITPROJ";
                m_listSqlite.Add(strDelSQL);

                SaveBidStructure(rootElement);
                // Writes the project tree before the unit imports begin. The Summary step later
                // queues UPDATE BIDUNITPROJ statements keyed by these row IDs.
                m_sqliteDatabase.FlushPool2(m_listSqlite);


                // The unit imports flush their own sections as they go. ImportAllDWGCData returns
                // true on every path shown, so failures there arrive as exceptions handled by the
                // catch below.
                if (!ImportAllDWGCData())
                {
                    m_readxmlFileSucc = false;
                    return;
                }
                // Sends whatever the unit imports left in the buffer; after their own per-section
                // flushes this may be nothing.
                m_sqliteDatabase.FlushPool2(m_listSqlite);

                if (!UpdateProjectData_BaseInfo(rootElement))
                {
                    m_readxmlFileSucc = false;
                    return;
                }

                // The final flush carries the BidFile and Bid_InviteShow updates and, unlike the
                // earlier flushes, passes true as its second argument.
                m_sqliteDatabase.FlushPool2(m_listSqlite, true);
            }
            catch (Exception ex)
            {
                // Any exception from the phases above ends the import here, with the exception
                // text as the user-visible error. This includes a KeyNotFoundException from an ID
                // lookup for an unregistered XML element.
                m_readErrorInfo = ex.Message;
                Logger.AddLog(this.GetType().FullName + "[ReadXmlFile]执行异常：" + ex.Message + Environment.NewLine + ex.StackTrace);
                m_readxmlFileSucc = false;
                return;
            }

            m_readxmlFileSucc = true;
        }

        #region 导入单位工程有关的数据
        /// <summary>
        /// 1）先处理四个单位工程相关的数据。
        /// </summary>
        /// <returns></returns>
        private bool ImportAllDWGCData()
        {
            // Visits every element SaveBidStructure registered, which includes the top project
            // node and the intermediate 单项工程 nodes as well as the 单位工程 nodes. ProjectType "0", "1"
            // and "2" all go through ImportUnitProjectData. Any other value, including a missing
            // one read as "", skips the node. bResult keeps only the last call's result.
            bool bResult = true;
            foreach (KeyValuePair<XmlElement, int> kv in m_dic单位工程对应新ID字典)
            {
                XmlElement dwgcElement = kv.Key;
                String strDWGCType = Utility.ImportElement(dwgcElement, "ProjectType", "");

                if (strDWGCType == "2")
                    bResult = ImportUnitProjectData(dwgcElement);
                else if (strDWGCType == "1")
                    bResult = ImportUnitProjectData(dwgcElement);
                else if (strDWGCType == "0")
                    bResult = ImportUnitProjectData(dwgcElement);
            }

            return bResult;
        }

        /// <summary>
        /// 保存工程数据结构；
        ///     1、保存标段；2、保存单项工程数据；3、保存单位工程数据
        /// </summary>
        /// <param name="rootElement"></param>
        private void SaveBidStructure(XmlElement rootElement)
        {
            // Builds the BIDUNITPROJ tree from at most three levels of nested ProjectList elements
            // under the root, giving each node the next value of m_int临时ID and pointing it at its
            // parent's ID. Trace with a type-"0" root, a child A holding A1 and A2, and a child B:
            // root 1; A 2 (parent 1); A1 3 and A2 4 (parent 2); B 5 (parent 1). A root whose
            // ProjectType is not "0" gets no row, yet ID 1 is still consumed and its children
            // still carry parent 1.
            XmlElement elementBuildProj = (XmlElement)rootElement.SelectSingleNode("ProjectList");
            // Reset so every import numbers the tree from 1. The unit rows written later use these
            // IDs as Unit_ID.
            m_int临时ID = 1;
            int intParentID = 0;


            // If the root has no ProjectList child, elementBuildProj is null and an exception
            // follows by the SelectNodes call at the latest, which ReadXmlFile reports as a failed
            // read.
            String strDWGCType = Utility.ImportElement(elementBuildProj, "ProjectType", "");
            if (strDWGCType == "0")
                SaveBidStructure单项工程One(elementBuildProj, intParentID, 工程节点类型.建设项目);

            // Advanced whether or not the root row was written, so first-level children always
            // refer to parent ID 1.
            m_int临时ID++;
            int intParentID1 = m_int临时ID - 1;

            // The relative XPath "ProjectList" selects only direct children with that name. Other
            // child elements, and ProjectList nodes nested more than three levels down, are not
            // visited.
            foreach (XmlElement element1 in elementBuildProj.SelectNodes("ProjectList"))
            {
                strDWGCType = Utility.ImportElement(element1, "ProjectType", "");
                // ProjectType "1" marks a 单项工程. Any other value, a missing one included, is saved
                // as a 单位工程.
                if (strDWGCType == "1")
                {
                    SaveBidStructure单项工程One(element1, intParentID1, 工程节点类型.单项工程);
                }
                else
                    SaveBidStructure单项工程One(element1, intParentID1, 工程节点类型.单位工程);

                // After this increment, the counter minus one equals element1's own ID, which its
                // children receive as their parent.
                m_int临时ID++;
                int intParentID2 = m_int临时ID - 1;

                foreach (XmlElement element2 in element1.SelectNodes("ProjectList"))
                {
                    // Third-level nodes are stored as 单位工程 without their ProjectType being read.
                    SaveBidStructure单项工程One(element2, intParentID2, 工程节点类型.单位工程);

                    m_int临时ID++;
                }
            }
        }

        /// <summary>
        /// 保存某个单项工程的工程结构
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="intParentID"></param>
        private void SaveBidStructure单项工程One(XmlElement elementDWGC, int intParentID, 工程节点类型 enum工程节点类型)
        {
            // Writes one BIDUNITPROJ row for elementDWGC, using the current counter value for
            // UIIndex, ID, ZB_ID and Unit_ID. It does not advance the counter; the caller does
            // that after each call. The element is mapped to that ID first, and every later row of
            // this node takes its Unit_ID from that map.
            String strDWGCCode = Utility.ImportElement(elementDWGC, "Code");
            String strDWGCName = Utility.ImportElement(elementDWGC, "Name");
            // DomainType defaults to 1 when absent and is stored unchanged as ZYLB.
            int domaintype = Utility.ImportElement(elementDWGC, "DomainType", 1);
            // Despite its name, projectType holds the node's Total value, which serves as the
            // TotalPrice fallback below.
            double? projectType = Utility.ImportElement_Double(elementDWGC, "Total");
            double? NoncompetitiveCost = Utility.ImportElement_Double(elementDWGC, "NoncompetitiveCost");
            // The map is keyed by the XmlElement instance, so later lookups must pass the same
            // node objects from this loaded document.
            m_dic单位工程对应新ID字典[elementDWGC] = m_int临时ID;

            // Starts from a column map that already holds defaults for the table's non-null
            // columns; only the columns set below are overridden.
            Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");
            colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int临时ID);
            colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            colsWithValues["ZB_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            colsWithValues["ProjCode"] = Utility.GetSQLStringForNullable(strDWGCCode);
            colsWithValues["ProjName"] = Utility.GetSQLStringForNullable(strDWGCName);
            colsWithValues["ItemType"] = Utility.GetSQLStringForNullable((int)enum工程节点类型);

            colsWithValues["ZYLB"] = Utility.GetSQLStringForNullable(domaintype);

            // A TenderInfo child takes precedence: its 工程总造价（元） value is used, with 0.0 when
            // absent, and the node's Total value is ignored even if present.
            XmlElement infoElement = elementDWGC.SelectSingleNode("TenderInfo") as XmlElement;
            if (infoElement != null)
            {
                double TotalCost = Utility.ImportElement(infoElement, "工程总造价（元）", 0.0);
                colsWithValues["TotalPrice"] = Utility.GetSQLStringForNullable(TotalCost);
            }
            else
            {
                // Without a TenderInfo child, TotalPrice takes the node's Total value, which may
                // be null.
                colsWithValues["TotalPrice"] = Utility.GetSQLStringForNullable(projectType);
            }

            colsWithValues["QT_UnComp"] = Utility.GetSQLStringForNullable(NoncompetitiveCost);

            // The statement is only queued here; it runs at the FlushPool2 call that follows
            // SaveBidStructure in ReadXmlFile.
            String strSQL = Utility.GetInsertSql("BIDUNITPROJ", colsWithValues);
            m_listSqlite.Add(strSQL);
        }

        /// <summary>
        /// 修改投标文件的几条信息，主要为合计段的保存！
        /// </summary>
        /// <param name="rootElement"></param>
        private bool UpdateProjectData_BaseInfo(XmlElement rootElement)
        {
            // Builds one UPDATE for BidFile and one for Bid_InviteShow. Both condition maps stay
            // empty, so which rows change depends on how GetUpdateSql treats an empty condition
            // set. The file type picks the info table read and the FileType code written. 投标文件清单
            // reads 工程项目招标信息表 (0, total left at 0), and 投标清标报价 reads 工程项目投标信息表 (1, total from
            // 投标总价小写). The two control-price types read 工程项目招标控制价信息表 (2, total from 控制价小写); any
            // other type reads no table.
            Dictionary<string, string> colValue = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> colWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            Dictionary<string, string> projInviteDict = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> projInviteWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);


            // These four values are read from the root element itself, not from the info table.
            string projectCode = Utility.ImportElement(rootElement, "工程编号");
            string projectName = Utility.ImportElement(rootElement, "工程名称");
            string StdName = Utility.ImportElement(rootElement, "标准名称");
            string StdVersion = Utility.ImportElement(rootElement, "标准版本号");
            int intFileType = 0;
            string strSaveFile = "";
            bool IsFullCost = Utility.ImportElement(rootElement, "计价模式", 1) == 2;//目前全费用形式1的标准格式为"单价计价"，而接口中计价模式不存在；
            // BillStd is written as 2013 whatever the BillStd value in the file.
            int inBillStd = 2013;
            int? inBillTaxType = Utility.ImportElementInt(rootElement, "TaxType");
            double totalCost = 0.0;
            string zhaobiaoren = "";
            string zhaobiaodaili = "";

            #region 保存投标信息;  获取总价及发包人信息等内容;
            XmlElement infoElement = null;
            //工程项目招标信息表
            if (m_emun清单文件类型 == Enum大采购文件类型.投标文件清单)
            {
                infoElement = rootElement.SelectSingleNode("工程项目招标信息表") as XmlElement;
                intFileType = 0;
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.投标清标报价)
            {
                infoElement = rootElement.SelectSingleNode("工程项目投标信息表") as XmlElement;
                totalCost = Utility.ImportElement(infoElement, "投标总价小写", 0.0);
                intFileType = 1;
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.控制价文件标底 || m_emun清单文件类型==Enum大采购文件类型.控制单价报价)
            {
                infoElement = rootElement.SelectSingleNode("工程项目招标控制价信息表") as XmlElement;
                totalCost = Utility.ImportElement(infoElement, "控制价小写", 0.0);
                intFileType = 2;
            }


            // When the selected table is missing, or the file type matched no branch, none of
            // these tender columns is set and m_d总造价 keeps its previous value.
            if (infoElement != null)
            {
                zhaobiaoren = Utility.ImportElement(infoElement, "招标人");
                zhaobiaodaili = Utility.ImportElement(infoElement, "招标代理机构");

                string str软件名 = Utility.ImportElement(infoElement, "计价软件名称及版本号");
                string str版本号 = Utility.ImportElement(infoElement, "");
                string str加密锁号 = Utility.ImportElement(infoElement, "加密锁锁号");
                string str电脑机器码 = Utility.ImportElement(infoElement, "电脑机器码");
                string str合同地点 = "";
                string str业主地点 = "";

                string tenderName = Utility.ImportElement(infoElement, "投标人");
                string totalNote = Utility.ImportElement(infoElement, "投标人总说明");
                int gq = Utility.ImportElement(infoElement, "工期", 0);
                double? bzj = Utility.ImportElement_Double(infoElement, "投标保证金");
                string zlcn = Utility.ImportElement(infoElement, "质量承诺");
                string dblx = Utility.ImportElement(infoElement, "担保类型", "");
                double? fbf = 0;

                string legalRepre = Utility.ImportElement(infoElement, "投标人法人或其授权人");
                string xmjl = Utility.ImportElement(infoElement, "项目经理或注册建造师");
                string xmjlzsbh = Utility.ImportElement(infoElement, "项目经理或建造师资格证号");


                colValue["EntPrsName"] = Utility.GetSQLStringForNullable(tenderName);
                colValue["TotalPrice"] = Utility.GetSQLStringForNullable(totalCost);
                // GQ is the 工期 integer as text, "0" when absent. For BZJ, ToString on an empty
                // nullable yields "", so a missing 投标保证金 is written as an empty string rather than
                // null.
                colValue["GQ"] = Utility.GetSQLStringForNullable(gq.ToString());
                colValue["BZJ"] = Utility.GetSQLStringForNullable(bzj.ToString());
                colValue["ZLCN"] = Utility.GetSQLStringForNullable(zlcn);
                colValue["DBLX"] = Utility.GetSQLStringForNullable(dblx);
                colValue["QT_UnComp"] = Utility.GetSQLStringForNullable(fbf);
                colValue["TotalNote"] = Utility.GetSQLStringForNullable(totalNote);
                colValue["CPU_SN"] = Utility.GetSQLStringForNullable(str电脑机器码);
                colValue["CDSN"] = Utility.GetSQLStringForNullable(str合同地点);
                colValue["IDE_SN"] = Utility.GetSQLStringForNullable(str业主地点);
                colValue["EntprsBidID"] = Utility.GetSQLStringForNullable(str加密锁号);
                colValue["GenSoftVersion"] = Utility.GetSQLStringForNullable(str版本号);
                colValue["GenSoftName"] = Utility.GetSQLStringForNullable(str软件名);
                colValue["LegalRepre"] = Utility.GetSQLStringForNullable(legalRepre);
                colValue["XMJL"] = Utility.GetSQLStringForNullable(xmjl);
                colValue["XMJLZSBH"] = Utility.GetSQLStringForNullable(xmjlzsbh);

                // Stores the chosen total in the base-class field m_d总造价. For a 投标文件清单 file this
                // is 0, because that branch never reads a total.
                m_d总造价 = totalCost;
            }
            #endregion

            // These columns are written for every file type, including when no info table was
            // found.
            colValue["BidType"] = Utility.GetSQLStringForNullable(0);
            colValue["FileType"] = Utility.GetSQLStringForNullable(intFileType);
            colValue["InterfaceCode"] = Utility.GetSQLStringForNullable(strSaveFile);
            colValue["BillStd"] = Utility.GetSQLStringForNullable(inBillStd);
                    
            colValue["BidStatus"] = Utility.GetSQLStringForNullable(3);
            // Trace: an absent 计价模式 reads as 1, so IsFullCost is false; only a value of 2 makes it
            // true.
            colValue["IsFullCost"] = Utility.GetSQLStringForNullable(IsFullCost);
            colValue["CalcTaxType"] = Utility.GetSQLStringForNullable(inBillTaxType);
            colValue["TBInterfaceStdName"] = Utility.GetSQLStringForNullable(StdName);
            colValue["TBInterfaceStdVerson"] = Utility.GetSQLStringForNullable(StdVersion);
            colValue["ZBS_JK_StandardName"] = Utility.GetSQLStringForNullable(StdName);
            colValue["ZBS_JK_Version"] = Utility.GetSQLStringForNullable(StdVersion);
            // Both values come from Config for the interface standard held in m_enum清单接口标准, so
            // they follow the standard the caller selected rather than anything in the file.
            colValue["UIVersion"] = Utility.GetSQLStringForNullable(Config.GetXmlVersion(m_enum清单接口标准));
            colValue["UIConfig"] = Utility.GetSQLStringForNullable(Config.GetXmlText(m_enum清单接口标准));
            colValue["ZBS_EBSVersion"] = Utility.GetSQLStringForNullable(str导入代码版本号);
            colValue["AppVer"] = Utility.GetSQLStringForNullable(str导入代码版本号);
            // The enum's integer value identifies the standard in SasaXmlID.
            colValue["SasaXmlID"] = Utility.GetSQLStringForNullable((int)m_enum清单接口标准);
            colValue["QdUnitPriceExpr"] = Utility.GetSQLStringForNullable(str综合单价组成公式);

            // Only queued here; ReadXmlFile's final flush executes it together with the
            // Bid_InviteShow update.
            string strSQL = Utility.GetUpdateSql("BidFile", colValue, colWhere);
            m_listSqlite.Add(strSQL);


            // Project code and name come from the root. The tendering party and agent come from
            // the info table and stay empty when no table was found.
            projInviteDict["ProjCode"] = Utility.GetSQLStringForNullable(projectCode);
            projInviteDict["ProjName"] = Utility.GetSQLStringForNullable(projectName);
            projInviteDict["InviteBid"] = Utility.GetSQLStringForNullable(zhaobiaoren);
            projInviteDict["Agent"] = Utility.GetSQLStringForNullable(zhaobiaodaili);

            strSQL = Utility.GetUpdateSql("Bid_InviteShow", projInviteDict, projInviteWhere);
            m_listSqlite.Add(strSQL);

            return true;
        }

        #region 导入单位工程数据
        /// <summary>
        /// Each of these wrappers forwards to Import附加信息表Sql with a fixed ZTB code: 0, 1 and 2 for
        /// the three info tables. For the 单项工程基本信息表 and 单位工程附加信息表 wrappers, ZTB is the file-type
        /// enum's integer minus one.
        /// </summary>
        private void ImportUnitProjectData_工程项目招标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, 0);
        }
        private void ImportUnitProjectData_工程项目投标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, 1);
        }
        private void ImportUnitProjectData_工程项目招标控制价信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, 2);
        }
        private void ImportUnitProjectData_单项工程基本信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, (int)m_emun清单文件类型 - 1);
        }

        private void ImportUnitProjectData_单位工程附加信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, (int)m_emun清单文件类型 - 1);
        }

        /// <summary>
        /// Turns every attribute of baseinfoOne into one 工程信息 row, storing the attribute name as
        /// both Name and VarName and its text as Value. UIIndex restarts at 1 on each call, while
        /// ID comes from m_int接口工程信息表临时IID, which keeps counting across calls. An element with no
        /// attributes writes nothing.
        /// </summary>
        private void Import附加信息表Sql(XmlElement elementDWGC, XmlElement baseinfoOne, int int导入节点类型)
        {
            // Throws KeyNotFoundException when elementDWGC was not registered by SaveBidStructure.
            int intDWGCNewID = m_dic单位工程对应新ID字典[elementDWGC];
            int UIIndex = 1;
            foreach (XmlAttribute xmlattr in baseinfoOne.Attributes)
            {
                Dictionary<string, string> colValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("工程信息");
                colValue["ID"] = Utility.GetSQLStringForNullable(m_int接口工程信息表临时IID);
                colValue["UIIndex"] = Utility.GetSQLStringForNullable(UIIndex);
                colValue["Name"] = Utility.GetSQLStringForNullable(xmlattr.Name);
                colValue["Value"] = Utility.GetSQLStringForNullable(xmlattr.Value);
                colValue["Type"] = Utility.GetSQLStringForNullable(0);
                colValue["VarName"] = Utility.GetSQLStringForNullable(xmlattr.Name);
                colValue["Unit_ID"] = Utility.GetSQLStringForNullable(intDWGCNewID);
                colValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                colValue["ZTB"] = Utility.GetSQLStringForNullable(int导入节点类型);

                string strSQL = Utility.GetInsertSql("工程信息", colValue);
                m_listSqlite.Add(strSQL);

                m_int接口工程信息表临时IID++;
                UIIndex++;
            }
        }
        #endregion

        /// <summary>
        /// 导入某个单位工程的数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <returns></returns>
        private bool ImportUnitProjectData(XmlElement elementDWGC)
        {
            // Clears the per-unit maps so parent lookups cannot resolve to rows of a previously
            // imported unit. m_dic单位工程对应新ID字典 and the other-item type map are keyed by the unit
            // element and are kept.
            m_dic单位工程分部分项新ID字典.Clear();
            m_dic单位工程技术组织措施新ID字典.Clear();
            m_dic单位工程其他项目新ID字典.Clear();
            m_dic单位工程其他项目类型字典.Clear();

            m_dic人材机汇总表新ID.Clear();
            m_dic单位工程人材机汇总表新旧ID字典.Clear();
            //1，资源表处理；
            foreach (XmlElement element in elementDWGC.ChildNodes)
            {
                // The first pass handles only Resource children. This fills resourceMap and the
                // old-to-new resource ID map before any BQTable or measure norm looks a resource
                // up, whatever order the children have in the file. The foreach casts every child
                // node to XmlElement, so a comment or text child throws InvalidCastException.
                if (element.Name == "Resource")
                {
                    // Each Resource element replaces the map's contents, so only the entries of
                    // the most recently processed Resource element are available to the norm
                    // imports.
                    resourceMap.Clear();
                    ImportUnitProjectData_RCJHZ(elementDWGC, element);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
            }

            //2，清单计价(措施清单计价、其他项目清单计价、单位工程人工费材料费机械费管理费利润计算)处理；
            foreach (XmlElement element in elementDWGC.ChildNodes)
            {
                // The second pass runs in document order. Sections are dispatched by element name,
                // unrecognised names are skipped, and each section is flushed on its own.
                if (element.Name == "BQTable")
                {
                    // m_XH restarts for each bill table and for each measure subtable.
                    m_XH = 1;
                    ImportUnitProjectData_Item_Main(elementDWGC, element);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if (element.Name == "MeasureTable")
                {
                    // Each MeasureTable child is routed by its OrdCode. "一" goes to the fee-rate
                    // style import; "二" and every other value go to the itemised measure import.
                    for (int i = 0; i < element.ChildNodes.Count; i++)
                    {
                        XmlElement subelement = element.ChildNodes[i] as XmlElement;
                        string strOrdCode = Utility.ImportElement(subelement, "OrdCode", "");
                        if (strOrdCode == "一")
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Measure_Other(elementDWGC, subelement);
                            m_sqliteDatabase.FlushPool2(m_listSqlite);
                        }
                        else if (strOrdCode == "二")
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Measure(elementDWGC, subelement);
                            m_sqliteDatabase.FlushPool2(m_listSqlite);
                        }
                        else
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Measure(elementDWGC, subelement);
                            m_sqliteDatabase.FlushPool2(m_listSqlite);
                        }
                    }
                }
                else if (element.Name == "OtherTable")//本身带三级数据；
                {
                    ImportUnitProjectData_Item_Other(elementDWGC, element);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if (element.Name == "TemporaryListCost")
                {
                    // The detail import locates the 专业工程暂估价 parent recorded while OtherTable was
                    // read. With no such parent, an empty element is skipped and a non-empty one
                    // throws.
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, element, 其他项目.NodeType.专业工程暂估价);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if (element.Name == "ContractorServiceCost")
                {
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, element, 其他项目.NodeType.总承包服务费);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if (element.Name == "DayWorkTable")
                {
                    ImportUnitProjectData_Item_Other_DayWork(elementDWGC, element);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if (element.Name == "MaterialTemporaryRate")
                {
                    // Uses the 材料暂估单价 parent that the OtherTable recursion records from the
                    // OtherItem whose CostKind matches 材料暂估价.
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, element, 其他项目.NodeType.材料暂估单价);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }

                //3,计算程序处理：发包人供应材料，规费税金，费用汇总。
                else if (element.Name == "EmployerExamMaterial")
                {
                    // Every child of EmployerExamMaterial is imported, with no element-name
                    // filter.
                    ImportUnitProjectData_JGCL(elementDWGC, element);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if (element.Name == "LawfeeAndTaxCost")
                {//规费税金
                    // LawfeeAndTaxCost and Summary each add their own group row in 计价程序组_汇总 before
                    // writing their items.
                    ImportProjectData_Item_GFSJ(elementDWGC, element);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
                else if (element.Name == "Summary")
                {//费用汇总
                    ImportProjectData_Item_Summary(elementDWGC, element);
                    m_sqliteDatabase.FlushPool2(m_listSqlite);
                }
            }
            // Reached only when no exception escapes, so every normal return from this method is
            // true.
            return true;
        }

        #region 导入清单计价表
        /// <summary>
        /// m_int临时ID numbers the BIDUNITPROJ nodes and is reset in SaveBidStructure. Each counter
        /// below holds the next ID for one target table: a row takes the current value, then the
        /// counter is advanced. They are not reset per unit, so IDs stay unique across all units of
        /// the file, and a later unit's rows do not start at 1.
        /// </summary>
        int m_int临时ID = 1;
        int m_int分部分项临时ID = 1;
        /// <summary>
        /// Shared by the itemised and fee-rate measure imports, so both write ITEM_MEASURE rows
        /// from one sequence.
        /// </summary>
        int m_int技术组织措施临时ID = 1;
        int m_int其他项目临时ID = 1;
        /// <summary>
        /// Shared by the day-work import and all four detail imports, which all write
        /// Item_Other_Detail.
        /// </summary>
        int m_int其他项目明细项临时ID = 1;
        int m_int发包人供应材料临时ID = 1;
        int m_int主材材料临时ID = 1;
        /// <summary>
        /// The group and detail counters are shared by the 规费税金 and 费用汇总 imports, so their groups
        /// and ProjPrice rows are numbered in one sequence per file.
        /// </summary>
        int m_int计价程序分组表临时ID = 1;
        int m_int计价程序明细表临时ID = 1;
        int m_int不计税设备费表临时ID = 1;

        int m_int人材机汇总表临时IID = 1;
        int m_int人材机汇总配材料消耗表临时IID = 1;
        int m_int清单工料分析表临时ID = 1;
        int m_int清单定额子目分析表临时ID = 1;
        int m_int清单定额子目含量分析表临时ID = 1;
        int m_int接口工程信息表临时IID = 1;
        #endregion

        #region 清单计价表数据

        /// <summary>
        /// 导入某个单位工程的清单计价数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Top-level bill rows get parent ID 0.
            int intParentId = 0;
            ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement.ChildNodes, intParentId);
        }

        /// <summary>
        /// Walks the bill tree depth-first. Each BQTitle or BQItem row takes m_int分部分项临时ID, the
        /// counter is advanced, and the children are walked with the counter minus one, which is
        /// that row's own ID. Trace: a title taking ID 7 leaves the counter at 8, and its child
        /// items get parent 7. The norm rows written inside use other counters, so that subtraction
        /// still gives the item's ID. Other names, such as the BQNorm containers under a BQItem,
        /// are skipped here because ImportUnitProjectData_Item_Main_One handles them.
        /// </summary>
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                // A node that is not an element makes the as cast yield null, and reading Name
                // then throws.
                if (itemmainElement.Name == "BQTitle" || itemmainElement.Name == "BQItem")
                {
                    ImportUnitProjectData_Item_Main_One(elementDWGC, intParentID, itemmainElement);


                    m_int分部分项临时ID++;

                    if (itemmainElement.HasChildNodes)
                    {
                        int intItemMainParentID = m_int分部分项临时ID - 1;
                        ImportUnitProjectData_Item_Main(elementDWGC, itemmainElement.ChildNodes, intItemMainParentID);
                    }
                }
            }
        }

        /// <summary>
        /// 导入一条清单信息
        /// </summary>
        /// <param name="itemmainElement"></param>
        private void ImportUnitProjectData_Item_Main_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            // Writes one Item_Main row for a BQTitle or BQItem, then hands any children to the
            // norm import. A BQItem Code is split into a base code and a three-character sequence
            // number. When Is字符串由数字组成 accepts "001", code "010101001001" gives SysCode "010101001"
            // and SeqCode 1. A code of three characters or fewer is kept whole with no SeqCode,
            // and so is a code whose last three characters that helper rejects. A BQTitle keeps
            // its whole code and is flagged as a title.
            string strProjectCode = Utility.ImportElement(itemmainElement, "Code");
            string strProjectName = Utility.ImportElement(itemmainElement, "Name");
            string strProjectFeature = Utility.ImportElement(itemmainElement, "Attr");
            // Normalises line breaks to CRLF. "a\nb" becomes "a\r\nb", while "a\r\nb" first
            // becomes "a\r\r\nb" and is then folded back to "a\r\nb".
            strProjectFeature = strProjectFeature.Replace("\n", "\r\n");
            strProjectFeature = strProjectFeature.Replace("\r\r", "\r");

            string strSysCode = "";
            int? intSeqCode = null;
            bool isTitle = false;
            if (itemmainElement.Name == "BQTitle")
            {
                strSysCode = strProjectCode;
                isTitle = true;
            }
            else
            {
                int intcolonpos = 3;  // 3位项目特征编码
                if (strProjectCode.Length <= intcolonpos)
                {
                    strSysCode = strProjectCode;
                    intSeqCode = null;
                }
                else
                {
                    strSysCode = strProjectCode.Substring(0, strProjectCode.Length - intcolonpos);
                    string strSeqCode = strProjectCode.Substring(strProjectCode.Length - intcolonpos, intcolonpos);
                    if (Is字符串由数字组成(strSeqCode))
                    {
                        // Convert.ToInt32 drops leading zeros, so "001" becomes 1 and "120"
                        // becomes 120.
                        intSeqCode = Convert.ToInt32(strSeqCode);
                    }
                    else
                    {
                        strSysCode = strProjectCode;
                    }
                }
            }

            String strUnit = Utility.ImportElement(itemmainElement, "Unit");
            Boolean ISEVALITEM = false;

            double? dblQuantity = Utility.ImportElement_Double(itemmainElement, "Quantity");
            bool IsPriceCeiling = false;
            double? TopUnitCost = 0.0;

            string remark = Utility.ImportElement(itemmainElement, "Remark");

            // TopUnitPrice is read only when IsPriceCeiling is true. Otherwise TopUnitCost stays
            // 0.0, so the column receives 0 rather than null.
            bool bIsPriceCeiling = Utility.ImportElement(itemmainElement, "IsPriceCeiling", false);
            if (bIsPriceCeiling)
            {
                TopUnitCost = Utility.ImportElement_Double(itemmainElement, "TopUnitPrice");
            }

            double? dblRate = Utility.ImportElement_Double(itemmainElement, "Rate");//综合单价
            double? dblAddUp = Utility.ImportElement_Double(itemmainElement, "Addup");//合价
            double? dblLaborRate = Utility.ImportElement_Double(itemmainElement, "LaborRate");
            double? dblMaterialRate = Utility.ImportElement_Double(itemmainElement, "MaterialRate");
            double? dblMachineRate = Utility.ImportElement_Double(itemmainElement, "MachineRate");
            double? dblMainMaterialRate = Utility.ImportElement_Double(itemmainElement, "MainMaterialRate");
            double? dblEquipmentRate = Utility.ImportElement_Double(itemmainElement, "EquipmentRate");

            double? dblOverheadRate = Utility.ImportElement_Double(itemmainElement, "OverheadRate");
            double? dblProfitRate = Utility.ImportElement_Double(itemmainElement, "ProfitRate");
            double? dblRiskRate = Utility.ImportElement_Double(itemmainElement, "RiskRate");

            double? dblProvisionalPrice = Utility.ImportElement_Double(itemmainElement, "ProvisionalPrice");
            double? dblProvisionalTotal = Utility.ImportElement_Double(itemmainElement, "ProvisionalTotal");
            bool hasProvisionalTotal = itemmainElement.HasAttribute("ProvisionalTotal");

            double? dblUnitAQWMSG = Utility.ImportElement_Double(itemmainElement, "AQWMSGRate");
            double? dblUnitGF = Utility.ImportElement_Double(itemmainElement, "RegulateRate");
            double? dblUnitSJ = Utility.ImportElement_Double(itemmainElement, "TaxRate");

            // Throws KeyNotFoundException if the unit was not registered in SaveBidStructure.
            int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");

            // Must be recorded before the norm import at the end, which looks this element up and
            // throws when it is missing.
            m_dic单位工程分部分项新ID字典[itemmainElement] = m_int分部分项临时ID;

            colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);//唯一主键	，方便保存/删除数据
            colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);

            colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);//单位工程ID	，当前清单属于那个单位工程
            colsWithValues["PID"] = Utility.GetSQLStringForNullable(intParentID);//父清单ID	，父清单的ID
            colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);//父ID
            colsWithValues["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);//是否分类汇总	，分类汇总
            colsWithValues["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle?100:101);//分部分项、措施项目
            colsWithValues["Ord"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);//序号	，根据清单的顺序排序
            colsWithValues["SysCode"] = Utility.GetSQLStringForNullable(strSysCode);//清单编码	，清单编号字串类型
            colsWithValues["SeqCode"] = Utility.GetSQLStringForNullable(intSeqCode);//流水号	，清单流水号
            colsWithValues["ItemCode"] = Utility.GetSQLStringForNullable(strProjectCode);//项目编号	，可以为用户自己修改的清单编号
            colsWithValues["SysName"] = Utility.GetSQLStringForNullable(strProjectName);//清单名称	，清单名称
            colsWithValues["ItemName"] = Utility.GetSQLStringForNullable(strProjectFeature);//项目名称	，当前清单自定义的名称
            colsWithValues["Unit"] = Utility.GetSQLStringForNullable(strUnit);//单位	，当前清单中的单位名称
            // NumberExpr gets the quantity as text, an empty string when absent, while Number gets
            // the nullable value itself.
            colsWithValues["NumberExpr"] = Utility.GetSQLStringForNullable(dblQuantity.ToString());//工程量
            colsWithValues["Number"] = Utility.GetSQLStringForNullable(dblQuantity);//工程量
            colsWithValues["ISEVALITEM"] = Utility.GetSQLStringForNullable(ISEVALITEM);//是否暂估价项目	，主要对外接项目
            colsWithValues["Remark"] = Utility.GetSQLStringForNullable(remark);//说明备注

            colsWithValues["IsPriceCeiling"] = Utility.GetSQLStringForNullable(bIsPriceCeiling);//是否最高限价
            colsWithValues["TopUnitPrice"] = Utility.GetSQLStringForNullable(TopUnitCost);//最高限价综合单价

            colsWithValues["UnitPrice"] = Utility.GetSQLStringForNullable(dblRate);//综合单价
            colsWithValues["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(dblRate);//用户编辑的综合单价
            colsWithValues["Price"] = Utility.GetSQLStringForNullable(dblAddUp);//合价
            colsWithValues["UnitRGF"] = Utility.GetSQLStringForNullable(dblLaborRate);//人工费
            colsWithValues["UnitCLF"] = Utility.GetSQLStringForNullable(dblMaterialRate);//材料费
            colsWithValues["UnitJXF"] = Utility.GetSQLStringForNullable(dblMachineRate);//机械费
            colsWithValues["UnitZCF"] = Utility.GetSQLStringForNullable(dblMainMaterialRate);//主材费
            colsWithValues["UnitSBF"] = Utility.GetSQLStringForNullable(dblEquipmentRate);//设备费
            colsWithValues["UnitGLF"] = Utility.GetSQLStringForNullable(dblOverheadRate);//管理费
            colsWithValues["UnitLR"] = Utility.GetSQLStringForNullable(dblProfitRate);//利润
            colsWithValues["UnitRisk"] = Utility.GetSQLStringForNullable(dblRiskRate);//风险
            colsWithValues["UnitZGJ"] = Utility.GetSQLStringForNullable(dblProvisionalPrice);//暂估价
            colsWithValues["ZGJ"] = Utility.GetSQLStringForNullable(dblProvisionalTotal);//暂估价合价
            colsWithValues["UnitAQWMSG"] = Utility.GetSQLStringForNullable(dblUnitAQWMSG);//安全文明费
            colsWithValues["UnitGF"] = Utility.GetSQLStringForNullable(dblUnitGF);//规费
            colsWithValues["UnitSJ"] = Utility.GetSQLStringForNullable(dblUnitSJ);//税金
            

            string strSQL = Utility.GetInsertSql("Item_Main", colsWithValues);
            m_listSqlite.Add(strSQL);

            if (!isTitle)
            {
                m_XH = m_XH + 1;
            }


            // Any child triggers the norm import, but it acts only on BQNorm children, so a title
            // whose children are BQItem elements writes nothing there.
            if (itemmainElement.ChildNodes.Count > 0)
            {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 0);
            }
        }
        /// <summary>
        /// 导入项目/清单的定额工料机等内容
        /// 
        /// </summary>
        /// <param name="itemmainElement"></param>
        private void ImportUnitProjectData_Item_Main_GCNR(XmlElement elementDWGC, XmlElement itemmainElement,int int父清单类型/*0分部分项;1技术组织措施*/)
        {
            // Resolves the parent row ID from the map for the parent kind: 0 is a bill item, 1 a
            // measure, and anything else returns at once. It then imports each BQNorm child. For
            // each BQNorm, resource quantities summed over its norms become ITEM_MAIN_RCJ rows,
            // one per resource also found in resourceMap; resources missing from resourceMap are
            // skipped. nXH numbers those rows across all BQNorm children of this item.
            int nXH = 0;
            int int父清单ID = 0;
            if (int父清单类型 == 0)
            {
                if(!m_dic单位工程分部分项新ID字典.ContainsKey(itemmainElement))
                    throw new Exception(itemmainElement.OuterXml + "不存在!"+elementDWGC.Name);
                int父清单ID = m_dic单位工程分部分项新ID字典[itemmainElement];
            }
            else if(int父清单类型==1)
            {
                // Unlike the bill branch, a missing measure element here raises a plain
                // KeyNotFoundException.
                int父清单ID = m_dic单位工程技术组织措施新ID字典[itemmainElement]; 
            }
            else
                return;
            // ResUseMap is reset for every child, so only a BQNorm child writes resource rows.
            Dictionary<int, decimal> ResUseMap = null;
            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                XmlElement qdDataElement = itemmainElement.ChildNodes[i] as XmlElement;
                ResUseMap = null;
                if (qdDataElement.Name == "BQNorm")
                {
                    ResUseMap = ImportUnitProjectData_Item_Main_定额子目(elementDWGC, int父清单ID, int父清单类型, qdDataElement);
                }
                
                if(ResUseMap != null)
                {
                    foreach (KeyValuePair<int, decimal> kv in ResUseMap)
                    {
                        if (resourceMap.ContainsKey(kv.Key))
                        {
                            nXH++;
                            Resource resource = resourceMap[kv.Key];
                            // The amount is unit price times quantity, rounded to 4 decimals with
                            // midpoints away from zero. Price 3 and quantity 0.33335 give 1.00005,
                            // stored as 1.0001; banker's rounding would give 1.0000.
                            decimal dbl工料机合价 = Math.Round(resource.price * kv.Value, 4, MidpointRounding.AwayFromZero);
                            ImportUnitProjectData_Item_Main_工料机_One(elementDWGC, int父清单ID, int父清单类型, nXH, qdDataElement, resource, dbl工料机合价,kv.Value);
                        }
                    }
                }   

            }
        }
        /// <summary>
        /// 导入清单项目的定额子目内容
        /// </summary>
        /// <returns>返回定额子目使用的人材机的ID和含量的字典---可以用来后续人材机工程量的汇总</returns>
        private Dictionary<int, decimal> ImportUnitProjectData_Item_Main_定额子目(XmlElement elementDWGC, int int父清单ID, int int父清单类型, XmlElement itemmainElement)
        {
            // Runs the single-norm import for each child of the BQNorm container and merges the
            // returned maps by summing per resource. Resource 5 at 1.2 from the first norm and 0.8
            // from the second gives 2.0. An empty container returns an empty map.
            Dictionary<int, decimal> resUsageResult = new Dictionary<int, decimal>();
            int? nXH = null;
            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                XmlElement qdNormElement = itemmainElement.ChildNodes[i] as XmlElement;
                nXH = i + 1;
                Dictionary<int, decimal> subROM = ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, (int)nXH, qdNormElement, int父清单ID, int父清单类型);
                foreach(KeyValuePair<int, decimal> kv in subROM)
                {
                    if (resUsageResult.ContainsKey(kv.Key))
                    {
                        decimal dbl = resUsageResult[kv.Key] + kv.Value;
                        resUsageResult[kv.Key] = dbl;
                    }
                    else
                    {
                        resUsageResult.Add(kv.Key,kv.Value);
                    }
                }
            }
            return resUsageResult;
        }

        /// <summary>
        /// 导入清单项目的定额子目一条内容
        /// </summary>
        /// <returns>返回定额子目使用的人材机的ID和含量的字典---可以用来后续人材机工程量的汇总</returns>
        ///  <param name="elementDWGC">单位工程的分部分项新id字典</param>
        ///  <param name="normElement">旧数据Norm对应的XmlElement对象</param>
        ///  <param name="int父清单ID">父清单的更新后的ID</param>
        ///  <param name="int父清单类型">0分部;1技措</param>
        private Dictionary<int, decimal> ImportUnitProjectData_Item_Main_定额子目_One(XmlElement elementDWGC, int nXH, XmlElement normElement, int int父清单ID, int int父清单类型)
        {
            // Writes one ITEM_MAIN_GCNR row, linked to its parent item by Item_MainID and LX, then
            // walks its BQResUsage children. Each usage entry derives a quantity, norm quantity
            // times usage rounded to 4 decimals away from zero, and adds it to the returned map
            // under its resource ID. It also writes an ITEM_MAIN_GCNR_USAGE row. Trace: quantity
            // 12.5 and usage 0.0834 give 1.0425, and a second usage of the same resource adds to
            // that entry.
            String strDEQuotaCode = Utility.ImportElement(normElement, "Code");
            String strDEQuotaName = Utility.ImportElement(normElement, "Name");
            String strDEUnit = Utility.ImportElement(normElement, "Unit");
            double? dblDEQuantity = Utility.ImportElement_Double(normElement, "Quantity");

            double? dblDEParticularJobRate = Utility.ImportElement_Double(normElement, "Rate");//综合单价
            double? dbltDEAddup = Utility.ImportElement_Double(normElement, "Total");//合价
            double? dblDELaborRate = Utility.ImportElement_Double(normElement, "LaborRate");
            double? dblDEMaterialRate = Utility.ImportElement_Double(normElement, "MaterialRate");
            double? dblDEMachineRate = Utility.ImportElement_Double(normElement, "MachineRate");
            double? dblDEMainMaterialRate = Utility.ImportElement_Double(normElement, "MainMaterialRate");
            // The file's FixtureRate, AQWMSGRate, QTCSRate and LSSSRate feed UnitSBF, UnitDTTZF,
            // UnitZZCSF and UnitJSCSF below. These column names differ from the Item_Main mapping
            // for the same kind of values.
            double? dblDEEquipmentRate = Utility.ImportElement_Double(normElement, "FixtureRate");

            double? dblDEOverheadRate = Utility.ImportElement_Double(normElement, "OverheadRate");
            double? dblDEProfitRate = Utility.ImportElement_Double(normElement, "ProfitRate");
            double? dblDERiskRate = Utility.ImportElement_Double(normElement, "RiskRate");

            double? dblDEUnitGF = Utility.ImportElement_Double(normElement, "RegulateRate");
            double? dblDEUnitSJ = Utility.ImportElement_Double(normElement, "TaxRate");
            double? dblDEUnitAQWMSG = Utility.ImportElement_Double(normElement, "AQWMSGRate");
            double? dblDELSSSRate = Utility.ImportElement_Double(normElement, "LSSSRate");
            double? dblDEQTCSRate = Utility.ImportElement_Double(normElement, "QTCSRate");
            String strDERemark = Utility.ImportElement(normElement, "Remark");

            int intDeNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR");
            colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            colsWithValues["Ord"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);

            // LX records whether Item_MainID came from the bill map (0) or the measure map (1).
            colsWithValues["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            colsWithValues["LX"] = Utility.GetSQLStringForNullable(int父清单类型);

            colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intDeNewDWGCID);
            colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            colsWithValues["QUOTCODE"] = Utility.GetSQLStringForNullable(strDEQuotaCode);
            colsWithValues["QUOTNAME"] = Utility.GetSQLStringForNullable(strDEQuotaName);
            colsWithValues["Unit"] = Utility.GetSQLStringForNullable(strDEUnit);
            colsWithValues["NUMBER"] = Utility.GetSQLStringForNullable(dblDEQuantity);
            colsWithValues["Remark"] = Utility.GetSQLStringForNullable(strDERemark);
            colsWithValues["UNITPRICE"] = Utility.GetSQLStringForNullable(dblDEParticularJobRate);
            colsWithValues["Price"] = Utility.GetSQLStringForNullable(dbltDEAddup);
            colsWithValues["UnitRGF"] = Utility.GetSQLStringForNullable(dblDELaborRate);
            colsWithValues["UnitCLF"] = Utility.GetSQLStringForNullable(dblDEMaterialRate);
            colsWithValues["UnitJXF"] = Utility.GetSQLStringForNullable(dblDEMachineRate);
            colsWithValues["UnitZCF"] = Utility.GetSQLStringForNullable(dblDEMainMaterialRate);
            colsWithValues["UnitSBF"] = Utility.GetSQLStringForNullable(dblDEEquipmentRate);
            colsWithValues["UnitGLF"] = Utility.GetSQLStringForNullable(dblDEOverheadRate);
            colsWithValues["UnitLR"] = Utility.GetSQLStringForNullable(dblDEProfitRate);
            colsWithValues["UnitRisk"] = Utility.GetSQLStringForNullable(dblDERiskRate);
            colsWithValues["UnitDTTZF"] = Utility.GetSQLStringForNullable(dblDEUnitAQWMSG);
            colsWithValues["UnitGF"] = Utility.GetSQLStringForNullable(dblDEUnitGF);
            colsWithValues["UnitSJ"] = Utility.GetSQLStringForNullable(dblDEUnitSJ);
            colsWithValues["UnitZZCSF"] = Utility.GetSQLStringForNullable(dblDEQTCSRate);
            colsWithValues["UnitJSCSF"] = Utility.GetSQLStringForNullable(dblDELSSSRate);
            string strSQL = Utility.GetInsertSql("ITEM_MAIN_GCNR", colsWithValues);
            m_listSqlite.Add(strSQL);

            m_int清单定额子目分析表临时ID++;
            // After the increment, the counter minus one is this norm row's ID, which the usage
            // rows receive as ZMID.
            int int定额子目父ID = m_int清单定额子目分析表临时ID - 1;

            Dictionary<int, decimal> resUseMap = new Dictionary<int, decimal>();
            if (normElement.ChildNodes.Count > 0)
            {
                for (int i = 0; i < normElement.ChildNodes.Count; i++)
                {
                    XmlElement ResUseElement = normElement.ChildNodes[i] as XmlElement;
                    if (ResUseElement.Name == "BQResUsage")
                    {
                        for (int j = 0; j < ResUseElement.ChildNodes.Count; j++)
                        {
                            XmlElement normHLElement = ResUseElement.ChildNodes[j] as XmlElement;
                            // A missing Usage is parsed as "0". Such an entry adds 0 to the map,
                            // but it still writes a usage row if its resource is known.
                            decimal itmpUsage = decimal.Parse(Utility.ImportElement(normHLElement, "Usage", "0"));
                            // A norm without Quantity is treated as 0, so every quantity derived
                            // from it is 0.
                            if(!dblDEQuantity.HasValue)
                                dblDEQuantity = 0.0;
                            decimal CalcQuantity = Math.Round(decimal.Parse(dblDEQuantity.ToString()) * itmpUsage,4, MidpointRounding.AwayFromZero);//用定额工程量*含量结果更准确；
                            // A missing ResourceID reads as 0 and is accumulated under key 0.
                            int intResourceID = Utility.ImportElement(normHLElement, "ResourceID", 0);
                            if (!resUseMap.ContainsKey(intResourceID))
                                resUseMap.Add(intResourceID, CalcQuantity);
                            else
                            {
                                decimal Oldvalue = resUseMap[intResourceID] + CalcQuantity;
                                resUseMap[intResourceID] = Oldvalue;
                            }
                            // The usage row is written only when the resource ID maps to an RCJHZ
                            // row; the quantity above is accumulated regardless.
                            ImportUnitProjectData_Item_Main_定额子目_含量_One(elementDWGC, int定额子目父ID, int父清单ID, int父清单类型,
                                                               i+1, normHLElement);
                        }
                    }
                }
            }
            // The caller sums these maps across the norms of one BQNorm container.
            return resUseMap;
        }

        /// <summary>
        /// 导入清单项目的工料机内容
        /// 
        /// </summary>
        /// <param name="resourceElement"></param>
        private void ImportUnitProjectData_Item_Main_工料机_One( XmlElement elementDWGC, int int父清单ID,int int父清单类型, int nXH, XmlElement resourceElement,Resource resource,decimal 工料机合价,decimal 工料机工程量)
        {
            
            // Code, name, unit, spec, unit price and remark come from the Resource built while
            // reading the Resource section, not from the usage entry. Quantity and amount are the
            // values the caller summed and rounded.
            string strRCJHZCode = resource.code;
            string strRCJHZName = resource.name;
            string strRCJHZUnit = resource.unit;
            string strRCJHZStandard = resource.feature;
            decimal? dblRCJHZQuantity = new decimal?(工料机工程量);
            decimal? dblRCJHZDPrice = new decimal?(resource.price);
            decimal? dblRCJHZTotalPrice = new decimal?(工料机合价);
            // resourceElement is the BQNorm container passed by the norm-import loop.
            // IsProvisional and ProvisionalCode are therefore read from that container and apply
            // to every resource row written for it.
            bool isZGCL = Utility.ImportElement(resourceElement, "IsProvisional", false);
            string ZGCLBM = "";
            if (isZGCL)
                ZGCLBM = Utility.ImportElement(resourceElement, "ProvisionalCode");
            string strRemark = resource.remark;

            int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_RCJ");
            colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            colsWithValues["Ord"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);

            colsWithValues["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            colsWithValues["LX"] =  Utility.GetSQLStringForNullable(int父清单类型);

            colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);
            colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            colsWithValues["MATCODE"] = Utility.GetSQLStringForNullable(strRCJHZCode);
            colsWithValues["MATNAME"] = Utility.GetSQLStringForNullable(strRCJHZName);
            colsWithValues["TYPESPECS"] = Utility.GetSQLStringForNullable(strRCJHZStandard);
            colsWithValues["Unit"] = Utility.GetSQLStringForNullable(strRCJHZUnit);
            colsWithValues["UNITPRICE"] = Utility.GetSQLStringForNullable(dblRCJHZDPrice);
            colsWithValues["NUMBER"] = Utility.GetSQLStringForNullable(dblRCJHZQuantity);
            colsWithValues["PRICE"] = Utility.GetSQLStringForNullable(dblRCJHZTotalPrice);
            colsWithValues["isZGCL"] = Utility.GetSQLStringForNullable(isZGCL);
            colsWithValues["ZGCLBM"] = Utility.GetSQLStringForNullable(ZGCLBM);
            colsWithValues["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            string strSQL = Utility.GetInsertSql("ITEM_MAIN_RCJ", colsWithValues);
            m_listSqlite.Add(strSQL);

            m_int清单工料分析表临时ID++;
        }

        /// <summary>
        /// 导入清单项目的定额子目含量一条内容
        /// </summary>
        ///  <param name="elementDWGC">单位工程的分部分项新id字典</param>
        ///  <param name="normHLElement">含量对应的XmlElement对象</param>
        ///  <param name="int父清单ID">父清单的更新后的ID</param>
        /// <param name="int父清单类型">0=分部分项清单;1=技术组织措施项目</param>
        private void ImportUnitProjectData_Item_Main_定额子目_含量_One(XmlElement elementDWGC, int int父子目ID, int int父清单ID,int int父清单类型, int nXH, XmlElement normHLElement)
        {
            // Writes one ITEM_MAIN_GCNR_USAGE row that ties a norm row (ZMID) and its parent item
            // to an RCJHZ row. The file's ResourceID is translated through the unit's old-to-new
            // map filled by the Resource import. When the unit has no map, or the ID is not in it,
            // the entry is skipped without a row. CLL keeps Usage as a nullable double, separate
            // from the decimal parse the caller does.
            double? dblCLL = Utility.ImportElement_Double(normHLElement, "Usage");
            int intdbIndex = Utility.ImportElement(normHLElement, "ResourceID", 0);

            bool IsMainMat = Utility.ImportElement(normHLElement, "IsMainMat", false);
            bool IsCalcMat = Utility.ImportElement(normHLElement, "IsCalcMat", false);


            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }
            Dictionary<int, int> dictdbID = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (!dictdbID.ContainsKey(intdbIndex))
                return;

            int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];
            
            Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR_USAGE");
            colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
            colsWithValues["Ord"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
            colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);

            colsWithValues["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            colsWithValues["ZMID"] = Utility.GetSQLStringForNullable(int父子目ID);
            colsWithValues["ZMLX"] = Utility.GetSQLStringForNullable(int父清单类型);
            // RCJID is the new RCJHZ row ID, not the ResourceID from the file.
            colsWithValues["RCJID"] = Utility.GetSQLStringForNullable(dictdbID[intdbIndex]);

            colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);
            colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            colsWithValues["CLL"] = Utility.GetSQLStringForNullable(dblCLL);
            colsWithValues["IsMainMat"] = Utility.GetSQLStringForNullable(IsMainMat);
            colsWithValues["IsCalcMat"] = Utility.GetSQLStringForNullable(IsCalcMat);
            string strSQL = Utility.GetInsertSql("ITEM_MAIN_GCNR_USAGE", colsWithValues);
            m_listSqlite.Add(strSQL);

            m_int清单定额子目含量分析表临时ID++;
        }
        #endregion

        #region 导入清单计价措施项目（措施项目的整个清单在接口标准中是一个MeasureItem条目来表现的，而不是一条条清单来表现的）

        /// <summary>
        /// 导入某个单位工程的清单计价-措施项目数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Measure rows at the top of each subtable hang from parent 0.
            int intParentId = 0;
            ImportUnitProjectData_Item_Measure(elementDWGC, qdrootElement.ChildNodes, intParentId);
        }

        /// <summary>
        /// Uses the same depth-first numbering as the bill tree, but over MeasureTitle, MeasureItem
        /// and BQItem nodes. It draws on m_int技术组织措施临时ID, the counter the fee-rate measure import
        /// also uses. After the increment, the counter minus one is the row just written and
        /// becomes the parent of its children.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                if (itemmainElement.Name == "MeasureTitle" || itemmainElement.Name == "MeasureItem" || itemmainElement.Name == "BQItem")
                {
                    ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, itemmainElement);

                    m_int技术组织措施临时ID++;

                    if (itemmainElement.HasChildNodes)
                    {
                        int intItemMainParentID = m_int技术组织措施临时ID - 1;
                        ImportUnitProjectData_Item_Measure(elementDWGC, itemmainElement.ChildNodes, intItemMainParentID);
                    }
                }
            }
        }

        /// <summary>
        /// 导入一条分部（措施项目）数据
        /// </summary>
        /// <param name="itemmainElement"></param>
        private void ImportUnitProjectData_Item_Measure_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            // Writes one ITEM_MEASURE row. A MeasureItem takes its code from OrdCode and other
            // nodes from Code, and the code is split into SysCode and SeqCode as for bill items,
            // with MeasureTitle as the title kind. Quantity goes to Number08 rather than Number,
            // the amount comes from Total rather than Addup, and ITEMTYPE is fixed at 0. Children
            // go to the shared norm import with parent kind 1.
            string strProjectCode = "";

            if (itemmainElement.Name == "MeasureItem")
            {
                strProjectCode = Utility.ImportElement(itemmainElement, "OrdCode");
            }
            else
            {
                strProjectCode = Utility.ImportElement(itemmainElement, "Code");
            }

            
            string strProjectName = Utility.ImportElement(itemmainElement, "Name");
            string strProjectFeature = Utility.ImportElement(itemmainElement, "Attr");
            strProjectFeature = strProjectFeature.Replace("\n", "\r\n");
            strProjectFeature = strProjectFeature.Replace("\r\r", "\r");

            string strSysCode = "";
            int? intSeqCode = null;
            bool isTitle = false;
            // MeasureTitle nodes are stored as titles.
            if (itemmainElement.Name == "MeasureTitle")
            {
                strSysCode = strProjectCode;
                isTitle = true;
            }
            else
            {
                int intcolonpos = 3;  // 3位项目特征编码
                if (strProjectCode.Length <= intcolonpos)
                {
                    strSysCode = strProjectCode;
                    intSeqCode = null;
                }
                else
                {
                    strSysCode = strProjectCode.Substring(0, strProjectCode.Length - intcolonpos);
                    string strSeqCode = strProjectCode.Substring(strProjectCode.Length - intcolonpos, intcolonpos);
                    if (Is字符串由数字组成(strSeqCode))
                    {
                        intSeqCode = Convert.ToInt32(strSeqCode);
                    }
                    else
                    {
                        strSysCode = strProjectCode;
                    }
                }
            }

            String strUnit = Utility.ImportElement(itemmainElement, "Unit");
            Boolean ISEVALITEM = false;

            double? dblQuantity = Utility.ImportElement_Double(itemmainElement, "Quantity");
            bool IsPriceCeiling = false;
            double? TopUnitCost = 0.0;

            string remark = Utility.ImportElement(itemmainElement, "Remark");

            bool bIsPriceCeiling = Utility.ImportElement(itemmainElement, "IsPriceCeiling", false);
            if (bIsPriceCeiling)
            {
                TopUnitCost = Utility.ImportElement_Double(itemmainElement, "TopUnitPrice");
            }

            double? dblRate = Utility.ImportElement_Double(itemmainElement, "Rate");//综合单价
            double? dblAddUp = Utility.ImportElement_Double(itemmainElement, "Total");//合价
            double? dblLaborRate = Utility.ImportElement_Double(itemmainElement, "LaborRate");
            double? dblMaterialRate = Utility.ImportElement_Double(itemmainElement, "MaterialRate");
            double? dblMachineRate = Utility.ImportElement_Double(itemmainElement, "MachineRate");
            double? dblMainMaterialRate = Utility.ImportElement_Double(itemmainElement, "MainMaterialRate");
            double? dblEquipmentRate = Utility.ImportElement_Double(itemmainElement, "EquipmentRate");

            double? dblOverheadRate = Utility.ImportElement_Double(itemmainElement, "OverheadRate");
            double? dblProfitRate = Utility.ImportElement_Double(itemmainElement, "ProfitRate");
            double? dblRiskRate = Utility.ImportElement_Double(itemmainElement, "RiskRate");

            double? dblProvisionalPrice = Utility.ImportElement_Double(itemmainElement, "ProvisionalPrice");
            double? dblProvisionalTotal = Utility.ImportElement_Double(itemmainElement, "ProvisionalTotal");
            bool hasProvisionalTotal = itemmainElement.HasAttribute("ProvisionalTotal");

            double? dblUnitAQWMSG = Utility.ImportElement_Double(itemmainElement, "AQWMSGRate");
            double? dblUnitGF = Utility.ImportElement_Double(itemmainElement, "RegulateRate");
            double? dblUnitSJ = Utility.ImportElement_Double(itemmainElement, "TaxRate");

            int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");

            // Recorded before the norm import below, which looks this element up in the measure
            // map.
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            colsWithValues["ITEMTYPE"] = Utility.GetSQLStringForNullable(0);//清单类型
            colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);//唯一主键	，方便保存/删除数据
            colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);

            colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);//单位工程ID	，当前清单属于那个单位工程
            colsWithValues["PID"] = Utility.GetSQLStringForNullable(intParentID);//父清单ID	，父清单的ID
            colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);//父ID
            colsWithValues["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);//是否分类汇总	，分类汇总
            colsWithValues["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle?100:101);//分部分项、措施项目
            colsWithValues["Ord"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);//序号	，根据清单的顺序排序
            colsWithValues["SysCode"] = Utility.GetSQLStringForNullable(strSysCode);//清单编码	，清单编号字串类型
            colsWithValues["SeqCode"] = Utility.GetSQLStringForNullable(intSeqCode);//流水号	，清单流水号
            colsWithValues["ItemCode"] = Utility.GetSQLStringForNullable(strProjectCode);//项目编号	，可以为用户自己修改的清单编号
            colsWithValues["SysName"] = Utility.GetSQLStringForNullable(strProjectName);//清单名称	，清单名称
            colsWithValues["ItemName"] = Utility.GetSQLStringForNullable(strProjectFeature);//项目名称	，当前清单自定义的名称
            colsWithValues["Unit"] = Utility.GetSQLStringForNullable(strUnit);//单位	，当前清单中的单位名称
            colsWithValues["NumberExpr"] = Utility.GetSQLStringForNullable(dblQuantity.ToString());//工程量
            colsWithValues["Number08"] = Utility.GetSQLStringForNullable(dblQuantity);//工程量
            colsWithValues["ISEVALITEM"] = Utility.GetSQLStringForNullable(ISEVALITEM);//是否暂估价项目	，主要对外接项目
            colsWithValues["Remark"] = Utility.GetSQLStringForNullable(remark);//说明备注

            colsWithValues["IsPriceCeiling"] = Utility.GetSQLStringForNullable(bIsPriceCeiling);//是否最高限价
            colsWithValues["TopUnitPrice"] = Utility.GetSQLStringForNullable(TopUnitCost);//最高限价综合单价

            colsWithValues["UnitPrice"] = Utility.GetSQLStringForNullable(dblRate);//综合单价
            colsWithValues["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(dblRate);//用户编辑的综合单价
            colsWithValues["Price"] = Utility.GetSQLStringForNullable(dblAddUp);//合价
            colsWithValues["UnitRGF"] = Utility.GetSQLStringForNullable(dblLaborRate);//人工费
            colsWithValues["UnitCLF"] = Utility.GetSQLStringForNullable(dblMaterialRate);//材料费
            colsWithValues["UnitJXF"] = Utility.GetSQLStringForNullable(dblMachineRate);//机械费
            colsWithValues["UnitZCF"] = Utility.GetSQLStringForNullable(dblMainMaterialRate);//主材费
            colsWithValues["UnitSBF"] = Utility.GetSQLStringForNullable(dblEquipmentRate);//设备费
            colsWithValues["UnitGLF"] = Utility.GetSQLStringForNullable(dblOverheadRate);//管理费
            colsWithValues["UnitLR"] = Utility.GetSQLStringForNullable(dblProfitRate);//利润
            colsWithValues["UnitRisk"] = Utility.GetSQLStringForNullable(dblRiskRate);//风险
            colsWithValues["UnitZGJ"] = Utility.GetSQLStringForNullable(dblProvisionalPrice);//暂估价
            colsWithValues["ZGJ"] = Utility.GetSQLStringForNullable(dblProvisionalTotal);//暂估价合价
            colsWithValues["UnitAQWMSG"] = Utility.GetSQLStringForNullable(dblUnitAQWMSG);//安全文明费
            colsWithValues["UnitGF"] = Utility.GetSQLStringForNullable(dblUnitGF);//规费
            colsWithValues["UnitSJ"] = Utility.GetSQLStringForNullable(dblUnitSJ);//税金

            string strSQL = Utility.GetInsertSql("ITEM_MEASURE", colsWithValues);
            m_listSqlite.Add(strSQL);

            if (!isTitle)
            {
                m_XH = m_XH + 1;
            }


            if (itemmainElement.ChildNodes.Count > 0)
            {
                // Parent kind 1 makes the norm import resolve the parent through the measure map
                // and tag its rows with LX 1.
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement,1);
            }
        }

        /// <summary>
        /// 导入措施项目数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentId = 0;
            ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdrootElement.ChildNodes, intParentId);
        }

        /// <summary>
        /// Recurses only through MeasureTitle and MeasureItem nodes, so a BQItem in this subtable
        /// is skipped, unlike in the itemised measure walk.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                if (itemmainElement.Name == "MeasureTitle" || itemmainElement.Name == "MeasureItem")
                {
                    ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, itemmainElement);

                    m_int技术组织措施临时ID++;

                    if (itemmainElement.HasChildNodes)
                    {
                        int intItemMainParentID = m_int技术组织措施临时ID - 1;
                        ImportUnitProjectData_Item_Measure_Other(elementDWGC, itemmainElement.ChildNodes, intItemMainParentID);
                    }
                }
            }
        }

        /// <summary>
        /// 导入一条措施项目数据
        /// </summary>
        /// <param name="itemmainElement"></param>
        private void ImportUnitProjectData_Item_Measure_Other_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            // Writes one fee-rate ITEM_MEASURE row. OrdCode is used whole, with no sequence split,
            // as both SysCode and ItemCode. CostRate is stored as FL and CostRate, Total as Price,
            // NoncompetitiveCost as ISUNCOMPITEM, and ZJFS is fixed at 1. Children still go to the
            // norm import with parent kind 1.
            string strProjectCode = Utility.ImportElement(itemmainElement, "OrdCode");
            string strProjectName = Utility.ImportElement(itemmainElement, "Name");
            bool isTitle = false;

            if (itemmainElement.Name == "MeasureTitle")
            {
                isTitle = true;
            }

            String strUnit = Utility.ImportElement(itemmainElement, "Unit");
            Boolean ISEVALITEM = false;

            
            double? dblQuantity = Utility.ImportElement_Double(itemmainElement, "Quantity");

            string remark = Utility.ImportElement(itemmainElement, "Remark");

            bool bNoncompetitiveCost = Utility.ImportElement(itemmainElement, "NoncompetitiveCost", false);
            double? dblCostBase = Utility.ImportElement_Double(itemmainElement, "CostRate");//费率
            double? dblProjectTotal = Utility.ImportElement_Double(itemmainElement, "Total");//合计
            double? dblProjectRate = Utility.ImportElement_Double(itemmainElement, "Total");//综合单价

            int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");

            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;
            string sdslx = Utility.ImportElement(itemmainElement, "EstiStyle");
            // Only an EstiStyle of exactly "1" gives ITEMTYPE 1; any other value, a missing one
            // included, gives 0.
            if (sdslx=="1")
            {
                colsWithValues["ITEMTYPE"] = Utility.GetSQLStringForNullable(1);//清单类型
            }
            else
            {
                colsWithValues["ITEMTYPE"] = Utility.GetSQLStringForNullable(0);//清单类型
            }
            colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);//唯一主键	，方便保存/删除数据
            colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);

            colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);//单位工程ID	，当前清单属于那个单位工程
            colsWithValues["PID"] = Utility.GetSQLStringForNullable(intParentID);//父清单ID	，父清单的ID
            colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);//父ID
            colsWithValues["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);//是否分类汇总	，分类汇总
            colsWithValues["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle ? 100 : 101);//分部分项、措施项目
            colsWithValues["Ord"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);//序号	，根据清单的顺序排序
            colsWithValues["SysCode"] = Utility.GetSQLStringForNullable(strProjectCode);//清单编码	，清单编号字串类型
            colsWithValues["ItemCode"] = Utility.GetSQLStringForNullable(strProjectCode);//项目编号	，可以为用户自己修改的清单编号
            colsWithValues["SysName"] = Utility.GetSQLStringForNullable(strProjectName);//清单名称	，清单名称
            colsWithValues["Unit"] = Utility.GetSQLStringForNullable(strUnit);//单位	，当前清单中的单位名称
            colsWithValues["NumberExpr"] = Utility.GetSQLStringForNullable(dblQuantity.ToString());//工程量
            colsWithValues["CostBase"] = Utility.GetSQLStringForNullable(dblQuantity);//工程量
            colsWithValues["FL"] = Utility.GetSQLStringForNullable(dblCostBase);//费率
            colsWithValues["CostRate"] = Utility.GetSQLStringForNullable(dblCostBase);//费率
            colsWithValues["ISEVALITEM"] = Utility.GetSQLStringForNullable(ISEVALITEM);//是否暂估价项目	，主要对外接项目
            colsWithValues["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(bNoncompetitiveCost);
            colsWithValues["Remark"] = Utility.GetSQLStringForNullable(remark);//说明备注

            colsWithValues["UnitPrice"] = Utility.GetSQLStringForNullable(dblProjectRate);//UnitPrice
            colsWithValues["Price"] = Utility.GetSQLStringForNullable(dblProjectTotal);//合价
            colsWithValues["ZJFS"] = Utility.GetSQLStringForNullable(1);//取费方式


            string strSQL = Utility.GetInsertSql("ITEM_MEASURE", colsWithValues);
            m_listSqlite.Add(strSQL);

            if (!isTitle)
            {
                m_XH = m_XH + 1;
            }


            if (itemmainElement.ChildNodes.Count > 0)
            {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement,1);
            }
        }

        #endregion

        #region 导入清单计价-其他项目数据
        /// <summary>
        /// 导入某个单位工程的清单计价-其他项目数据(分期付款、索赔与现场签证、暂估价)
        /// </summary>
        /// <param name="elementDWGC"></param>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlElement rootElement)
        {
            // int暂估价父项ID starts below zero and is passed by ref through the whole recursion. A
            // value set at any level is seen by every later item of this OtherTable.
            int intParentId = 0;
            int int暂估价父项ID = -1;
            m_XH = 1;

            ImportUnitProjectData_Item_Other(elementDWGC, rootElement.ChildNodes, intParentId, ref int暂估价父项ID);
        }

        /// <summary>
        /// Only OtherItem elements are imported.
        /// </summary>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, ref int int暂估价父项ID)
        {
            // Walks OtherItem nodes depth-first like the other trees. Each row takes
            // m_int其他项目临时ID, and the counter is advanced here rather than in the row import.
            // Children get the counter minus one as their parent. CostKind is read with a default
            // of 8 for the 材料暂估价 comparison.
            XmlElement lastElement = null;
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemOtherElement = qdXmlNodeList[i] as XmlElement;
                if (itemOtherElement.Name == "OtherItem")
                {
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemOtherElement, ref int暂估价父项ID);

                    m_int其他项目临时ID++;

                    if (itemOtherElement.HasChildNodes)
                    {
                        int intParentID_CT = m_int其他项目临时ID - 1;
                        ImportUnitProjectData_Item_Other(elementDWGC, itemOtherElement.ChildNodes, intParentID_CT, ref int暂估价父项ID);
                    }  
                    if (Utility.ImportElement(itemOtherElement, "CostKind", 8) == (int)其他项目.NodeType.材料暂估价)
                        lastElement = itemOtherElement;
                }
            }
            // The OtherItem whose CostKind is 材料暂估价 is the 材料暂估单价 parent; a level without
            // one leaves the parent found so far.
            if (lastElement != null)
                m_dic单位工程其他项目类型字典[elementDWGC][其他项目.NodeType.材料暂估单价] = lastElement;
        }

        /// <summary>
        /// 导入一条其他项目数据
        /// </summary>
        /// <param name="dataElement"></param>
        private void ImportUnitProjectData_Item_Other_One(XmlElement elementDWGC, int intParentID, XmlElement dataElement, ref int int暂估价父项ID, bool b正在导入暂估价 = false)
        {
            // Writes one Item_Other row and records the element in two maps. One map holds its new
            // ID; the other holds, per unit, the last element seen for its node type, which the
            // day-work and detail imports later use as parent. The node type comes from the
            // CostBase text: 总承包服务费, 暂列金额, 专业工程暂估价 and 计日工 select those types, and anything else
            // gives 未定义. CostBase is also stored as BasePriceExpr, and as BasePrice when it parses
            // as a number.
            string strCode = Utility.ImportElement(dataElement, "OrdCode");
            string strProjectName = Utility.ImportElement(dataElement, "Name");
            String strUnit = Utility.ImportElement(dataElement, "Unit");

            string strCostBase = Utility.ImportElement(dataElement, "CostBase");
            double? dblPrice = null;
            double dblPriceDefault = 0.0;
            // double.TryParse uses the current culture. Text such as "暂列金额" fails and leaves
            // dblPrice null, while "1500" gives 1500.
            if (double.TryParse(strCostBase, out dblPriceDefault))
            {
                dblPrice = dblPriceDefault;
            }


            double? dblTotalPrice = Utility.ImportElement_Double(dataElement, "Total");
            double? dblRate = Utility.ImportElement_Double(dataElement, "CostRate");



            string strRemark = Utility.ImportElement(dataElement, "Remark");

            其他项目.NodeType eNodeType = 其他项目.NodeType.未定义;

            // The same CostBase value as above, read with an explicit "" default for the switch.
            string str取值依据 = Utility.ImportElement(dataElement, "CostBase","");
            switch (str取值依据)
            {
                case "总承包服务费"://6
                    eNodeType = 其他项目.NodeType.总承包服务费;
                    break;
                case "暂列金额"://1
                    eNodeType = 其他项目.NodeType.暂列金额;
                    break;
                case "专业工程暂估价"://4
                    eNodeType = 其他项目.NodeType.专业工程暂估价;
                    break;
                case "计日工"://5
                    eNodeType = 其他项目.NodeType.计日工;
                    break;
                case "其他"://8
                    eNodeType = 其他项目.NodeType.未定义;
                    break;
                default:
                    eNodeType = 其他项目.NodeType.未定义;//8 其他费用
                    break;
            }

            // The switch above yields no 材料暂估单价 or 工程设备暂估单价, so of these three types only 专业工程暂估价
            // reaches this branch.
            if(int暂估价父项ID < 0 && 
                       ( eNodeType == 其他项目.NodeType.材料暂估单价 || 
                        eNodeType == 其他项目.NodeType.工程设备暂估单价 || 
                        eNodeType == 其他项目.NodeType.专业工程暂估价)
            )
            {
                
                // The flag stops the pre-import from recursing when it imports a sibling through
                // this same method.
                if(int暂估价父项ID < 0 && !b正在导入暂估价)
                {
                    //预先导入暂估价父项，以防止清单没有
                    int暂估价父项ID = ImportUnitProjectData_Item_Other暂估价(elementDWGC, dataElement.ParentNode.ChildNodes,intParentID);
                }
            }
            // Once a positive parent ID is known, 暂估 items are written under that row instead of
            // their structural parent.
            if(int暂估价父项ID > 0 && 
                       ( eNodeType == 其他项目.NodeType.材料暂估单价 || 
                        eNodeType == 其他项目.NodeType.工程设备暂估单价 || 
                        eNodeType == 其他项目.NodeType.专业工程暂估价)
            )
            {
                intParentID = int暂估价父项ID;
            }

            // Throws KeyNotFoundException when the unit was not registered in SaveBidStructure.
            int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other");

            // Keyed by element instance; the day-work and detail imports look the parent element
            // up here to get its new ID.
            m_dic单位工程其他项目新ID字典[dataElement] = m_int其他项目临时ID;
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程其他项目类型字典[elementDWGC] = new Dictionary<其他项目.NodeType,XmlElement>();
            }
            // A later item of the same type in the same unit replaces the earlier one, so those
            // imports attach to the last such item.
            m_dic单位工程其他项目类型字典[elementDWGC][eNodeType] = dataElement;


            colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);//序号	，根据清单的顺序排序
            colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);

            colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);//单位工程ID	，当前清单属于那个单位工程
            colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);//父ID
            colsWithValues["ITEMTYPE"] = Utility.GetSQLStringForNullable((int)eNodeType);//其他项目类型
            colsWithValues["Ord"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);//序号	，根据清单的顺序排序
            colsWithValues["ItemCode"] = Utility.GetSQLStringForNullable(strCode);//项目编号	，可以为用户自己修改的清单编号
            colsWithValues["ItemName"] = Utility.GetSQLStringForNullable(strProjectName);//项目名称	，当前清单自定义的名称
            colsWithValues["Unit"] = Utility.GetSQLStringForNullable(strUnit);//单位	，当前清单中的单位名称
            // ToString on an empty nullable gives "", so a non-numeric CostBase is stored as an
            // empty BasePrice.
            colsWithValues["BasePrice"] = Utility.GetSQLStringForNullable(dblPrice.ToString());//基数
            colsWithValues["BasePriceExpr"] = Utility.GetSQLStringForNullable(strCostBase);//基数表达式
            colsWithValues["Rate"] = Utility.GetSQLStringForNullable(dblRate);//费率
            colsWithValues["Remark"] = Utility.GetSQLStringForNullable(strRemark);//说明备注

            colsWithValues["Price"] = Utility.GetSQLStringForNullable(dblTotalPrice);

            string strSQL = Utility.GetInsertSql("Item_Other", colsWithValues);
            m_listSqlite.Add(strSQL);

            m_XH = m_XH + 1;
        }
        /// <summary>
        /// 导入暂估价父项
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdXmlNodeList"></param>
        /// <param name="intParentID"></param>
        /// <returns></returns>
        private int ImportUnitProjectData_Item_Other暂估价(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            // Scans the given siblings for the first OtherItem whose CostKind (8 when absent) is
            // 2, imports it with the pre-import flag set, and stops. The counter is advanced here
            // because the row import does not do it. This row takes the current ID, and the item
            // being imported by the caller then takes the next one. When no sibling matches,
            // nothing is written and -1 is returned.
            int int暂估价父项ID = -1;
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemOtherElement = qdXmlNodeList[i] as XmlElement;
                if (itemOtherElement.Name == "OtherItem")
                {
                    int intCostKind = Utility.ImportElement(itemOtherElement, "CostKind", 8); 
                    if(intCostKind == 2)
                    {
                        ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemOtherElement, ref int暂估价父项ID,true);
                        m_int其他项目临时ID++;
                        break;
                    }
                }
            }

            return int暂估价父项ID;
        }

        /// <summary>
        /// 导入计日工数据
        /// </summary>
        /// <param name="elementDWGC"></param>
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlElement rootElement)
        {
            // Resolves the Item_Other row recorded for 计日工 in this unit. A unit without an
            // OtherTable, or one whose OtherTable had no 计日工 item, makes these lookups throw
            // KeyNotFoundException.
            Dictionary<其他项目.NodeType, XmlElement> dicType = m_dic单位工程其他项目类型字典[elementDWGC];
            XmlElement 计日工父项节点 = dicType[其他项目.NodeType.计日工];
            int intParentId = 0;

            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[计日工父项节点];
            ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement.ChildNodes, intParentId, int其他项目父项ID);
        }

        /// <summary>
        /// Walks DayWorkTitle and DayWorkItem nodes depth-first. Each row takes m_int其他项目明细项临时ID,
        /// and the counter is advanced here. Children get the counter minus one as ParentNodeID,
        /// while QDID stays the 计日工 row for the whole tree.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, int int其他项目父项ID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemOtherElement = qdXmlNodeList[i] as XmlElement;
                if (itemOtherElement.Name == "DayWorkTitle" || itemOtherElement.Name == "DayWorkItem")
                {
                    ImportUnitProjectData_Item_Other_DayWork_One(elementDWGC, intParentID,int其他项目父项ID, itemOtherElement);

                    m_int其他项目明细项临时ID++;

                    if (itemOtherElement.HasChildNodes)
                    {
                        int intParentID_CT = m_int其他项目明细项临时ID - 1;
                        ImportUnitProjectData_Item_Other_DayWork(elementDWGC, itemOtherElement.ChildNodes, intParentID_CT, int其他项目父项ID);
                    }
                }
            }
        }

        /// <summary>
        /// 导入一条计日工项目数据
        /// </summary>
        /// <param name="dataElement"></param>
        private void ImportUnitProjectData_Item_Other_DayWork_One(XmlElement elementDWGC, int intParentID, int int其他项目父项ID, XmlElement dataElement)
        {
            // Writes one Item_Other_Detail row. UnitPrice comes from Rate and Price from Addup,
            // BJ_Percent is fixed at 100, and XHGG and GCNR are left blank.
            string strCode = Utility.ImportElement(dataElement, "OrdCode");
            string strProjectName = Utility.ImportElement(dataElement, "Name");
            string strUnit = Utility.ImportElement(dataElement, "Unit");
            double? dblQuantity = Utility.ImportElement_Double(dataElement, "Quantity");
            double? dblFl = Utility.ImportElement_Double(dataElement, "Rate");
            double? dblRate = Utility.ImportElement_Double(dataElement, "Addup");
            int? eOwnerJudgment = Utility.ImportElementInt(dataElement, "CostKind");

            string strRemark = Utility.ImportElement(dataElement, "Remark");
            bool isTitle = false;
            if (dataElement.Name == "DayWorkTitle")
            {
                isTitle = true;
            }

            int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

            colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);//序号	，根据清单的顺序排序
            colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);

            colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);//单位工程ID	，当前清单属于那个单位工程
            colsWithValues["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
            colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);//父ID
            colsWithValues["PID"] = Utility.GetSQLStringForNullable(intParentID);//父ID
            colsWithValues["Code"] = Utility.GetSQLStringForNullable(strCode);//项目编号	，可以为用户自己修改的清单编号
            colsWithValues["XMMC"] = Utility.GetSQLStringForNullable(strProjectName);//项目名称	，当前清单自定义的名称
            colsWithValues["XHGG"] = Utility.GetSQLStringForNullable("");//规格
            colsWithValues["DW"] = Utility.GetSQLStringForNullable(strUnit);//单位	，当前清单中的单位名称
            colsWithValues["GCNR"] = Utility.GetSQLStringForNullable("");//工程内容
            colsWithValues["BJ_Percent"] = Utility.GetSQLStringForNullable(100);//汇量
            colsWithValues["UnitPrice"] = Utility.GetSQLStringForNullable(dblFl);//单价
            colsWithValues["GCL"] = Utility.GetSQLStringForNullable(dblQuantity);//工程量
            colsWithValues["Price"] = Utility.GetSQLStringForNullable(dblRate);//合价
            // CostKind is 0 for a title. For an item, a file CostKind of 4 becomes 5 and any other
            // value, a missing one included, becomes 1. Trace: a missing CostKind gives null, null
            // == 4 is false, so 1 is written.
            if(isTitle)
                colsWithValues["CostKind"] = Utility.GetSQLStringForNullable(0);//分类行
            else
                colsWithValues["CostKind"] = Utility.GetSQLStringForNullable(eOwnerJudgment == 4 ? 5 : 1);
            colsWithValues["Remark"] = Utility.GetSQLStringForNullable(strRemark);//说明备注

           

            string strSQL = Utility.GetInsertSql("Item_Other_Detail", colsWithValues);
            m_listSqlite.Add(strSQL);
        }
        /// <summary>
        /// 导入其他项目条目数据
        /// </summary>
        /// <returns></returns>
        private void ImportUnitProjectData_Item_Other_Detail(XmlElement elementDWGC, XmlElement rootElement, 其他项目.NodeType ntType)
        {
            // Finds the parent Item_Other row recorded for ntType in this unit and routes to the
            // matching detail import. A unit with no recorded other items throws. A missing type
            // throws only when the section has children, so an empty section is accepted. Types
            // with no branch below, such as 计日工, write nothing.
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
            }
            Dictionary<其他项目.NodeType, XmlElement> dicType = m_dic单位工程其他项目类型字典[elementDWGC];

            if (!dicType.ContainsKey(ntType))
            {
                if(rootElement.ChildNodes.Count > 0)
                    throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
                return;
            }
            XmlElement 父项节点 = dicType[ntType];

            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[父项节点];


            if (ntType == 其他项目.NodeType.暂列金额)
            {
                ImportUnitProjectData_Item_Other_Detail_暂列金额(elementDWGC, rootElement, int其他项目父项ID );
            }
            else if (ntType == 其他项目.NodeType.材料暂估单价 )
            {
                ImportUnitProjectData_Item_Other_Detail_材料暂估价(elementDWGC, rootElement, int其他项目父项ID );
            }
            else if (ntType == 其他项目.NodeType.工程设备暂估单价)
            {
                ImportUnitProjectData_Item_Other_Detail_设备暂估价(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.专业工程暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.总承包服务费)
            {
                ImportUnitProjectData_Item_Other_Detail_总承包服务费(elementDWGC, rootElement, int其他项目父项ID );
            }
        }

        /// <summary>
        /// 导入暂列金额清单费用内容部分
        /// 
        /// </summary>
        /// <param name="rootElement"></param>
        private void ImportUnitProjectData_Item_Other_Detail_暂列金额(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID )
        {
            // Writes one row per child, with GCL fixed at 1 and the Price value used for both
            // BasePrice and Price. ParentNodeID is 0, so the rows sit flat under the QDID parent.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement provisionalElement = rootElement.ChildNodes[i] as XmlElement;
                string strCode = Utility.ImportElement(provisionalElement, "Code");
                string strProjectName = Utility.ImportElement(provisionalElement, "Name");
                string strUnit = Utility.ImportElement(provisionalElement, "Unit");
                double? dblPrice = Utility.ImportElement_Double(provisionalElement, "Price");
                String strRemark = Utility.ImportElement(provisionalElement, "Remark");

                int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);//序号	，根据清单的顺序排序
                colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);

                colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);//单位工程ID	，当前清单属于那个单位工程
                colsWithValues["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);  //对应暂列金额父项
                colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(0);//父ID
                colsWithValues["Code"] = Utility.GetSQLStringForNullable(strCode);//项目编号	，可以为用户自己修改的清单编号
                colsWithValues["XMMC"] = Utility.GetSQLStringForNullable(strProjectName);//项目名称	，当前清单自定义的名称
                colsWithValues["DW"] = Utility.GetSQLStringForNullable(strUnit);//单位	，当前清单中的单位名称
                colsWithValues["GCNR"] = Utility.GetSQLStringForNullable("");//工程内容
                colsWithValues["BJ_Percent"] = Utility.GetSQLStringForNullable(100);//汇量
                colsWithValues["GCL"] = Utility.GetSQLStringForNullable(1);//工程量
                colsWithValues["BasePrice"] = Utility.GetSQLStringForNullable(dblPrice);//基数/取费基础
                colsWithValues["Price"] = Utility.GetSQLStringForNullable(dblPrice);//合价
                colsWithValues["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                colsWithValues["Remark"] = Utility.GetSQLStringForNullable(strRemark);//说明备注


                string strSQL = Utility.GetInsertSql("Item_Other_Detail", colsWithValues);
                m_listSqlite.Add(strSQL);
                m_int其他项目明细项临时ID++;
            }
        }

        /// <summary>
        /// 导入材料暂估价条目
        /// 
        /// </summary>
        /// <param name="rootElement"></param>
        private void ImportUnitProjectData_Item_Other_Detail_材料暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID )
        {
            // Writes one row per child. ProvisionalPrice gives UnitPrice, BasePrice gives
            // BasePrice and Total gives Price, and CostKind defaults to 2 when absent. Values are
            // copied as read; nothing is recalculated.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement provisionalElement = rootElement.ChildNodes[i] as XmlElement;
                string strCode = Utility.ImportElement(provisionalElement, "Code");
                string strProjectName = Utility.ImportElement(provisionalElement, "Name");
                string strSpec = Utility.ImportElement(provisionalElement, "Spec");
                String strUnit = Utility.ImportElement(provisionalElement, "Unit");
                String strRemark = Utility.ImportElement(provisionalElement, "Remark");

                double? dblQuantity = Utility.ImportElement_Double(provisionalElement, "Quantity");
                double? dblPrice = Utility.ImportElement_Double(provisionalElement, "ProvisionalPrice");
                double? dblDoneTotalPrice = Utility.ImportElement_Double(provisionalElement, "BasePrice");
                double? dblRate = Utility.ImportElement_Double(provisionalElement, "Total");

                int intEvalFlag = Utility.ImportElement(provisionalElement, "CostKind", 2);

                int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);//序号	，根据清单的顺序排序
                colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);

                colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);//单位工程ID	，当前清单属于那个单位工程
                colsWithValues["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(0);//父ID
                colsWithValues["Code"] = Utility.GetSQLStringForNullable(strCode);//项目编号	，可以为用户自己修改的清单编号
                colsWithValues["XMMC"] = Utility.GetSQLStringForNullable(strProjectName);//项目名称	，当前清单自定义的名称
                colsWithValues["XHGG"] = Utility.GetSQLStringForNullable(strSpec);//规格
                colsWithValues["DW"] = Utility.GetSQLStringForNullable(strUnit);//单位	，当前清单中的单位名称
                colsWithValues["GCNR"] = Utility.GetSQLStringForNullable("");//工程内容
                colsWithValues["BJ_Percent"] = Utility.GetSQLStringForNullable(100);//汇量
                colsWithValues["UnitPrice"] = Utility.GetSQLStringForNullable(dblPrice);//单价
                colsWithValues["GCL"] = Utility.GetSQLStringForNullable(dblQuantity);//工程量
                colsWithValues["BasePrice"] = Utility.GetSQLStringForNullable(dblDoneTotalPrice);//基数
                colsWithValues["Price"] = Utility.GetSQLStringForNullable(dblRate);//合价
                colsWithValues["CostKind"] = Utility.GetSQLStringForNullable(intEvalFlag);//取值依据类型
                colsWithValues["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                colsWithValues["Remark"] = Utility.GetSQLStringForNullable(strRemark);//说明备注
                string strSQL = Utility.GetInsertSql("Item_Other_Detail", colsWithValues);
                m_listSqlite.Add(strSQL);
                m_int其他项目明细项临时ID++;
            }
        }

        /// <summary>
        /// 导入设备暂估价条目
        /// 
        /// </summary>
        /// <param name="rootElement"></param>
        private void ImportUnitProjectData_Item_Other_Detail_设备暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Uses the same mapping as the material version, except that CostKind is a nullable
            // integer with no default, so a missing value is passed on as null.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement provisionalElement = rootElement.ChildNodes[i] as XmlElement;
                string strCode = Utility.ImportElement(provisionalElement, "Code");
                string strProjectName = Utility.ImportElement(provisionalElement, "Name");
                string strSpec = Utility.ImportElement(provisionalElement, "Spec");
                String strUnit = Utility.ImportElement(provisionalElement, "Unit");
                String strRemark = Utility.ImportElement(provisionalElement, "Remark");

                double? dblQuantity = Utility.ImportElement_Double(provisionalElement, "Quantity");
                double? dblPrice = Utility.ImportElement_Double(provisionalElement, "ProvisionalPrice");
                double? dblDoneTotalPrice = Utility.ImportElement_Double(provisionalElement, "BasePrice");
                double? dblRate = Utility.ImportElement_Double(provisionalElement, "Total");

                    int? intEvalFlag = Utility.ImportElementInt(provisionalElement, "CostKind");

                    int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);//序号	，根据清单的顺序排序
                colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);

                colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);//单位工程ID	，当前清单属于那个单位工程
                colsWithValues["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(0);//父ID
                colsWithValues["Code"] = Utility.GetSQLStringForNullable(strCode);//项目编号	，可以为用户自己修改的清单编号
                colsWithValues["XMMC"] = Utility.GetSQLStringForNullable(strProjectName);//项目名称	，当前清单自定义的名称
                colsWithValues["XHGG"] = Utility.GetSQLStringForNullable(strSpec);//规格
                colsWithValues["DW"] = Utility.GetSQLStringForNullable(strUnit);//单位	，当前清单中的单位名称
                colsWithValues["GCNR"] = Utility.GetSQLStringForNullable("");//工程内容
                colsWithValues["BJ_Percent"] = Utility.GetSQLStringForNullable(100);//汇量
                colsWithValues["UnitPrice"] = Utility.GetSQLStringForNullable(dblPrice);//单价
                colsWithValues["GCL"] = Utility.GetSQLStringForNullable(dblQuantity);//工程量
                colsWithValues["BasePrice"] = Utility.GetSQLStringForNullable(dblDoneTotalPrice);//基数
                colsWithValues["Price"] = Utility.GetSQLStringForNullable(dblRate);//合价
                colsWithValues["CostKind"] = Utility.GetSQLStringForNullable(intEvalFlag);//取值依据类型
                colsWithValues["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                colsWithValues["Remark"] = Utility.GetSQLStringForNullable(strRemark);//说明备注

                string strSQL = Utility.GetInsertSql("Item_Other_Detail", colsWithValues);
                m_listSqlite.Add(strSQL);
                m_int其他项目明细项临时ID++;
            }
        }

        /// <summary>
        /// 导入专业工程暂估价条目
        /// 
        /// </summary>
        /// <param name="rootElement"></param>
        private void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID )
        {
            // Writes one row per child. Content goes to GCNR, Price to Price and BasePrice to
            // BasePrice, with GCL fixed at 1 and unit and spec left blank.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement provisionalElement = rootElement.ChildNodes[i] as XmlElement;
                string strCode = Utility.ImportElement(provisionalElement, "Code");
                string strProjectName = Utility.ImportElement(provisionalElement, "Name");
                string strProjectContent = Utility.ImportElement(provisionalElement, "Content");
                string strRemark = Utility.ImportElement(provisionalElement, "Remark");
                double? dblPrice = Utility.ImportElement_Double(provisionalElement, "Price");
                double? dblDoneTotalPrice = Utility.ImportElement_Double(provisionalElement, "BasePrice");

                int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);//序号	，根据清单的顺序排序
                colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);

                colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);//单位工程ID	，当前清单属于那个单位工程
                colsWithValues["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(0);//父ID
                colsWithValues["Code"] = Utility.GetSQLStringForNullable(strCode);//项目编号	，可以为用户自己修改的清单编号
                colsWithValues["XMMC"] = Utility.GetSQLStringForNullable(strProjectName);//项目名称	，当前清单自定义的名称
                colsWithValues["XHGG"] = Utility.GetSQLStringForNullable("");//规格
                colsWithValues["DW"] = Utility.GetSQLStringForNullable("");//单位	，当前清单中的单位名称
                colsWithValues["GCNR"] = Utility.GetSQLStringForNullable(strProjectContent);//工程内容
                colsWithValues["BJ_Percent"] = Utility.GetSQLStringForNullable(100);//汇量
                colsWithValues["GCL"] = Utility.GetSQLStringForNullable(1);//工程量
                colsWithValues["BasePrice"] = Utility.GetSQLStringForNullable(dblDoneTotalPrice);//基数
                colsWithValues["Price"] = Utility.GetSQLStringForNullable(dblPrice);//合价
                colsWithValues["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                colsWithValues["Remark"] = Utility.GetSQLStringForNullable(strRemark);//说明备注

                string strSQL = Utility.GetInsertSql("Item_Other_Detail", colsWithValues);
                m_listSqlite.Add(strSQL);
                m_int其他项目明细项临时ID++;
            }
        }

        /// <summary>
        /// 导入总包服务费条目
        /// 
        /// </summary>
        /// <param name="rootElement"></param>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Writes one row per child. Value is stored as BasePrice, Total as Price and XMJZ as
            // XMJZ. CostRate goes into BJ_Percent, where the other detail imports write 100.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement provisionalElement = rootElement.ChildNodes[i] as XmlElement;
                string strCode = Utility.ImportElement(provisionalElement, "Code");
                string strProjectName = Utility.ImportElement(provisionalElement, "Name");
                string strProjectContent = Utility.ImportElement(provisionalElement, "ServiceContent");

                bool hasIsFLZJ = provisionalElement.HasAttribute("IsFLZJ");
                // IsFLZJ is true unless the attribute is present and reads false; when it is
                // absent, the default is kept without calling ImportElement.
                bool bIsFLZJ = true;
                if (hasIsFLZJ)
                {
                    bIsFLZJ = Utility.ImportElement(provisionalElement, "IsFLZJ", true);//总包费用可以一部分特殊处理
                }
                String strRemark = Utility.ImportElement(provisionalElement, "Remark");

                double? dblPrice = Utility.ImportElement_Double(provisionalElement, "Value");
                double? dblRate = Utility.ImportElement_Double(provisionalElement, "CostRate");
                double? dblXMJZ = Utility.ImportElement_Double(provisionalElement, "XMJZ");
                double? dblTotalPrice = Utility.ImportElement_Double(provisionalElement, "Total");

                int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);//序号	，根据清单的顺序排序
                colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);

                colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);//单位工程ID	，当前清单属于那个单位工程
                colsWithValues["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(0);//父ID
                colsWithValues["Code"] = Utility.GetSQLStringForNullable(strCode);//项目编号	，可以为用户自己修改的清单编号
                colsWithValues["XMMC"] = Utility.GetSQLStringForNullable(strProjectName);//项目名称	，当前清单自定义的名称
                colsWithValues["XHGG"] = Utility.GetSQLStringForNullable("");//规格
                colsWithValues["DW"] = Utility.GetSQLStringForNullable("");//单位	，当前清单中的单位名称
                colsWithValues["GCNR"] = Utility.GetSQLStringForNullable(strProjectContent);//服务内容
                colsWithValues["BJ_Percent"] = Utility.GetSQLStringForNullable(dblRate);//费率
                colsWithValues["GCL"] = Utility.GetSQLStringForNullable(1);//工程量
                colsWithValues["BasePrice"] = Utility.GetSQLStringForNullable(dblPrice);//项目价值
                colsWithValues["XMJZ"] = Utility.GetSQLStringForNullable(dblXMJZ);
                colsWithValues["Price"] = Utility.GetSQLStringForNullable(dblTotalPrice);//合价
                colsWithValues["IsFLZJ"] = Utility.GetSQLStringForNullable(bIsFLZJ);
                colsWithValues["Remark"] = Utility.GetSQLStringForNullable(strRemark);//说明备注

                string strSQL = Utility.GetInsertSql("Item_Other_Detail", colsWithValues);
                m_listSqlite.Add(strSQL);
                m_int其他项目明细项临时ID++;
            }


        }

        #endregion

        #region 规费税金计算程序组
        /// <summary>
        /// Adds one 计价程序组_汇总 group named 规费税金 for the unit, with ProjectID fixed at 1. It then
        /// writes every descendant of the LawfeeAndTaxCost element as a ProjPrice row in that
        /// group.
        /// </summary>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentId = 0;

            //增加分组
            int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colsWithValuesGroup = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            colsWithValuesGroup["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            colsWithValuesGroup["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);
            colsWithValuesGroup["ProjectID"] = Utility.GetSQLStringForNullable(1);            
            colsWithValuesGroup["Name"] = Utility.GetSQLStringForNullable("规费税金");

            string strSQL = Utility.GetInsertSql("计价程序组_汇总", colsWithValuesGroup);
            m_listSqlite.Add(strSQL);
            // After the increment, the counter minus one is the group just written, and its items
            // get it as GroupID.
            m_int计价程序分组表临时ID++;


            int int计价程序分组 = m_int计价程序分组表临时ID-1;
            // n序号 is shared by ref through the recursion, so XH runs depth-first over the whole
            // tree. A parent A with children A1 and A2, followed by B, gives A 1, A1 2, A2 3, B 4.
            int n序号 = 1;
            ImportProjectData_Item_GFSJ(elementDWGC, qdrootElement.ChildNodes, int计价程序分组, intParentId, ref n序号);
        }
        /// <summary>
        /// Unlike the bill and measure walks, there is no element-name filter: every child node
        /// becomes a ProjPrice row and is recursed into when it has children. Each row takes
        /// m_int计价程序明细表临时ID, which is advanced here, and children get the counter minus one as
        /// ParentNodeID.
        /// </summary>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;
                
                    ImportProjectData_Item_GFSJ_One(elementDWGC, itemElement, int计价程序分组, intParentID,ref n序号);

                    n序号++;
                    m_int计价程序明细表临时ID++;

                    if (itemElement.HasChildNodes)
                    {
                        int intItemf = m_int计价程序明细表临时ID - 1;
                        ImportProjectData_Item_GFSJ(elementDWGC, itemElement.ChildNodes, int计价程序分组, intItemf,ref n序号);
                    }
                
            }
        }

        /// <summary>
        /// 导入一条计算程序数据
        /// </summary>
        /// <param name="itemElement"></param>
        private void ImportProjectData_Item_GFSJ_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID,ref int n序号)
        {
            // Writes one ProjPrice row. CostBase is stored twice: as a nullable number in
            // BaseRate, and as text in JSJC and JSJC_EXP.
            string strCode = Utility.ImportElement(itemElement, "OrdCode");
            string strProjectName = Utility.ImportElement(itemElement, "Name");
            double? dblRate = Utility.ImportElement_Double(itemElement, "CostRate");
            double? dblBase = Utility.ImportElement_Double(itemElement, "CostBase");
            double? dblToal = Utility.ImportElement_Double(itemElement, "Total");

            string strCosBase = Utility.ImportElement(itemElement, "CostBase");
            string strRemark = Utility.ImportElement(itemElement, "Remark");
            string strCosBaseSM = Utility.ImportElement(itemElement, "CostBaseSM");

            string strFYDH = "";
            string strXXJC = "";
            // FYDH is "GF" for a RegulateItem and "SJ" for a TaxItem directly under
            // RegulateTaxTable; every other row gets an empty code.
            if (itemElement.ParentNode.Name == "RegulateTaxTable")
            {
                switch (itemElement.Name)
                {
                    case "RegulateItem":
                        strXXJC = "GF";
                        break;
                    case "TaxItem":
                        strXXJC = "SJ";
                        break;
                }
            }


            int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");
            colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);//序号	，根据清单的顺序排序
            colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            colsWithValues["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            colsWithValues["XH"] = Utility.GetSQLStringForNullable(n序号);
            colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);//单位工程ID	，当前清单属于那个单位工程
            colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);//父ID
            colsWithValues["BH"] = Utility.GetSQLStringForNullable(strCode);//项目编号	，可以为用户自己修改的清单编号
            
            colsWithValues["FYMC"] = Utility.GetSQLStringForNullable(strProjectName);//名称
            colsWithValues["FYDH"] = Utility.GetSQLStringForNullable(strXXJC);//费用代号
            colsWithValues["FL"] = Utility.GetSQLStringForNullable(dblRate);//费率

            colsWithValues["BaseRate"] = Utility.GetSQLStringForNullable(dblBase);//计算基础
            colsWithValues["JSJC"] = Utility.GetSQLStringForNullable(strCosBase);//计算基础
            colsWithValues["JSJC_EXP"] = Utility.GetSQLStringForNullable(strCosBase);//计算基础表达式
            colsWithValues["FYSZ"] = Utility.GetSQLStringForNullable(dblToal);//费用金额

            colsWithValues["JSJC_SM"] = Utility.GetSQLStringForNullable(strCosBaseSM);//基数说明
            colsWithValues["FYSM"] = Utility.GetSQLStringForNullable(strRemark);//说明备注

            string strSQL = Utility.GetInsertSql("ProjPrice", colsWithValues);
            m_listSqlite.Add(strSQL);

            
        }
        #endregion

        #region 费用汇总程序组
        /// <summary>
        /// Adds a group row with an empty name and imports the Summary tree into it. It then
        /// updates this unit's BIDUNITPROJ row with the accumulated Sum_QTFY and the total-price
        /// formula. The two flags are reset before the walk because Get更新合价段 sets them as rows are
        /// read. Afterwards the formula field gains "+AQWMSGF" only when both flags ended true, and
        /// loses it otherwise. Trace: with both flags set, the default formula ends in
        /// "Sum_QTFY+AQWMSGF"; a later unit without them gets the suffix removed again.
        /// </summary>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentId = 0;
            
            //增加分组
            int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colsWithValuesGroup = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            colsWithValuesGroup["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            colsWithValuesGroup["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);
            colsWithValuesGroup["ProjectID"] = Utility.GetSQLStringForNullable(1);
            colsWithValuesGroup["Name"] = Utility.GetSQLStringForNullable("");

            string strSQL = Utility.GetInsertSql("计价程序组_汇总", colsWithValuesGroup);
            m_listSqlite.Add(strSQL);
            m_int计价程序分组表临时ID++;


            int int计价程序分组 = m_int计价程序分组表临时ID - 1;
            int n序号 = 1;

            // Collects the Total of every CostKind 32 row in the tree, counting missing totals as
            // 0.
            double n专业工程暂估价 = 0;
            is措施项目费是其他措施项目费 = false;
            is列出安全文件施工费 = false;

            ImportProjectData_Item_Summary(elementDWGC, qdrootElement.ChildNodes, int计价程序分组, intParentId, ref n序号, ref n专业工程暂估价);
            //单位工程总价-专业工程暂估价-规费-税金
            Dictionary<string, string> colWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> colValue = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            string strFeildSumQTFY = "Sum_QTFY";
            //强制专业工程暂估价将专业工程费用存储到费用分组里
            colValue[strFeildSumQTFY] = Utility.GetSQLStringForNullable(n专业工程暂估价);
            if(is措施项目费是其他措施项目费 && is列出安全文件施工费)
            {
                if(!str单位工程总造价组成公式.Contains("+AQWMSGF"))
                {
                    str单位工程总造价组成公式 = str单位工程总造价组成公式 + "+AQWMSGF";
                }
            }
            else
            {
                if(str单位工程总造价组成公式.Contains("+AQWMSGF"))
                {
                    str单位工程总造价组成公式 = str单位工程总造价组成公式.Replace("+AQWMSGF","");
                }
            }
            // The formula is a field, so the value written here is also the starting point for the
            // next unit's Summary import.
            colValue["TotalPriceExpr"] = Utility.GetSQLStringForNullable(str单位工程总造价组成公式);

            // Only the row of the current unit is updated, matched by its ID.
            colWhere["ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);
            strSQL = Utility.GetUpdateSql("BIDUNITPROJ", colValue, colWhere);
            m_listSqlite.Add(strSQL);
        }

        /// <summary>
        /// 费用汇总程序分组
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdXmlNodeList"></param>
        /// <param name="int计价程序分组"></param>
        /// <param name="intParentID"></param>
        /// <param name="n序号"></param>
        /// <param name="d计入总报价的其它费用"></param>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            // Uses the same depth-first walk and numbering as the 规费税金 tree, with no name filter,
            // carrying the Sum_QTFY total by ref through every level.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;

                ImportProjectData_Item_Summary_One(elementDWGC, itemElement, int计价程序分组, intParentID,ref n序号, ref d计入总报价的其它费用);

                n序号++;
                m_int计价程序明细表临时ID++;

                if (itemElement.HasChildNodes)
                {
                    int intItemf = m_int计价程序明细表临时ID - 1;
                    ImportProjectData_Item_Summary(elementDWGC, itemElement.ChildNodes, int计价程序分组, intItemf, ref n序号, ref d计入总报价的其它费用);
                }
            }
        }

        /// <summary>
        /// 导入一条计算程序数据
        /// </summary>
        /// <param name="itemElement"></param>
        private void ImportProjectData_Item_Summary_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            // Writes one ProjPrice row, then maps CostKind to a BIDUNITPROJ column through
            // Get更新合价段. A non-empty column other than Sum_QTFY gets its own UPDATE of this unit's
            // row with the row's Total; CostKind 12 with Total 3500 sets GF to 3500. A repeated
            // CostKind queues several updates, and the last one queued wins. Sum_QTFY rows add to
            // the caller's total instead, and unmapped kinds update nothing.
            string strCode = Utility.ImportElement(itemElement, "CostCode"); //费用代码
            string strProjectName = Utility.ImportElement(itemElement, "Name");//Name 费用名称
            double? dblRate = Utility.ImportElement_Double(itemElement, "CostRate");// CostRate 费率
            // CostKind defaults to 0, which has no mapping in Get更新合价段.
            int intCostKind = Utility.ImportElement(itemElement, "CostKind", 0);
            string strCosBase = Utility.ImportElement(itemElement, "CostBase");// CostBase 基数/取费基础
            double? dblToal = Utility.ImportElement_Double(itemElement, "Total");// Total费用金额
            bool bNoncompetitiveCost = Utility.ImportElement(itemElement, "NoncompetitiveCost", false);

            string strCosBase_1 = Utility.ImportElement(itemElement, "CostBase");// CostBase 基数表达式明细
            string strRemark = Utility.ImportElement(itemElement, "Remark");// 备注
            string strCosBaseSM = Utility.ImportElement(itemElement, "CostBaseSM");// CostBaseSM 基数说明

            string str费用代号 = "";
            // CostKind 14 is the only case that sets a fee code; every other row gets an empty
            // FYDH.
            if (intCostKind == 14)
            {
                str费用代号 = "ZJJ";//投标文件的名称需要发生变化！
            }
            int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");
            colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);//序号	，根据清单的顺序排序
            colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            colsWithValues["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            colsWithValues["XH"] = Utility.GetSQLStringForNullable(n序号);
            colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);//单位工程ID	，当前清单属于那个单位工程
            colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);//父ID
            colsWithValues["BH"] = Utility.GetSQLStringForNullable(strCode);//项目编号	，可以为用户自己修改的清单编号

            colsWithValues["FYMC"] = Utility.GetSQLStringForNullable(strProjectName);//名称
            colsWithValues["FYDH"] = Utility.GetSQLStringForNullable(str费用代号);//费用代号
            colsWithValues["FL"] = Utility.GetSQLStringForNullable(dblRate);//费率

            colsWithValues["BaseRate"] = Utility.GetSQLStringForNullable(strCosBase);//计算基础表达式
            colsWithValues["JSJC"] = Utility.GetSQLStringForNullable(strCosBase_1);//计算基础
            colsWithValues["JSJC_EXP"] = Utility.GetSQLStringForNullable(strCosBase_1);//计算基础表达式
            colsWithValues["FYSZ"] = Utility.GetSQLStringForNullable(dblToal);//费用金额
            colsWithValues["CostKind"] = Utility.GetSQLStringForNullable(intCostKind);//费用类型
            colsWithValues["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(bNoncompetitiveCost);//是否不可竞争费

            colsWithValues["JSJC_SM"] = Utility.GetSQLStringForNullable(strCosBaseSM);//基数说明
            colsWithValues["FYSM"] = Utility.GetSQLStringForNullable(strRemark);//说明备注

            string strSQL = Utility.GetInsertSql("ProjPrice", colsWithValues);
            m_listSqlite.Add(strSQL);

            //构造暂估价 - 以及其他
            Dictionary<string, string> colWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> colValue = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // Called for every row, so its side effects on the two flags happen during the walk,
            // before the caller adjusts the formula.
            string strFeild专业工程暂估价 = Get更新合价段(intCostKind, strProjectName);
            if (!string.IsNullOrEmpty(strFeild专业工程暂估价))
            {
                if (strFeild专业工程暂估价 !="Sum_QTFY")
                {
                    colValue[strFeild专业工程暂估价] = Utility.GetSQLStringForNullable(dblToal);

                    colWhere["ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);
                    strSQL = Utility.GetUpdateSql("BIDUNITPROJ", colValue, colWhere);
                    m_listSqlite.Add(strSQL);
                }
                else
                {
                    d计入总报价的其它费用 += ( dblToal == null ? 0.0 : (double)dblToal.Value);
                }
            }
            

        }

        /// <summary>
        /// Returns the BIDUNITPROJ column that a Summary CostKind updates, or "" for unmapped
        /// kinds: 0, 6, 7, 14, 20, 29 to 31 and anything above 32. Kinds 10 and 18 both map to
        /// VZ_JRG. It also sets two instance flags: kind 15 sets is列出安全文件施工费, and kind 22 sets
        /// is措施项目费是其他措施项目费 when the name contains "其他". Neither flag is ever cleared here.
        /// </summary>
        public string Get更新合价段(int inCostKind, string str费用名称)
        {
            switch (inCostKind)
            {
                case 1:     return "RGF";
                case 2:     return "CLF";
                case 3:     return "JXF";
                case 4:     return "GLF";
                case 5:     return "LR";
                case 8:     return "Sum_QDF";
                case 9:     return "Sum_CSF";
                case 10:    return "VZ_JRG";
                case 11:    return "QTXMF";
                case 12:    return "GF";
                case 13:    return "SJ";
                case 15:
                    is列出安全文件施工费 = true;
                    return "AQWMSGF";
                case 16:    return "ZLJE";
                case 17:    return "ZYGCZGJFY";
                case 18:    return "VZ_JRG";
                case 19:    return "VZ_ZCBFWF";
                case 21:    return "JSCSF";
                case 22:
                    if (str费用名称.Contains("其他"))
                        is措施项目费是其他措施项目费 = true;
                    return "QTCSF";
                case 23:    return "RGF_JS";
                case 24:    return "CLF_JS";
                case 25:    return "JXF_JS";
                case 26:    return "RGF_ZZ";
                case 27:    return "CLF_ZZ";
                case 28:    return "JXF_ZZ";
                case 32:    return "Sum_QTFY";// 包含专业工程暂估价的内容
                default:    return "";     
            }
        }
        #endregion
        #endregion

        #region 导入人材机汇总表
        /// <summary>
        /// Writes one MAINMATERIAL row per child, copying each child's values in document order.
        /// </summary>
        private  void ImportUnitProjectData_MainMaterial(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                    XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;

                    ImportProjectData_MainMaterial_One(elementDWGC, itemdataElement, i + 1);
            }
        }

        /// <summary>
        /// 导入单个主材信息
        /// 
        /// </summary>
        /// <param name="itemdataElement"></param>
        private void ImportProjectData_MainMaterial_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            // Rate and Rate2 are unit prices despite the dblMCQuantity name, and Number is the
            // quantity. Price and PRICE2 are each unit price times Number, rounded by DoubleRound
            // to 合价计算的小数位数 (2) places; Rate 12.5 and Number 4 give a Price of 50.
            string strMCCode = Utility.ImportElement(itemdataElement, "Code");
            String strMCName = Utility.ImportElement(itemdataElement, "Name");
            String strMCStandard = Utility.ImportElement(itemdataElement, "Spec");
            String strMCUnit = Utility.ImportElement(itemdataElement, "Unit");
            int CostKind = Utility.ImportElement(itemdataElement, "CostKind", 1);
            double? dblMCQuantity = Utility.ImportElement_Double(itemdataElement, "Rate");
            double? dblMCPrice123 = Utility.ImportElement_Double(itemdataElement, "Rate2");
            String strMCRemark = Utility.ImportElement(itemdataElement, "Remark");
            double? dblMCQuantity123 = Utility.ImportElement_Double(itemdataElement, "Number");
            String strBrand = Utility.ImportElement(itemdataElement, "Brand");
            Boolean IsPriceCeiling = false;
            String strPlace = Utility.ImportElement(itemdataElement, "Place");
            double? dblFXXS = Utility.ImportElement_Double(itemdataElement, "FXXS");
            double? dblFBDJ = Utility.ImportElement_Double(itemdataElement, "FBDJ");
            string strRCJCode = Utility.ImportElement(itemdataElement, "RCJCode");
            bool isBottomCelling = Utility.ImportElement(itemdataElement, "IsBottomCelling", false);
            double? dblBottomPrice = Utility.ImportElement_Double(itemdataElement, "BottomPrice");
            String strPriceSource = Utility.ImportElement(itemdataElement, "PriceSource");

            int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("MAINMATERIAL");
            colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);//唯一标识
            colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);

            colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);
            colsWithValues["Ord"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);//序号
            colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(0);//父项
            colsWithValues["MATCODE"] = Utility.GetSQLStringForNullable(strMCCode);
            colsWithValues["MATNAME"] = Utility.GetSQLStringForNullable(strMCName);
            colsWithValues["TYPESPECS"] = Utility.GetSQLStringForNullable(strMCStandard);
            colsWithValues["UNIT"] = Utility.GetSQLStringForNullable(strMCUnit);
            colsWithValues["UNITPRICE"] = Utility.GetSQLStringForNullable(dblMCQuantity);
            colsWithValues["UNITPRICE2"] = Utility.GetSQLStringForNullable(dblMCPrice123);
            colsWithValues["NUMBER"] = Utility.GetSQLStringForNullable(dblMCQuantity123);
            colsWithValues["IsPriceCeiling"] = Utility.GetSQLStringForNullable(IsPriceCeiling);
            // Lifted nullable multiplication gives null when either the price or the quantity is
            // missing, and that null is what DoubleRound receives.
            colsWithValues["Price"] = Utility.GetSQLStringForNullable(Utility.DoubleRound(dblMCQuantity * dblMCQuantity123, 合价计算的小数位数));
            colsWithValues["PRICE2"] = Utility.GetSQLStringForNullable(Utility.DoubleRound(dblMCPrice123 * dblMCQuantity123, 合价计算的小数位数));
            colsWithValues["QUOMATCODE"] = Utility.GetSQLStringForNullable(strRCJCode);
            colsWithValues["Brand"] = Utility.GetSQLStringForNullable(strBrand);
            colsWithValues["PLACE"] = Utility.GetSQLStringForNullable(strPlace);
            colsWithValues["交货方式"] = Utility.GetSQLStringForNullable("");
            colsWithValues["送达地点"] = Utility.GetSQLStringForNullable("");
            colsWithValues["质量档次"] = Utility.GetSQLStringForNullable("");
            colsWithValues["FXXS"] = Utility.GetSQLStringForNullable(dblFXXS);
            colsWithValues["FBDJ"] = Utility.GetSQLStringForNullable(dblFBDJ);
            colsWithValues["PriceSource"] = Utility.GetSQLStringForNullable(strPriceSource);
            colsWithValues["Remark"] = Utility.GetSQLStringForNullable(strMCRemark);

            string strSQL = Utility.GetInsertSql("MAINMATERIAL", colsWithValues);
            m_listSqlite.Add(strSQL);

            m_int主材材料临时ID++;
        }

        /// <summary>
        /// 导入发包人甲供材料
        /// </summary>
        /// <param name="qdrootElement"></param>
        private void ImportUnitProjectData_JGCL(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Writes one Item_JGCL row per child of EmployerExamMaterial, in document order and
            // with no name filter.
            int nXH = 0;
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;

                ImportProjectData_JGCL_One(elementDWGC, itemdataElement, i + 1);
            }
        }

        /// <summary>
        /// 导入单个甲供材料信息
        /// 
        /// </summary>
        /// <param name="itemdataElement"></param>
        private void ImportProjectData_JGCL_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            // Values are copied as read: Rate becomes UNITPRICE, Quantity NUMBER and Total Price,
            // without Price being recomputed. Brand is stored in Plant, and ZLDJ and GYSJ are left
            // blank.
            string strMCCode = Utility.ImportElement(itemdataElement, "Code");
            String strMCName = Utility.ImportElement(itemdataElement, "Name");
            String strMCStandard = Utility.ImportElement(itemdataElement, "Spec");
            String strMCUnit = Utility.ImportElement(itemdataElement, "Unit");

            int? intMCCostKind = Utility.ImportElementInt(itemdataElement, "CostKind");
            double? dblMCQuantity = Utility.ImportElement_Double(itemdataElement, "Rate");
            double? dblMCPrice = Utility.ImportElement_Double(itemdataElement, "Total");
            String strMCRemark = Utility.ImportElement(itemdataElement, "Remark");

            double? dblMCNumber = Utility.ImportElement_Double(itemdataElement, "Quantity");
            String strMCBrand = Utility.ImportElement(itemdataElement, "Brand");
            String strMCPlace = Utility.ImportElement(itemdataElement, "Place");
            String strJHFS = Utility.ImportElement(itemdataElement, "JHFS");
            String strSDDD = Utility.ImportElement(itemdataElement, "SDDD");

            int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_JGCL");
            colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);//唯一标识
            colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);

            colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);
            colsWithValues["Ord"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);//序号
            colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(0);//父项
            colsWithValues["MATCODE"] = Utility.GetSQLStringForNullable(strMCCode);
            colsWithValues["MATNAME"] = Utility.GetSQLStringForNullable(strMCName);
            colsWithValues["TYPESPECS"] = Utility.GetSQLStringForNullable(strMCStandard);
            colsWithValues["UNIT"] = Utility.GetSQLStringForNullable(strMCUnit);
            colsWithValues["UNITPRICE"] = Utility.GetSQLStringForNullable(dblMCQuantity);
            colsWithValues["NUMBER"] = Utility.GetSQLStringForNullable(dblMCNumber);
            colsWithValues["Price"] = Utility.GetSQLStringForNullable(dblMCPrice);
            colsWithValues["Plant"] = Utility.GetSQLStringForNullable(strMCBrand);//厂家
            colsWithValues["PLACE"] = Utility.GetSQLStringForNullable(strMCPlace);

            colsWithValues["JHFS"] = Utility.GetSQLStringForNullable(strJHFS);//交货方式
            colsWithValues["SDDD"] = Utility.GetSQLStringForNullable(strSDDD);//送达地点
            colsWithValues["ZLDJ"] = Utility.GetSQLStringForNullable("");
            colsWithValues["GYSJ"] = Utility.GetSQLStringForNullable("");

            colsWithValues["Remark"] = Utility.GetSQLStringForNullable(strMCRemark);

            string strSQL = Utility.GetInsertSql("Item_JGCL", colsWithValues);
            m_listSqlite.Add(strSQL);
            m_int发包人供应材料临时ID++;
        }

        /// <summary>
        /// 导入不计税设备费材料
        /// 
        /// </summary>
        /// <param name="qdrootElement"></param>
        private void ImportUnitProjectData_EquipmentDutyFree(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Writes one EquipmentDutyFree row per child, copying Code, Name, Total and Remark and
            // leaving Spec and Unit blank.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;

                ImportProjectData_EquipmentDutyFree_One(elementDWGC, itemdataElement, i + 1);
            }
        }

        /// <summary>
        /// 导入单个不计税设备费信息
        /// 
        /// </summary>
        /// <param name="itemdataElement"></param>
        private void ImportProjectData_EquipmentDutyFree_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string strMCCode = Utility.ImportElement(itemdataElement, "Code");
            String strMCName = Utility.ImportElement(itemdataElement, "Name");
            double? dblMCPrice = Utility.ImportElement_Double(itemdataElement, "Total");
            String strMCRemark = Utility.ImportElement(itemdataElement, "Remark");

            int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("EquipmentDutyFree");
            colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int不计税设备费表临时ID);//唯一标识
            colsWithValues["Ord"] = Utility.GetSQLStringForNullable(m_int不计税设备费表临时ID);//序号
            colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int不计税设备费表临时ID);

            colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);
            colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(0);//父项
            colsWithValues["Code"] = Utility.GetSQLStringForNullable(strMCCode);
            colsWithValues["FeeName"] = Utility.GetSQLStringForNullable(strMCName);
            colsWithValues["Spec"] = Utility.GetSQLStringForNullable("");
            colsWithValues["Unit"] = Utility.GetSQLStringForNullable("");
            colsWithValues["Price"] = Utility.GetSQLStringForNullable(dblMCPrice);
            colsWithValues["Remark"] = Utility.GetSQLStringForNullable(strMCRemark);

            string strSQL = Utility.GetInsertSql("EquipmentDutyFree", colsWithValues);
            m_listSqlite.Add(strSQL);
            m_int不计税设备费表临时ID++;
        }
        #endregion

        #region 导入人材机汇总表
        /// <summary>
        /// 导入条码数据
        /// 
        /// </summary>
        /// <param name="qdrootElement"></param>
        private void ImportUnitProjectData_RCJHZ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Makes two passes over the ResourceItem children. The first builds a Resource object
            // into resourceMap and writes the RCJHZ row for each item, which also fills the
            // file-ID to new-ID map. The second writes the composition rows of items that have
            // children. The split lets a composition refer to a resource listed later in the file,
            // because each usage is translated through that map and dropped when absent.
            int nXH = 0;
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if(itemdataElement.Name=="ResourceItem")
                {
                    Resource resource = new Resource(itemdataElement);
                    // Dictionary.Add throws ArgumentException on a repeated resource.ID, so
                    // resource IDs must be unique within one Resource element.
                    resourceMap.Add(resource.ID,resource);
                    ImportUnitProjectData_RCJHZ_One(elementDWGC, itemdataElement, i + 1);
                }
            }
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemdataElement.Name == "ResourceItem" && itemdataElement.HasChildNodes)
                {
                    ImportUnitProjectData_RCJHZ_PB(elementDWGC, itemdataElement);
                }
            }
        }

        /// <summary>
        /// 导入单个条码信息
        /// 
        /// </summary>
        /// <param name="elementDWGC">单位工程对象</param>
        /// <param name="resourceElement">Resource条目</param>
        /// <param name="nXH">序号</param>
        private void ImportUnitProjectData_RCJHZ_One(XmlElement elementDWGC, XmlElement resourceElement, int nXH)
        {
            // Writes one RCJHZ row and registers it twice. One entry is by element, for the
            // composition pass; the other is by the file's ResourceID within this unit, for norm
            // usages and compositions. A repeated ResourceID maps to the later row. Rate becomes
            // UNITPRICE, Quantity NUMBER, Addup PRICE, CostKind CATEGORY and MainMaterialFlag
            // isZYCL.
            string strRCJHZCode = Utility.ImportElement(resourceElement, "Code");
            string strRCJHZName = Utility.ImportElement(resourceElement, "Name");
            string strRCJHZUnit = Utility.ImportElement(resourceElement, "Unit");
            string strRCJHZStandard = Utility.ImportElement(resourceElement, "Spec");
            double? dblRCJHZQuantity = Utility.ImportElement_Double(resourceElement, "Quantity");
            double? dblRCJHZDPrice = Utility.ImportElement_Double(resourceElement, "Rate");
            double? dblRCJHZTotalPrice = Utility.ImportElement_Double(resourceElement, "Addup");
            String strRemark = Utility.ImportElement(resourceElement, "Remark");
            // A missing ResourceID reads as 0 and is registered under key 0.
            int intRCJHZLX = Utility.ImportElement(resourceElement, "ResourceID", 0);
            int? CostKind = Utility.ImportElementInt(resourceElement, "CostKind");
            // CostKind.Value throws InvalidOperationException when the item has no CostKind, so
            // every ResourceItem must carry one.
            QuantityItemType intKind = (QuantityItemType)CostKind.Value;
            String strProducingArea = Utility.ImportElement(resourceElement, "ProducingArea");
            string Supplier = Utility.ImportElement(resourceElement, "Supplier");
            int? Provider = Utility.ImportElementInt(resourceElement, "Provider");
            string StandardCode = Utility.ImportElement(resourceElement, "StandardCode");
            string NormLibrary = Utility.ImportElement(resourceElement, "NormLibrary");
            bool IsMainMaterial = Utility.ImportElement(resourceElement, "MainMaterialFlag", false);

            int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ");
            m_dic人材机汇总表新ID[resourceElement] = m_int人材机汇总表临时IID;
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程人材机汇总表新旧ID字典[elementDWGC] = new Dictionary<int, int>();
            }
            m_dic单位工程人材机汇总表新旧ID字典[elementDWGC][intRCJHZLX] = m_int人材机汇总表临时IID;

            colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);//唯一标识
            colsWithValues["Ord"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);//序号
            colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);

            colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);
            colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(0);//父项
            colsWithValues["MATCODE"] = Utility.GetSQLStringForNullable(strRCJHZCode);
            colsWithValues["MATNAME"] = Utility.GetSQLStringForNullable(strRCJHZName);
            colsWithValues["TYPESPECS"] = Utility.GetSQLStringForNullable(strRCJHZStandard);
            colsWithValues["Unit"] = Utility.GetSQLStringForNullable(strRCJHZUnit);
            colsWithValues["UNITPRICE"] = Utility.GetSQLStringForNullable(dblRCJHZDPrice);
            colsWithValues["NUMBER"] = Utility.GetSQLStringForNullable(dblRCJHZQuantity);
            colsWithValues["PRICE"] = Utility.GetSQLStringForNullable(dblRCJHZTotalPrice);
            colsWithValues["ProducingArea"] = Utility.GetSQLStringForNullable(strProducingArea);
            colsWithValues["Supplier"] = Utility.GetSQLStringForNullable(Supplier);
            colsWithValues["StandardCode"] = Utility.GetSQLStringForNullable(StandardCode);
            colsWithValues["NormLibrary"] = Utility.GetSQLStringForNullable(NormLibrary);
            colsWithValues["Provider"] = Utility.GetSQLStringForNullable(Provider);
            colsWithValues["CATEGORY"] = Utility.GetSQLStringForNullable(CostKind);
            colsWithValues["isZYCL"] = Utility.GetSQLStringForNullable(IsMainMaterial);
            colsWithValues["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            string strSQL = Utility.GetInsertSql("RCJHZ", colsWithValues);
            m_listSqlite.Add(strSQL);

            m_int人材机汇总表临时IID++;
        }

        /// <summary>
        /// 导入单个条码消耗明细
        /// 
        /// </summary>
        /// <param name="elementDWGC">单位工程旧对象</param>
        /// <param name="qdrootElement">Resource的资源明细（Pb消耗标准）的旧对象</param>
        private void ImportUnitProjectData_RCJHZ_PB(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Only ResourceItems written by the first pass are registered, so an unregistered
            // element is skipped. Otherwise each ResourceUsage child becomes one RCJHZ_PB row,
            // with RCJID set to this item's new ID.
            if (!m_dic人材机汇总表新ID.ContainsKey(qdrootElement)) return;

            int nodeParentID = m_dic人材机汇总表新ID[qdrootElement];
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemdataElement.Name == "ResourceUsage")
                {
                    ImportUnitProjectData_RCJHZ_PB_One(elementDWGC, nodeParentID, itemdataElement, i + 1);
                }
            }
        }

        /// <summary>
        /// 导入单个条码工料机含量信息
        /// </summary>
        ///  <param name="elementDWGC">单位工程旧对象</param>
        ///  <param name="nodeParentID">Resource的资源明细（Pb消耗标准）的旧对象</param>
        ///  <param name="resourceElement">Resource下的子节点</param>
        ///  <param name="nXH">序号</param>
        private void ImportUnitProjectData_RCJHZ_PB_One(XmlElement elementDWGC, int nodeParentID, XmlElement resourceElement, int nXH)
        {
            // A missing Usage is parsed as "0"; decimal.Parse throws FormatException for text that
            // is not a number.
            decimal? dblRCJHZPBQuantity = decimal.Parse(Utility.ImportElement(resourceElement, "Usage", "0"));
            int intRCJHZPBIndex = Utility.ImportElement(resourceElement, "ResourceID", 0);

            // A usage whose ResourceID is not in this unit's map writes nothing. The ResourceID
            // column holds the translated new ID, not the file's value.
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }
            Dictionary<int, int> dictdbID = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (!dictdbID.ContainsKey(intRCJHZPBIndex))
                return;

            int intNewDWGCID = m_dic单位工程对应新ID字典[elementDWGC];
            
            Dictionary<string, string> colsWithValues = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ_PB");
            colsWithValues["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);//人材机配比的ID
            colsWithValues["Ord"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);//序号
            colsWithValues["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);

            colsWithValues["RCJID"] = Utility.GetSQLStringForNullable(nodeParentID);
            colsWithValues["ResourceID"] = Utility.GetSQLStringForNullable(dictdbID[intRCJHZPBIndex]);
            colsWithValues["Unit_ID"] = Utility.GetSQLStringForNullable(intNewDWGCID);
            colsWithValues["ParentNodeID"] = Utility.GetSQLStringForNullable(0);//父项
            colsWithValues["Usage"] = Utility.GetSQLStringForNullable(dblRCJHZPBQuantity);

            string strSQL = Utility.GetInsertSql("RCJHZ_PB", colsWithValues);
            m_listSqlite.Add(strSQL);

            m_int人材机汇总配材料消耗表临时IID++;
        }
        #endregion

        /// <summary>
        /// Maps DomainType values 1 to 10 to fixed codes and returns any other value unchanged: 2
        /// gives 3, 7 gives 99, 11 gives 11 and 0 gives 0.
        /// </summary>
        public static int Convert工程专业2商务标(int nDomainType)
        {
            if (nDomainType == 1)
            {
                return 1;
            }
            else if (nDomainType == 2)
            {
                return 3;
            }
            else if (nDomainType == 3)
            {
                return 4;
            }
            else if (nDomainType == 4)
            {
                return 5;
            }
            else if (nDomainType == 5)
            {
                return 12;
            }
            else if (nDomainType == 6)
            {
                return 17;
            }
            else if (nDomainType == 7)
            {
                return 99;
            }
            else if (nDomainType == 8)
            {
                return 18;
            }
            else if (nDomainType == 9)
            {
                return 16;
            }
            else if (nDomainType == 10)
            {
                return 11;
            }
            else
            {
                return nDomainType;
            }
        }


        /// <summary>
        /// Written to BidFile.QdUnitPriceExpr; its terms name Item_Main unit-price columns.
        /// </summary>
        private string str综合单价组成公式 = "UnitRGF+UnitCLF+UnitJXF+UnitGLF+UnitLR+UnitRisk";
        /// <summary>
        /// The Summary import adds or drops "+AQWMSGF" here, and the result is written to
        /// BIDUNITPROJ.TotalPriceExpr for each unit.
        /// </summary>
        private string str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+GF+SJ+Sum_QTFY";//在BIDUNITPROJ中没有找到“其他项目费用”，所以改成了Sum_QTFY
        /// <summary>
        /// Written to both ZBS_EBSVersion and AppVer in BidFile.
        /// </summary>
        private string str导入代码版本号 = "1.0.0.211124";

        /// <summary>
        /// Keyed by resource ID. It holds the resources of the Resource element being processed,
        /// and the norm import reads it to price resource rows.
        /// </summary>
        private Dictionary<int?, Resource> resourceMap = new Dictionary<int?, Resource>();
        /// <summary>
        /// XmlElement does not override equality, so this and the other element-keyed maps match by
        /// node identity, and lookups only succeed with nodes from the same loaded document. This
        /// map ties each project node to its BIDUNITPROJ ID and is filled once per import.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程对应新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// These per-unit maps tie bill, measure and other-item elements to their new IDs and are
        /// cleared at the start of each unit.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程分部分项新ID字典 = new Dictionary<XmlElement, int>();
        private Dictionary<XmlElement, int> m_dic单位工程技术组织措施新ID字典 = new Dictionary<XmlElement, int>();
        private Dictionary<XmlElement, int> m_dic单位工程其他项目新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Per unit, the last element recorded for each other-item type. It is not cleared between
        /// units, since each unit has its own entry.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>> m_dic单位工程其他项目类型字典 = new Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>>();
        /// <summary>
        /// Maps each ResourceItem element to its RCJHZ ID, used by the composition pass.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic人材机汇总表新ID = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Per unit, the file's ResourceID to the new RCJHZ ID. Norm usages and compositions are
        /// dropped when their ResourceID has no entry.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<int, int>> m_dic单位工程人材机汇总表新旧ID字典 = new Dictionary<XmlElement, Dictionary<int, int>>();
        private int m_XH = 1;
        /// <summary>
        /// Decimal places for the MAINMATERIAL amounts.
        /// </summary>
        private int 合价计算的小数位数 = 2;
        /// <summary>
        /// Statements wait here until FlushPool2 sends them to the database; ReadXmlFile is the
        /// only place that clears the list explicitly.
        /// </summary>
        private List<string> m_listSqlite = new List<string>();
        private MideVan.BillConvert.DataBase.SqliteDatabase m_sqliteDatabase = null;
        /// <summary>
        /// Set by Get更新合价段 during the Summary walk and reset at its start. Both flags must be true
        /// for "+AQWMSGF" to stay in the total formula.
        /// </summary>
        private bool is措施项目费是其他措施项目费 = false;
        private bool is列出安全文件施工费 = false;
    }
}
