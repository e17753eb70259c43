/*
 * Converts a bid-section XML document whose root is 标段 into SQL INSERT and UPDATE statements for a
 * SQLite database that is created for each import. ImportInterfaceData stores the caller's
 * standard and file kind, creates and opens the database, and hands the file to OpenXmlFile.
 * ReadXmlFile validates the root with CheckValid and writes the 标段/单项工程/单位工程 tree into
 * BIDUNITPROJ, recording each element's new ID. It then visits those elements in that order to
 * import bill items, measures, other items, material tables and fee tables, and finally updates
 * BidFile and Bid_InviteShow. Every writer appends SQL text to the shared m_listSqlite queue,
 * which goes to FlushPool2 after each section, while row IDs come from hand-incremented counters
 * and parent links from dictionaries keyed by XmlElement.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.SqliteToJson;
using Utility = MideVan.BillConvert.DataBase.Utility;
using ApiUtility = MideVan.BillConvert.API.Utility;

namespace MideVan.BillConvert.BillInterfacelToSqlite.贵州建设工程接口标书
{
    /// <summary>
    /// Import_Base implementation for this exchange format. All working state lives in instance
    /// fields that every method shares. Apart from m_int临时ID, which SaveBidStructure resets, the ID
    /// counters are only ever incremented here. IDs therefore keep rising across all project nodes
    /// of one import instead of restarting per unit project.
    /// </summary>
    public class ImportXml : Import_Base
    {
        #region 私有变量
        /// <summary>
        /// Unit-price composition expression written into BidFile.QdUnitPriceExpr. It adds up the
        /// six per-unit cost columns (UnitRGF through UnitRisk) that the bill-item and measure
        /// writers fill from the XML.
        /// </summary>
        private string str综合单价组成公式 = "UnitRGF+UnitCLF+UnitJXF+UnitGLF+UnitLR+UnitRisk";
        /// <summary>
        /// Total-cost expression written into each BIDUNITPROJ row's TotalPriceExpr by the summary
        /// import. That import appends or strips the +AQWMSGF term in place, so the field keeps the
        /// form left by the previous project node until the next node changes it.
        /// </summary>
        private string str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+GF+SJ+Sum_QTFY";
        /// <summary>
        /// Importer version string that UpdateProjectData_BaseInfo stores in BidFile as both
        /// ZBS_EBSVersion and AppVer.
        /// </summary>
        private string str导入代码版本号 = "1.0.0.230213";

        /// <summary>
        /// Maps each 标段, 单项工程 and 单位工程 element to its BIDUNITPROJ ID. SaveBidStructure fills it in
        /// document pre-order, ImportAllDWGCData walks it in that insertion order, and every row
        /// writer reads it to fill Unit_ID. It is never cleared between nodes, and indexing it with
        /// an element that was not saved throws KeyNotFoundException.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程对应新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Maps each 分部 or 清单 element to its Item_Main ID so ImportUnitProjectData_Item_Main_GCNR
        /// can link 定额子目 and 人材机含量 rows to their parent. ImportUnitProjectData clears this and the
        /// other per-node dictionaries below at the start of every project node.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程分项分项新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Maps each measure element to its ITEM_MEASURE ID, used in the same way with LX 1. The 技术
        /// pass and the 组织 pass both write into it.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程技术组织措施新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Maps each 其他列项 element to its Item_Other ID. The detail writers read it back to fill
        /// QDID, which links a detail row to its master row.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程其他项目新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// For each project node, holds the last 其他列项 element seen for each NodeType. The detail
        /// importers use it to find the master row for 暂列金额, 材料设备0, 专业工程0, 总包服务0 and 计日工0.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>> m_dic单位工程其他项目类型字典 = new Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>>();
        /// <summary>
        /// Maps each 人材机 element to its RCJHZ ID. The 配合比 pass reads it to fill RCJID for the mix
        /// being described.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic人材机汇总表新ID = new Dictionary<XmlElement, int>();
        /// <summary>
        /// For each project node, maps the XML 工料机ID of each 人材机 to its new RCJHZ ID. 配合比 rows and
        /// 定额子目 usage rows resolve resource references through it and are skipped when the ID is
        /// absent. If a 工料机ID appears twice, the later mapping is kept.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<int, int>> m_dic单位工程人材机汇总表新旧ID字典 = new Dictionary<XmlElement, Dictionary<int, int>>();

        /// <summary>
        /// Running Ord value shared by many writers. Each section resets it to 1 before writing, so
        /// Ord restarts per section. Recursive writers keep incrementing it through nested levels,
        /// so children follow their parents in one continuous sequence.
        /// </summary>
        private int m_XH = 1;
        /// <summary>
        /// 临时ID，为了简化导入没有使用自动ID编号，只是手动增加
        /// </summary>
        private int m_int临时ID = 1;
        /// <summary>
        /// Per-table ID counters. Each writer stamps the current value into ID (often UIIndex as
        /// well), and it or its caller increments the counter after the row is queued. The
        /// recursive walkers take "counter minus one" right after that increment as the ID of the
        /// row just written and pass it down as the parent.
        /// </summary>
        private int m_int分部分项临时ID = 1;
        private int m_int技术组织措施临时ID = 1;
        private int m_int其他项目临时ID = 1;
        private int m_int其他项目明细项临时ID = 1;
        private int m_int发包人供应材料临时ID = 1;
        private int m_int主材材料临时ID = 1;
        private int m_int计价程序分组表临时ID = 1;
        private int m_int计价程序明细表临时ID = 1;
        private int m_int人材机汇总表临时IID = 1;
        private int m_int人材机汇总配材料消耗表临时IID = 1;
        private int m_int清单工料分析表临时ID = 1;
        private int m_int清单定额子目分析表临时ID = 1;
        private int m_int清单定额子目含量分析表临时ID = 1;
        private int m_int接口工程信息表临时IID = 1;

        /// <summary>
        /// ID counters for the two review tables, which are imported only from the 标段 node.
        /// </summary>
        private int m_int评审材料设备表临时ID = 1;
        private int m_int评审清单措施表临时ID = 1;
        /// <summary>
        /// Queue of SQL statement texts. Writers only append to it, and the import methods pass it
        /// to FlushPool2 after each section. ReadXmlFile clears it once before the first statement.
        /// </summary>
        private List<string> m_listSqlite = new List<string>();
        /// <summary>
        /// Opened by ImportInterfaceData over the file CreateSqlite produced. It supplies the
        /// per-table default column dictionaries and executes the queued SQL.
        /// </summary>
        private SqliteDatabase m_sqliteDatabase = null;

        /// <summary>
        /// Flags that decide whether the total-cost expression carries +AQWMSGF. The summary import
        /// clears both before it walks a 费用汇总表.
        /// </summary>
        private bool is措施项目费是其他措施项目费 = false;
        private bool is列出安全文件施工费 = false;

        /// <summary>
        /// Stored by ImportInterfaceData before the XML is read. CheckValid, SaveBidStructure and
        /// UpdateProjectData_BaseInfo branch on the file kind, and the interface standard selects
        /// the Config version and text and fills SasaXmlID.
        /// </summary>
        private Enum接口标准 m_enum清单接口标准;
        private Enum大采购文件类型 m_emun清单文件类型;

        #endregion
        #region 公开的接口

        /// <summary>
        /// Entry point. Returns 0 when OpenXmlFile reports success and 1 otherwise, and closes the
        /// SQLite connection on both paths. The standard and file kind are stored first because the
        /// reading code takes them from the fields rather than from parameters, and the database is
        /// created and opened before the XML is opened, so it is ready before any row is queued.
        /// </summary>
        public override int ImportInterfaceData(string strFileName, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile)
        {
            m_enum清单接口标准 = enum清单接口标准;
            m_emun清单文件类型 = emun清单文件类型;

            CreateSqlite(strSqliteFile);
            this.m_sqliteDatabase = new SqliteDatabase(strSqliteFile, "", false);

            if (OpenXmlFile(strFileName) == true)
            {
                if (m_sqliteDatabase != null)
                {
                    m_sqliteDatabase.CloseConnection();
                }
                return 0;
            }
            else
            {
                if (m_sqliteDatabase != null)
                {
                    m_sqliteDatabase.CloseConnection();
                }
                return 1;
            }
        }

        #endregion
        #region 公开的检查函数
        /// <summary>
        /// Public pre-import check. Loads the file into the inherited xmlDoc and validates its root
        /// element. XmlDocument.Load throws on a missing or malformed file, and this method does
        /// not catch that exception.
        /// </summary>
        public override bool CheckValid(string str接口文件, Enum大采购文件类型 emun清单文件类型)
        {
            xmlDoc = new XmlDocument();
            xmlDoc.Load(str接口文件);
            XmlElement rootElement = xmlDoc.DocumentElement;

            return this.CheckValid(rootElement, emun清单文件类型);
        }
        /// <summary>
        /// Stops at the first failed check and returns false after setting m_readxmlFileSucc to
        /// false and m_readErrorInfo to a message. The checks run in this order: root name 标段, the
        /// expected 标准名称, a non-empty 标准版本号, the version comparison, the 文件类型 code for the
        /// requested kind, and the party element for that kind. Only the root-name failure is also
        /// written to the log.
        /// </summary>
        private bool CheckValid(XmlElement rootElement, Enum大采购文件类型 emun清单文件类型)
        {
            if (rootElement.Name != "标段")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "不可识别的接口文件！";
                Logger.AddLog(this.GetType().FullName + "[CheckValid]" + "rootElement.Name =[" + rootElement.Name + "]" + "不可识别的接口文件！", null);
                return false;
            }
            string szStandName = ApiUtility.ImportElement(rootElement, "标准名称", "");
            if (szStandName != "贵州省建设工程造价数据交换标准")
            {
                this.m_readxmlFileSucc = false;
                this.m_readErrorInfo = "您选择的不是贵州省造价软件数据接口文件，请在计价软件新建工程时选择贵州省模板生成接口文件重新导入！！";
                return false;
            }
            string szStandVer = ApiUtility.ImportElement(rootElement, "标准版本号", "");
            if (string.IsNullOrEmpty(szStandVer))
            {
                this.m_readxmlFileSucc = false;
                this.m_readErrorInfo = "您选择的不是贵州省接口文件，请在计价软件新建工程时选择贵州省模板生成接口文件重新导入！！";
                return false;
            }
            //选择的贵州交换标准为2.2及2.2以上版本
            if (szStandVer.CompareTo("2.2") < 0)
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "请选择正确的交换数据文件，需要标准版本号大于等于2.2的文件！";
                return false;
            }
            // Required file-type codes: 工程量清单 needs "1", 工程量清单报价 needs "2", and 工程量清单招控报价 needs
            // "3"; 全费用报价 has no code check. Because the kind-specific branches run first, an empty
            // 文件类型 combined with one of those three kinds reports that kind's message instead of
            // the unknown-type message.
            string szFileType = ApiUtility.ImportElement(rootElement, "文件类型");
            if (emun清单文件类型 == Enum大采购文件类型.工程量清单 && szFileType != "1")
            {
                this.m_readxmlFileSucc = false;
                this.m_readErrorInfo = "您需要导入的是工程量清单接口，请选择正确的工程量清单接口！";
                return false;
            }
            else if (emun清单文件类型 == Enum大采购文件类型.工程量清单报价 && szFileType != "2")
            {
                this.m_readxmlFileSucc = false;
                this.m_readErrorInfo = "您需要导入的是清单报价接口，请选择正确的清单报价接口！";
                return false;
            }
            else if (emun清单文件类型 == Enum大采购文件类型.工程量清单招控报价 && szFileType != "3")
            {
                this.m_readxmlFileSucc = false;
                this.m_readErrorInfo = "您需要导入的是清单控制价接口，请选择正确的清单控制价接口！";
                return false;
            }
            else if (emun清单文件类型 == Enum大采购文件类型.未知 || string.IsNullOrEmpty(szFileType))
            {
                this.m_readxmlFileSucc = false;
                this.m_readErrorInfo = "未知文件类型，请确认导入的工程量清单还是报价信息！";
                return false;
            }
            // The requested kind decides which party element must exist: 招标信息 for 工程量清单, 投标信息 for
            // 工程量清单报价, and 控制价信息 for both 工程量清单招控报价 and 全费用报价. The other party elements may be
            // absent.
            XmlElement tenderElement = rootElement.SelectSingleNode("招标信息") as XmlElement;
            XmlElement biderElement = rootElement.SelectSingleNode("投标信息") as XmlElement;
            XmlElement controlelement = rootElement.SelectSingleNode("控制价信息") as XmlElement;
            if (emun清单文件类型 == Enum大采购文件类型.工程量清单 && tenderElement == null)
            {
                this.m_readxmlFileSucc = false;
                this.m_readErrorInfo = "招标信息为空，请选择正确的工程量清单接口！";
                return false;
            }
            else if (emun清单文件类型 == Enum大采购文件类型.工程量清单报价 && biderElement == null)
            {
                this.m_readxmlFileSucc = false;
                this.m_readErrorInfo = "投标信息为空，请选择正确的清单报价接口！";
                return false;
            }
            else if ((emun清单文件类型 == Enum大采购文件类型.工程量清单招控报价 || emun清单文件类型 == Enum大采购文件类型.全费用报价) && controlelement == null)
            {
                this.m_readxmlFileSucc = false;
                this.m_readErrorInfo = "控制价信息为空，请选择正确的清单控制价接口！";
                return false;
            }
            int nJjMode = ApiUtility.ImportElement(rootElement, "计价模式", 1);
            int nTaxType = ApiUtility.ImportElement(rootElement, "计税方式", 1);
            bool isFullCost = false;
            if (emun清单文件类型 == Enum大采购文件类型.未知)
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "未知文件类型，请确认导入的工程量清单还是报价信息！";
                return false;
            }
            else if (isFullCost)
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "暂不支持全费用清单计价模板接口，请选择正确接口！";
                return false;
            }
            return true;
        }
        #endregion
        #region 公开的ReadXml函数
        /// <summary>
        /// Converts the loaded document in three flushed stages: the project tree, the content of
        /// every project node, then the 标段 header data. CheckValid runs again here against the kind
        /// stored by ImportInterfaceData. Any exception is caught, its message stored in
        /// m_readErrorInfo, logged together with the stack trace, and the result flag set to false.
        /// The flag becomes true only after all three stages finish.
        /// </summary>
        protected override void ReadXmlFile(XmlDocument theXmlDoc)
        {
            XmlElement rootElement = theXmlDoc.DocumentElement;
            if (CheckValid(rootElement, m_emun清单文件类型) == false)
            {
                m_readxmlFileSucc = false;
                return;
            }
            try
            {

                #region 导入项目（标段）
                // The queue starts empty, and the DELETE is queued ahead of the structure inserts,
                // so BIDUNITPROJ receives only this file's tree in this batch.
                m_listSqlite.Clear();
                string sql = "Delete From BIDUNITPROJ";
                this.m_listSqlite.Add(sql);
                // SaveBidStructure also fills m_dic单位工程对应新ID字典. The next stage depends entirely on
                // that dictionary to know which nodes to import and which Unit_ID to stamp on
                // their rows.
                this.SaveBidStructure(rootElement);
                this.m_sqliteDatabase.FlushPool2(m_listSqlite,false);
                #endregion

                #region 导入工程结构
                // A false result stops the import before the header update. Exceptions thrown
                // inside the node import reach the catch block below.
                if (ImportAllDWGCData() == false)
                {
                    m_readxmlFileSucc = false;
                    return;
                }
                this.m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                #endregion
                #region 标段基本信息导入
                // The header update runs last. It reads only root attributes and the party
                // element, so it does not depend on the per-node dictionaries.
                if (UpdateProjectData_BaseInfo(rootElement) == false)
                {
                    m_readxmlFileSucc = false;
                    return;
                }
                // This final flush is the only one in the import that passes true as the second
                // argument.
                this.m_sqliteDatabase.FlushPool2(m_listSqlite,true);
                #endregion
            }
            catch (Exception e)
            {
                m_readErrorInfo = e.Message;
                Logger.AddLog(this.GetType().FullName + "[ReadXmlFile]" + "执行异常：" + e.Message + Environment.NewLine + e.StackTrace, null);
                m_readxmlFileSucc = false;
                return;
            }
            m_readxmlFileSucc = true;
        }
        //按 从项目（标段）开始到单位工程顺序导入  【注意】m_int临时ID  m_dic单位工程对应新ID字典的顺序
        private bool ImportAllDWGCData()
        {
            bool bSuccess = true;
            foreach (var item in m_dic单位工程对应新ID字典)
            {
                XmlElement elementDWGC = item.Key;
                // All three branches make the same call. ImportUnitProjectData switches on the
                // element name itself to choose what to read.
                if (elementDWGC.Name == "单位工程")
                {
                    bSuccess = this.ImportUnitProjectData(elementDWGC);
                }
                else if (elementDWGC.Name == "单项工程")
                {
                    bSuccess = this.ImportUnitProjectData(elementDWGC);
                }
                else if (elementDWGC.Name == "标段")
                {
                    bSuccess = this.ImportUnitProjectData(elementDWGC);
                }
            }
            return bSuccess;
        }
        #endregion
        #region 项目（招标书）基本信息导入

        /// <summary>
        /// Numbers the project tree depth-first. The 标段 gets ID 1 with parent 0, and its 单项工程 and
        /// 单位工程 children follow. Example: a 标段 holding one 单项工程 with two 单位工程 produces IDs 1, 2, 3,
        /// 4 with parents 0, 1, 2, 2, and the ID dictionary lists them in that order.
        /// </summary>
        private void SaveBidStructure(XmlElement rootElement)
        {
            m_int临时ID = 1;//标段从1开始，单项工程、单位工程从2开始
            int intParentID = 0;
            SaveBidStructure标段工程One(rootElement, intParentID);
            // Incrementing first and then subtracting one gives the ID just assigned to the 标段.
            // The recursive walkers use the same pattern to obtain the parent ID for the next
            // level.
            m_int临时ID++;
            int intNewParentID = m_int临时ID - 1;
            //项目（标段）下的单项工程、单位工程
            SaveBidStructure单项工程(rootElement.ChildNodes, intNewParentID);
        }
        /// <summary>
        /// Walks one level of children. A 单项工程 is saved and then recursed into with its own ID as
        /// the parent; a 单位工程 is saved without recursion. Any other element name is passed over
        /// without consuming an ID.
        /// </summary>
        private void SaveBidStructure单项工程(XmlNodeList xmlNodeList, int intParentID)
        {
            foreach (XmlElement element in xmlNodeList)
            {
                if (element.Name == "单项工程")
                {
                    this.SaveBidStructure单项工程One(element, intParentID);
                    // The counter advances only after the row is queued, so intM is the ID of the
                    // 单项工程 just saved.
                    m_int临时ID++;
                    int intM = m_int临时ID - 1;
                    //递归下级
                    this.SaveBidStructure单项工程(element.ChildNodes, intM);
                }
                //单位工程
                else if (element.Name == "单位工程")
                {
                    this.SaveBidStructure单位工程One(element, intParentID, 工程节点类型.单位工程);
                    m_int临时ID++;
                }
            }
        }

        /// <summary>
        /// Writes the root as a BIDUNITPROJ row of node type 标段.
        /// </summary>
        private void SaveBidStructure标段工程One(XmlElement elementDWGC, int intParentID)
        {
            this.SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.标段);
        }
        /// <summary>
        /// Writes a 单项工程 as a BIDUNITPROJ row of node type 单项工程.
        /// </summary>
        private void SaveBidStructure单项工程One(XmlElement elementDWGC, int intParentID)
        {
            this.SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.单项工程);
        }

        /// <summary>
        /// Queues one BIDUNITPROJ insert and records elementDWGC against the current m_int临时ID; the
        /// caller advances the counter afterwards. The same value fills UIIndex, ID, ZB_ID and
        /// Unit_ID. Code and name come from different attributes per node type: 项目编号 and 项目名称 for
        /// 标段, only 单项工程名称 (with an empty code) for 单项工程, and 单位工程编号 and 单位工程名称 for 单位工程.
        /// </summary>
        private void SaveBidStructure单位工程One(XmlElement elementDWGC, int intParentID, 工程节点类型 enum工程节点类型)
        {
            string strProjCode = "";
            string strProjName = "";
            if (enum工程节点类型 == 工程节点类型.标段)
            {
                strProjCode = ApiUtility.ImportElement(elementDWGC, "项目编号", "");
                strProjName = ApiUtility.ImportElement(elementDWGC, "项目名称", "");
            }
            else if (enum工程节点类型 == 工程节点类型.单项工程)
            {
                strProjCode = "";
                strProjName = ApiUtility.ImportElement(elementDWGC, "单项工程名称", "");
            }
            else if (enum工程节点类型 == 工程节点类型.单位工程)
            {
                strProjCode = ApiUtility.ImportElement(elementDWGC, "单位工程编号", "");
                strProjName = ApiUtility.ImportElement(elementDWGC, "单位工程名称", "");
            }
            // 专业 defaults to 1 when absent and then goes through Convert工程专业2商务标. A 专业 of 6 is
            // therefore stored in ZYLB as 12, and every other value is stored unchanged.
            int nDomainType = ApiUtility.ImportElement(elementDWGC, "专业", 1);
            nDomainType = Convert工程专业2商务标(nDomainType);
            double? fTotalPrice = ApiUtility.ImportElement_Double(elementDWGC, "金额");
            double? qt_UnComp = 0;
            Dictionary<string, string> dic存储值;
            //添加标记
            this.m_dic单位工程对应新ID字典[elementDWGC] = m_int临时ID;
            dic存储值 = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");
            dic存储值["UIIndex"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dic存储值["ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dic存储值["ZB_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dic存储值["Unit_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dic存储值["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic存储值["ProjCode"] = Utility.GetSQLStringForNullable(strProjCode);
            dic存储值["ProjName"] = Utility.GetSQLStringForNullable(strProjName);
            dic存储值["ItemType"] = Utility.GetSQLStringForNullable((int)enum工程节点类型);
            dic存储值["ZYLB"] = Utility.GetSQLStringForNullable(nDomainType);
            // For the 标段, TotalPrice comes from the party element chosen by file kind: 投标总价 for
            // 工程量清单报价, 控制价总价 for 工程量清单招控报价 and 全费用报价, and 0 for 工程量清单. If that party element is
            // missing, TotalPrice keeps whatever GetNotNullColWithDefaulValue returned. Other
            // nodes take their own 金额 attribute, which may be null.
            if (enum工程节点类型 == 工程节点类型.标段)
            {
                XmlElement partyInfo = null;
                if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单)
                    partyInfo = elementDWGC.SelectSingleNode("招标信息") as XmlElement;
                else if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单报价)
                    partyInfo = elementDWGC.SelectSingleNode("投标信息") as XmlElement;
                else if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单招控报价 || m_emun清单文件类型 == Enum大采购文件类型.全费用报价)
                    partyInfo = elementDWGC.SelectSingleNode("控制价信息") as XmlElement;
                if (partyInfo != null)
                {
                    double fLotPrice = 0;
                    if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单)
                    {
                    }
                    else if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单报价)
                        fLotPrice = ApiUtility.ImportElement(partyInfo, "投标总价", 0d);
                    else if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单招控报价 || m_emun清单文件类型 == Enum大采购文件类型.全费用报价)
                        fLotPrice = ApiUtility.ImportElement(partyInfo, "控制价总价", 0d);

                    dic存储值["TotalPrice"] = Utility.GetSQLStringForNullable(fLotPrice);
                }
            }
            else
            {
                dic存储值["TotalPrice"] = Utility.GetSQLStringForNullable(fTotalPrice);
            }
            // QT_UnComp is always written as 0 for every node type.
            dic存储值["QT_UnComp"] = Utility.GetSQLStringForNullable(qt_UnComp);
            string sqlIn项目 = Utility.GetInsertSql("BIDUNITPROJ", dic存储值);
            this.m_listSqlite.Add(sqlIn项目);
        }
        /// <summary>
        /// Queues two UPDATEs for the bid as a whole. BidFile receives cover and bidder data,
        /// interface-standard names, the importer version, the Config UI data and the unit-price
        /// expression. Bid_InviteShow receives the project code and name and the tenderer and agent
        /// names. Both UPDATEs are built with an empty key dictionary, and the method always
        /// returns true.
        /// </summary>
        private bool UpdateProjectData_BaseInfo(XmlElement rootElement)
        {
            Dictionary<string, string> dic存储值 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dic主键条件值 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dic更新值 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dic主键条件值2 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            //标段基本信息表 
            #region 封面信息
            string strProjCode = ApiUtility.ImportElement(rootElement, "项目编号");
            string strProjName = ApiUtility.ImportElement(rootElement, "项目名称");
            string strStandName = ApiUtility.ImportElement(rootElement, "标准名称");
            string strStandVer = ApiUtility.ImportElement(rootElement, "标准版本号");
            int nFileType = ApiUtility.ImportElement(rootElement, "文件类型", 0); //0-招标文件;1--投标文件;2--招标控制价
            string interfaceCode = "";

            bool isFullCost = false;
            int nBillStd = 2013;
            清单规范标准 bill_std = (清单规范标准)nBillStd;
            int? calcTaxType = ApiUtility.ImportElementInt(rootElement, "计税模式");
            double fTotalPrice = 0;
            string strInviteBid = "";
            string strLegalRepre = "";
            string strAgent = "";
            string strAgentRepre = "";
            XmlElement partyInfo = null;
            // The nFileType read from the file is replaced by 0, 1 or 2 according to the requested
            // kind. Only the 未知 kind would keep the value read above, and CheckValid rejects that
            // kind before this method runs.
            if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单)
            {
                partyInfo = rootElement.SelectSingleNode("招标信息") as XmlElement;
                nFileType = 0;
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单报价)
            {
                partyInfo = rootElement.SelectSingleNode("投标信息") as XmlElement;
                // For this kind, CheckValid has already required 投标信息, so partyInfo is present
                // when 投标总价 is read. The same holds for 控制价信息 in the next branch.
                fTotalPrice = ApiUtility.ImportElement(partyInfo, "投标总价", 0d);
                nFileType = 1;
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单招控报价 || m_emun清单文件类型 == Enum大采购文件类型.全费用报价)
            {
                partyInfo = rootElement.SelectSingleNode("控制价信息") as XmlElement;
                fTotalPrice = ApiUtility.ImportElement(partyInfo, "控制价总价", 0d);
                nFileType = 2;
            }
            // Without a party element, every bidder column below, including TotalPrice, is left
            // out of dic存储值. Only the fixed and standard columns that follow are then updated.
            if (partyInfo != null)
            {
                strInviteBid = ApiUtility.ImportElement(partyInfo, "招标人");
                // The agent name comes from 招标咨询人 for bid quotations and from 造价咨询人 for every
                // other kind.
                if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单报价)
                    strAgent = ApiUtility.ImportElement(partyInfo, "招标咨询人");
                else
                    strAgent = ApiUtility.ImportElement(partyInfo, "造价咨询人");
                strLegalRepre = ApiUtility.ImportElement(partyInfo, "招标法定代表或授权人");
                strAgentRepre = ApiUtility.ImportElement(partyInfo, "造价咨询法定代表或授权人");
                string szGenSoftName = ApiUtility.ImportElement(partyInfo, "软件名称");
                string szGenSoftVersion = ApiUtility.ImportElement(partyInfo, "软件版本");
                string szGenSoftVendor = ApiUtility.ImportElement(partyInfo, "软件提供商");
                string szEntprsBidID = ApiUtility.ImportElement(partyInfo, "加密锁号");
                string szCPU_SN = ApiUtility.ImportElement(partyInfo, "CPU");
                string szCDSN = ApiUtility.ImportElement(partyInfo, "物理地址MAC");
                string szIDE_SN = ApiUtility.ImportElement(partyInfo, "硬盘序列号");
                string strEntPrsName = ApiUtility.ImportElement(partyInfo, "投标人");
                string strTotalNote = ApiUtility.ImportElement(partyInfo, "投标人总说明");
                int nConstrDays = ApiUtility.ImportElement(partyInfo, "工期", 0);
                double? fBZJ = ApiUtility.ImportElement_Double(partyInfo, "投标保证金");
                string strZLCN = ApiUtility.ImportElement(partyInfo, "质量承诺");
                string dblx = ApiUtility.ImportElement(partyInfo, "担保类型", "");
                double? qt_UnComp = 0;
                string strBidLegalRepre = ApiUtility.ImportElement(partyInfo, "投标人法人或其授权人");
                string dwfzr = ApiUtility.ImportElement(partyInfo, "项目经理");

                dic存储值["EntPrsName"] = Utility.GetSQLStringForNullable(strEntPrsName);
                dic存储值["TotalPrice"] = Utility.GetSQLStringForNullable(fTotalPrice);
                // GQ and BZJ are stored through ToString(). A missing 投标保证金 leaves fBZJ null, and
                // a null nullable's ToString() gives an empty string.
                dic存储值["GQ"] = Utility.GetSQLStringForNullable(nConstrDays.ToString());
                dic存储值["BZJ"] = Utility.GetSQLStringForNullable(fBZJ.ToString());
                dic存储值["ZLCN"] = Utility.GetSQLStringForNullable(strZLCN);
                dic存储值["DBLX"] = Utility.GetSQLStringForNullable(dblx);
                dic存储值["QT_UnComp"] = Utility.GetSQLStringForNullable(qt_UnComp);
                dic存储值["TotalNote"] = Utility.GetSQLStringForNullable(strTotalNote);
                dic存储值["CPU_SN"] = Utility.GetSQLStringForNullable(szCPU_SN);
                dic存储值["CDSN"] = Utility.GetSQLStringForNullable(szCDSN);
                dic存储值["IDE_SN"] = Utility.GetSQLStringForNullable(szIDE_SN);
                dic存储值["EntprsBidID"] = Utility.GetSQLStringForNullable(szEntprsBidID);
                dic存储值["GenSoftVersion"] = Utility.GetSQLStringForNullable(szGenSoftVersion);
                dic存储值["GenSoftName"] = Utility.GetSQLStringForNullable(szGenSoftName);
                dic存储值["LegalRepre"] = Utility.GetSQLStringForNullable(strBidLegalRepre);

                dic存储值["XMJL"] = Utility.GetSQLStringForNullable(dwfzr);
                // m_d总造价 receives the party total only when a party element was found. For 工程量清单
                // that total is 0.
                this.m_d总造价 = fTotalPrice;
            }
            // BidType 0, BillStd 2013, BidStatus 3 and IsFullCost false are written as fixed
            // values regardless of the file. InterfaceCode is always an empty string.
            dic存储值["BidType"] = Utility.GetSQLStringForNullable(0);
            dic存储值["FileType"] = Utility.GetSQLStringForNullable(nFileType);
            dic存储值["InterfaceCode"] = Utility.GetSQLStringForNullable(interfaceCode);
            dic存储值["BillStd"] = Utility.GetSQLStringForNullable(nBillStd);
            dic存储值["BidStatus"] = Utility.GetSQLStringForNullable(3);
            dic存储值["IsFullCost"] = Utility.GetSQLStringForNullable(isFullCost);
            dic存储值["CalcTaxType"] = Utility.GetSQLStringForNullable(calcTaxType);
            dic存储值["TBInterfaceStdName"] = Utility.GetSQLStringForNullable(strStandName);
            dic存储值["TBInterfaceStdVerson"] = Utility.GetSQLStringForNullable(strStandVer);
            dic存储值["ZBS_JK_StandardName"] = Utility.GetSQLStringForNullable(strStandName);
            dic存储值["ZBS_JK_Version"] = Utility.GetSQLStringForNullable(strStandVer);
            // UIVersion and UIConfig come from Config for the interface standard the caller chose,
            // not from the XML.
            dic存储值["UIVersion"] = Utility.GetSQLStringForNullable(Config.GetXmlVersion(m_enum清单接口标准));
            dic存储值["UIConfig"] = Utility.GetSQLStringForNullable(Config.GetXmlText(m_enum清单接口标准));
            dic存储值["ZBS_EBSVersion"] = Utility.GetSQLStringForNullable(this.str导入代码版本号);
            //导入代码版本号
            dic存储值["AppVer"] = Utility.GetSQLStringForNullable(this.str导入代码版本号);
            // SasaXmlID stores the numeric value of the interface-standard enum.
            dic存储值["SasaXmlID"] = Utility.GetSQLStringForNullable(((int)m_enum清单接口标准));
            dic存储值["QdUnitPriceExpr"] = Utility.GetSQLStringForNullable(this.str综合单价组成公式);
            string sqlUpd项目 = Utility.GetUpdateSql("BidFile", dic存储值, dic主键条件值);
            this.m_listSqlite.Add(sqlUpd项目);
            #endregion
            #region 招标人、招标代理
            // 项目编号 and 项目名称 are read from the root element, so they reach Bid_InviteShow whether
            // or not a party element exists.
            dic更新值["ProjCode"] = Utility.GetSQLStringForNullable(strProjCode);
            dic更新值["ProjName"] = Utility.GetSQLStringForNullable(strProjName);
            dic更新值["InviteBid"] = Utility.GetSQLStringForNullable(strInviteBid);
            dic更新值["LegalRepre"] = Utility.GetSQLStringForNullable(strLegalRepre);
            dic更新值["Agent"] = Utility.GetSQLStringForNullable(strAgent);
            dic更新值["AgentRepre"] = Utility.GetSQLStringForNullable(strAgentRepre);
            sqlUpd项目 = Utility.GetUpdateSql("Bid_InviteShow", dic更新值, dic主键条件值2);
            this.m_listSqlite.Add(sqlUpd项目);
            #endregion
            return true;
        }
        #endregion
        #region 项目（招标书）的附加信息[工程项目附加信息表 工程项目基本信息表]
        /// <summary>
        /// Stores 招标信息 attributes with ZTB 0. The 投标信息 and 控制价信息 wrappers below use ZTB 1 and 2.
        /// </summary>
        private void ImportUnitProjectData_工程项目招标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            this.Import附加信息表Sql(elementDWGC, baseinfoElement, 0);
        }

        /// <summary>
        /// Turns every XML attribute of baseinfoOne into one 工程信息 row. Name and VarName get the
        /// attribute name, Value its text, Unit_ID the owning node's BIDUNITPROJ ID, and ZTB the
        /// type passed in. UIIndex restarts at 1 per element, while ID continues the shared
        /// m_int接口工程信息表临时IID. Example: attributes A and B with the counter at 7 give rows (ID 7,
        /// UIIndex 1) and (ID 8, UIIndex 2). Child elements are not read.
        /// </summary>
        private void Import附加信息表Sql(XmlElement elementDWGC, XmlElement baseinfoOne, int int导入节点类型)
        {
            // Throws KeyNotFoundException if the owning node was not registered by
            // SaveBidStructure.
            int intparent = this.m_dic单位工程对应新ID字典[elementDWGC];
            int nXH = 1;
            foreach (XmlAttribute item in baseinfoOne.Attributes)
            {
                Dictionary<string, string> dic存储值 = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("工程信息");
                dic存储值["ID"] = Utility.GetSQLStringForNullable(this.m_int接口工程信息表临时IID);
                dic存储值["UIIndex"] = Utility.GetSQLStringForNullable(nXH);
                dic存储值["Name"] = Utility.GetSQLStringForNullable(item.Name);
                dic存储值["Value"] = Utility.GetSQLStringForNullable(item.Value);
                dic存储值["Type"] = Utility.GetSQLStringForNullable(0);
                dic存储值["VarName"] = Utility.GetSQLStringForNullable(item.Name);
                dic存储值["Unit_ID"] = Utility.GetSQLStringForNullable(intparent);
                dic存储值["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dic存储值["ZTB"] = Utility.GetSQLStringForNullable(int导入节点类型);
                string sqlIn工程信息=Utility.GetInsertSql("工程信息", dic存储值);
                this.m_listSqlite.Add(sqlIn工程信息);
                this.m_int接口工程信息表临时IID++;
                nXH++;
            }
        }

        private void ImportUnitProjectData_工程项目投标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            this.Import附加信息表Sql(elementDWGC, baseinfoElement,1);
        }

        private void ImportUnitProjectData_工程项目招标控制价信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {

            this.Import附加信息表Sql(elementDWGC, baseinfoElement, 2);
        }
        /// <summary>
        /// For 单项工程 and 单位工程 nodes, the node's own attributes are stored. ZTB is the numeric value
        /// of the requested file kind minus one.
        /// </summary>
        private void ImportUnitProjectData_单项工程基本信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            this.Import附加信息表Sql(elementDWGC, baseinfoElement, (int)this.m_emun清单文件类型 - 1);
        }
        private void ImportUnitProjectData_单位工程附加信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            this.Import附加信息表Sql(elementDWGC, baseinfoElement, (int)this.m_emun清单文件类型 - 1);
        }
        #endregion
        #region 项目（招标书）的附加信息


        /// <summary>
        /// Imports everything under one project node. The per-node dictionaries are cleared first
        /// because their entries belong to a single node, while the node-ID dictionary and all ID
        /// counters carry over. Attached info is imported and flushed before anything else. Every
        /// 人材机汇总 child is then handled in its own pass ahead of the other sections, so the 工料机ID
        /// map is complete before any later writer resolves resource IDs, whatever the document
        /// order.
        /// </summary>
        private bool ImportUnitProjectData(XmlElement elementDWGC)
        {
            #region  初始化二维字典
            m_dic单位工程分项分项新ID字典.Clear();
            m_dic单位工程技术组织措施新ID字典.Clear();
            m_dic单位工程其他项目新ID字典.Clear();
            m_dic单位工程其他项目类型字典.Clear();
            m_dic人材机汇总表新ID.Clear();
            m_dic单位工程人材机汇总表新旧ID字典.Clear();
            #endregion
            #region 项目（招标书）的附加信息
            // Only the 标段 reads its children as separate info tables. It is also the only node
            // whose review tables (评审清单措施表 and 评审材料设备表) are imported. Each child is tested against
            // all five names independently.
            if (elementDWGC.Name == "标段")
            {
                for (int nIndex = 0; nIndex < elementDWGC.ChildNodes.Count; nIndex++)
                {
                    XmlElement baseinfoElement = elementDWGC.ChildNodes[nIndex] as XmlElement;
                    if (baseinfoElement.Name == "投标信息")
                        this.ImportUnitProjectData_工程项目投标信息表(elementDWGC, baseinfoElement);
                    if (baseinfoElement.Name == "控制价信息")
                        this.ImportUnitProjectData_工程项目招标控制价信息表(elementDWGC, baseinfoElement);
                    if (baseinfoElement.Name == "招标信息")
                        this.ImportUnitProjectData_工程项目招标信息表(elementDWGC, baseinfoElement);
                    if (baseinfoElement.Name == "评审清单措施表")
                        this.ImportUnitProjectData_评审清单措施表(elementDWGC, baseinfoElement);
                    if (baseinfoElement.Name == "评审材料设备表")
                        this.ImportUnitProjectData_评审材料设备表(elementDWGC, baseinfoElement);
                }
            }
            else if (elementDWGC.Name == "单项工程")
            {
                this.ImportUnitProjectData_单项工程基本信息表(elementDWGC, elementDWGC);
            }
            else if (elementDWGC.Name == "单位工程")
            {
                this.ImportUnitProjectData_单位工程附加信息表(elementDWGC, elementDWGC);
            }
            this.m_sqliteDatabase.FlushPool2(m_listSqlite,false);
            #endregion
            #region 单位工程数据导入
            foreach (XmlElement item in elementDWGC.ChildNodes)
            {
                if (item.Name == "人材机汇总")
                {
                    // Ord restarts at 1 for the resource summary. The map of XML 工料机ID to new
                    // RCJHZ ID is built during this call.
                    this.m_XH = 1;
                    this.ImportUnitProjectData_RCJHZ(elementDWGC, item);
                    this.m_sqliteDatabase.FlushPool2(m_listSqlite,false);
                }
            }

            // The remaining sections are written in the document order of the node's children,
            // each followed by its own flush.
            foreach (XmlElement item in elementDWGC.ChildNodes)
            {
                if (item.Name == "分部分项")
                {
                    this.m_XH = 1;
                    this.ImportUnitProjectData_Item_Main(elementDWGC, item);
                    this.m_sqliteDatabase.FlushPool2(m_listSqlite,false);
                }
                else if (item.Name == "措施项目")
                {
                    this.m_XH = 1;
                    this.ImportUnitProjectData_Item_Measure(elementDWGC, item);
                    this.m_sqliteDatabase.FlushPool2(m_listSqlite,false);
                    this.m_XH = 1;
                    this.ImportUnitProjectData_Item_Measure_Other(elementDWGC, item);
                    this.m_sqliteDatabase.FlushPool2(m_listSqlite,false);
                }
                else if (item.Name == "其他项目")
                {
                    // Item_Other must run before Item_Other_Detail, because the detail writers
                    // find their master rows through the dictionaries Item_Other fills. Both run
                    // before the flush.
                    this.m_XH = 1;
                    this.ImportUnitProjectData_Item_Other(elementDWGC, item);
                    this.ImportUnitProjectData_Item_Other_Detail(elementDWGC, item);
                    this.m_sqliteDatabase.FlushPool2(m_listSqlite,false);
                }
                else if (item.Name == "甲供材料表")
                {
                    this.m_XH = 1;
                    this.ImportUnitProjectData_JGCL(elementDWGC, item);
                    this.m_sqliteDatabase.FlushPool2(m_listSqlite,false);
                }
                else if (item.Name == "费用汇总表")
                {
                    if (elementDWGC.Name == "单位工程")
                    {
                        this.ImportProjectData_Item_GFSJ(elementDWGC, item);
                        this.m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    }
                    this.ImportProjectData_Item_Summary(elementDWGC, item);
                    this.m_sqliteDatabase.FlushPool2(m_listSqlite,false);
                }
            }
            #endregion
            return true;
        }


        /// <summary>
        /// The 分部分项 tree starts at parent 0.
        /// </summary>
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;  //分部分项
            this.ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }
        /// <summary>
        /// Recursively writes 分部 and 清单 elements and skips any other element name. After each row
        /// the counter is advanced, and if the element has children, "counter minus one" becomes
        /// their parent. A 清单's 定额子目 and 人材机含量 children fail the name test here; they are written
        /// by the GCNR step inside ImportUnitProjectData_Item_Main_One.
        /// </summary>
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                if (itemmainElement.Name == "分部" || itemmainElement.Name == "清单")
                {
                    this.ImportUnitProjectData_Item_Main_One(elementDWGC, intParentID, itemmainElement);
                    this.m_int分部分项临时ID++;
                    if (itemmainElement.HasChildNodes)
                    {
                        int intM = this.m_int分部分项临时ID - 1;
                        this.ImportUnitProjectData_Item_Main(elementDWGC, itemmainElement.ChildNodes, intM);
                    }
                }
            }
        }

        /// <summary>
        /// Queues one Item_Main row for a 分部 (a title row) or a 清单, and registers the element's ID
        /// with the current counter value, which the caller advances afterwards. If the element has
        /// any child nodes, its 定额子目 and 人材机含量 children are then written with LX 0.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            //itemmainElement为分部或者清单
            string itemCode = "";
            string itemName = "";
            double? zgj = 0;
            double? price = 0;
            if (itemmainElement.Name == "分部")
            {
                itemCode = ApiUtility.ImportElement(itemmainElement, "序号");
                itemName = ApiUtility.ImportElement(itemmainElement, "名称");
            }
            else
            {
                itemCode = ApiUtility.ImportElement(itemmainElement, "清单编码");
                itemName = ApiUtility.ImportElement(itemmainElement, "名称");
            }
            // 项目特征 line breaks are normalised to CRLF. "a\nb" becomes "a\r\nb". Text that already
            // holds "a\r\nb" first becomes "a\r\r\nb" and is folded back to "a\r\nb" by the second
            // Replace.
            string itemFeature = ApiUtility.ImportElement(itemmainElement, "项目特征");
            itemFeature = itemFeature.Replace("\n", "\r\n");
            itemFeature = itemFeature.Replace("\r\r", "\r");
            string sysCode = "";
            int? seqCode = null;
            bool isTitle = false;
            // A 分部 keeps its whole code as SysCode and is marked as a title. A 清单 code longer than
            // three characters is split when its last three characters are accepted by Is字符串由数字组成:
            // "010101001001" gives SysCode "010101001" and SeqCode 1. A code of three characters
            // or fewer, or one whose tail is rejected, is kept whole, and SeqCode then stays null.
            if (itemmainElement.Name == "分部")
            {
                sysCode = itemCode;
                isTitle = true;
            }
            else
            {
                int nCodeLen = 3;
                if (itemCode.Length <= nCodeLen)
                {
                    sysCode = itemCode;
                    seqCode = null;
                }
                else
                {
                    sysCode = itemCode.Substring(0, itemCode.Length - nCodeLen);
                    string strRight3 = itemCode.Substring(itemCode.Length - nCodeLen, nCodeLen);
                    if (Is字符串由数字组成(strRight3))
                    {
                        seqCode = Convert.ToInt32(strRight3);
                    }
                    else
                    {
                        sysCode = itemCode;
                    }
                }
            }
            string unit = ApiUtility.ImportElement(itemmainElement, "单位");

            bool isCode = false;
            double? number = ApiUtility.ImportElement_Double(itemmainElement, "数量");

            bool isPriceCeiling = false;
            double? nltzg = 0;
            // The file's 单价 fills both UnitPrice and UserDefUnitPrice, and 合价 goes to Price.
            // TopUnitPrice and ZGJ are always 0, while the 材料暂估价 attribute goes to UnitZGJ.
            double? fbdj = ApiUtility.ImportElement_Double(itemmainElement, "单价");
            price = ApiUtility.ImportElement_Double(itemmainElement, "合价");
            double? unitrgf = ApiUtility.ImportElement_Double(itemmainElement, "人工费单价");
            double? unitclf = ApiUtility.ImportElement_Double(itemmainElement, "材料费单价");
            double? unitjxf = ApiUtility.ImportElement_Double(itemmainElement, "机械费单价");
            double? unitzcf = ApiUtility.ImportElement_Double(itemmainElement, "主材费单价");
            double? unitsbf = ApiUtility.ImportElement_Double(itemmainElement, "设备单价");
            double? unitglf = ApiUtility.ImportElement_Double(itemmainElement, "管理费单价");
            double? unitlr = ApiUtility.ImportElement_Double(itemmainElement, "利润单价");
            double? unitrisk = ApiUtility.ImportElement_Double(itemmainElement, "风险费单价");
            double? unitzgj = ApiUtility.ImportElement_Double(itemmainElement, "材料暂估价");
            string remark = ApiUtility.ImportElement(itemmainElement, "备注");
            // Unit_ID is the owning project node. PID and ParentNodeID both carry the tree parent
            // passed by the walker, which is 0 at the top level.
            int nParent = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> notNullColWithDefaulValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");
            this.m_dic单位工程分项分项新ID字典[itemmainElement] = this.m_int分部分项临时ID;
            notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int分部分项临时ID);
            notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int分部分项临时ID);
            notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
            notNullColWithDefaulValue["PID"] = Utility.GetSQLStringForNullable(intParentID);
            notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            notNullColWithDefaulValue["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            // 100 marks a title row and 101 an ordinary item. The measure writers use the same
            // codes.
            notNullColWithDefaulValue["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle ? 100 : 101);
            notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
            notNullColWithDefaulValue["SysCode"] = Utility.GetSQLStringForNullable(sysCode);
            notNullColWithDefaulValue["SeqCode"] = Utility.GetSQLStringForNullable(seqCode);
            notNullColWithDefaulValue["ItemCode"] = Utility.GetSQLStringForNullable(itemCode);
            notNullColWithDefaulValue["SysName"] = Utility.GetSQLStringForNullable(itemName);
            // The name is stored in SysName and the feature text in ItemName.
            notNullColWithDefaulValue["ItemName"] = Utility.GetSQLStringForNullable(itemFeature);
            notNullColWithDefaulValue["Unit"] = Utility.GetSQLStringForNullable(unit);
            // NumberExpr holds 数量 as text. A missing quantity gives an empty string from the
            // nullable's ToString(), while Number receives the null value.
            notNullColWithDefaulValue["NumberExpr"] = Utility.GetSQLStringForNullable(number.ToString());
            notNullColWithDefaulValue["Number"] = Utility.GetSQLStringForNullable(number);
            notNullColWithDefaulValue["ISEVALITEM"] = Utility.GetSQLStringForNullable(isCode);
            notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable(remark);
            notNullColWithDefaulValue["IsPriceCeiling"] = Utility.GetSQLStringForNullable(isPriceCeiling);

            notNullColWithDefaulValue["TopUnitPrice"] = Utility.GetSQLStringForNullable(nltzg);
            notNullColWithDefaulValue["UnitPrice"] = Utility.GetSQLStringForNullable(fbdj);
            notNullColWithDefaulValue["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(fbdj);
            notNullColWithDefaulValue["Price"] = Utility.GetSQLStringForNullable(price);
            notNullColWithDefaulValue["UnitRGF"] = Utility.GetSQLStringForNullable(unitrgf);
            notNullColWithDefaulValue["UnitCLF"] = Utility.GetSQLStringForNullable(unitclf);
            notNullColWithDefaulValue["UnitJXF"] = Utility.GetSQLStringForNullable(unitjxf);
            notNullColWithDefaulValue["UnitZCF"] = Utility.GetSQLStringForNullable(unitzcf);
            notNullColWithDefaulValue["UnitSBF"] = Utility.GetSQLStringForNullable(unitsbf);
            notNullColWithDefaulValue["UnitGLF"] = Utility.GetSQLStringForNullable(unitglf);
            notNullColWithDefaulValue["UnitLR"] = Utility.GetSQLStringForNullable(unitlr);
            notNullColWithDefaulValue["UnitRisk"] = Utility.GetSQLStringForNullable(unitrisk);
            notNullColWithDefaulValue["UnitZGJ"] = Utility.GetSQLStringForNullable(unitzgj);
            notNullColWithDefaulValue["ZGJ"] = Utility.GetSQLStringForNullable(zgj);
            string strSQL= Utility.GetInsertSql("Item_Main", notNullColWithDefaulValue);
            this.m_listSqlite.Add(strSQL);

            // m_XH advances before the children are written. The GCNR step numbers its rows with
            // its own local counters, but recursion into nested 分部 and 清单 continues m_XH, so Ord
            // numbers every 分部 and 清单 row of the section in pre-order.
            this.m_XH++;
            if (itemmainElement.ChildNodes.Count > 0)
            {
                this.ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 0);
            }
        }
        /// <summary>
        /// Writes the 定额子目 and 人材机含量 children of a bill or measure item against the parent's
        /// already-registered ID, chosen by int父清单类型. For 0 it looks in the 分部分项 dictionary and
        /// throws an Exception naming the element when the entry is absent. For 1 it indexes the
        /// measure dictionary, which throws KeyNotFoundException when absent. Any other value
        /// writes nothing.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_GCNR(XmlElement elementDWGC, XmlElement itemmainElement, int int父清单类型)
        {
            //int父清单类型：0--清单项，1--措施项
            int anChildNodeID = 0;

            if (int父清单类型 == 0)  //清单项
            {
                if (!m_dic单位工程分项分项新ID字典.ContainsKey(itemmainElement))
                    throw new Exception(itemmainElement.OuterXml + "不存在!" + elementDWGC.Name);
                anChildNodeID = this.m_dic单位工程分项分项新ID字典[itemmainElement];
            }

            else if (int父清单类型 == 1)     //措施项
            {
                anChildNodeID = this.m_dic单位工程技术组织措施新ID字典[itemmainElement];

            }
            else
            { return; }
            // Ord is numbered separately for 定额子目 rows and for 人材机含量 rows, both starting at 1 for
            // each parent. The called writers advance these counters by reference.
            int nRCJ序号 = 1;
            int nZM序号 = 1;
            //定额子目、人材机含量导入
            for (int jj = 0; jj < itemmainElement.ChildNodes.Count; jj++)
            {
                XmlElement normElement = itemmainElement.ChildNodes[jj] as XmlElement;
                if (normElement.Name == "定额子目")
                {
                    this.ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, ref nZM序号, normElement, anChildNodeID, int父清单类型);
                }
                else if (normElement.Name == "人材机含量")
                {
                    this.ImportUnitProjectData_Item_Main_工料机_One(elementDWGC, anChildNodeID, int父清单类型, ref nRCJ序号, normElement);
                }
            }
        }
        /// <summary>
        /// Queues one ITEM_MAIN_GCNR row linked to its parent through Item_MainID and LX. The
        /// unit-price breakdown (including total-measure, 规费, 税金 and other-fee unit prices) and the
        /// total-price breakdown are copied one to one from the XML, and 材料暂估价 is stored in ZGJ.
        /// nXH is the caller's 定额子目 sequence and is advanced by reference.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_定额子目_One(XmlElement elementDWGC, ref int nXH, XmlElement normElement, int int父清单ID, int int父清单类型)
        {
            //子目编码
            string normCode = ApiUtility.ImportElement(normElement, "定额编码");
            //子目名称
            string normName = ApiUtility.ImportElement(normElement, "名称");
            string unit = ApiUtility.ImportElement(normElement, "单位");
            double? number = ApiUtility.ImportElement_Double(normElement, "数量");
            //子目单价
            double? unitprice = ApiUtility.ImportElement_Double(normElement, "单价");
            //子目合价
            double? price = ApiUtility.ImportElement_Double(normElement, "合价");
            double? unitRGF = ApiUtility.ImportElement_Double(normElement, "人工费单价");
            double? unitCLF = ApiUtility.ImportElement_Double(normElement, "材料费单价");
            double? unitJXF = ApiUtility.ImportElement_Double(normElement, "机械费单价");
            double? unitZCF = ApiUtility.ImportElement_Double(normElement, "主材费单价");
            double? unitSBF = ApiUtility.ImportElement_Double(normElement, "设备费单价");
            double? unitGLF = ApiUtility.ImportElement_Double(normElement, "管理费单价");
            double? unitLR = ApiUtility.ImportElement_Double(normElement, "利润单价");
            double? unitRisk = ApiUtility.ImportElement_Double(normElement, "风险费单价");
            double? unitZZCSF = ApiUtility.ImportElement_Double(normElement, "总价措施单价");
            double? unitGF = ApiUtility.ImportElement_Double(normElement, "规费单价");
            double? unitSJ = ApiUtility.ImportElement_Double(normElement, "税金单价");
            double? unitQTF = ApiUtility.ImportElement_Double(normElement, "费用单价");
            double? RGF = ApiUtility.ImportElement_Double(normElement, "人工费合价");
            double? CLF = ApiUtility.ImportElement_Double(normElement, "材料费合价");
            double? JXF = ApiUtility.ImportElement_Double(normElement, "机械费合价");
            double? GLF = ApiUtility.ImportElement_Double(normElement, "管理费合价");
            double? LR = ApiUtility.ImportElement_Double(normElement, "利润合价");
            double? Risk = ApiUtility.ImportElement_Double(normElement, "风险费合价");
            double? unitzgj = ApiUtility.ImportElement_Double(normElement, "材料暂估价");
            string normRemark = ApiUtility.ImportElement(normElement, "备注");
            // Unit_ID is the owning project node; ParentNodeID is always 0 because 定额子目 rows are
            // not nested.
            int nParent = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR");
            notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int清单定额子目分析表临时ID);
            notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(nXH);
            notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int清单定额子目分析表临时ID);
            notNullColWithDefaulValue["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            notNullColWithDefaulValue["LX"] = Utility.GetSQLStringForNullable(int父清单类型);
            notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
            notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            notNullColWithDefaulValue["QUOTCODE"] = Utility.GetSQLStringForNullable(normCode);
            notNullColWithDefaulValue["QUOTNAME"] = Utility.GetSQLStringForNullable(normName);
            notNullColWithDefaulValue["Unit"] = Utility.GetSQLStringForNullable(unit);
            notNullColWithDefaulValue["NUMBER"] = Utility.GetSQLStringForNullable(number);
            notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable(normRemark);
            notNullColWithDefaulValue["UNITPRICE"] = Utility.GetSQLStringForNullable(unitprice);
            notNullColWithDefaulValue["Price"] = Utility.GetSQLStringForNullable(price);

            notNullColWithDefaulValue["UnitRGF"] = Utility.GetSQLStringForNullable(unitRGF);
            notNullColWithDefaulValue["UnitCLF"] = Utility.GetSQLStringForNullable(unitCLF);
            notNullColWithDefaulValue["UnitJXF"] = Utility.GetSQLStringForNullable(unitJXF);
            notNullColWithDefaulValue["UnitZCF"] = Utility.GetSQLStringForNullable(unitZCF);
            notNullColWithDefaulValue["UnitSBF"] = Utility.GetSQLStringForNullable(unitSBF);
            notNullColWithDefaulValue["UnitGLF"] = Utility.GetSQLStringForNullable(unitGLF);
            notNullColWithDefaulValue["UnitLR"] = Utility.GetSQLStringForNullable(unitLR);
            notNullColWithDefaulValue["UnitRisk"] = Utility.GetSQLStringForNullable(unitRisk);
            notNullColWithDefaulValue["ZGJ"] = Utility.GetSQLStringForNullable(unitzgj);
            notNullColWithDefaulValue["UnitGF"] = Utility.GetSQLStringForNullable(unitGF);
            notNullColWithDefaulValue["UnitSJ"] = Utility.GetSQLStringForNullable(unitSJ);
            notNullColWithDefaulValue["UnitZZCSF"] = Utility.GetSQLStringForNullable(unitZZCSF);
            notNullColWithDefaulValue["UnitQTF"] = Utility.GetSQLStringForNullable(unitQTF);
            notNullColWithDefaulValue["RGF"] = Utility.GetSQLStringForNullable(RGF);
            notNullColWithDefaulValue["CLF"] = Utility.GetSQLStringForNullable(CLF);
            notNullColWithDefaulValue["JXF"] = Utility.GetSQLStringForNullable(JXF);
            notNullColWithDefaulValue["GLF"] = Utility.GetSQLStringForNullable(GLF);
            notNullColWithDefaulValue["LR"] = Utility.GetSQLStringForNullable(LR);
            notNullColWithDefaulValue["Risk"] = Utility.GetSQLStringForNullable(Risk);
            string strSql = Utility.GetInsertSql("ITEM_MAIN_GCNR", notNullColWithDefaulValue);
            this.m_listSqlite.Add(strSql);

            this.m_int清单定额子目分析表临时ID++;
            nXH++;
            int intParent = this.m_int清单定额子目分析表临时ID - 1;
        }

        /// <summary>
        /// Queues one resource-content row that holds only the code, 含量 and remark, linked to the
        /// parent bill or measure through Item_MainID and LX. The row ID comes from
        /// m_int清单工料分析表临时ID, while nXH is the caller's per-parent sequence, advanced by reference.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_工料机_One(XmlElement elementDWGC, int int父清单ID, int int父清单类型, ref int nXH, XmlElement resourceElement)
        {
            string MatCode = ApiUtility.ImportElement(resourceElement, "编号");
            double? Number = ApiUtility.ImportElement_Double(resourceElement, "含量");
            string remark = ApiUtility.ImportElement(resourceElement, "备注");
            int nParent = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_ITEM_MAIN_MainCLAnalyse");
            notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int清单工料分析表临时ID);
            notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(nXH);
            notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int清单工料分析表临时ID);
            notNullColWithDefaulValue["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            notNullColWithDefaulValue["LX"] = Utility.GetSQLStringForNullable(int父清单类型);
            notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
            notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            notNullColWithDefaulValue["MATCODE"] = Utility.GetSQLStringForNullable(MatCode);
            notNullColWithDefaulValue["NUMBER"] = Utility.GetSQLStringForNullable(Number);
            notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable(remark);
            string strSql = Utility.GetInsertSql("ITEM_MAIN_RCJ", notNullColWithDefaulValue);
            this.m_listSqlite.Add(strSql);
            this.m_int清单工料分析表临时ID++;
            nXH++;
        }

        /// <summary>
        /// Writes one ITEM_MAIN_GCNR_USAGE row for a 定额子目's resource usage when its 汇总材料ID is found
        /// in the node's 工料机ID map; RCJID receives the mapped RCJHZ ID. Nothing is written when the
        /// node has no map yet or the ID is unknown. Ord is set equal to the row's own ID, and
        /// IsMainMat and IsCalcMat are always false.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_定额子目_含量_One(XmlElement elementDWGC, int int父子目ID, int int父清单ID, int int父清单类型, int nXH, XmlElement normHLElement)
        {
            double dbNumber = ApiUtility.ImportElement(normHLElement, "消耗量定额含量", 0d);
            double dbGraincontent = ApiUtility.ImportElement(normHLElement, "消耗量定额含量调整系数", 0d);
            int nPid = ApiUtility.ImportElement(normHLElement, "汇总材料ID", 0);
            bool isMainMat = false;
            bool isCalcMat = false;

            if (!this.m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }
            Dictionary<int, int> temp_dictionary = this.m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            //工料机表中
            if (temp_dictionary.ContainsKey(nPid))
            {
                int nParent = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR_USAGE");
                notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int清单定额子目含量分析表临时ID);
                notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(this.m_int清单定额子目含量分析表临时ID);
                notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int清单定额子目含量分析表临时ID);
                notNullColWithDefaulValue["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
                notNullColWithDefaulValue["ZMID"] = Utility.GetSQLStringForNullable(int父子目ID);
                notNullColWithDefaulValue["ZMLX"] = Utility.GetSQLStringForNullable(int父清单类型);
                notNullColWithDefaulValue["RCJID"] = Utility.GetSQLStringForNullable(temp_dictionary[nPid]);
                notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
                notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                notNullColWithDefaulValue["CLL"] = Utility.GetSQLStringForNullable(dbNumber);
                notNullColWithDefaulValue["IsMainMat"] = Utility.GetSQLStringForNullable(isMainMat);
                notNullColWithDefaulValue["IsCalcMat"] = Utility.GetSQLStringForNullable(isCalcMat);
                string strSql = Utility.GetInsertSql("ITEM_MAIN_GCNR_USAGE", notNullColWithDefaulValue);
                this.m_listSqlite.Add(strSql);
                this.m_int清单定额子目含量分析表临时ID++;
            }
        }
        #endregion
        #region 项目（招标书）的附加信息 -- 措施项目

        /// <summary>
        /// The 技术措施 pass starts at parent 0.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            this.ImportUnitProjectData_Item_Measure(elementDWGC, qdrootElement.ChildNodes, intParentID);

        }
        /// <summary>
        /// Walks 技术措施项 and 措施项目标题 elements recursively, like the 分部分项 walk. A 措施项目标题 also matches
        /// the 组织 pass, so each title gets one row here with ITEMTYPE 0 and another there with
        /// ITEMTYPE 1. Its dictionary entry ends up holding the ID from the later pass.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                if (itemmainElement.Name == "技术措施项" || itemmainElement.Name == "措施项目标题")
                {
                    this.ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, itemmainElement);
                    this.m_int技术组织措施临时ID++;
                    if (itemmainElement.HasChildNodes)
                    {
                        int intM = this.m_int技术组织措施临时ID - 1;
                        //递归下级
                        this.ImportUnitProjectData_Item_Measure(elementDWGC, itemmainElement.ChildNodes, intM);
                    }
                }
            }
        }


        /// <summary>
        /// Queues one ITEM_MEASURE row with ITEMTYPE 0 and registers the element's ID, then writes
        /// any 定额子目 and 人材机含量 children with LX 1. Feature normalisation and code splitting follow
        /// the 清单 rules of ImportUnitProjectData_Item_Main_One. Titles keep their whole code and
        /// re-read 名称.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            double? nltzg = 0;
            string itemCode = ApiUtility.ImportElement(itemmainElement, "清单编码");
            string itemName = ApiUtility.ImportElement(itemmainElement, "名称");
            string itemFeature = ApiUtility.ImportElement(itemmainElement, "项目特征");
            itemFeature = itemFeature.Replace("\n", "\r\n");
            itemFeature = itemFeature.Replace("\r\r", "\r");
            string sysCode = "";
            int? seqCode = null;
            bool isTitle = false;
            if (itemmainElement.Name == "措施项目标题")
            {
                sysCode = itemCode;
                isTitle = true;
                itemName = ApiUtility.ImportElement(itemmainElement, "名称");
            }
            else
            {
                int nCodeLen = 3;
                if (itemCode.Length <= nCodeLen)
                {
                    sysCode = itemCode;
                    seqCode = null;
                }
                else
                {
                    sysCode = itemCode.Substring(0, itemCode.Length - nCodeLen);
                    string strRight3 = itemCode.Substring(itemCode.Length - nCodeLen, nCodeLen);
                    if (Is字符串由数字组成(strRight3))
                        seqCode = Convert.ToInt32(strRight3);
                    else
                        sysCode = itemCode;
                }
            }
            string unit = ApiUtility.ImportElement(itemmainElement, "单位");

            bool isCode = false;
            double? number = ApiUtility.ImportElement_Double(itemmainElement, "数量");

            bool isPriceCeiling = false;
            double? zgj = 0;
            double? fbdj = ApiUtility.ImportElement_Double(itemmainElement, "单价");
            double? fbhj = ApiUtility.ImportElement_Double(itemmainElement, "合价");
            double? unitrgf = ApiUtility.ImportElement_Double(itemmainElement, "人工费单价");
            double? unitclf = ApiUtility.ImportElement_Double(itemmainElement, "材料费单价");
            double? unitzcf = ApiUtility.ImportElement_Double(itemmainElement, "主材费单价");
            double? unitsbf = ApiUtility.ImportElement_Double(itemmainElement, "设备单价");
            double? unitjxf = ApiUtility.ImportElement_Double(itemmainElement, "机械费单价");
            double? unitglf = ApiUtility.ImportElement_Double(itemmainElement, "管理费单价");
            double? unitlr = ApiUtility.ImportElement_Double(itemmainElement, "利润单价");
            double? unitrisk = ApiUtility.ImportElement_Double(itemmainElement, "风险费单价");
            double? unitzgj = ApiUtility.ImportElement_Double(itemmainElement, "材料暂估价");
            string remark = ApiUtility.ImportElement(itemmainElement, "备注");


            int nParent = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            this.m_dic单位工程技术组织措施新ID字典[itemmainElement] = this.m_int技术组织措施临时ID;
            notNullColWithDefaulValue["ITEMTYPE"] = Utility.GetSQLStringForNullable(0);
            notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int技术组织措施临时ID);
            notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int技术组织措施临时ID);
            notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
            notNullColWithDefaulValue["PID"] = Utility.GetSQLStringForNullable(intParentID);
            notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            // 是否是标题
            notNullColWithDefaulValue["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            notNullColWithDefaulValue["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle ? 100 : 101);
            notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
            notNullColWithDefaulValue["SysCode"] = Utility.GetSQLStringForNullable(sysCode);
            notNullColWithDefaulValue["SeqCode"] = Utility.GetSQLStringForNullable(seqCode);
            notNullColWithDefaulValue["ItemCode"] = Utility.GetSQLStringForNullable(itemCode);
            notNullColWithDefaulValue["SysName"] = Utility.GetSQLStringForNullable(itemName);
            notNullColWithDefaulValue["ItemName"] = Utility.GetSQLStringForNullable(itemFeature);
            notNullColWithDefaulValue["Unit"] = Utility.GetSQLStringForNullable(unit);
            // ITEM_MEASURE keeps the quantity in Number08, with its text form in NumberExpr.
            notNullColWithDefaulValue["NumberExpr"] = Utility.GetSQLStringForNullable(number.ToString());
            notNullColWithDefaulValue["Number08"] = Utility.GetSQLStringForNullable(number);
            notNullColWithDefaulValue["ISEVALITEM"] = Utility.GetSQLStringForNullable(isCode);
            notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable(remark);
            notNullColWithDefaulValue["IsPriceCeiling"] = Utility.GetSQLStringForNullable(isPriceCeiling);

            // TopUnitPrice and ZGJ are always 0. 单价 fills both UnitPrice and UserDefUnitPrice, and
            // 合价 fills Price.
            notNullColWithDefaulValue["TopUnitPrice"] = Utility.GetSQLStringForNullable(nltzg);
            notNullColWithDefaulValue["UnitPrice"] = Utility.GetSQLStringForNullable(fbdj);
            notNullColWithDefaulValue["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(fbdj);
            notNullColWithDefaulValue["Price"] = Utility.GetSQLStringForNullable(fbhj);
            notNullColWithDefaulValue["UnitRGF"] = Utility.GetSQLStringForNullable(unitrgf);
            notNullColWithDefaulValue["UnitCLF"] = Utility.GetSQLStringForNullable(unitclf);
            notNullColWithDefaulValue["UnitJXF"] = Utility.GetSQLStringForNullable(unitjxf);
            notNullColWithDefaulValue["UnitZCF"] = Utility.GetSQLStringForNullable(unitzcf);
            notNullColWithDefaulValue["UnitSBF"] = Utility.GetSQLStringForNullable(unitsbf);
            notNullColWithDefaulValue["UnitGLF"] = Utility.GetSQLStringForNullable(unitglf);
            notNullColWithDefaulValue["UnitLR"] = Utility.GetSQLStringForNullable(unitlr);
            notNullColWithDefaulValue["UnitRisk"] = Utility.GetSQLStringForNullable(unitrisk);
            notNullColWithDefaulValue["UnitZGJ"] = Utility.GetSQLStringForNullable(unitzgj);
            notNullColWithDefaulValue["ZGJ"] = Utility.GetSQLStringForNullable(zgj);
            string strSql = Utility.GetInsertSql("ITEM_MEASURE", notNullColWithDefaulValue);
            this.m_listSqlite.Add(strSql);
            this.m_XH++;
            if (itemmainElement.ChildNodes.Count > 0)
            {
                this.ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            }
        }


        //组织措施项目
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            this.ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }
        /// <summary>
        /// The 组织 pass recurses over 组织措施项 and 措施项目标题 in the same way. It shares m_int技术组织措施临时ID
        /// with the 技术 pass, so the two passes never reuse each other's ITEM_MEASURE IDs.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                if (itemmainElement.Name == "组织措施项" || itemmainElement.Name == "措施项目标题")
                {
                    this.ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, itemmainElement);
                    this.m_int技术组织措施临时ID++;
                    if (itemmainElement.HasChildNodes)
                    {
                        int intM = this.m_int技术组织措施临时ID - 1;
                        //递归下级
                        this.ImportUnitProjectData_Item_Measure_Other(elementDWGC, itemmainElement.ChildNodes, intM);
                    }
                }
            }
        }

        /// <summary>
        /// Queues one ITEM_MEASURE row with ITEMTYPE 1 for a rate-based measure. 编号 fills both
        /// SysCode and ItemCode, 取费基数 is kept as NumberExpr text, 计算基数金额 goes to CostBase, and 费率
        /// goes to both FL and CostRate. The file's 金额 is stored as it is with ZJFS 1, not
        /// recomputed from base times rate.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            string itemCode = ApiUtility.ImportElement(itemmainElement, "编号");
            string itemName = ApiUtility.ImportElement(itemmainElement, "名称");
            bool isTitle = false;
            if (itemmainElement.Name == "措施项目标题")
            {
                isTitle = true;
                itemName = ApiUtility.ImportElement(itemmainElement, "名称");
            }

            string unit = ApiUtility.ImportElement(itemmainElement, "单位");

            bool isCode = false;
            string formulaStr = ApiUtility.ImportElement(itemmainElement, "取费基数");
            double? prop = ApiUtility.ImportElement_Double(itemmainElement, "计算基数金额");
            string remark = ApiUtility.ImportElement(itemmainElement, "备注");

            double? cost_percent = ApiUtility.ImportElement_Double(itemmainElement, "费率");
            double? fbdj = ApiUtility.ImportElement_Double(itemmainElement, "金额");
            double? fbhj = ApiUtility.ImportElement_Double(itemmainElement, "金额");
            // 费用代码 is read as a nullable int and stored under 费用代码类别.
            int? costNameID = ApiUtility.ImportElementInt(itemmainElement, "费用代码");

            int nParent = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            this.m_dic单位工程技术组织措施新ID字典[itemmainElement] = this.m_int技术组织措施临时ID;
            notNullColWithDefaulValue["ITEMTYPE"] = Utility.GetSQLStringForNullable(1);
            notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int技术组织措施临时ID);
            notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int技术组织措施临时ID);
            notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
            notNullColWithDefaulValue["PID"] = Utility.GetSQLStringForNullable(intParentID);
            notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            notNullColWithDefaulValue["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            notNullColWithDefaulValue["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle ? 100 : 101);
            notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
            notNullColWithDefaulValue["SysCode"] = Utility.GetSQLStringForNullable(itemCode);
            notNullColWithDefaulValue["ItemCode"] = Utility.GetSQLStringForNullable(itemCode);
            notNullColWithDefaulValue["SysName"] = Utility.GetSQLStringForNullable(itemName);
            notNullColWithDefaulValue["Unit"] = Utility.GetSQLStringForNullable(unit);
            notNullColWithDefaulValue["NumberExpr"] = Utility.GetSQLStringForNullable(formulaStr);
            // formulaStr是取费基数，prop是计算基数金额
            notNullColWithDefaulValue["CostBase"] = Utility.GetSQLStringForNullable(prop);
            notNullColWithDefaulValue["FL"] = Utility.GetSQLStringForNullable(cost_percent);
            notNullColWithDefaulValue["CostRate"] = Utility.GetSQLStringForNullable(cost_percent);
            notNullColWithDefaulValue["ISEVALITEM"] = Utility.GetSQLStringForNullable(isCode);
            notNullColWithDefaulValue["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(false);
            notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable(remark);
            notNullColWithDefaulValue["UnitPrice"] = Utility.GetSQLStringForNullable(fbhj);	//措施导入费率不计算
            notNullColWithDefaulValue["Price"] = Utility.GetSQLStringForNullable(fbdj);	//措施导入费率不计算
            notNullColWithDefaulValue["ZJFS"] = Utility.GetSQLStringForNullable(1);	//措施导入不计算费率
            notNullColWithDefaulValue["费用代码类别"] = Utility.GetSQLStringForNullable(costNameID);
            string strSql = Utility.GetInsertSql("ITEM_MEASURE", notNullColWithDefaulValue);
            this.m_listSqlite.Add(strSql);

            this.m_XH++;
            if (itemmainElement.ChildNodes.Count > 0)
            {
                this.ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            }
        }

        #endregion
        #region 项目（招标书）的附加信息 -- 其他项目
        /// <summary>
        /// The 其他项目 walk starts at parent 0 with no 暂估价 master yet (-1). That value is passed by
        /// reference through the whole recursion, so once a 暂估价 row exists every later 暂估价 element
        /// is skipped and every child estimate attaches to it.
        /// </summary>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlElement rootElement)
        {
            int nParentID = 0;
            int int暂估价父项ID = -1;
            m_XH = 1;
            ImportUnitProjectData_Item_Other(elementDWGC, rootElement.ChildNodes, nParentID, ref int暂估价父项ID);

        }

        /// <summary>
        /// Walks nested 其他列项 elements the same way the other tree walkers do. The counter is
        /// advanced after every call to the row writer, including calls that return early without
        /// queuing a row.
        /// </summary>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, ref int int暂估价父项ID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemdataElement = qdXmlNodeList[i] as XmlElement;
                if (itemdataElement.Name == "其他列项")
                {
                    this.ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemdataElement, ref int暂估价父项ID);
                    this.m_int其他项目临时ID++;
                    if (itemdataElement.HasChildNodes)
                    {
                        int intM = this.m_int其他项目临时ID - 1;
                        //递归下级
                        this.ImportUnitProjectData_Item_Other(elementDWGC, itemdataElement.ChildNodes, intM, ref int暂估价父项ID);
                    }
                }
            }
        }

        /// <summary>
        /// Queues one Item_Other row. 费用类型 maps to NodeType as follows: "1" 暂列金额, "2" 暂估价, "2.1"
        /// 材料设备0, "2.2" 专业工程0, "3" 计日工0, "4" 总包服务0, and anything else 其他. The element is registered
        /// by ID and as the latest element of its type for this node, both of which the detail
        /// importers read.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_One(XmlElement elementDWGC, int intParentID, XmlElement dataElement, ref int int暂估价父项ID, bool b正在导入暂估价 = false)
        {
            string itemCode = ApiUtility.ImportElement(dataElement, "序号");

            string itemName = ApiUtility.ImportElement(dataElement, "名称");
            string unit = "";
            double? baseprice = 0;
            double? price = ApiUtility.ImportElement_Double(dataElement, "金额");
            double? rate = 0;
            string remark = ApiUtility.ImportElement(dataElement, "备注");
            bool isSumRow = ApiUtility.ImportElement(dataElement, "不计入合价标志", false);

            string strCostKind = ApiUtility.ImportElement(dataElement, "费用类型", "0");
            其他项目.NodeType ntType;
            switch (strCostKind)
            {
                case "1":
                    ntType = 其他项目.NodeType.暂列金额;
                    break;
                case "2":
                    ntType = 其他项目.NodeType.暂估价;
                    break;
                case "2.1":
                    ntType = 其他项目.NodeType.材料设备0;
                    break;
                case "2.2":
                    ntType = 其他项目.NodeType.专业工程0;
                    break;
                case "3":
                    ntType = 其他项目.NodeType.计日工0;
                    break;
                case "4":
                    ntType = 其他项目.NodeType.总包服务0;
                    break;
                default:
                    ntType = 其他项目.NodeType.其他;
                    break;
            }

            //如果是暂估价 则 需要在添加到其他项目里面之前需要生成 暂估价 子表
            if (ntType == 其他项目.NodeType.暂估价)
                b正在导入暂估价 = true;
            //暂估价子项 且 int暂估价父项ID 未创建 则 创建对应的父项ID
            if (int暂估价父项ID < 0 && (ntType == 其他项目.NodeType.材料设备0 || ntType == 其他项目.NodeType.设备0 || ntType == 其他项目.NodeType.专业工程0))
                if (int暂估价父项ID < 0 && b正在导入暂估价!=true)
                    int暂估价父项ID = ImportUnitProjectData_Item_Other暂估价(elementDWGC, dataElement.ParentNode.ChildNodes, intParentID);
            //暂估价子项使用暂估价父项ID
            if (int暂估价父项ID > 0 && (ntType == 其他项目.NodeType.材料设备0 || ntType == 其他项目.NodeType.设备0 || ntType == 其他项目.NodeType.专业工程0))
                intParentID = int暂估价父项ID;
            if (int暂估价父项ID > 0 && ntType == 其他项目.NodeType.暂估价)//暂估价父项 已存在 跳过
                return;
            else if (int暂估价父项ID < 0 && ntType == 其他项目.NodeType.暂估价)//暂估价父项 不存在 用当前的
            {
                // When a 暂估价 element comes before any child estimate, its own ID becomes the
                // master for the children that follow.
                int暂估价父项ID = this.m_int其他项目临时ID;
            }

            int nParent = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other");

            this.m_dic单位工程其他项目新ID字典[dataElement] = this.m_int其他项目临时ID;
            if (!this.m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                this.m_dic单位工程其他项目类型字典[elementDWGC] = new Dictionary<其他项目.NodeType, XmlElement>();
            }

            // A later element of the same type replaces an earlier one. The detail importers
            // therefore attach to the last 其他列项 of each type in this node.
            this.m_dic单位工程其他项目类型字典[elementDWGC][ntType] = dataElement;

            notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int其他项目临时ID);
            notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int其他项目临时ID);
            notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
            notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            notNullColWithDefaulValue["ITEMTYPE"] = Utility.GetSQLStringForNullable((int)ntType);
            notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
            notNullColWithDefaulValue["ItemCode"] = Utility.GetSQLStringForNullable(itemCode);
            notNullColWithDefaulValue["ItemName"] = Utility.GetSQLStringForNullable(itemName);
            notNullColWithDefaulValue["Unit"] = Utility.GetSQLStringForNullable(unit);
            // Unit, BasePrice and Rate are fixed (empty, "0" text and 0). Only 金额 supplies Price.
            notNullColWithDefaulValue["BasePrice"] = Utility.GetSQLStringForNullable(baseprice.ToString());
            notNullColWithDefaulValue["Rate"] = Utility.GetSQLStringForNullable(rate);
            notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable(remark);
            notNullColWithDefaulValue["Price"] = Utility.GetSQLStringForNullable(price);
            // 不计入合价标志 defaults to false when absent.
            notNullColWithDefaulValue["IsSumRow"] = Utility.GetSQLStringForNullable(isSumRow);
            string strSql = Utility.GetInsertSql("Item_Other", notNullColWithDefaulValue);
            this.m_listSqlite.Add(strSql);

            this.m_XH++;
        }


        /// <summary>
        /// Scans the siblings for the first 其他列项 with 费用类型 "2". It writes that element through
        /// ImportUnitProjectData_Item_Other_One with the flag set, which stops a re-entry, advances
        /// the counter for it, and returns its ID. It returns -1 when no such sibling exists, in
        /// which case the child estimate keeps its tree parent.
        /// </summary>
        private int ImportUnitProjectData_Item_Other暂估价(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            int int暂估价父项ID = -1;
            //先找到暂估价
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemdataElement = qdXmlNodeList[i] as XmlElement;
                if (itemdataElement.Name == "其他列项")
                {
                    string strCostKind = ApiUtility.ImportElement(itemdataElement, "费用类型", "0");
                    其他项目.NodeType ntType;
                    switch (strCostKind)
                    {
                        case "1":
                            ntType = 其他项目.NodeType.暂列金额;
                            break;
                        case "2":
                            ntType = 其他项目.NodeType.暂估价;
                            break;
                        case "2.1":
                            ntType = 其他项目.NodeType.材料设备0;
                            break;
                        case "2.2":
                            ntType = 其他项目.NodeType.专业工程0;
                            break;
                        case "3":
                            ntType = 其他项目.NodeType.计日工0;
                            break;
                        case "4":
                            ntType = 其他项目.NodeType.总包服务0;
                            break;
                        default:
                            ntType = 其他项目.NodeType.其他;
                            break;
                    }

                    if (ntType == 其他项目.NodeType.暂估价)
                    {
                        ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemdataElement, ref int暂估价父项ID, true);
                        this.m_int其他项目临时ID++;
                        break;
                    }
                }
            }
            return int暂估价父项ID;
        }


        //计日工
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlElement rootElement)
        {
            //获取匹配的 计日工的父项MasterID
            Dictionary<其他项目.NodeType, XmlElement> dict = this.m_dic单位工程其他项目类型字典[elementDWGC];
            // The node must already have a 计日工0 Item_Other row; a missing node entry or type entry
            // throws KeyNotFoundException here. Top-level day-work rows get parent 0, and every
            // row's QDID points at this master row.
            XmlElement theMasterNode = dict[其他项目.NodeType.计日工0];
            int nParentID = 0;
            int nMasterID = this.m_dic单位工程其他项目新ID字典[theMasterNode];
            ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement.ChildNodes, nParentID, nMasterID);
        }
        /// <summary>
        /// Recursive walk over 计日工项 and 计日工标题, where titles may nest. The detail counter supplies
        /// each ID, and "counter minus one" is the parent passed to nested rows.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, int int其他项目父项ID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemdataChildElement = qdXmlNodeList[i] as XmlElement;
                if (itemdataChildElement.Name == "计日工项" || itemdataChildElement.Name == "计日工标题")
                {
                    this.ImportUnitProjectData_Item_Other_DayWork_One(elementDWGC, intParentID, int其他项目父项ID, itemdataChildElement);
                    this.m_int其他项目明细项临时ID++;
                    if (itemdataChildElement.HasChildNodes)
                    {
                        int intM = this.m_int其他项目明细项临时ID - 1;
                        //递归下级
                        this.ImportUnitProjectData_Item_Other_DayWork(elementDWGC, itemdataChildElement.ChildNodes, intM, int其他项目父项ID);
                    }
                }
            }
        }

        /// <summary>
        /// Queues one Item_Other_Detail row. A title reads 序号 as its code and gets CostKind 0; an
        /// item uses 编号 and gets CostKind 1. UIIndex and Ord use m_XH, which Item_Other_Detail
        /// resets to 1 before the 计日工表, while ID uses the shared detail counter. BJ_Percent is
        /// always 100.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork_One(XmlElement elementDWGC, int intParentID, int int其他项目父项ID, XmlElement dataElement)
        {
            string code = ApiUtility.ImportElement(dataElement, "编号");
            string name = ApiUtility.ImportElement(dataElement, "名称");
            string smdw = ApiUtility.ImportElement(dataElement, "单位");
            double? quantity = ApiUtility.ImportElement_Double(dataElement, "暂定数量");
            double? zhdj = ApiUtility.ImportElement_Double(dataElement, "综合单价");
            double? zhhj = ApiUtility.ImportElement_Double(dataElement, "综合合价");
            int? strCostKind = ApiUtility.ImportElementInt(dataElement, "费用类别");
            string remark = ApiUtility.ImportElement(dataElement, "备注");

            if (dataElement.Name == "计日工标题")
            {
                code = ApiUtility.ImportElement(dataElement, "序号");
                name = ApiUtility.ImportElement(dataElement, "名称");
            }
            int nParent = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_XH);
            notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
            notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
            notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);

            notNullColWithDefaulValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
            notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            notNullColWithDefaulValue["PID"] = Utility.GetSQLStringForNullable(intParentID);

            notNullColWithDefaulValue["Code"] = Utility.GetSQLStringForNullable(code);
            notNullColWithDefaulValue["XMMC"] = Utility.GetSQLStringForNullable(name);
            notNullColWithDefaulValue["XHGG"] = Utility.GetSQLStringForNullable("");
            notNullColWithDefaulValue["DW"] = Utility.GetSQLStringForNullable(smdw);
            notNullColWithDefaulValue["GCNR"] = Utility.GetSQLStringForNullable("");
            notNullColWithDefaulValue["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
            notNullColWithDefaulValue["UnitPrice"] = Utility.GetSQLStringForNullable(zhdj);
            notNullColWithDefaulValue["GCL"] = Utility.GetSQLStringForNullable(quantity);
            notNullColWithDefaulValue["Price"] = Utility.GetSQLStringForNullable(zhhj);
            if (dataElement.Name == "计日工标题")
            {
                notNullColWithDefaulValue["CostKind"] = Utility.GetSQLStringForNullable(0);
            }
            else
            {
                notNullColWithDefaulValue["CostKind"] = Utility.GetSQLStringForNullable(1);
            }
            notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable(remark);
            string strSql = Utility.GetInsertSql("Item_Other_Detail", notNullColWithDefaulValue);
            this.m_listSqlite.Add(strSql);


            this.m_XH++;

        }

        /// <summary>
        /// 其他项目中的明细（暂列金额 材料暂估价 专业工程暂估价 总承包服务费 计日工）
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="rootElement"></param>
        private void ImportUnitProjectData_Item_Other_Detail(XmlElement elementDWGC, XmlElement rootElement)
        {
            //先处理暂列金额是否有 暂列金额明细 
            double dblghmoney = 0;
            // First pass: the 金额 of the last 其他列项 whose 费用类型 is "1" becomes the fallback 暂列金额
            // amount. A missing 金额 counts as 0.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataChildElement = rootElement.ChildNodes[i] as XmlElement;
                if (itemdataChildElement.Name == "其他列项")
                {
                    string strCostKind = ApiUtility.ImportElement(itemdataChildElement, "费用类型", "0");
                    double dblMoney = ApiUtility.ImportElement(itemdataChildElement, "金额", 0d);
                    if (strCostKind == "1")
                        dblghmoney = dblMoney;
                }
            }
            // Second pass: each detail table is dispatched by element name, with Ord reset to 1
            // for each. A childless 暂列金额 with a positive fallback amount gets one synthesized row;
            // otherwise its children are imported. Example: a 其他列项 with 费用类型 "1" and 金额 50000 plus
            // an empty 暂列金额 element give one detail row with GCL 1 and Price 50000.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataChildElement = rootElement.ChildNodes[i] as XmlElement;
                if (itemdataChildElement.Name == "暂列金额")
                {
                    this.m_XH = 1;
                    if (dblghmoney > 0 && !itemdataChildElement.HasChildNodes)
                    {
                        //无暂列金额明细表，在此进行补充明细
                        ImportUnitProjectData_Item_Other_Detail_暂列金额_补充明细(elementDWGC, itemdataChildElement, 其他项目.NodeType.暂列金额, dblghmoney);
                    }
                    else
                    {
                        ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemdataChildElement, 其他项目.NodeType.暂列金额);
                    }
                }
                else if (itemdataChildElement.Name == "暂估价")
                {
                    // Under 暂估价, only 材料设备暂估价 and 专业工程暂估价 children are read; other names are
                    // passed over.
                    foreach (XmlElement e in itemdataChildElement.ChildNodes)
                    {
                        if (e.Name == "材料设备暂估价")
                        {
                            this.m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, e, 其他项目.NodeType.材料设备0);
                        }
                        else if (e.Name == "专业工程暂估价")
                        {
                            this.m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, e, 其他项目.NodeType.专业工程0);
                        }
                    }
                }
                else if (itemdataChildElement.Name == "总承包服务费")
                {
                    this.m_XH = 1;
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemdataChildElement, 其他项目.NodeType.总包服务0);
                }
                else if (itemdataChildElement.Name == "计日工表")
                {
                    this.m_XH = 1;
                    this.ImportUnitProjectData_Item_Other_DayWork(elementDWGC, itemdataChildElement);
                }
            }
        }
        /// <summary>
        /// 用于补充暂列金额 把其他项目中 暂列金额的 金额 作为暂列金额明细表的单个明细的总金额
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="rootElement"></param>
        /// <param name="ntType"></param>
        /// <param name="d暂列金额"></param>
        private void ImportUnitProjectData_Item_Other_Detail_暂列金额_补充明细(XmlElement elementDWGC, XmlElement rootElement, 其他项目.NodeType ntType, double d暂列金额)
        {
            //获取匹配的 暂列金额的父项MasterID
            if (!this.m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
            }
            // Writes a single 暂列金额 detail row under the 暂列金额 master, using the fallback amount as
            // both BasePrice and Price. A node with no 其他项目 types throws at the check above. A
            // missing 暂列金额 type throws only when rootElement has children, which the caller has
            // already ruled out, so in that case nothing is written.
            Dictionary<其他项目.NodeType, XmlElement> dict = this.m_dic单位工程其他项目类型字典[elementDWGC];
            if (!dict.ContainsKey(ntType))
            {
                if (rootElement.ChildNodes.Count > 0)
                {
                    throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
                }
            }
            else
            {
                XmlElement theMasterNode = dict[ntType];
                int nMasterID = this.m_dic单位工程其他项目新ID字典[theMasterNode];

                int nParent = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                // Unlike the other detail writers, UIIndex takes the ID counter, Ord is left at
                // its default, and m_XH is not advanced.
                notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
                notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
                notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
                notNullColWithDefaulValue["QDID"] = Utility.GetSQLStringForNullable(nMasterID);
                notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                notNullColWithDefaulValue["Code"] = Utility.GetSQLStringForNullable("");
                notNullColWithDefaulValue["XMMC"] = Utility.GetSQLStringForNullable("暂列金额");
                notNullColWithDefaulValue["DW"] = Utility.GetSQLStringForNullable("元");
                notNullColWithDefaulValue["GCNR"] = Utility.GetSQLStringForNullable("");
                notNullColWithDefaulValue["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                notNullColWithDefaulValue["GCL"] = Utility.GetSQLStringForNullable(1);
                notNullColWithDefaulValue["BasePrice"] = Utility.GetSQLStringForNullable(d暂列金额);
                notNullColWithDefaulValue["Price"] = Utility.GetSQLStringForNullable(d暂列金额);
                notNullColWithDefaulValue["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable("");
                string strSql = Utility.GetInsertSql("Item_Other_Detail", notNullColWithDefaulValue);
                this.m_listSqlite.Add(strSql);
                this.m_int其他项目明细项临时ID++;
            }
        }

        /// <summary>
        /// Resolves the master Item_Other ID for ntType and dispatches to the matching detail
        /// writer; 设备0 writes nothing. Throws when the node has no 其他项目 types at all, or when this
        /// type is missing and rootElement has children. A missing type with no children is skipped
        /// without error.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail(XmlElement elementDWGC, XmlElement rootElement, 其他项目.NodeType ntType)
        {
            //获取匹配的父项MasterID
            if (!this.m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
            }
            Dictionary<其他项目.NodeType, XmlElement> dict = this.m_dic单位工程其他项目类型字典[elementDWGC];
            if (!dict.ContainsKey(ntType))
            {
                if (rootElement.ChildNodes.Count > 0)
                {
                    throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
                }
            }
            else
            {
                XmlElement theMasterNode = dict[ntType];
                int nMasterID = this.m_dic单位工程其他项目新ID字典[theMasterNode];
                if (ntType == 其他项目.NodeType.暂列金额)
                {
                    this.ImportUnitProjectData_Item_Other_Detail_暂列金额(elementDWGC, rootElement, nMasterID);
                }
                else if (ntType == 其他项目.NodeType.材料设备0)
                {
                    this.ImportUnitProjectData_Item_Other_Detail_材料暂估价(elementDWGC, rootElement, nMasterID);
                }
                else if (ntType == 其他项目.NodeType.设备0)
                {
                    return;
                }
                else if (ntType == 其他项目.NodeType.专业工程0)
                {
                    this.ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(elementDWGC, rootElement, nMasterID);
                }
                else if (ntType == 其他项目.NodeType.总包服务0)
                {
                    this.ImportUnitProjectData_Item_Other_Detail_总承包服务费(elementDWGC, rootElement, nMasterID);
                }
            }
        }

        /// <summary>
        /// Writes one detail row per child of 暂列金额, without checking the child's element name. GCL
        /// is 1, 暂定金额 fills both BasePrice and Price, and QDID links the row to the 暂列金额 master.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_暂列金额(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            //序号 项目名称 计量单位 暂定金额 备注

            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdata = rootElement.ChildNodes[i] as XmlElement;

                string code = ApiUtility.ImportElement(itemdata, "序号");
                string name = ApiUtility.ImportElement(itemdata, "项目名称");
                string unit = ApiUtility.ImportElement(itemdata, "计量单位");
                string remark = ApiUtility.ImportElement(itemdata, "备注");
                double? baseprice = ApiUtility.ImportElement_Double(itemdata, "暂定金额");
                int nParent = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_XH);
                notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
                notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
                notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);

                notNullColWithDefaulValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                notNullColWithDefaulValue["Code"] = Utility.GetSQLStringForNullable(code);
                notNullColWithDefaulValue["XMMC"] = Utility.GetSQLStringForNullable(name);
                notNullColWithDefaulValue["DW"] = Utility.GetSQLStringForNullable(unit);
                notNullColWithDefaulValue["GCNR"] = Utility.GetSQLStringForNullable("");
                notNullColWithDefaulValue["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                notNullColWithDefaulValue["GCL"] = Utility.GetSQLStringForNullable(1);
                notNullColWithDefaulValue["BasePrice"] = Utility.GetSQLStringForNullable(baseprice);
                notNullColWithDefaulValue["Price"] = Utility.GetSQLStringForNullable(baseprice);
                notNullColWithDefaulValue["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable(remark);
                string strSql = Utility.GetInsertSql("Item_Other_Detail", notNullColWithDefaulValue);
                this.m_listSqlite.Add(strSql);

                this.m_int其他项目明细项临时ID++;
                this.m_XH++;

            }
        }

        /// <summary>
        /// Writes one detail row per child of 材料设备暂估价, with CostKind 2. BasePrice is fixed at 0,
        /// while UnitPrice and Price come from 单价 and 合价. Origin, maker, brand and grade are
        /// copied, and 关联材料编号 is stored in 招标编码.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_材料暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdata = rootElement.ChildNodes[i] as XmlElement;
                string code = ApiUtility.ImportElement(itemdata, "材料编码");
                string name = ApiUtility.ImportElement(itemdata, "材料名称");
                string spec = ApiUtility.ImportElement(itemdata, "规格型号");
                string unit = ApiUtility.ImportElement(itemdata, "计量单位");
                string remark = ApiUtility.ImportElement(itemdata, "备注");
                double? quantity = ApiUtility.ImportElement_Double(itemdata, "数量");
                double? zdj = ApiUtility.ImportElement_Double(itemdata, "单价");
                double? baseprice = 0;
                double? total = ApiUtility.ImportElement_Double(itemdata, "合价");
                string chandi = ApiUtility.ImportElement(itemdata, "产地");
                string changja = ApiUtility.ImportElement(itemdata, "厂家");
                string pinpai = ApiUtility.ImportElement(itemdata, "品牌");
                string zldj = ApiUtility.ImportElement(itemdata, "质量等级");
                string bgcl = ApiUtility.ImportElement(itemdata, "关联材料编号");
                int costKind = 2;

                int nParent = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_XH);
                notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
                notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
                notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);

                notNullColWithDefaulValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                notNullColWithDefaulValue["Code"] = Utility.GetSQLStringForNullable(code);
                notNullColWithDefaulValue["XMMC"] = Utility.GetSQLStringForNullable(name);
                notNullColWithDefaulValue["XHGG"] = Utility.GetSQLStringForNullable(spec);
                notNullColWithDefaulValue["DW"] = Utility.GetSQLStringForNullable(unit);
                notNullColWithDefaulValue["GCNR"] = Utility.GetSQLStringForNullable("");
                notNullColWithDefaulValue["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                notNullColWithDefaulValue["UnitPrice"] = Utility.GetSQLStringForNullable(zdj);
                notNullColWithDefaulValue["GCL"] = Utility.GetSQLStringForNullable(quantity);
                notNullColWithDefaulValue["BasePrice"] = Utility.GetSQLStringForNullable(baseprice);
                notNullColWithDefaulValue["Price"] = Utility.GetSQLStringForNullable(total);
                notNullColWithDefaulValue["CostKind"] = Utility.GetSQLStringForNullable(costKind);
                notNullColWithDefaulValue["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable(remark);

                notNullColWithDefaulValue["PLACE"] = Utility.GetSQLStringForNullable(chandi);
                notNullColWithDefaulValue["Plant"] = Utility.GetSQLStringForNullable(changja);
                notNullColWithDefaulValue["Brand"] = Utility.GetSQLStringForNullable(pinpai);
                notNullColWithDefaulValue["ZLDJ"] = Utility.GetSQLStringForNullable(zldj);
                notNullColWithDefaulValue["招标编码"] = Utility.GetSQLStringForNullable(bgcl);
                string strSql = Utility.GetInsertSql("Item_Other_Detail", notNullColWithDefaulValue);
                this.m_listSqlite.Add(strSql);

                this.m_int其他项目明细项临时ID++;
                this.m_XH++;
            }
        }

        /// <summary>
        /// Uses the same row layout as the 材料暂估价 writer but reads English attribute names.
        /// BasePrice and CostKind come from the element instead of being fixed.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_设备暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdata = rootElement.ChildNodes[i] as XmlElement;
                string code = ApiUtility.ImportElement(itemdata, "Code");
                string name = ApiUtility.ImportElement(itemdata, "Name");
                string spec = ApiUtility.ImportElement(itemdata, "Spec");
                string unit = ApiUtility.ImportElement(itemdata, "Unit");
                string remark = ApiUtility.ImportElement(itemdata, "Remark");
                double? quantity = ApiUtility.ImportElement_Double(itemdata, "Quantity");
                double? zdj = ApiUtility.ImportElement_Double(itemdata, "ProvisionalPrice");
                double? baseprice = ApiUtility.ImportElement_Double(itemdata, "BasePrice");
                double? total = ApiUtility.ImportElement_Double(itemdata, "Total");
                int? costKind = ApiUtility.ImportElementInt(itemdata, "CostKind");
                int nParent = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_XH);
                notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
                notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
                notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);

                notNullColWithDefaulValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);


                notNullColWithDefaulValue["Code"] = Utility.GetSQLStringForNullable(code);
                notNullColWithDefaulValue["XMMC"] = Utility.GetSQLStringForNullable(name);
                notNullColWithDefaulValue["XHGG"] = Utility.GetSQLStringForNullable(spec);
                notNullColWithDefaulValue["DW"] = Utility.GetSQLStringForNullable(unit);
                notNullColWithDefaulValue["GCNR"] = Utility.GetSQLStringForNullable("");
                notNullColWithDefaulValue["BJ_Percent"] = Utility.GetSQLStringForNullable(100);

                notNullColWithDefaulValue["UnitPrice"] = Utility.GetSQLStringForNullable(zdj);
                notNullColWithDefaulValue["GCL"] = Utility.GetSQLStringForNullable(quantity);
                notNullColWithDefaulValue["BasePrice"] = Utility.GetSQLStringForNullable(baseprice);
                notNullColWithDefaulValue["Price"] = Utility.GetSQLStringForNullable(total);
                notNullColWithDefaulValue["CostKind"] = Utility.GetSQLStringForNullable(costKind);
                notNullColWithDefaulValue["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable(remark);

                string strSql = Utility.GetInsertSql("Item_Other_Detail", notNullColWithDefaulValue);

                this.m_listSqlite.Add(strSql);

                this.m_int其他项目明细项临时ID++;
                this.m_XH++;
            }
        }

        /// <summary>
        /// Writes one detail row per child of 专业工程暂估价. 工程内容 goes to GCNR, 金额 fills both BasePrice
        /// and Price, GCL is 1, and DW and XHGG are empty.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdata = rootElement.ChildNodes[i] as XmlElement;
                string code = ApiUtility.ImportElement(itemdata, "序号");
                string name = ApiUtility.ImportElement(itemdata, "工程名称");
                string unit = ApiUtility.ImportElement(itemdata, "工程内容");
                string remark = ApiUtility.ImportElement(itemdata, "备注");
                double? baseprice = ApiUtility.ImportElement_Double(itemdata, "金额");
                double? total = ApiUtility.ImportElement_Double(itemdata, "金额");
                int nParent = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_XH);
                notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
                notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
                notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);

                notNullColWithDefaulValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);

                notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

                notNullColWithDefaulValue["Code"] = Utility.GetSQLStringForNullable(code);
                notNullColWithDefaulValue["XMMC"] = Utility.GetSQLStringForNullable(name);
                notNullColWithDefaulValue["XHGG"] = Utility.GetSQLStringForNullable("");
                notNullColWithDefaulValue["DW"] = Utility.GetSQLStringForNullable("");
                notNullColWithDefaulValue["GCNR"] = Utility.GetSQLStringForNullable(unit);
                notNullColWithDefaulValue["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                notNullColWithDefaulValue["GCL"] = Utility.GetSQLStringForNullable(1);
                notNullColWithDefaulValue["BasePrice"] = Utility.GetSQLStringForNullable(baseprice);
                notNullColWithDefaulValue["Price"] = Utility.GetSQLStringForNullable(total);
                notNullColWithDefaulValue["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable(remark);
                string strSql = Utility.GetInsertSql("Item_Other_Detail", notNullColWithDefaulValue);

                this.m_listSqlite.Add(strSql);

                this.m_int其他项目明细项临时ID++;
                this.m_XH++;
            }
        }


        /// <summary>
        /// 总承包服务费 details start under detail parent 0.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Nodes(elementDWGC, rootElement, int其他项目父项ID, 0);
        }

        /// <summary>
        /// Writes every child of rootElement as one detail row under the given detail parent,
        /// without recursion and without a name check.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Nodes(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID, int int明细PID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataChildElement = rootElement.ChildNodes[i] as XmlElement;
                ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(elementDWGC, itemdataChildElement, int其他项目父项ID, int明细PID);
            }
        }

        /// <summary>
        /// Writes a rate-based service-fee row. 费率 goes into BJ_Percent, 计算基数金额 into both BasePrice
        /// and XMJZ, and 金额 into Price. IsFLZJ is true here, while the other detail writers set it
        /// false. 服务内容 is kept in GCNR.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(XmlElement elementDWGC, XmlElement itemdataChildElement, int int其他项目父项ID, int int明细PID)
        {
            XmlElement itemdataElement = itemdataChildElement;
            string code = ApiUtility.ImportElement(itemdataElement, "序号");
            string name = ApiUtility.ImportElement(itemdataElement, "项目名称");
            string unit = ApiUtility.ImportElement(itemdataElement, "服务内容");
            bool isFLZJ = true;
            string remark = ApiUtility.ImportElement(itemdataElement, "备注");
            double? baseprice = ApiUtility.ImportElement_Double(itemdataElement, "计算基数金额");
            double? rate = ApiUtility.ImportElement_Double(itemdataElement, "费率");
            double? xmjz = ApiUtility.ImportElement_Double(itemdataElement, "计算基数金额");
            double? total = ApiUtility.ImportElement_Double(itemdataElement, "金额");
            int nParent = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_XH);
            notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
            notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int其他项目明细项临时ID);
            notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);

            notNullColWithDefaulValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
            notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(int明细PID);
            notNullColWithDefaulValue["PID"] = Utility.GetSQLStringForNullable(int明细PID);

            notNullColWithDefaulValue["Code"] = Utility.GetSQLStringForNullable(code);
            notNullColWithDefaulValue["XMMC"] = Utility.GetSQLStringForNullable(name);
            notNullColWithDefaulValue["XHGG"] = Utility.GetSQLStringForNullable("");
            notNullColWithDefaulValue["DW"] = Utility.GetSQLStringForNullable("");
            notNullColWithDefaulValue["GCNR"] = Utility.GetSQLStringForNullable(unit);
            notNullColWithDefaulValue["BJ_Percent"] = Utility.GetSQLStringForNullable(rate);
            notNullColWithDefaulValue["GCL"] = Utility.GetSQLStringForNullable(1);
            notNullColWithDefaulValue["BasePrice"] = Utility.GetSQLStringForNullable(baseprice);
            notNullColWithDefaulValue["XMJZ"] = Utility.GetSQLStringForNullable(xmjz);
            notNullColWithDefaulValue["Price"] = Utility.GetSQLStringForNullable(total);
            notNullColWithDefaulValue["IsFLZJ"] = Utility.GetSQLStringForNullable(isFLZJ);
            notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable(remark);

            string strSql = Utility.GetInsertSql("Item_Other_Detail", notNullColWithDefaulValue);
            this.m_listSqlite.Add(strSql);

            this.m_int其他项目明细项临时ID++;
            this.m_XH++;
        }

        #endregion
        #region 项目（招标书）的附加信息 -- 计价程序组
        /// <summary>
        /// Creates a 计价程序组_汇总 group named 规费税金 for a 单位工程 and fills it with fee rows whose 费用类别 is
        /// 4, 5 or 6 or starts with "4.", "5." or "6.". The group ID is the counter value just
        /// before its increment. n序号 is shared by reference, so XH runs through nested rows without
        /// restarting.
        /// </summary>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            int n序号 = 1;
            int nParent = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> st = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            st["ID"] = Utility.GetSQLStringForNullable(this.m_int计价程序分组表临时ID);
            st["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
            st["ProjectID"] = Utility.GetSQLStringForNullable(1);
            st["Name"] = Utility.GetSQLStringForNullable("规费税金");
            string strSql = Utility.GetInsertSql("计价程序组_汇总", st);
            this.m_listSqlite.Add(strSql);

            this.m_int计价程序分组表临时ID++;
            int 计价程序分组 = this.m_int计价程序分组表临时ID - 1;
            this.ImportProjectData_Item_GFSJ(elementDWGC, qdrootElement.ChildNodes, 计价程序分组, intParentID, ref n序号);
        }
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;
                //只导入费用类别为4、5、6及其子项
                string strFYLB1 = ApiUtility.ImportElement(itemElement, "费用类别", "8");
                // A missing 费用类别 reads as "8" and is skipped. A skipped element is not descended
                // into, so a matching child under a non-matching parent is not imported.
                if (strFYLB1 != "4" && strFYLB1 != "5" && strFYLB1 != "6" && !strFYLB1.StartsWith("4.") && !strFYLB1.StartsWith("5.") && !strFYLB1.StartsWith("6."))
                    continue;
                this.ImportProjectData_Item_GFSJ_One(elementDWGC, itemElement, int计价程序分组, intParentID, ref n序号);
                n序号++;
                this.m_int计价程序明细表临时ID++;
                if (itemElement.HasChildNodes)//是否有子项
                {
                    int intM = this.m_int计价程序明细表临时ID - 1;
                    //递归下级
                    this.ImportProjectData_Item_GFSJ(elementDWGC, itemElement.ChildNodes, int计价程序分组, intM, ref n序号);
                }
            }
        }
        /// <summary>
        /// Queues one ProjPrice row in the group. FYDH is forced to "GF" for category 4 and "SJ"
        /// for category 6; other categories keep their 费用代码. 计算基数金额 goes to BaseRate and 取费基数 text
        /// to JSJC_SM.
        /// </summary>
        private void ImportProjectData_Item_GFSJ_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号)
        {
            string strBH = ApiUtility.ImportElement(itemElement, "序号");
            string strFYMC = ApiUtility.ImportElement(itemElement, "名称");
            double? dbFL = ApiUtility.ImportElement_Double(itemElement, "费率");
            string strFYLB = ApiUtility.ImportElement(itemElement, "费用类别", "8");

            double? dbCalcBase = ApiUtility.ImportElement_Double(itemElement, "计算基数金额");
            double? dbFYSZ = ApiUtility.ImportElement_Double(itemElement, "金额");
            double dbJCJF = 0;
            double? dbZGHJ = ApiUtility.ImportElement_Double(itemElement, "材料暂估价");
            string strFYSM = ApiUtility.ImportElement(itemElement, "备注");
            string jsjcSm = ApiUtility.ImportElement(itemElement, "取费基数");

            string strFYDH = ApiUtility.ImportElement(itemElement, "费用代码");
            if (strFYLB == "4")
                strFYDH = "GF";
            else if (strFYLB == "6")
                strFYDH = "SJ";

            int nParent = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> st = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");
            st["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int计价程序明细表临时ID);
            st["ID"] = Utility.GetSQLStringForNullable(this.m_int计价程序明细表临时ID);
            st["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            st["XH"] = Utility.GetSQLStringForNullable(n序号);
            st["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
            st["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            st["BH"] = Utility.GetSQLStringForNullable(strBH);
            st["FYMC"] = Utility.GetSQLStringForNullable(strFYMC);
            st["FYDH"] = Utility.GetSQLStringForNullable(strFYDH);
            st["FL"] = Utility.GetSQLStringForNullable(dbFL);
            st["BaseRate"] = Utility.GetSQLStringForNullable(dbCalcBase);
            st["ZGHJ"] = Utility.GetSQLStringForNullable(dbZGHJ);
            st["FYSZ"] = Utility.GetSQLStringForNullable(dbFYSZ);
            st["CostKind"] = Utility.GetSQLStringForNullable(strFYLB);
            st["JSJC_SM"] = Utility.GetSQLStringForNullable(jsjcSm);
            st["FYSM"] = Utility.GetSQLStringForNullable(strFYSM);
            st["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(dbJCJF);
            string strSql = Utility.GetInsertSql("ProjPrice", st);
            this.m_listSqlite.Add(strSql);
        }
        /// <summary>
        /// 汇总合价
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Writes the whole 费用汇总表 tree as a second group with an empty name, updating
            // BIDUNITPROJ columns by category along the way. Afterwards it sets Sum_QTFY to the
            // accumulated category "8" amounts and TotalPriceExpr to the current total-cost
            // expression for this node. It shares the group and detail counters with the 规费税金
            // import.
            int intParentID = 0;
            int n序号 = 1;
            int nParent = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> st = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            st["ID"] = Utility.GetSQLStringForNullable(this.m_int计价程序分组表临时ID);
            st["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
            st["ProjectID"] = Utility.GetSQLStringForNullable(1);
            st["Name"] = Utility.GetSQLStringForNullable("");
            string strSql = Utility.GetInsertSql("计价程序组_汇总", st);
            this.m_listSqlite.Add(strSql);

            this.m_int计价程序分组表临时ID++;
            int 计价程序分组 = this.m_int计价程序分组表临时ID - 1;
            double d计入总价的其它费用 = 0;

            // Both flags are reset for each node before the walk, so the +AQWMSGF decision below
            // reflects this node only.
            this.is措施项目费是其他措施项目费 = false;
            this.is列出安全文件施工费 = false;
            this.ImportProjectData_Item_Summary(elementDWGC, qdrootElement.ChildNodes, 计价程序分组, intParentID, ref n序号, ref d计入总价的其它费用);

            //更新单位工程的其他费用合计和总造价组成公式
            Dictionary<string, string> stdwgc = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> stdwgc2 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string strTotal = "Sum_QTFY";
            stdwgc[strTotal] = Utility.GetSQLStringForNullable(d计入总价的其它费用);
            // +AQWMSGF is appended only when both flags are set and is stripped otherwise. Because
            // the expression lives in a field, the Contains checks stop the term from being added
            // twice across nodes.
            if (is措施项目费是其他措施项目费 && is列出安全文件施工费)
            {
                if (!this.str单位工程总造价组成公式.Contains("+AQWMSGF"))
                {
                    this.str单位工程总造价组成公式 += "+AQWMSGF";
                }
            }
            else
            {
                if (this.str单位工程总造价组成公式.Contains("+AQWMSGF"))
                {
                    this.str单位工程总造价组成公式 = this.str单位工程总造价组成公式.Replace("+AQWMSGF", "");
                }
            }
            stdwgc["TotalPriceExpr"] = Utility.GetSQLStringForNullable(this.str单位工程总造价组成公式);

            stdwgc2["ID"]= Utility.GetSQLStringForNullable(nParent);
            // This UPDATE is queued after all the per-row updates the walk produced, so it follows
            // them in the flushed batch.
            strSql = Utility.GetUpdateSql("BIDUNITPROJ", stdwgc, stdwgc2);
            this.m_listSqlite.Add(strSql);
        }
        /// <summary>
        /// Walks every element of the tree with no name or category filter. For each row it
        /// advances n序号 and the detail counter, and it recurses with "counter minus one" as the
        /// parent.
        /// </summary>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;
                this.ImportProjectData_Item_Summary_One(elementDWGC, itemElement, int计价程序分组, intParentID, ref n序号, ref d计入总报价的其它费用);
                n序号++;
                this.m_int计价程序明细表临时ID++;
                if (itemElement.HasChildNodes)//是否有子项
                {
                    int intM = this.m_int计价程序明细表临时ID - 1;
                    //递归下级
                    this.ImportProjectData_Item_Summary(elementDWGC, itemElement.ChildNodes, int计价程序分组, intM, ref n序号, ref d计入总报价的其它费用);

                }
            }
        }
        /// <summary>
        /// Queues one ProjPrice row. By category it then either adds 金额 to the running 其他费用 total
        /// ("8") or queues an UPDATE setting the mapped BIDUNITPROJ column to this row's 金额. Rows
        /// sharing a mapped category each queue their own UPDATE, and the later one leaves its
        /// value. Example: category "8" rows of 100, 50 and a missing amount give Sum_QTFY 150.
        /// </summary>
        private void ImportProjectData_Item_Summary_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            string strBH = ApiUtility.ImportElement(itemElement, "序号");
            string strFYMC = ApiUtility.ImportElement(itemElement, "名称");
            double? dbFL = ApiUtility.ImportElement_Double(itemElement, "费率");
            string strFYLB = ApiUtility.ImportElement(itemElement, "费用类别", "8");

            double dbCalcBase = 0;
            string jsjcSm = ApiUtility.ImportElement(itemElement, "取费基数");
            double? dbBaseAmount = ApiUtility.ImportElement_Double(itemElement, "计算基数金额");
            double? dbFYSZ = ApiUtility.ImportElement_Double(itemElement, "金额");
            double? dbZGHJ = ApiUtility.ImportElement_Double(itemElement, "材料暂估价");
            bool dbJCJF = false;
            string strFYSM = ApiUtility.ImportElement(itemElement, "备注");
            string strFYDH = ApiUtility.ImportElement(itemElement, "费用代码");
            // Category "7" gets FYDH "ZJJ" but, having no mapping in Get更新合价段, causes no column
            // update.
            if (strFYLB == "7")
                strFYDH = "ZJJ";
            int nParent = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> st = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");
            st["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int计价程序明细表临时ID);
            st["ID"] = Utility.GetSQLStringForNullable(this.m_int计价程序明细表临时ID);
            st["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            st["XH"] = Utility.GetSQLStringForNullable(n序号);
            st["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
            st["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            st["BH"] = Utility.GetSQLStringForNullable(strBH);
            st["FYMC"] = Utility.GetSQLStringForNullable(strFYMC);
            st["FYDH"] = Utility.GetSQLStringForNullable(strFYDH);
            st["FL"] = Utility.GetSQLStringForNullable(dbFL);
            st["BaseRate"] = Utility.GetSQLStringForNullable(dbBaseAmount);
            st["ZGHJ"] = Utility.GetSQLStringForNullable(dbZGHJ);
            st["FYSZ"] = Utility.GetSQLStringForNullable(dbFYSZ);
            st["CostKind"] = Utility.GetSQLStringForNullable(strFYLB);
            st["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(dbJCJF);
            st["JSJC_SM"] = Utility.GetSQLStringForNullable(jsjcSm);
            st["FYSM"] = Utility.GetSQLStringForNullable(strFYSM);
            st["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(dbCalcBase);

            string strSql = Utility.GetInsertSql("ProjPrice", st);
            this.m_listSqlite.Add(strSql);

            //按费用类别更新单位工程的合价字段
            System.Collections.Generic.Dictionary<string, string> dicGroupData = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            System.Collections.Generic.Dictionary<string, string> dicPrimaryKeyData = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string updName = Get更新合价段(strFYLB, strFYMC);
            if (!string.IsNullOrEmpty(updName))
            {
                if (updName == "Sum_QTFY")
                {
                    d计入总报价的其它费用+=(dbFYSZ==null?0:(double)dbFYSZ);
                }
                else
                {
                    dicGroupData[updName] = Utility.GetSQLStringForNullable(dbFYSZ);
                    dicPrimaryKeyData["ID"] = Utility.GetSQLStringForNullable(nParent);
                    strSql = Utility.GetUpdateSql("BIDUNITPROJ", dicGroupData, dicPrimaryKeyData);
                    this.m_listSqlite.Add(strSql);
                }
            }
        }

        /// <summary>
        /// Only exact codes map to a BIDUNITPROJ column. Any other string, including "5", "7" and
        /// sub-codes such as "4.1", returns an empty string, which callers treat as "no update".
        /// </summary>
        public string Get更新合价段(string inCostKind, string str费用名称)
        {
            switch (inCostKind)
            {
                case "1":
                    return "Sum_QDF";//分部分项
                case "2":
                    return "Sum_CSF";//措施项目
                case "3":
                    return "QTXMF";//其他项目
                case "4":
                    return "GF";//规费
                case "6":
                    return "SJ";//税金
                case "8":
                    return "Sum_QTFY";//其他费用
                default:
                    return "";
            }
        }
        /// <summary>
        /// 承包人主要材料（造价信息差额调整法）
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>

        private void ImportUnitProjectData_MainMaterial(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Only children named 承包人主要材料造价信息差额调整法 are imported, one MAINMATERIAL row each.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemdataElement.Name != "承包人主要材料造价信息差额调整法")
                    continue;
                else
                {
                    this.ImportProjectData_MainMaterial_One(elementDWGC, itemdataElement);
                }
            }
        }

        /// <summary>
        /// Queues one MAINMATERIAL row. 基准单价 goes to UNITPRICE and 投标单价 to UNITPRICE2; Price and
        /// PRICE2 are those prices times 数量, passed through DoubleRound with 4. Example: 基准单价 12.5
        /// and 数量 3 give Price 37.5. A missing price or quantity makes the nullable product null.
        /// The ID counter is shared with the price-index table below.
        /// </summary>
        private void ImportProjectData_MainMaterial_One(XmlElement elementDWGC, XmlElement itemdataElement)
        {
            string code = ApiUtility.ImportElement(itemdataElement, "材料编码");
            string name = ApiUtility.ImportElement(itemdataElement, "名称");
            string spec = ApiUtility.ImportElement(itemdataElement, "规格型号");
            string unit = ApiUtility.ImportElement(itemdataElement, "单位");

            int nPriceType = ApiUtility.ImportElement(itemdataElement, "CostKind", 1);
            double? baseprice = ApiUtility.ImportElement_Double(itemdataElement, "基准单价");
            double? UnitPrice = ApiUtility.ImportElement_Double(itemdataElement, "投标单价");
            string note = ApiUtility.ImportElement(itemdataElement, "备注");
            double? quantity = ApiUtility.ImportElement_Double(itemdataElement, "数量");
            string singlePrice = ApiUtility.ImportElement(itemdataElement, "Brand");

            bool isCode = false;//是否为暂估材料
            double? fxxs = ApiUtility.ImportElement_Double(itemdataElement, "风险系数");//风险系数 
            double? fbdj = ApiUtility.ImportElement_Double(itemdataElement, "确认单价");
            string szQuoMatCode = "";
            string priceSrc = "";

            int nParent = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("MAINMATERIAL");
            notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int主材材料临时ID);
            notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int主材材料临时ID);
            notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
            notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
            notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            notNullColWithDefaulValue["MATCODE"] = Utility.GetSQLStringForNullable(code);
            notNullColWithDefaulValue["MATNAME"] = Utility.GetSQLStringForNullable(name);
            notNullColWithDefaulValue["TYPESPECS"] = Utility.GetSQLStringForNullable(spec);
            notNullColWithDefaulValue["UNIT"] = Utility.GetSQLStringForNullable(unit);
            notNullColWithDefaulValue["UNITPRICE"] = Utility.GetSQLStringForNullable(baseprice);
            notNullColWithDefaulValue["UNITPRICE2"] = Utility.GetSQLStringForNullable(UnitPrice);
            notNullColWithDefaulValue["NUMBER"] = Utility.GetSQLStringForNullable(quantity);
            notNullColWithDefaulValue["IsPriceCeiling"] = Utility.GetSQLStringForNullable(isCode);

            notNullColWithDefaulValue["Price"] = Utility.GetSQLStringForNullable(MideVan.BillConvert.API.Utility.DoubleRound(baseprice * quantity, 4));
            notNullColWithDefaulValue["PRICE2"] = Utility.GetSQLStringForNullable(MideVan.BillConvert.API.Utility.DoubleRound(UnitPrice * quantity, 4));
            notNullColWithDefaulValue["QUOMATCODE"] = Utility.GetSQLStringForNullable(szQuoMatCode);
            notNullColWithDefaulValue["Brand"] = Utility.GetSQLStringForNullable(singlePrice);
            notNullColWithDefaulValue["PLACE"] = Utility.GetSQLStringForNullable("");

            notNullColWithDefaulValue["交货方式"] = Utility.GetSQLStringForNullable("");
            notNullColWithDefaulValue["送达地点"] = Utility.GetSQLStringForNullable("");
            notNullColWithDefaulValue["质量档次"] = Utility.GetSQLStringForNullable("");

            notNullColWithDefaulValue["FXXS"] = Utility.GetSQLStringForNullable(fxxs);
            notNullColWithDefaulValue["FBDJ"] = Utility.GetSQLStringForNullable(fbdj);
            notNullColWithDefaulValue["PriceSource"] = Utility.GetSQLStringForNullable(priceSrc);
            notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable(note);
            string strSql = Utility.GetInsertSql("MAINMATERIAL", notNullColWithDefaulValue);
            this.m_listSqlite.Add(strSql);

            this.m_int主材材料临时ID++;
            this.m_XH++;
        }

        //承包人提供材料-价格指数差额
        private void ImportUnitProjectData_承包人提供材料_价格指数差额(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Only children named 承包人主要材料指数信息差额调整法 are imported.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemdataElement.Name != "承包人主要材料指数信息差额调整法")
                    continue;
                else
                {
                    this.ImportUnitProjectData_承包人提供材料_价格指数差额_One(elementDWGC, itemdataElement);
                }
            }
        }

        /// <summary>
        /// Queues one row into 承包人提供材料（价格指数差额）, with weights and indices copied as read. 变值权重 is
        /// stored in 变值权重B and 定值权重 in 定值权重. IDs come from m_int主材材料临时ID, so this table and
        /// MAINMATERIAL never reuse each other's IDs.
        /// </summary>
        private void ImportUnitProjectData_承包人提供材料_价格指数差额_One(XmlElement elementDWGC, XmlElement itemdataElement)
        {
            string strCode = ApiUtility.ImportElement(itemdataElement, "材料编码");
            string strName = ApiUtility.ImportElement(itemdataElement, "名称");
            string strModel = ApiUtility.ImportElement(itemdataElement, "规格型号");
            string strUnit = ApiUtility.ImportElement(itemdataElement, "单位");

            double? dblWeightVar = ApiUtility.ImportElement_Double(itemdataElement, "定值权重");
            double? dblWeightFix = ApiUtility.ImportElement_Double(itemdataElement, "变值权重");
            double? dblIndexBase = ApiUtility.ImportElement_Double(itemdataElement, "基本价格指数");
            double? dblIndexCur = ApiUtility.ImportElement_Double(itemdataElement, "现行价格指数");


            string note = ApiUtility.ImportElement(itemdataElement, "备注");
            double? quantity = ApiUtility.ImportElement_Double(itemdataElement, "数量");

            int nParent = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("承包人提供材料（价格指数差额）");
            notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int主材材料临时ID);
            notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int主材材料临时ID);
            notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
            notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
            notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            notNullColWithDefaulValue["编码"] = Utility.GetSQLStringForNullable(strCode);
            notNullColWithDefaulValue["名称"] = Utility.GetSQLStringForNullable(strName);
            notNullColWithDefaulValue["型号规格"] = Utility.GetSQLStringForNullable(strModel);
            notNullColWithDefaulValue["单位"] = Utility.GetSQLStringForNullable(strUnit);
            notNullColWithDefaulValue["变值权重B"] = Utility.GetSQLStringForNullable(dblWeightFix);
            notNullColWithDefaulValue["基本价格指数"] = Utility.GetSQLStringForNullable(dblIndexBase);
            notNullColWithDefaulValue["现行价格指数"] = Utility.GetSQLStringForNullable(dblIndexCur);
            notNullColWithDefaulValue["定值权重"] = Utility.GetSQLStringForNullable(dblWeightVar);
            notNullColWithDefaulValue["数量"] = Utility.GetSQLStringForNullable(quantity);
            notNullColWithDefaulValue["备注"] = Utility.GetSQLStringForNullable(note);
            string strSql = Utility.GetInsertSql("承包人提供材料（价格指数差额）", notNullColWithDefaulValue);
            this.m_listSqlite.Add(strSql);

            this.m_int主材材料临时ID++;
            this.m_XH++;
        }
        /// <summary>
        /// 甲供材料表
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>

        private void ImportUnitProjectData_JGCL(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Every child of 甲供材料表 becomes one Item_JGCL row, whatever its element name.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                this.ImportProjectData_JGCL_One(elementDWGC, itemdataElement);
            }
        }

        /// <summary>
        /// Copies code, name, spec, unit, unit price, quantity, total and delivery data. 关联人材机编号
        /// goes to QuoMatCode, and GYSJ is left empty.
        /// </summary>
        private void ImportProjectData_JGCL_One(XmlElement elementDWGC, XmlElement itemdataElement)
        {
            string code = ApiUtility.ImportElement(itemdataElement, "编号");
            string name = ApiUtility.ImportElement(itemdataElement, "名称");
            string spec = ApiUtility.ImportElement(itemdataElement, "规格型号");
            string unit = ApiUtility.ImportElement(itemdataElement, "单位");
            double? baseprice = ApiUtility.ImportElement_Double(itemdataElement, "单价");
            double? total = ApiUtility.ImportElement_Double(itemdataElement, "合价");
            string remark = ApiUtility.ImportElement(itemdataElement, "备注");
            double? quantity = ApiUtility.ImportElement_Double(itemdataElement, "数量");
            string jhfs = ApiUtility.ImportElement(itemdataElement, "交货方式");
            string dd = ApiUtility.ImportElement(itemdataElement, "送达地点");
            string bgClCode = ApiUtility.ImportElement(itemdataElement, "关联人材机编号", "");

            int nParent = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_JGCL");
            notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int发包人供应材料临时ID);
            notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int发包人供应材料临时ID);
            notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
            notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
            notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            notNullColWithDefaulValue["MATCODE"] = Utility.GetSQLStringForNullable(code);
            notNullColWithDefaulValue["MATNAME"] = Utility.GetSQLStringForNullable(name);
            notNullColWithDefaulValue["TYPESPECS"] = Utility.GetSQLStringForNullable(spec);
            notNullColWithDefaulValue["UNIT"] = Utility.GetSQLStringForNullable(unit);
            notNullColWithDefaulValue["UNITPRICE"] = Utility.GetSQLStringForNullable(baseprice);
            notNullColWithDefaulValue["NUMBER"] = Utility.GetSQLStringForNullable(quantity);
            notNullColWithDefaulValue["Price"] = Utility.GetSQLStringForNullable(total);
            notNullColWithDefaulValue["JHFS"] = Utility.GetSQLStringForNullable(jhfs);
            notNullColWithDefaulValue["SDDD"] = Utility.GetSQLStringForNullable(dd);
            notNullColWithDefaulValue["GYSJ"] = Utility.GetSQLStringForNullable("");
            notNullColWithDefaulValue["QuoMatCode"] = Utility.GetSQLStringForNullable(bgClCode);
            notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable(remark);
            string strSql = Utility.GetInsertSql("Item_JGCL", notNullColWithDefaulValue);
            this.m_listSqlite.Add(strSql);
            this.m_int发包人供应材料临时ID++;
            this.m_XH++;
        }
        //人材机汇总表：先导入人材机，再导入配合比明细
        private void ImportUnitProjectData_RCJHZ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            //生成 人材机汇总
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                // Every 人材机 row is written before any 配合比 row, because a mix row resolves its
                // component through the 工料机ID map, and a component may appear after the mix in the
                // document.
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemdataElement.Name == "人材机")
                {
                    this.ImportUnitProjectData_RCJHZ_One(elementDWGC, itemdataElement,i+1);
                }
            }
            //生成 每个人材机对应的配合比
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemdataElement.Name == "人材机")
                {
                    this.ImportUnitProjectData_RCJHZ_PB(elementDWGC, itemdataElement);
                }
            }
        }

        /// <summary>
        /// Queues one RCJHZ row and registers the element's new ID twice: by element, for its own
        /// 配合比 rows, and by 工料机ID, for rows that reference it. 单价 is stored as UNITPRICE and 定额单价
        /// separately. Provider, isZYCL and 评标材料标记 are fixed values.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_One(XmlElement elementDWGC, XmlElement resourceElement, int nXH)
        {
            string strMatCode = ApiUtility.ImportElement(resourceElement, "人材机编号");
            string strMatName = ApiUtility.ImportElement(resourceElement, "名称");
            string strUnit = ApiUtility.ImportElement(resourceElement, "单位");
            string strNorm = ApiUtility.ImportElement(resourceElement, "规格");
            double? number = ApiUtility.ImportElement_Double(resourceElement, "数量");
            double strBasePrice = ApiUtility.ImportElement(resourceElement, "定额单价", 0d);
            double? price2 = ApiUtility.ImportElement_Double(resourceElement, "单价");
            double? price = ApiUtility.ImportElement_Double(resourceElement, "合价");
            bool isZgj = ApiUtility.ImportElement(resourceElement, "暂估材料标记", false);
            bool isZycl = false;
            bool bevalutepricing = false;
            int nProvider_src = 0;
            string aJhfs = ApiUtility.ImportElement(resourceElement, "交货方式", "");
            string aDdfs = ApiUtility.ImportElement(resourceElement, "送达地点", "");
            string remark = ApiUtility.ImportElement(resourceElement, "备注");
            // 工料机ID defaults to 0, so every 人材机 without one shares key 0 in the map, and the last
            // of them wins.
            int anCategory = ApiUtility.ImportElement(resourceElement, "工料机ID", 0);
            //类别 4、5 互换
            int? nCategory = ApiUtility.ImportElement(resourceElement, "类别", 6);
            // 类别 defaults to 6 when absent. Example of the swap: a file 类别 of 4 is stored as
            // CATEGORY 5, 5 is stored as 4, and other values pass through.
            if (nCategory == 4)
                nCategory = 5;
            else if (nCategory == 5)
                nCategory = 4;
            MideVan.BillConvert.API.QuantityItemType aFrmType = (MideVan.BillConvert.API.QuantityItemType)nCategory.Value;
            int nParent = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ");

            m_dic人材机汇总表新ID[resourceElement] = m_int人材机汇总表临时IID;

            //工料机ID 对应关系表
            if (!this.m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                this.m_dic单位工程人材机汇总表新旧ID字典[elementDWGC] = new Dictionary<int, int>();
            }
            this.m_dic单位工程人材机汇总表新旧ID字典[elementDWGC][anCategory] = m_int人材机汇总表临时IID;

            notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int人材机汇总表临时IID);
            notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
            notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int人材机汇总表临时IID);
            notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
            notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            notNullColWithDefaulValue["MATCODE"] = Utility.GetSQLStringForNullable(strMatCode);
            notNullColWithDefaulValue["MATNAME"] = Utility.GetSQLStringForNullable(strMatName);
            notNullColWithDefaulValue["TYPESPECS"] = Utility.GetSQLStringForNullable(strNorm);
            notNullColWithDefaulValue["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            //市场价
            notNullColWithDefaulValue["UNITPRICE"] = Utility.GetSQLStringForNullable(price2);
            notNullColWithDefaulValue["NUMBER"] = Utility.GetSQLStringForNullable(number);
            //定额单价
            notNullColWithDefaulValue["定额单价"] = Utility.GetSQLStringForNullable(strBasePrice);
            notNullColWithDefaulValue["PRICE"] = Utility.GetSQLStringForNullable(price);
            notNullColWithDefaulValue["Provider"] = Utility.GetSQLStringForNullable(nProvider_src);
            notNullColWithDefaulValue["CATEGORY"] = Utility.GetSQLStringForNullable((int)aFrmType);
            notNullColWithDefaulValue["isZYCL"] = Utility.GetSQLStringForNullable(isZycl);
            notNullColWithDefaulValue["isZGJ"] = Utility.GetSQLStringForNullable(isZgj);
            notNullColWithDefaulValue["评标材料标记"] = Utility.GetSQLStringForNullable(bevalutepricing);
            notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable(remark);
            notNullColWithDefaulValue["JHFS"] = Utility.GetSQLStringForNullable(aJhfs);
            notNullColWithDefaulValue["SDDD"] = Utility.GetSQLStringForNullable(aDdfs);
            string strSql = Utility.GetInsertSql("RCJHZ", notNullColWithDefaulValue);
            this.m_listSqlite.Add(strSql);

            this.m_int人材机汇总表临时IID++;
            this.m_XH++;
        }
        private void ImportUnitProjectData_RCJHZ_PB(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            if (!m_dic人材机汇总表新ID.ContainsKey(qdrootElement))
                return;
            int nodeParentID = m_dic人材机汇总表新ID[qdrootElement];
            int anResourceID = ApiUtility.ImportElement(qdrootElement, "工料机ID", 0);
            string aPathFind = string.Format("材料配合比/配合比材料明细表[@配比材料ID='{0}']", anResourceID);

            XmlNodeList plist = elementDWGC.SelectNodes(aPathFind);
            for (int i = 0; i < plist.Count; i++)
            {
                XmlElement child = plist[i] as XmlElement;
                if (child.Name == "配合比材料明细表")
                {
                    this.ImportUnitProjectData_RCJHZ_PB_One(elementDWGC, nodeParentID, child,i+1);
                }
            }

        }

        /// <summary>
        /// Queues one RCJHZ_PB row linking the mix (RCJID) to its component's new RCJHZ ID, looked
        /// up by 配比明细材料ID, with 含量 as Usage. A component ID not in the map writes nothing. Ord
        /// equals the row ID.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_PB_One(XmlElement elementDWGC, int nodeParentID, XmlElement resourceElement,int nXH)
        {

            double? dConsumption = ApiUtility.ImportElement_Double(resourceElement, "含量");
            int aTmpAnResourceID = ApiUtility.ImportElement(resourceElement, "配比明细材料ID", 0);
            if (!this.m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }
            //工料机表中
            Dictionary<int, int> temp_dictionary = this.m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (temp_dictionary.ContainsKey(aTmpAnResourceID))
            {
                int nParent = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ_PB");
                notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(this.m_int人材机汇总配材料消耗表临时IID);
                notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(this.m_int人材机汇总配材料消耗表临时IID);
                notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int人材机汇总配材料消耗表临时IID);
                notNullColWithDefaulValue["RCJID"] = Utility.GetSQLStringForNullable(nodeParentID);
                notNullColWithDefaulValue["ResourceID"] = Utility.GetSQLStringForNullable(temp_dictionary[aTmpAnResourceID]);
                notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
                notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                notNullColWithDefaulValue["Usage"] = Utility.GetSQLStringForNullable(dConsumption);
                string strSql = Utility.GetInsertSql("RCJHZ_PB", notNullColWithDefaulValue);
                this.m_listSqlite.Add(strSql);
                this.m_int人材机汇总配材料消耗表临时IID++;
            }
        }
        #endregion
        #region 评审材料设备表

        /// <summary>
        /// Called only for the 标段. Each child named 评审材料设备 becomes one row.
        /// </summary>
        private void ImportUnitProjectData_评审材料设备表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            for (int i = 0; i < baseinfoElement.ChildNodes.Count; i++)
            {
                XmlElement itemmainElement = baseinfoElement.ChildNodes[i] as XmlElement;
                if (itemmainElement.Name == "评审材料设备")
                {
                    this.ImportUnitProjectData_Item_XPSDCLJSBHZ_One(elementDWGC, itemmainElement,i+1);
                }
            }
        }

        /// <summary>
        /// UIIndex and Ord take nXH, the child's position among all children of the table (i+1).
        /// Other element names in between therefore leave gaps: items at positions 1 and 3 get 1
        /// and 3. ID continues m_int评审材料设备表临时ID. 成本单价 is stored as 控制价 and 单价 as 材料单价.
        /// </summary>
        private void ImportUnitProjectData_Item_XPSDCLJSBHZ_One(XmlElement elementDWGC, XmlElement itemmainElement,int nXH)
        {
            string new_code = ApiUtility.ImportElement(itemmainElement, "编号", "");
            string o_code = ApiUtility.ImportElement(itemmainElement, "关联人材机编号", "");
            string strname = ApiUtility.ImportElement(itemmainElement, "名称", "");
            string spec = ApiUtility.ImportElement(itemmainElement, "规格型号", "");
            string unit = ApiUtility.ImportElement(itemmainElement, "单位", "");
            double? number = ApiUtility.ImportElement_Double(itemmainElement, "数量");
            double? price1 = ApiUtility.ImportElement_Double(itemmainElement, "成本单价");
            double? price2 = ApiUtility.ImportElement_Double(itemmainElement, "单价");
            double? price = ApiUtility.ImportElement_Double(itemmainElement, "合价");
            string chandi = ApiUtility.ImportElement(itemmainElement, "产地", "");
            string changja = ApiUtility.ImportElement(itemmainElement, "厂家", "");
            int? fl = ApiUtility.ImportElementInt(itemmainElement, "类别");
            string remark = ApiUtility.ImportElement(itemmainElement, "备注", "");
            int nParent = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("需评审的材料及设备汇总");
            notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(nXH);
            notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(nXH);
            notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int评审材料设备表临时ID);
            notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
            notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            notNullColWithDefaulValue["招标编码"] = Utility.GetSQLStringForNullable(new_code);
            notNullColWithDefaulValue["关联材料代码"] = Utility.GetSQLStringForNullable(o_code);
            notNullColWithDefaulValue["材料名称"] = Utility.GetSQLStringForNullable(strname);
            notNullColWithDefaulValue["规格型号"] = Utility.GetSQLStringForNullable(spec);
            notNullColWithDefaulValue["单位"] = Utility.GetSQLStringForNullable(unit);
            notNullColWithDefaulValue["数量"] = Utility.GetSQLStringForNullable(number);
            notNullColWithDefaulValue["控制价"] = Utility.GetSQLStringForNullable(price1);
            notNullColWithDefaulValue["材料单价"] = Utility.GetSQLStringForNullable(price2);
            notNullColWithDefaulValue["Price"] = Utility.GetSQLStringForNullable(price);
            notNullColWithDefaulValue["产地"] = Utility.GetSQLStringForNullable(chandi);
            notNullColWithDefaulValue["厂家"] = Utility.GetSQLStringForNullable(changja);
            notNullColWithDefaulValue["CATEGORY"] = Utility.GetSQLStringForNullable(fl);
            notNullColWithDefaulValue["Remark"] = Utility.GetSQLStringForNullable(remark);
            string strSql = Utility.GetInsertSql("需评审的材料及设备汇总", notNullColWithDefaulValue);
            this.m_listSqlite.Add(strSql);

            this.m_int评审材料设备表临时ID++;
        }
        #endregion
        #region 评审清单措施表
        /// <summary>
        /// Called only for the 标段. Each child named 评审清单措施 becomes one EvalBillItems row.
        /// </summary>
        private void ImportUnitProjectData_评审清单措施表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {

            for (int i = 0; i < baseinfoElement.ChildNodes.Count; i++)
            {
                XmlElement itemmainElement = baseinfoElement.ChildNodes[i] as XmlElement;
                if (itemmainElement.Name == "评审清单措施")
                {
                    this.ImportUnitProjectData_评审清单措施表_One(elementDWGC, itemmainElement,i+1);
                }
            }
        }

        /// <summary>
        /// Uses the same numbering as the review material table: a position-based UIIndex and Ord
        /// with a running ID. 成本价 goes to Kzj, 最高限价 to TopPrice and 投标单价 to UnitPrice, and 所属单位工程编号
        /// is kept as text in UnitProj_Code.
        /// </summary>
        private void ImportUnitProjectData_评审清单措施表_One(XmlElement elementDWGC, XmlElement itemmainElement, int nXH)
        {
            string code = ApiUtility.ImportElement(itemmainElement, "清单编码", "");
            string name = ApiUtility.ImportElement(itemmainElement, "名称", "");
            string feature = ApiUtility.ImportElement(itemmainElement, "项目特征", "");
            string unit = ApiUtility.ImportElement(itemmainElement, "单位", "");
            double? number = ApiUtility.ImportElement_Double(itemmainElement, "数量");
            double? kzj = ApiUtility.ImportElement_Double(itemmainElement, "成本价");
            double? topPrice = ApiUtility.ImportElement_Double(itemmainElement, "最高限价");
            double? price1 = ApiUtility.ImportElement_Double(itemmainElement, "投标单价");
            double? price = ApiUtility.ImportElement_Double(itemmainElement, "合价");
            int? nfrom = ApiUtility.ImportElementInt(itemmainElement, "来源");
            string codeDW = ApiUtility.ImportElement(itemmainElement, "所属单位工程编号", "");
            int nParent = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> notNullColWithDefaulValue = this.m_sqliteDatabase.GetNotNullColWithDefaulValue("EvalBillItems");
            notNullColWithDefaulValue["UIIndex"] = Utility.GetSQLStringForNullable(nXH);
            notNullColWithDefaulValue["Ord"] = Utility.GetSQLStringForNullable(nXH);
            notNullColWithDefaulValue["ID"] = Utility.GetSQLStringForNullable(this.m_int评审清单措施表临时ID);
            notNullColWithDefaulValue["Unit_ID"] = Utility.GetSQLStringForNullable(nParent);
            notNullColWithDefaulValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            notNullColWithDefaulValue["ItemCode"] = Utility.GetSQLStringForNullable(code);
            notNullColWithDefaulValue["ItemName"] = Utility.GetSQLStringForNullable(name);
            notNullColWithDefaulValue["Feature"] = Utility.GetSQLStringForNullable(feature);
            notNullColWithDefaulValue["DW"] = Utility.GetSQLStringForNullable(unit);
            notNullColWithDefaulValue["Number"] = Utility.GetSQLStringForNullable(number);
            notNullColWithDefaulValue["TopPrice"] = Utility.GetSQLStringForNullable(topPrice);
            notNullColWithDefaulValue["Kzj"] = Utility.GetSQLStringForNullable(kzj);
            notNullColWithDefaulValue["UnitPrice"] = Utility.GetSQLStringForNullable(price1);
            notNullColWithDefaulValue["Price"] = Utility.GetSQLStringForNullable(price);
            notNullColWithDefaulValue["UnitProj_Code"] = Utility.GetSQLStringForNullable(codeDW);
            notNullColWithDefaulValue["SourceFrom"] = Utility.GetSQLStringForNullable(nfrom);
            string strSql = Utility.GetInsertSql("EvalBillItems", notNullColWithDefaulValue);
            this.m_listSqlite.Add(strSql);
            this.m_int评审清单措施表临时ID++;
        }
        #endregion
        #region 其它函数
        /// <summary>
        /// Maps the file's 专业 code to the stored one. Codes 1 to 5 map to themselves, 6 maps to 12,
        /// and any other value passes through unchanged.
        /// </summary>
        public static int Convert工程专业2商务标(int nDomainType)
        {
            if (nDomainType == 1)//建筑工程
                return 1;
            else if (nDomainType == 2)//装饰工程
                return 2;
            else if (nDomainType == 3)//安装工程
                return 3;
            else if (nDomainType == 4)//市政工程
                return 4;
            else if (nDomainType == 5)//园林绿化工程
                return 5;
            else if (nDomainType == 6)//公路工程
                return 12;
            else
                return nDomainType;
        }
        // "A" --建筑工程 "B" --装饰装修 "C" --安装工程 "D" --市政工程 "E" --园林绿化 "F" --矿山工程 "G" --城市轨道交通工程 "H" --铁路工程 "I" --公路工程 "J" --轻轨工程
        public static int Convert清单项目专业2商务标(string strDomainType)
        {
            // Exact, case-sensitive match on the letter codes listed above plus I1, I2, K1 and K2,
            // which map to 11 through 14. Any other string, including lower case, returns 0.
            if (strDomainType == "A") return 1;
            else if (strDomainType == "B") return 2;
            else if (strDomainType == "C") return 3;
            else if (strDomainType == "D") return 4;
            else if (strDomainType == "E") return 5;
            else if (strDomainType == "F") return 6;
            else if (strDomainType == "G") return 7;
            else if (strDomainType == "H") return 8;
            else if (strDomainType == "I") return 9;
            else if (strDomainType == "J") return 10;
            else if (strDomainType == "I1") return 11;
            else if (strDomainType == "I2") return 12;
            else if (strDomainType == "K1") return 13;
            else if (strDomainType == "K2") return 14;
            else
                return 0;
        }
        #endregion
    }
}
