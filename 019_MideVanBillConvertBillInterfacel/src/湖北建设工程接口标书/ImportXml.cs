/*
 * Reads a Hubei cost-data exchange XML file whose root is 工程项目 and turns it into SQL text that is
 * queued in m_listSqlite and flushed into a SQLite database in batches. CheckValid gates the file
 * by root name, standard name, version, the header table required for the file type, and pricing
 * mode. ReadXmlFile then writes the project, section and unit tree into BIDUNITPROJ, imports each
 * node's bills, measures, other items, materials and fee summaries, and finally updates BidFile
 * and Bid_InviteShow. Every row's Unit_ID comes from the element-to-ID map built while saving the
 * tree, so that step must run first. Row IDs come from per-table counters that keep rising across
 * all units of one run.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.API;
using MideVan.BillConvert.SqliteToJson;

namespace MideVan.BillConvert.BillInterfacelToSqlite.湖北建设工程接口标书
{
    using Utility = MideVan.BillConvert.DataBase.Utility;
    using ApiUtility = MideVan.BillConvert.API.Utility;

    /// <summary>
    /// Importer for one interface standard, with ImportInterfaceData as its entry point. The ID
    /// counters, element maps and SQL queue below are instance state that every importer method
    /// reads and writes. ImportInterfaceData does not reset the counters, and only SaveBidStructure
    /// resets the tree counter.
    /// </summary>
    public class ImportXml : Import_Base
    {
        public ImportXml()
        {

        }

        /// <summary>
        /// Composite unit-price formula, stored as text in BidFile.QdUnitPriceExpr. Its terms are
        /// the Item_Main unit-cost columns that each bill row fills (UnitRGF through UnitRisk).
        /// </summary>
        String str综合单价组成公式 = "UnitRGF+UnitCLF+UnitJXF+UnitGLF+UnitLR+UnitRisk";
        /// <summary>
        /// Unit total-price formula, written to each unit's TotalPriceExpr.
        /// ImportProjectData_Item_Summary may add or strip "+AQWMSGF" on this instance field, and
        /// its Contains checks stop the edit from stacking when several units are processed. The
        /// other terms match the BIDUNITPROJ columns set through Get更新合价段 and the Sum_QTFY total.
        /// </summary>
        String str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+GF+SJ+Sum_QTFY";
        /// <summary>
        /// This importer's version text, stored in both ZBS_EBSVersion and AppVer of BidFile.
        /// </summary>
        String str导入代码版本号 = "1.0.0.211124";

        /// <summary>
        /// Maps every tree element saved by SaveBidStructure (the root, 单项 nodes and 单位 nodes) to
        /// its BIDUNITPROJ ID. Every row import reads Unit_ID from here with the indexer, so an
        /// element that was not saved first throws KeyNotFoundException. Unlike the maps below,
        /// nothing in the import clears it, and ImportAllDWGCData walks it to drive the per-node
        /// import.
        /// </summary>
        Dictionary<XmlElement, int> m_dic单位工程对应新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Maps a bill element to its Item_Main ID. It is cleared per unit, and
        /// ImportUnitProjectData_Item_Main_GCNR reads it to link quota and main-material rows to
        /// their bill.
        /// </summary>
        Dictionary<XmlElement, int> m_dic单位工程分项分项新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Maps a measure element to its ITEM_MEASURE ID. Both the 单价 pass and the 总价 pass write
        /// here. It is cleared per unit and read by GCNR when the parent type is 1.
        /// </summary>
        Dictionary<XmlElement, int> m_dic单位工程技术组织措施新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Maps an other-item summary element to its Item_Other ID. Detail imports read it to fill
        /// QDID.
        /// </summary>
        Dictionary<XmlElement, int> m_dic单位工程其他项目新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// For each unit, holds the last Item_Other element seen for each NodeType. Detail sections
        /// find their parent summary row through it, and a later row of the same type replaces an
        /// earlier one.
        /// </summary>
        Dictionary<XmlElement, Dictionary<MideVan.BillConvert.API.其他项目.NodeType, XmlElement>> m_dic单位工程其他项目类型字典
            = new Dictionary<XmlElement, Dictionary<MideVan.BillConvert.API.其他项目.NodeType, XmlElement>>();
        /// <summary>
        /// Maps a 工料机汇总表 element to its RCJHZ ID. RCJHZ_PB reads it as the mixture's RCJID.
        /// </summary>
        Dictionary<XmlElement, int> m_dic人材机汇总表新ID = new Dictionary<XmlElement, int>();
        /// <summary>
        /// For each unit, maps the file's 工料机ID to the new RCJHZ ID. Quota usage rows and mixture
        /// rows translate IDs through it and silently drop any ID that is not found. A repeated
        /// 工料机ID keeps the last row's ID.
        /// </summary>
        Dictionary<XmlElement, Dictionary<int, int>> m_dic单位工程人材机汇总表新旧ID字典 = new Dictionary<XmlElement, Dictionary<int, int>>();
        /// <summary>
        /// Running Ord value. Callers reset it to 1 before each section, and the row importers
        /// advance it after each insert, so Ord counts rows within one section.
        /// </summary>
        int m_XH = 1;
        /// <summary>
        /// Next BIDUNITPROJ ID. SaveBidStructure resets it to 1, so tree IDs start at 1 on every
        /// read.
        /// </summary>
        int m_int临时ID = 1;
        /// <summary>
        /// Next-ID counters, one per target table, all starting at 1. Only the importers advance
        /// them, and ImportUnitProjectData does not reset them, so IDs stay unique across every
        /// unit in the file. Each tree recursion takes the parent ID as counter − 1 right after
        /// incrementing, which is the row just written.
        /// </summary>
        int m_int分部分项临时ID = 1;
        int m_int技术组织措施临时ID = 1;
        int m_int其他项目临时ID = 1;
        int m_int其他项目明细项临时ID = 1;
        int m_int发包人供应材料临时ID = 1;
        /// <summary>
        /// Shared by MAINMATERIAL and the price-index table, so IDs in those two tables never
        /// overlap within a run.
        /// </summary>
        int m_int主材材料临时ID = 1;
        /// <summary>
        /// Group and line IDs for 计价程序组_汇总 and ProjPrice. For one unit, the 规费税金 group and the
        /// summary group draw from these same counters.
        /// </summary>
        int m_int计价程序分组表临时ID = 1;
        int m_int计价程序明细表临时ID = 1;
        int m_int不计税设备费表临时ID = 1;

        /// <summary>
        /// Counters for RCJHZ, RCJHZ_PB, ITEM_ITEM_MAIN_MainCLAnalyse, ITEM_MAIN_GCNR,
        /// ITEM_MAIN_GCNR_USAGE and 工程信息 rows, in that order.
        /// </summary>
        int m_int人材机汇总表临时IID = 1;
        int m_int人材机汇总配材料消耗表临时IID = 1;
        int m_int清单工料分析表临时ID = 1;
        int m_int清单定额子目分析表临时ID = 1;
        int m_int清单定额子目含量分析表临时ID = 1;
        int m_int接口工程信息表临时IID = 1;

        /// <summary>
        /// Set by ImportInterfaceData. Its integer value is written as SasaXmlID, and it selects
        /// the UIVersion and UIConfig text.
        /// </summary>
        MideVan.BillConvert.API.Enum接口标准 m_enum清单接口标准;
        /// <summary>
        /// File type chosen by the caller. It decides which header table CheckValid requires, which
        /// total price is read, and the FileType and ZTB values that are written.
        /// </summary>
        MideVan.BillConvert.API.Enum大采购文件类型 m_emun清单文件类型;

        /// <summary>
        /// Queue of SQL text. Importers append to it, and ReadXmlFile and ImportUnitProjectData
        /// hand it to FlushPool2 after each section.
        /// </summary>
        List<string> m_listSqlite = new List<string>();
        /// <summary>
        /// Created in ImportInterfaceData. Besides flushing SQL, it supplies
        /// GetNotNullColWithDefaulValue, which pre-fills each row dictionary with column defaults
        /// before the importer sets its own fields.
        /// </summary>
        SqliteDatabase m_sqliteDatabase = null;

        /// <summary>
        /// Entry point. It creates the tables, opens the SQLite file and then calls the base
        /// class's OpenXmlFile. It returns 0 when that call reports true and 1 otherwise, and
        /// closes the connection on both paths. The connection is opened first because ReadXmlFile
        /// and every importer write through m_sqliteDatabase.
        /// </summary>
        public override int ImportInterfaceData(string strFileName, MideVan.BillConvert.API.Enum接口标准 enum清单接口标准, MideVan.BillConvert.API.Enum大采购文件类型 emun清单文件类型, string strSqliteFile)
        {
            m_enum清单接口标准 = enum清单接口标准;

            m_emun清单文件类型 = emun清单文件类型;
            CreateSqlite(strSqliteFile); // base类里 创建表
            m_sqliteDatabase = new MideVan.BillConvert.DataBase.SqliteDatabase(strSqliteFile, "", false);
            if (OpenXmlFile(strFileName))
            {
                if (m_sqliteDatabase != null)
                    m_sqliteDatabase.CloseConnection();
                return 0;
            }
            if (m_sqliteDatabase != null) m_sqliteDatabase.CloseConnection();
            return 1;
        }


        /// <summary>
        /// ImportProjectData_Item_Summary reads these flags to decide whether "+AQWMSGF" stays in
        /// the total-price formula. It resets both to false before each summary walk.
        /// </summary>
        bool is措施项目费是其他措施项目费 = false;
        bool is列出安全文件施工费 = false;

        #region XML文件信息检测
        /// <summary>
        /// Loads the file into the base field xmlDoc and runs the element-level checks. A file that
        /// is not well-formed XML makes XmlDocument.Load throw rather than return false.
        /// </summary>
        public override bool CheckValid(string str接口文件, MideVan.BillConvert.API.Enum大采购文件类型 emun清单文件类型)
        {
            xmlDoc = new XmlDocument();
            xmlDoc.Load(str接口文件);
            XmlElement xmlRoot = xmlDoc.DocumentElement;
            return CheckValid(xmlRoot, emun清单文件类型);
        }

        /// <summary>
        /// Runs its checks in order. The first failure sets m_readxmlFileSucc to false, stores a
        /// user message in m_readErrorInfo and returns false. The root must be named 工程项目. 标准名称
        /// must equal the expected text exactly. 标准版本号 must be present and compare at least "1.2".
        /// The header matching the file type must exist. The type must not be 未知类型, and 计价模式 must
        /// not be 2.
        /// </summary>
        bool CheckValid(XmlElement rootElement, MideVan.BillConvert.API.Enum大采购文件类型 emun清单文件类型)
        {
            if (rootElement.Name != "工程项目")
            {
                m_readxmlFileSucc = false;

                m_readErrorInfo = "不可识别的接口文件！";
                // This is the only failure that writes to the log; the other checks only set
                // m_readErrorInfo.
                MideVan.BillConvert.API.Logger.AddLog(GetType().FullName + "[CheckValid]rootElement.Name =[" + rootElement.Name + "]" + "不可识别的接口文件！", null);
                return false;
            }


            string strStdName = ApiUtility.ImportElement(rootElement, "标准名称", ""); // 标准名称
            // An exact string match, so the full-width brackets and every character must be
            // identical.
            if (strStdName != "湖北省建设工程造价应用软件数据交换规范2018（工程量清单计价）")
            {
                m_readxmlFileSucc = false;

                m_readErrorInfo = "您选择的不是湖北省造价软件数据接口文件，请在计价软件新建工程时选择湖北省模板生成接口文件重新导入！！";
                return false;
            }
            // 版本号需大于等于1.2
            String str版本号 = ApiUtility.ImportElement(rootElement, "标准版本号", ""); // 标准版本号
            if (String.IsNullOrEmpty(str版本号))
            {
                m_readxmlFileSucc = false;

                m_readErrorInfo = "您选择的不是湖北省接口文件，请在计价软件新建工程时选择湖北省模板生成接口文件重新导入！！";
                return false;
            }
            // String.CompareTo is a culture-aware text comparison, not a numeric one. For example,
            // "1.3" passes and "1.1" fails.
            if (str版本号.CompareTo("1.2") < 0)
            {
                m_readxmlFileSucc = false;

                m_readErrorInfo = "请选择正确的交换数据文件，需要标准版本号大于等于1.2的文件！";

                return false;
            }

            XmlElement eleXmlHead = rootElement.SelectSingleNode("工程项目招标信息表") as XmlElement;
            XmlElement eleXmlHead2 = rootElement.SelectSingleNode("工程项目投标信息表") as XmlElement;
            XmlElement eleXmlHead3 = rootElement.SelectSingleNode("工程项目招标控制价信息表") as XmlElement;
            // Each file type needs its own header: 工程量清单 needs 招标信息表, 清单报价 needs 投标信息表, and both
            // 控制价 and 增值税 need 招标控制价信息表. Other headers may also be present; only the absence of
            // the required one fails. A 未知类型 file matches none of these conditions, so the later
            // type check catches it.
            if (emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum工程量清单 && eleXmlHead == null)
            {
                m_readxmlFileSucc = false;

                m_readErrorInfo = "您需要导入的是工程量清单接口，请选择正确的工程量清单接口！";

                return false;
            }
            if (emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum清单报价 && eleXmlHead2 == null)
            {
                m_readxmlFileSucc = false;

                m_readErrorInfo = "您需要导入的是清单报价接口，请选择正确的清单报价接口！";

                return false;
            }
            if ((emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum清单控制价 || emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum增值税) && eleXmlHead3 == null)
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是清单控制价接口，请选择正确的清单控制价接口！";
                return false;
            }



            // A missing 计价模式 defaults to 1, which passes; only 2 is rejected below.
            int nDomainType = ApiUtility.ImportElement(rootElement, "计价模式", 1);
            int nTaxType = ApiUtility.ImportElement(rootElement, "计税方式", 1);

            bool blnFullCost = nDomainType == 2;


            if (emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum未知类型)
            {
                m_readxmlFileSucc = false;

                m_readErrorInfo = "未知文件类型，请确认导入的工程量清单还是报价信息！";

                return false;
            }
            if (blnFullCost)
            {
                m_readxmlFileSucc = false;

                m_readErrorInfo = "暂不支持全费用清单计价模板接口，请选择正确接口！";

                return false;
            }





            return true;
        }

        /// <summary>
        /// Revalidates the loaded document with the stored file type, then imports in a fixed
        /// order. First it queues a delete of BIDUNITPROJ plus the tree inserts and flushes them.
        /// Next it imports every node's data. Last it queues the BidFile and Bid_InviteShow updates
        /// and flushes with true. Any exception is logged with its stack trace and becomes
        /// m_readxmlFileSucc = false, with its message as m_readErrorInfo. Success is set only
        /// after the final flush.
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
                m_listSqlite.Clear();

                //工程文件清除
                string strSql = "Delete From BIDUNITPROJ";
                // Clears earlier tree rows before the inserts, since SaveBidStructure restarts
                // tree IDs at 1.
                m_listSqlite.Add(strSql);

                // Must run before ImportAllDWGCData, because it fills m_dic单位工程对应新ID字典. That step
                // iterates the map, and every row import reads Unit_ID from it.
                SaveBidStructure(rootElement);
                m_sqliteDatabase.FlushPool2(m_listSqlite, false);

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


                m_sqliteDatabase.FlushPool2(m_listSqlite, true);

            }
            catch (Exception exp)
            {
                m_readErrorInfo = exp.Message;
                Logger.AddLog(GetType().FullName + "[ReadXmlFile]执行异常：" + exp.Message + System.Environment.NewLine + exp.StackTrace, null);
                m_readxmlFileSucc = false;
                return;
            }

            m_readxmlFileSucc = true;
        }
        #endregion

        /// <summary>
        /// Imports the data for each saved tree node. All three accepted element names call the
        /// same ImportUnitProjectData, which branches on the name itself. blnFlag holds only the
        /// last call's result. ImportUnitProjectData as shown always returns true, so failures
        /// surface as exceptions caught in ReadXmlFile.
        /// </summary>
        private bool ImportAllDWGCData()
        {
            bool blnFlag = true; // 单位工程
            foreach (KeyValuePair<XmlElement, int> dwgc in m_dic单位工程对应新ID字典)
            {
                XmlElement elementDWGC = dwgc.Key;
                if (elementDWGC.Name == "单位工程基本信息表")
                {
                    blnFlag = ImportUnitProjectData(elementDWGC);
                }
                else if (elementDWGC.Name == "单项工程基本信息表")
                {
                    blnFlag = ImportUnitProjectData(elementDWGC);
                }
                else if (elementDWGC.Name == "工程项目")
                {
                    //标段文件
                    blnFlag = ImportUnitProjectData(elementDWGC);
                }
            }
            return blnFlag;
        }

        /// <summary>
        /// 保存工程信息到Sqlite
        /// </summary>
        /// <param name="rootElement"></param>
        private void SaveBidStructure(XmlElement rootElement)
        {
            // The root gets ID 1 with parent 0. The counter then moves to 2, and the root's ID (2
            // − 1 = 1) becomes the parent of its direct 单项 and 单位 children.
            m_int临时ID = 1;
            int intParentID = 0;
            SaveBidStructure标段工程One(rootElement, intParentID);

            m_int临时ID++;

            int nParentID = m_int临时ID - 1;
            SaveBidStructure单项工程(rootElement.ChildNodes, nParentID);
        }

        /// <summary>
        /// 保存单项工程节点及其所属的全部子节点
        /// </summary>
        /// <param name="xmlNodeList"></param>
        /// <param name="intParentID"></param>
        private void SaveBidStructure单项工程(XmlNodeList xmlNodeList, int intParentID)
        {
            // Depth-first walk. A 单项 row takes the current ID, the counter advances, and its
            // children use that ID as their parent. A 单位 row only takes the current ID. Example:
            // root 1; the first 单项 gets 2 and its two 单位 get 3 and 4; the next 单项 gets 5. Other
            // names, including the header tables, are skipped. However, foreach casts every child
            // to XmlElement, so a non-element child such as a comment throws InvalidCastException.
            foreach (XmlElement node in xmlNodeList)
            {
                if (node.Name == "单项工程基本信息表")
                {
                    SaveBidStructure单项工程One(node, intParentID);

                    m_int临时ID++;
                    int nNextParentID = m_int临时ID - 1;
                    SaveBidStructure单项工程(node.ChildNodes, nNextParentID);
                }
                else if (node.Name == "单位工程基本信息表")
                {
                    SaveBidStructure单位工程One(node, intParentID, MideVan.BillConvert.API.工程节点类型.单位工程);
                    m_int临时ID++;
                }
            }
        }

        private void SaveBidStructure标段工程One(XmlElement elementDWGC, int intParentID)
        {
            // The root row is written by the shared routine with node type 标段工程.
            SaveBidStructure单位工程One(elementDWGC, intParentID, MideVan.BillConvert.API.工程节点类型.标段工程);
        }

        private void SaveBidStructure单项工程One(XmlElement elementDWGC, int intParentID)
        {
            // 单项 rows are written by the shared routine with node type 单项工程.
            SaveBidStructure单位工程One(elementDWGC, intParentID, MideVan.BillConvert.API.工程节点类型.单项工程);
        }

        /// <summary>
        /// Builds one BIDUNITPROJ insert. The code and name come from different attributes per node
        /// type. 专业类别 defaults to 1 and passes through Convert工程专业2商务标, so for example 2 is stored
        /// as 3. ID, UIIndex, ZB_ID and Unit_ID all get the current counter, and the caller
        /// advances it afterwards.
        /// </summary>
        private void SaveBidStructure单位工程One(XmlElement elementDWGC, int intParentID, MideVan.BillConvert.API.工程节点类型 enum工程节点类型)
        {
            string strUnitCode = "";
            string strUnitName = "";
            if (enum工程节点类型 == MideVan.BillConvert.API.工程节点类型.标段工程)
            {
                strUnitCode = ApiUtility.ImportElement(elementDWGC, "工程编号", "");
                strUnitName = ApiUtility.ImportElement(elementDWGC, "工程名称", "");
            }
            else if (enum工程节点类型 == MideVan.BillConvert.API.工程节点类型.单项工程)
            {
                strUnitCode = ApiUtility.ImportElement(elementDWGC, "序号", "");
                strUnitName = ApiUtility.ImportElement(elementDWGC, "单项工程名称", "");
            }
            else if (enum工程节点类型 == MideVan.BillConvert.API.工程节点类型.单位工程)
            {
                strUnitCode = ApiUtility.ImportElement(elementDWGC, "单位工程编码", "");
                strUnitName = ApiUtility.ImportElement(elementDWGC, "单位工程名称", "");
            }

            int nDomainType = ApiUtility.ImportElement(elementDWGC, "专业类别", 1);
            nDomainType = Convert工程专业2商务标(nDomainType);

            double? douMoney = ApiUtility.ImportElement_Double(elementDWGC, "金额");
            double? tqfv = 0;

            Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");

            // Registers the element before the insert is built. Later imports find Unit_ID through
            // this entry, and ImportAllDWGCData finds the node to import through it.
            m_dic单位工程对应新ID字典[elementDWGC] = m_int临时ID;
            dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicCVS["ZB_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicCVS["ProjCode"] = Utility.GetSQLStringForNullable(strUnitCode);
            dicCVS["ProjName"] = Utility.GetSQLStringForNullable(strUnitName);
            dicCVS["ItemType"] = Utility.GetSQLStringForNullable((int) enum工程节点类型);
            dicCVS["ZYLB"] = Utility.GetSQLStringForNullable(nDomainType);

            XmlElement eleXmlHead = null;
            // Only the root reads its total from the header table: 投标总价小写 for 清单报价, 控制价小写 for 控制价
            // and 增值税, and 0 for 工程量清单. If the header is missing, and for every 单项 and 单位 node,
            // TotalPrice is the node's own 金额 attribute.
            if (enum工程节点类型 == MideVan.BillConvert.API.工程节点类型.标段工程)
            {
                if (m_emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum工程量清单)
                    eleXmlHead = elementDWGC.SelectSingleNode("工程项目招标信息表") as XmlElement;
                else if (m_emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum清单报价)
                    eleXmlHead = elementDWGC.SelectSingleNode("工程项目投标信息表") as XmlElement;
                else if (m_emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum清单控制价 || m_emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum增值税)
                    eleXmlHead = elementDWGC.SelectSingleNode("工程项目招标控制价信息表") as XmlElement;
                if (eleXmlHead != null)
                {
                    double douTotalPrice = 0;
                    if (m_emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum工程量清单)
                    {
                    }
                    else if (m_emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum清单报价)
                        douTotalPrice = ApiUtility.ImportElement(eleXmlHead, "投标总价小写", 0.0);
                    else if (m_emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum清单控制价 || m_emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum增值税)
                        douTotalPrice = ApiUtility.ImportElement(eleXmlHead, "控制价小写", 0.0);
                    dicCVS["TotalPrice"] = Utility.GetSQLStringForNullable(douTotalPrice);
                }
                else
                {
                    dicCVS["TotalPrice"] = Utility.GetSQLStringForNullable(douMoney);
                }
            }
            else
            {
                dicCVS["TotalPrice"] = Utility.GetSQLStringForNullable(douMoney);
            }


            // QT_UnComp is always written as 0 here.
            dicCVS["QT_UnComp"] = Utility.GetSQLStringForNullable(tqfv);

            string str = Utility.GetInsertSql("BIDUNITPROJ", dicCVS);
            m_listSqlite.Add(str);
        }


        /// <summary>
        /// Queues the two project-level updates. BidFile gets the header fields, written only when
        /// the header exists, plus FileType 0, 1 or 2 by file type. It also gets fixed BidType,
        /// BillStd and BidStatus values, IsFullCost, the nullable tax type, the standard name and
        /// version in two column pairs, the UI config, this importer's version and the unit-price
        /// formula. Bid_InviteShow gets the root code and name, 招标人 and 招标代理机构. Both updates pass
        /// an empty second dictionary.
        /// </summary>
        private bool UpdateProjectData_BaseInfo(XmlElement rootElement)
        {
            Dictionary<string, string> dicCVS = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dicCVSs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            Dictionary<string, string> dicCVSss = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dicCVSsss = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            string strProjCode = ApiUtility.ImportElement(rootElement, "工程编号"); // 工程编号

            string strProjName = ApiUtility.ImportElement(rootElement, "工程名称"); // 工程名称
            string strStdName = ApiUtility.ImportElement(rootElement, "标准名称"); // 标准名称
            string strStdVersion = ApiUtility.ImportElement(rootElement, "标准版本号"); // 标准版本号

            int nBidClass = 0;
            string strBidCode = "";
            // CheckValid already rejects 计价模式 2, so IsFullCost is false for every file that
            // reaches this point.
            bool blnFullCost = ApiUtility.ImportElement(rootElement, "计价模式", 1) == 2;

            int nBillStd = 2013;
            // BillStd is fixed at 2013 rather than read from the file.
            清单规范标准 enmBillStd = (清单规范标准) nBillStd;
            // CalcTaxType comes from the 计税方式 attribute. It stays null when the
            // attribute is absent.
            int? inTaxType = ApiUtility.ImportElementInt(rootElement, "计税方式");

            double douTotalPrice = 0;
            //------------------------------------------------------------
            string strInviteBid = "";
            string strAgent = "";
            //------------------------------------------------------------
            XmlElement eleXmlHead = null;
            // CheckValid has already required the header for the file type, so eleXmlHead is found
            // for every accepted type. For 工程量清单 the total stays 0.
            if (m_emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum工程量清单)
            {
                eleXmlHead = rootElement.SelectSingleNode("工程项目招标信息表") as XmlElement;
                nBidClass = 0;
            }
            else if (m_emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum清单报价)
            {
                eleXmlHead = rootElement.SelectSingleNode("工程项目投标信息表") as XmlElement;
                douTotalPrice = ApiUtility.ImportElement(eleXmlHead, "投标总价小写", 0.0);
                nBidClass = 1;
            }
            else if (m_emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum清单控制价 || m_emun清单文件类型 == MideVan.BillConvert.API.Enum大采购文件类型.Enum增值税)
            {
                eleXmlHead = rootElement.SelectSingleNode("工程项目招标控制价信息表") as XmlElement;
                douTotalPrice = ApiUtility.ImportElement(eleXmlHead, "控制价小写", 0.0);
                nBidClass = 2;
            }

            // Header text fields are copied as read. 工期 defaults to 0. 投标保证金 passes through
            // ToString first, which yields an empty string when the nullable value is null.
            if (eleXmlHead != null)
            {
                strInviteBid = ApiUtility.ImportElement(eleXmlHead, "招标人");
                strAgent = ApiUtility.ImportElement(eleXmlHead, "招标代理机构"); // 字符串（500 字以内）

                string strGenSoftName = ApiUtility.ImportElement(eleXmlHead, "计价软件名称及版本号");
                string strGenSoftVersion = ApiUtility.ImportElement(eleXmlHead, "");
                string strEntprsBidID = ApiUtility.ImportElement(eleXmlHead, "加密锁锁号");
                string strCPU_SN = ApiUtility.ImportElement(eleXmlHead, "电脑机器码");
                string strCDSN = "";
                string strIDE_SN = "";


                string strEntPrsName = ApiUtility.ImportElement(eleXmlHead, "投标人");
                // 投标文件专用

                string strTotalNote = ApiUtility.ImportElement(eleXmlHead, "投标人总说明");
                int strGQ = ApiUtility.ImportElement(eleXmlHead, "工期", 0); // 投标工期
                double? strBZJ = ApiUtility.ImportElement_Double(eleXmlHead, "投标保证金");
                string strZLCN = ApiUtility.ImportElement(eleXmlHead, "质量承诺");
                string strDBLX = ApiUtility.ImportElement(eleXmlHead, "担保类型", "");
                double? QT_UnComp = 0;

                string strLegalRepre = ApiUtility.ImportElement(eleXmlHead, "投标人法人或其授权人");
                string strXMJL = ApiUtility.ImportElement(eleXmlHead, "项目经理或注册建造师");
                string strXMJLZSBH = ApiUtility.ImportElement(eleXmlHead, "项目经理或建造师资格证号");

                dicCVS["EntPrsName"] = Utility.GetSQLStringForNullable(strEntPrsName);
                dicCVS["TotalPrice"] = Utility.GetSQLStringForNullable(douTotalPrice);
                dicCVS["GQ"] = Utility.GetSQLStringForNullable(strGQ.ToString());
                dicCVS["BZJ"] = Utility.GetSQLStringForNullable(strBZJ.ToString());
                dicCVS["ZLCN"] = Utility.GetSQLStringForNullable(strZLCN);
                dicCVS["DBLX"] = Utility.GetSQLStringForNullable(strDBLX);
                dicCVS["QT_UnComp"] = Utility.GetSQLStringForNullable(QT_UnComp);
                dicCVS["TotalNote"] = Utility.GetSQLStringForNullable(strTotalNote);
                dicCVS["CPU_SN"] = Utility.GetSQLStringForNullable(strCPU_SN);
                dicCVS["CDSN"] = Utility.GetSQLStringForNullable(strCDSN);
                dicCVS["IDE_SN"] = Utility.GetSQLStringForNullable(strIDE_SN);
                dicCVS["EntprsBidID"] = Utility.GetSQLStringForNullable(strEntprsBidID);
                dicCVS["GenSoftVersion"] = Utility.GetSQLStringForNullable(strGenSoftVersion);
                dicCVS["GenSoftName"] = Utility.GetSQLStringForNullable(strGenSoftName);


                dicCVS["LegalRepre"] = Utility.GetSQLStringForNullable(strLegalRepre);
                dicCVS["XMJL"] = Utility.GetSQLStringForNullable(strXMJL);
                dicCVS["XMJLZSBH"] = Utility.GetSQLStringForNullable(strXMJLZSBH);


                // Stores the total in the base-class field m_d总造价. It is set only when the header
                // exists.
                m_d总造价 = douTotalPrice;
            }

            // BidType and BidStatus are fixed values, not read from the file.
            dicCVS["BidType"] = Utility.GetSQLStringForNullable(0);
            dicCVS["FileType"] = Utility.GetSQLStringForNullable(nBidClass);
            dicCVS["InterfaceCode"] = Utility.GetSQLStringForNullable(strBidCode);
            dicCVS["BillStd"] = Utility.GetSQLStringForNullable(nBillStd);
            dicCVS["BidStatus"] = Utility.GetSQLStringForNullable(3);
            dicCVS["IsFullCost"] = Utility.GetSQLStringForNullable(blnFullCost);
            dicCVS["CalcTaxType"] = Utility.GetSQLStringForNullable(inTaxType);
            //
            dicCVS["TBInterfaceStdName"] = Utility.GetSQLStringForNullable(strStdName);
            dicCVS["TBInterfaceStdVerson"] = Utility.GetSQLStringForNullable(strStdVersion);

            dicCVS["ZBS_JK_StandardName"] = Utility.GetSQLStringForNullable(strStdName);
            dicCVS["ZBS_JK_Version"] = Utility.GetSQLStringForNullable(strStdVersion);
            //


            dicCVS["UIVersion"] = Utility.GetSQLStringForNullable(MideVan.BillConvert.SqliteToJson.Config.GetXmlVersion(m_enum清单接口标准));
            dicCVS["UIConfig"] = Utility.GetSQLStringForNullable(MideVan.BillConvert.SqliteToJson.Config.GetXmlText(m_enum清单接口标准));

            //
            dicCVS["ZBS_EBSVersion"] = Utility.GetSQLStringForNullable(str导入代码版本号);
            dicCVS["AppVer"] = Utility.GetSQLStringForNullable(str导入代码版本号);
            dicCVS["SasaXmlID"] = Utility.GetSQLStringForNullable((int)m_enum清单接口标准); // 导入的接口标准枚举值

            //////////////////////// 综合单价公式
            dicCVS["QdUnitPriceExpr"] = Utility.GetSQLStringForNullable(str综合单价组成公式);

            // The second dictionary is left empty here. The BIDUNITPROJ update in
            // ImportProjectData_Item_Summary, by contrast, puts the unit ID in it.
            string strSQL = Utility.GetUpdateSql("BidFile", dicCVS, dicCVSs);
            m_listSqlite.Add(strSQL);

            // 标段工程--工程项目
            dicCVSss["ProjCode"] = Utility.GetSQLStringForNullable(strProjCode);
            dicCVSss["ProjName"] = Utility.GetSQLStringForNullable(strProjName);
            dicCVSss["InviteBid"] = Utility.GetSQLStringForNullable(strInviteBid);
            dicCVSss["Agent"] = Utility.GetSQLStringForNullable(strAgent);
            strSQL = Utility.GetUpdateSql("Bid_InviteShow", dicCVSss, dicCVSsss);
            m_listSqlite.Add(strSQL);

            return true;
        }






        /// <summary>
        /// Root header info rows, tagged ZTB 0.
        /// </summary>
        private void ImportUnitProjectData_工程项目招标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, 0);
        }

        /// <summary>
        /// Writes one 工程信息 row per XML attribute of baseinfoOne. The attribute name is stored as
        /// both Name and VarName, and its text as Value. UIIndex restarts at 1 on each call, while
        /// ID comes from the run-wide counter. For example, three attributes after seven earlier
        /// rows give UIIndex 1–3 and IDs 8–10. ZTB is the tag int导入节点类型 chosen by the caller.
        /// </summary>
        private void Import附加信息表Sql(XmlElement elementDWGC, XmlElement baseinfoOne, int int导入节点类型)
        {
            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            int i = 1;
            foreach (XmlAttribute attr in baseinfoOne.Attributes)
            {
                Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("工程信息");
                dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int接口工程信息表临时IID);
                dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(i);
                dicCVS["Name"] = Utility.GetSQLStringForNullable(attr.Name);
                dicCVS["Value"] = Utility.GetSQLStringForNullable(attr.Value);
                dicCVS["Type"] = Utility.GetSQLStringForNullable(0);
                dicCVS["VarName"] = Utility.GetSQLStringForNullable(attr.Name);
                dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
                dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dicCVS["ZTB"] = Utility.GetSQLStringForNullable(int导入节点类型);
                string str = Utility.GetInsertSql("工程信息", dicCVS);
                m_listSqlite.Add(str);
                m_int接口工程信息表临时IID++;
                i++;
            }

            return;
        }

        /// <summary>
        /// Bid header info rows, tagged ZTB 1.
        /// </summary>
        private void ImportUnitProjectData_工程项目投标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, 1);


            return;
        }

        /// <summary>
        /// Control-price header info rows, tagged ZTB 2.
        /// </summary>
        private void ImportUnitProjectData_工程项目招标控制价信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, 2);

            return;
        }

        /// <summary>
        /// 单项 and 单位 nodes store their own attributes, tagged with the file-type enum value minus
        /// 1.
        /// </summary>
        private void ImportUnitProjectData_单项工程基本信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, (int) m_emun清单文件类型 - 1);
        }

        private void ImportUnitProjectData_单位工程附加信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, (int) m_emun清单文件类型 - 1);
        }


        /// <summary>
        /// Imports everything under one tree node. The per-unit maps are cleared first, so element
        /// lookups never cross units, while the ID counters keep running. Order matters: info rows,
        /// then every 人材机汇总 block in a separate first pass, then the other sections in document
        /// order, flushing after each. Because the 人材机 pass is its own loop, quota usage rows can
        /// resolve 汇总材料ID even if 人材机汇总 appears after 分部分项. Children are read with as XmlElement
        /// and then .Name, so a non-element child throws NullReferenceException.
        /// </summary>
        private bool ImportUnitProjectData(XmlElement elementDWGC)
        {
            m_dic单位工程分项分项新ID字典.Clear();
            m_dic单位工程技术组织措施新ID字典.Clear();
            m_dic单位工程其他项目新ID字典.Clear();
            m_dic单位工程其他项目类型字典.Clear();
            m_dic人材机汇总表新ID.Clear();
            m_dic单位工程人材机汇总表新旧ID字典.Clear();
            // For the root, only the three header tables produce info rows; the root's own
            // attributes are not stored.
            if (elementDWGC.Name == "工程项目")
            {
                //增加工程项目基本信息表的额外信息
                for (int i = 0; i < elementDWGC.ChildNodes.Count; i++)
                {
                    XmlElement baseinfoElement = elementDWGC.ChildNodes[i] as XmlElement;
                    if (baseinfoElement.Name == "工程项目投标信息表")
                        ImportUnitProjectData_工程项目投标信息表(elementDWGC, baseinfoElement);
                    if (baseinfoElement.Name == "工程项目招标控制价信息表")
                        ImportUnitProjectData_工程项目招标控制价信息表(elementDWGC, baseinfoElement);
                    if (baseinfoElement.Name == "工程项目招标信息表")
                        ImportUnitProjectData_工程项目招标信息表(elementDWGC, baseinfoElement);
                }
            }
            else if (elementDWGC.Name == "单项工程基本信息表")
            {
                ImportUnitProjectData_单项工程基本信息表(elementDWGC, elementDWGC);
            }
            else if (elementDWGC.Name == "单位工程基本信息表")
            {
                ImportUnitProjectData_单位工程附加信息表(elementDWGC, elementDWGC);
            }

            m_sqliteDatabase.FlushPool2(m_listSqlite, false);

            for (int i = 0; i < elementDWGC.ChildNodes.Count; i++)
            {
                XmlElement RCJHZElement = elementDWGC.ChildNodes[i] as XmlElement;

                if (RCJHZElement.Name == "人材机汇总")
                {
                    // m_XH restarts for each 人材机汇总 block, so RCJHZ Ord counts within the block.
                    m_XH = 1;
                    ImportUnitProjectData_RCJHZ(elementDWGC, RCJHZElement);

                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }

            }

            for (int i = 0; i < elementDWGC.ChildNodes.Count; i++)
            {
                XmlElement itemElement = elementDWGC.ChildNodes[i] as XmlElement;
                if (itemElement.Name == "分部分项")
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Main(elementDWGC, itemElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (itemElement.Name == "措施项目")
                {
                    m_XH = 1;
                    XmlElement measure措施项目信息表 = itemElement.SelectSingleNode("措施项目信息表") as XmlElement;

                    // The 单价 pass and then the 总价 pass read the same 措施项目 element. m_XH restarts
                    // between them, so each pass has its own Ord sequence.
                    ImportUnitProjectData_Item_Measure(elementDWGC, itemElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);

                    m_XH = 1;
                    ImportUnitProjectData_Item_Measure_Other(elementDWGC, itemElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (itemElement.Name == "其他项目")
                {
                    m_XH = 1;

                    // Item_Other must run before Item_Other_Detail, because the detail step finds
                    // parent rows through the type and ID maps that Item_Other fills.
                    ImportUnitProjectData_Item_Other(elementDWGC, itemElement);
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (itemElement.Name == "发包人提供材料和工程设备一览表")
                {
                    m_XH = 1;

                    ImportUnitProjectData_JGCL(elementDWGC, itemElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (itemElement.Name == "承包人提供主要材料和工程设备一览表")
                {
                    // Both material tables draw IDs from m_int主材材料临时ID, and m_XH restarts so each
                    // table has its own Ord sequence.
                    m_XH = 1;
                    ImportUnitProjectData_MainMaterial(elementDWGC, itemElement);
                    m_XH = 1;
                    ImportUnitProjectData_承包人提供材料_价格指数差额(elementDWGC, itemElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }

                else if (itemElement.Name == "费用汇总")
                {
                    // The 规费税金 group is built only for 单位 nodes. The summary group below is built
                    // for every node that has 费用汇总, and it imports the same rows again unfiltered.
                    if (elementDWGC.Name == "单位工程基本信息表")
                    {
                        ImportProjectData_Item_GFSJ(elementDWGC, itemElement);
                        m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    }
                    ImportProjectData_Item_Summary(elementDWGC, itemElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }

            }

            return true;
        }

        #region 分部分项信息添加
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Top-level bills have parent 0.
            int intParentID = 0;
            ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }

        /// <summary>
        /// Depth-first walk over 分部分项信息表 titles and 分部分项工程量清单与计价表 bill rows; any other name is
        /// skipped along with its subtree. After each row the counter advances, and counter − 1,
        /// the row just written, becomes the parent of its nested rows. It is held in a local, so
        /// sibling rows keep the right parent even after deep recursion moves the counter on.
        /// </summary>
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                if (itemmainElement.Name == "分部分项信息表" || itemmainElement.Name == "分部分项工程量清单与计价表")
                {
                    ImportUnitProjectData_Item_Main_One(elementDWGC, intParentID, itemmainElement);
                    m_int分部分项临时ID++;
                    if (itemmainElement.HasChildNodes)
                    {
                        int nCurrentDWGCID = m_int分部分项临时ID - 1;
                        ImportUnitProjectData_Item_Main(elementDWGC, itemmainElement.ChildNodes, nCurrentDWGCID);
                    }
                }
            }
        }


        /// <summary>
        /// 导入一条分部分项项目清单到数据库
        /// </summary>
        /// <param name="xmlElement"></param>
        /// <returns></returns>
        private void ImportUnitProjectData_Item_Main_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            // Reads one bill or title and queues its Item_Main insert, then its quota and
            // main-material rows. Titles read the 分部工程 attributes and keep their full code. Bill
            // rows read 项目编码 and 综合合价 and split the code. Ord is m_XH, advanced after the insert.
            string strCode = "";
            string strName = "";
            double? douaccountsA = 0;
            double? douPrice = 0;


            if (itemmainElement.Name == "分部分项信息表")
            {
                strCode = ApiUtility.ImportElement(itemmainElement, "分部工程编号");
                strName = ApiUtility.ImportElement(itemmainElement, "分部工程名称");
                douaccountsA = ApiUtility.ImportElement_Double(itemmainElement, "暂估价合计");
                douPrice = ApiUtility.ImportElement_Double(itemmainElement, "分部工程合计");
            }
            else
            {
                strCode = ApiUtility.ImportElement(itemmainElement, "项目编码");
                strName = ApiUtility.ImportElement(itemmainElement, "项目名称");
                douaccountsA = ApiUtility.ImportElement_Double(itemmainElement, "暂估合价");
                douPrice = ApiUtility.ImportElement_Double(itemmainElement, "综合合价");
            }

            // Normalizes feature-text line endings. A lone "\n" becomes "\r\n". The second Replace
            // collapses the "\r\r\n" that an existing "\r\n" turns into, e.g. "a\r\nb" →
            // "a\r\r\nb" → "a\r\nb".
            string xn = ApiUtility.ImportElement(itemmainElement, "项目特征描述");
            xn = xn.Replace("\n", "\r\n");
            xn = xn.Replace("\r\r", "\r");


            string str编码 = "";
            int? d3位子项编号 = null;

            bool isTitle = false;
            if (itemmainElement.Name == "分部分项信息表")
            {
                str编码 = strCode;
                isTitle = true;
            }
            else
            {
                // Bill code split: when Is字符串由数字组成 accepts the last three characters, they become
                // SeqCode and the rest becomes SysCode. Example: "ABC12001" → SysCode "ABC12",
                // SeqCode 1, since Convert.ToInt32 drops the leading zeros. A code of three
                // characters or fewer, or one whose tail is rejected, keeps the whole code as
                // SysCode with SeqCode null.
                int nCodeLen = 3;
                if (strCode.Length <= nCodeLen)
                {
                    str编码 = strCode;
                    d3位子项编号 = null;
                }
                else
                {
                    str编码 = strCode.Substring(0, strCode.Length - nCodeLen);
                    string str末尾码 = strCode.Substring(strCode.Length - nCodeLen, nCodeLen);
                    if (Is字符串由数字组成(str末尾码))
                    {
                        d3位子项编号 = Convert.ToInt32(str末尾码);
                    }
                    else
                        str编码 = strCode;
                }
            }




            string strUnit = ApiUtility.ImportElement(itemmainElement, "计量单位");
            // These are fixed values: ISEVALITEM false, IsPriceCeiling false and TopUnitPrice 0.
            bool onlyyisit = false;
            double? dou工程量 = ApiUtility.ImportElement_Double(itemmainElement, "工程量");
            bool blnIsQuantityAmounts = false;
            double? douTopPrice = 0;
            string strRemark = ApiUtility.ImportElement(itemmainElement, "备注");

            //-------------------------------
            string strZY = ApiUtility.ImportElement(itemmainElement, "专业类型", "");
            // 专业类型 letters map to numbers through Convert清单项目专业2商务标; missing or unknown text gives
            // 0.
            int nZY = Convert清单项目专业2商务标(strZY);

            double? douACCOUNTSZH = ApiUtility.ImportElement_Double(itemmainElement, "综合单价");

            double? douunitrgf = ApiUtility.ImportElement_Double(itemmainElement, "人工费单价");
            double? douunitclf = ApiUtility.ImportElement_Double(itemmainElement, "材料费单价");
            double? douunitjxf = ApiUtility.ImportElement_Double(itemmainElement, "机械费单价");
            double? douunitglf = ApiUtility.ImportElement_Double(itemmainElement, "管理费单价");
            double? douunitlr = ApiUtility.ImportElement_Double(itemmainElement, "利润单价");
            double? douunitrisk = ApiUtility.ImportElement_Double(itemmainElement, "风险费单价");
            double? douunitzzcsf = ApiUtility.ImportElement_Double(itemmainElement, "总价措施单价");
            double? douunitgf = ApiUtility.ImportElement_Double(itemmainElement, "规费单价");
            double? douunitqtf = ApiUtility.ImportElement_Double(itemmainElement, "费用单价");
            double? douunitsj = ApiUtility.ImportElement_Double(itemmainElement, "税金单价");

            double? dourgf = ApiUtility.ImportElement_Double(itemmainElement, "人工费合价");
            double? doucsf = ApiUtility.ImportElement_Double(itemmainElement, "材料费合价");
            double? doujxf = ApiUtility.ImportElement_Double(itemmainElement, "机械费合价");
            double? douglf = ApiUtility.ImportElement_Double(itemmainElement, "管理费合价");
            double? doulr = ApiUtility.ImportElement_Double(itemmainElement, "利润合价");
            double? douRisk = ApiUtility.ImportElement_Double(itemmainElement, "风险费合价");
            double? douzzcsf = ApiUtility.ImportElement_Double(itemmainElement, "总价措施合价");
            double? dougf = ApiUtility.ImportElement_Double(itemmainElement, "规费合价");
            double? douqtf = ApiUtility.ImportElement_Double(itemmainElement, "费用合价");
            double? dousj = ApiUtility.ImportElement_Double(itemmainElement, "税金合价");

            double? douacountsB = ApiUtility.ImportElement_Double(itemmainElement, "未计价材料合价");
            //-------------------------------
            string strCalcDesc = ApiUtility.ImportElement(itemmainElement, "人工单价"); // 人工单价计算基础
            //-----------------------------

            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");

            // Registered before the GCNR import below, which looks this element up to get the
            // parent ID.
            m_dic单位工程分项分项新ID字典[itemmainElement] = m_int分部分项临时ID;

            dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVS["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicCVS["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            // Titles are typed 100 and bill rows 101.
            dicCVS["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle ? 100 : 101);
            dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dicCVS["SysCode"] = Utility.GetSQLStringForNullable(str编码);
            dicCVS["SeqCode"] = Utility.GetSQLStringForNullable(d3位子项编号);// 3位子项编号
            dicCVS["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dicCVS["SysName"] = Utility.GetSQLStringForNullable(strName);
            dicCVS["ItemName"] = Utility.GetSQLStringForNullable(xn);
            dicCVS["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            // NumberExpr keeps the quantity as text; a null nullable double yields an empty
            // string.
            dicCVS["NumberExpr"] = Utility.GetSQLStringForNullable(dou工程量.ToString());
            dicCVS["Number"] = Utility.GetSQLStringForNullable(dou工程量);
            dicCVS["ISEVALITEM"] = Utility.GetSQLStringForNullable(onlyyisit);
            dicCVS["Remark"] = Utility.GetSQLStringForNullable(strRemark);


            dicCVS["专业类别"] = Utility.GetSQLStringForNullable(nZY);
            //===

            dicCVS["IsPriceCeiling"] = Utility.GetSQLStringForNullable(blnIsQuantityAmounts);
            dicCVS["TopUnitPrice"] = Utility.GetSQLStringForNullable(douTopPrice);

            dicCVS["UnitPrice"] = Utility.GetSQLStringForNullable(douACCOUNTSZH);
            // The file's composite unit price fills both UnitPrice and UserDefUnitPrice.
            dicCVS["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(douACCOUNTSZH);
            dicCVS["Price"] = Utility.GetSQLStringForNullable(douPrice);

            dicCVS["UnitRGF"] = Utility.GetSQLStringForNullable(douunitrgf);
            dicCVS["UnitCLF"] = Utility.GetSQLStringForNullable(douunitclf);
            dicCVS["UnitJXF"] = Utility.GetSQLStringForNullable(douunitjxf);
            dicCVS["UnitGLF"] = Utility.GetSQLStringForNullable(douunitglf);
            dicCVS["UnitLR"] = Utility.GetSQLStringForNullable(douunitlr);
            dicCVS["UnitRisk"] = Utility.GetSQLStringForNullable(douunitrisk);//--风险

            dicCVS["ZGJ"] = Utility.GetSQLStringForNullable(douaccountsA);
            dicCVS["UnitGF"] = Utility.GetSQLStringForNullable(douunitgf);
            dicCVS["UnitSJ"] = Utility.GetSQLStringForNullable(douunitsj);
            dicCVS["UnitZZCSF"] = Utility.GetSQLStringForNullable(douunitzzcsf);
            dicCVS["UnitQTF"] = Utility.GetSQLStringForNullable(douunitqtf);

            dicCVS["RGF"] = Utility.GetSQLStringForNullable(dourgf);
            dicCVS["CLF"] = Utility.GetSQLStringForNullable(doucsf);
            dicCVS["JXF"] = Utility.GetSQLStringForNullable(doujxf);
            dicCVS["GLF"] = Utility.GetSQLStringForNullable(douglf);
            dicCVS["LR"] = Utility.GetSQLStringForNullable(doulr);
            dicCVS["Risk"] = Utility.GetSQLStringForNullable(douRisk);
            dicCVS["ZZCSF"] = Utility.GetSQLStringForNullable(douzzcsf);
            dicCVS["GF"] = Utility.GetSQLStringForNullable(dougf);
            dicCVS["QTF"] = Utility.GetSQLStringForNullable(douqtf);
            dicCVS["SJ"] = Utility.GetSQLStringForNullable(dousj);
            dicCVS["人工单价说明"] = Utility.GetSQLStringForNullable(strCalcDesc);
            dicCVS["Wjjclf"] = Utility.GetSQLStringForNullable(douacountsB);
            string strSql = Utility.GetInsertSql("Item_Main", dicCVS);
            m_listSqlite.Add(strSql);

            // m_XH advances before the child import. GCNR numbers its rows with its own counters,
            // so this Ord sequence is not touched.
            m_XH++;

            // 子目和主要材料明细
            if (itemmainElement.ChildNodes.Count > 0)
            {
                // Parent type 0 selects the bill map.
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 0);


            }
        }

        /// <summary>
        /// 导入清单下的定额子目和主要材料明细
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemmainElement"></param>
        /// <param name="int父清单类型">0:分部分项 1:技措</param>
        private void ImportUnitProjectData_Item_Main_GCNR(XmlElement elementDWGC, XmlElement itemmainElement, int int父清单类型)
        {
            // Links quota rows and main-material rows to their parent bill (type 0) or measure
            // (type 1); any other type returns without importing. A missing bill raises an
            // exception that includes the element's XML. A missing measure throws
            // KeyNotFoundException from the indexer. Quota rows and material rows each number
            // their Ord from 1 within the parent, through separate counters passed by ref.
            int nProID = 0;

            if (int父清单类型 == 0)
            {
                if (!m_dic单位工程分项分项新ID字典.ContainsKey(itemmainElement))
                {
                    throw new Exception(itemmainElement.OuterXml + "不存在!" + elementDWGC.Name);
                }
                nProID = m_dic单位工程分项分项新ID字典[itemmainElement];
            }
            else if (int父清单类型 == 1)
            {
                nProID = m_dic单位工程技术组织措施新ID字典[itemmainElement];
            }
            else
            {
                return;
            }



            int nXH1 = 1;
            int n定额子目序号 = 1;



            // Children with other names, such as nested bills, are left to the tree walk.
            for (int a = 0; a < itemmainElement.ChildNodes.Count; a++)
            {
                XmlElement quotaElement = itemmainElement.ChildNodes[a] as XmlElement;
                if (quotaElement.Name == "分部分项工程量清单项目子目组价表" || quotaElement.Name == "单价措施项目子目组价表")
                {
                    ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, ref n定额子目序号, quotaElement, nProID, int父清单类型);
                }
                else if (quotaElement.Name == "综合单价分析主要材料明细表")
                {
                    ImportUnitProjectData_Item_Main_主要材料工料机_One(elementDWGC, nProID, int父清单类型, ref nXH1, quotaElement);
                }

            }
        }

        /// <summary>
        /// 导入定额子目
        /// </summary>
        /// <param name="normElement"></param>
        /// <param name="int父清单ID"></param>
        /// <param name="int父清单类型"></param>
        private void ImportUnitProjectData_Item_Main_定额子目_One(XmlElement elementDWGC, ref int nXH, XmlElement normElement, int int父清单ID, int int父清单类型)
        {
            // Queues one ITEM_MAIN_GCNR row with the quota code, name, unit, quantity, unit cost
            // parts, 综合合价 as Price and the provisional price pair. Item_MainID plus LX tie it to
            // its parent. The global counter advances after the insert, and counter − 1 becomes
            // ZMID for its 工料机含量表 children. nXH is the caller's Ord counter, advanced through ref.
            string strNORMCODE = ApiUtility.ImportElement(normElement, "定额编号");
            string strNORMNAME = ApiUtility.ImportElement(normElement, "定额名称");
            string strNORMUNIT = ApiUtility.ImportElement(normElement, "定额单位");

            double? douNUMBER = ApiUtility.ImportElement_Double(normElement, "数量");

            double? douUNITPRICE = ApiUtility.ImportElement_Double(normElement, "综合单价");
            double? Price = ApiUtility.ImportElement_Double(normElement, "综合合价");
            double? douUNITRGF = ApiUtility.ImportElement_Double(normElement, "人工费单价");
            double? douUNITCLF = ApiUtility.ImportElement_Double(normElement, "材料费单价");
            double? douUNITJXF = ApiUtility.ImportElement_Double(normElement, "机械费单价");
            double? douUNITGLF = ApiUtility.ImportElement_Double(normElement, "管理费单价");
            double? douUNITLR = ApiUtility.ImportElement_Double(normElement, "利润单价");
            double? douUNITRISK = ApiUtility.ImportElement_Double(normElement, "风险费单价");

            double? douUnitZZCSF = ApiUtility.ImportElement_Double(normElement, "总价措施单价");
            double? douUnitGF = ApiUtility.ImportElement_Double(normElement, "规费单价");
            double? douUnitSJ = ApiUtility.ImportElement_Double(normElement, "税金单价");
            double? douUnitQTF = ApiUtility.ImportElement_Double(normElement, "费用单价");

            double? douRGF = ApiUtility.ImportElement_Double(normElement, "人工费合价");
            double? douCLF = ApiUtility.ImportElement_Double(normElement, "材料费合价");
            double? douJXF = ApiUtility.ImportElement_Double(normElement, "机械费合价");
            double? douGLF = ApiUtility.ImportElement_Double(normElement, "管理费合价");
            double? douLR = ApiUtility.ImportElement_Double(normElement, "利润合价");
            double? douRisk = ApiUtility.ImportElement_Double(normElement, "风险费合价");

            double? douZZCSF = ApiUtility.ImportElement_Double(normElement, "总价措施合价");
            double? douGF = ApiUtility.ImportElement_Double(normElement, "规费合价");
            double? douSJ = ApiUtility.ImportElement_Double(normElement, "税金合价");
            double? douQTF = ApiUtility.ImportElement_Double(normElement, "费用合价");

            double? douClFv = ApiUtility.ImportElement_Double(normElement, "未计价材料合价");

            double? douUnitZGJ = ApiUtility.ImportElement_Double(normElement, "暂估单价");
            double? douZGJ = ApiUtility.ImportElement_Double(normElement, "暂估合价");
            //-------------------------------
            string strZY = ApiUtility.ImportElement(normElement, "专业类型", "");
            int nZY = Convert清单项目专业2商务标(strZY);

            string strNote = ApiUtility.ImportElement(normElement, "备注");

            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR");

            dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dicCVS["Ord"] = Utility.GetSQLStringForNullable(nXH);
            dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dicCVS["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            dicCVS["LX"] = Utility.GetSQLStringForNullable(int父清单类型);
            dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(0);


            dicCVS["QUOTCODE"] = Utility.GetSQLStringForNullable(strNORMCODE);
            dicCVS["QUOTNAME"] = Utility.GetSQLStringForNullable(strNORMNAME);

            dicCVS["Unit"] = Utility.GetSQLStringForNullable(strNORMUNIT);
            dicCVS["NUMBER"] = Utility.GetSQLStringForNullable(douNUMBER);

            dicCVS["Remark"] = Utility.GetSQLStringForNullable(strNote);

            dicCVS["专业类型"] = Utility.GetSQLStringForNullable(nZY);

            dicCVS["UNITPRICE"] = Utility.GetSQLStringForNullable(douUNITPRICE);
            dicCVS["Price"] = Utility.GetSQLStringForNullable(Price);
            dicCVS["UnitRGF"] = Utility.GetSQLStringForNullable(douUNITRGF);
            dicCVS["UnitCLF"] = Utility.GetSQLStringForNullable(douUNITCLF);
            dicCVS["UnitJXF"] = Utility.GetSQLStringForNullable(douUNITJXF);
            dicCVS["UnitGLF"] = Utility.GetSQLStringForNullable(douUNITGLF);
            dicCVS["UnitLR"] = Utility.GetSQLStringForNullable(douUNITLR);
            dicCVS["UnitRisk"] = Utility.GetSQLStringForNullable(douUNITRISK);
            dicCVS["UnitZGJ"] = Utility.GetSQLStringForNullable(douUnitZGJ);
            dicCVS["ZGJ"] = Utility.GetSQLStringForNullable(douZGJ);
            dicCVS["UnitGF"] = Utility.GetSQLStringForNullable(douUnitGF);
            dicCVS["UnitSJ"] = Utility.GetSQLStringForNullable(douUnitSJ);
            dicCVS["UnitZZCSF"] = Utility.GetSQLStringForNullable(douUnitZZCSF);
            dicCVS["UnitQTF"] = Utility.GetSQLStringForNullable(douUnitQTF);


            string strSql = Utility.GetInsertSql("ITEM_MAIN_GCNR", dicCVS);
            m_listSqlite.Add(strSql);

            m_int清单定额子目分析表临时ID++; 
            nXH = nXH + 1;

            // The ID of the row just written; its usage children link to it as their quota.
            int nCurrentITEM_MAINGCNRID = m_int清单定额子目分析表临时ID - 1; 

            if (normElement.ChildNodes.Count > 0)
            {
                for (int i = 0; i < normElement.ChildNodes.Count; i++)
                {
                    XmlElement normHLElement = normElement.ChildNodes[i] as XmlElement;
                    if (normHLElement.Name == "工料机含量表")
                        ImportUnitProjectData_Item_Main_定额子目_含量_One(elementDWGC, nCurrentITEM_MAINGCNRID, int父清单ID, int父清单类型, i + 1, normHLElement);
                }
            }

        }

        /// <summary>
        /// 导入主要材料工料机
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="int父清单ID"></param>
        /// <param name="int父清单类型"></param>
        /// <param name="nXH"></param>
        /// <param name="resourceElement"></param>
        private void ImportUnitProjectData_Item_Main_主要材料工料机_One(XmlElement elementDWGC, int int父清单ID, int int父清单类型, ref int nXH, XmlElement resourceElement)
        {
            // Queues one ITEM_ITEM_MAIN_MainCLAnalyse row. MATCODE and TYPESPECS are written
            // empty, while the name field holds the combined name, model and spec text. isZGCL is
            // always false.
            string strMATCODE = "";
            string strMATNAME = ApiUtility.ImportElement(resourceElement, "主要材料名称型号规格");
            string strUNIT = ApiUtility.ImportElement(resourceElement, "单位");
            string strTYPESPECS = "";

            double? douNUMBER = ApiUtility.ImportElement_Double(resourceElement, "数量");

            double? douUNITPRICE = ApiUtility.ImportElement_Double(resourceElement, "材料单价");
            double? douPRICE = ApiUtility.ImportElement_Double(resourceElement, "材料合价");

            bool isZGCL = false;
            double? 材料暂估单价 = ApiUtility.ImportElement_Double(resourceElement, "材料暂估单价");
            double? 材料暂估合价 = ApiUtility.ImportElement_Double(resourceElement, "材料暂估合价");

            // A positive 材料暂估单价 replaces both the unit price and the total with the provisional
            // pair; for example, 材料单价 80 and 暂估单价 95 stores 95. A null or zero provisional price
            // compares false and keeps the regular values.
            if (材料暂估单价 > 0)
            {
                douUNITPRICE = 材料暂估单价;
                douPRICE = 材料暂估合价;
            }
            string strNote = ApiUtility.ImportElement(resourceElement, "备注");

            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_ITEM_MAIN_MainCLAnalyse");



            dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dicCVS["Ord"] = Utility.GetSQLStringForNullable(nXH);
            dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dicCVS["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            dicCVS["LX"] = Utility.GetSQLStringForNullable(int父清单类型);
            dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(0);


            dicCVS["MATCODE"] = Utility.GetSQLStringForNullable(strMATCODE);
            dicCVS["MATNAME"] = Utility.GetSQLStringForNullable(strMATNAME);

            dicCVS["TYPESPECS"] = Utility.GetSQLStringForNullable(strTYPESPECS);

            dicCVS["Unit"] = Utility.GetSQLStringForNullable(strUNIT);

            dicCVS["UNITPRICE"] = Utility.GetSQLStringForNullable(douUNITPRICE);
            dicCVS["NUMBER"] = Utility.GetSQLStringForNullable(douNUMBER);

            dicCVS["PRICE"] = Utility.GetSQLStringForNullable(douPRICE);

            dicCVS["isZGCL"] = Utility.GetSQLStringForNullable(isZGCL);
            dicCVS["Remark"] = Utility.GetSQLStringForNullable(strNote);

            string strSql = Utility.GetInsertSql("ITEM_ITEM_MAIN_MainCLAnalyse", dicCVS);
            m_listSqlite.Add(strSql);

            m_int清单工料分析表临时ID++;
            nXH = nXH + 1;
        }


        /// <summary>
        /// 导入定额子目的工料机含量
        /// </summary>
        /// <param name="normHLElement"></param>
        /// <param name="int父子目ID"></param>
        /// <param name="int父清单ID"></param>
        /// <param name="int父清单类型"></param>
        private void ImportUnitProjectData_Item_Main_定额子目_含量_One(XmlElement elementDWGC, int int父子目ID, int int父清单ID, int int父清单类型, int nXH, XmlElement normHLElement)
        {
            // Writes one ITEM_MAIN_GCNR_USAGE row only when this unit has an RCJ map that contains
            // 汇总材料ID; otherwise the row is dropped without error. RCJID is the translated new
            // RCJHZ ID, and Ord equals the row's own global ID.
            double douCLL = ApiUtility.ImportElement(normHLElement, "消耗量定额含量", 0.0);
            double douCLLTZXS = ApiUtility.ImportElement(normHLElement, "消耗量定额含量调整系数", 0.0);

            // 对应rcj的ID
            int nRCJID = ApiUtility.ImportElement(normHLElement, "汇总材料ID", 0);

            bool blnIsMainMat = false;
            bool blnIsCalcMat = false;

            // Relies on ImportUnitProjectData_RCJHZ having run for this unit, which
            // ImportUnitProjectData ensures by importing 人材机汇总 in its first pass.
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
            }
            else
            {
                Dictionary<int, int> dic = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
                if (dic.ContainsKey(nRCJID))
                {
                    int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
                    Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR_USAGE");

                    dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                    dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                    dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                    dicCVS["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);

                    dicCVS["ZMID"] = Utility.GetSQLStringForNullable(int父子目ID);
                    dicCVS["ZMLX"] = Utility.GetSQLStringForNullable(int父清单类型);
                    dicCVS["RCJID"] = Utility.GetSQLStringForNullable(dic[nRCJID]);
                    dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
                    dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                    dicCVS["CLL"] = Utility.GetSQLStringForNullable(douCLL);
                    dicCVS["IsMainMat"] = Utility.GetSQLStringForNullable(blnIsMainMat);
                    dicCVS["IsCalcMat"] = Utility.GetSQLStringForNullable(blnIsCalcMat);
                    string strSql = Utility.GetInsertSql("ITEM_MAIN_GCNR_USAGE", dicCVS);
                    m_listSqlite.Add(strSql);
                    m_int清单定额子目含量分析表临时ID++;
                }
            }



        }
        #endregion

        #region 技术组织措施信息添加

        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // 单价 measures start at parent 0.
            int intParentID = 0;
            ImportUnitProjectData_Item_Measure(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }

        /// <summary>
        /// The same depth-first walk as the bill tree, over 措施项目信息表 titles and 单价措施项目计价表 rows.
        /// Counter − 1 after the increment is the row just written and becomes its children's
        /// parent.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                if (itemmainElement.Name == "措施项目信息表" || itemmainElement.Name == "单价措施项目计价表")
                {
                    ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, itemmainElement);
                    m_int技术组织措施临时ID++;

                    if (itemmainElement.HasChildNodes)
                    {
                        int nCurrentDWGCID = m_int技术组织措施临时ID - 1;
                        ImportUnitProjectData_Item_Measure(elementDWGC, itemmainElement.ChildNodes, nCurrentDWGCID);
                    }
                }
            }
        }


        /// <summary>
        /// 导入一条技术组织措施项目清单到数据表
        /// </summary>
        /// <param name="xmlElement"></param>
        /// <returns></returns>
        private void ImportUnitProjectData_Item_Measure_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            //-----------------------------
            double? douaccountsA = 0;
            // Mirrors ImportUnitProjectData_Item_Main_One for ITEM_MEASURE with ITEMTYPE 0. The
            // quantity goes to Number08 instead of Number, and 专业类别 is not written for measures.
            double? douPrice = 0;

            douaccountsA = ApiUtility.ImportElement_Double(itemmainElement, "暂估合价");
            douPrice = ApiUtility.ImportElement_Double(itemmainElement, "综合合价");
            //-----------------------------
            string strCode = ApiUtility.ImportElement(itemmainElement, "项目编码");
            string strName = ApiUtility.ImportElement(itemmainElement, "项目名称");

            string xn = ApiUtility.ImportElement(itemmainElement, "项目特征描述");
            xn = xn.Replace("\n", "\r\n");
            xn = xn.Replace("\r\r", "\r");

            string str编码 = "";
            int? d3位子项编号 = null;

            bool isTitle = false;
            // Titles take their name from 措施标题名称 and their provisional total from 暂估价合计, replacing
            // the values read above.
            if (itemmainElement.Name == "措施项目信息表")
            {
                str编码 = strCode;
                isTitle = true;
                strName = ApiUtility.ImportElement(itemmainElement, "措施标题名称");
                douaccountsA = ApiUtility.ImportElement_Double(itemmainElement, "暂估价合计");
            }
            else
            {
                int nCodeLen = 3;
                if (strCode.Length <= nCodeLen)
                {
                    str编码 = strCode;
                    d3位子项编号 = null;
                }
                else
                {
                    str编码 = strCode.Substring(0, strCode.Length - nCodeLen);
                    string str末尾码 = strCode.Substring(strCode.Length - nCodeLen, nCodeLen);
                    if (Is字符串由数字组成(str末尾码))
                    {
                        d3位子项编号 = Convert.ToInt32(str末尾码);
                    }
                    else
                        str编码 = strCode;
                }
            }


            //-------------------------------






            string strUnit = ApiUtility.ImportElement(itemmainElement, "计量单位");
            bool onlyyisit = false;
            double? dou工程量 = ApiUtility.ImportElement_Double(itemmainElement, "工程量");
            bool blnIsQuantityAmounts = false;
            double? douTopPrice = 0;
            string strRemark = ApiUtility.ImportElement(itemmainElement, "备注");

            //-------------------------------
            string strZY = ApiUtility.ImportElement(itemmainElement, "专业类型", "");
            int nZY = Convert清单项目专业2商务标(strZY);

            double? douACCOUNTSZH = ApiUtility.ImportElement_Double(itemmainElement, "综合单价");

            double? douunitrgf = ApiUtility.ImportElement_Double(itemmainElement, "人工费单价");
            double? douunitclf = ApiUtility.ImportElement_Double(itemmainElement, "材料费单价");
            double? douunitjxf = ApiUtility.ImportElement_Double(itemmainElement, "机械费单价");
            double? douunitglf = ApiUtility.ImportElement_Double(itemmainElement, "管理费单价");
            double? douunitlr = ApiUtility.ImportElement_Double(itemmainElement, "利润单价");
            double? douunitrisk = ApiUtility.ImportElement_Double(itemmainElement, "风险费单价");
            double? douunitzzcsf = ApiUtility.ImportElement_Double(itemmainElement, "总价措施单价");
            double? douunitgf = ApiUtility.ImportElement_Double(itemmainElement, "规费单价");
            double? douunitqtf = ApiUtility.ImportElement_Double(itemmainElement, "费用单价");
            double? douunitsj = ApiUtility.ImportElement_Double(itemmainElement, "税金单价");

            double? dourgf = ApiUtility.ImportElement_Double(itemmainElement, "人工费合价");
            double? doucsf = ApiUtility.ImportElement_Double(itemmainElement, "材料费合价");
            double? doujxf = ApiUtility.ImportElement_Double(itemmainElement, "机械费合价");
            double? douglf = ApiUtility.ImportElement_Double(itemmainElement, "管理费合价");
            double? doulr = ApiUtility.ImportElement_Double(itemmainElement, "利润合价");
            double? douRisk = ApiUtility.ImportElement_Double(itemmainElement, "风险费合价");
            double? douzzcsf = ApiUtility.ImportElement_Double(itemmainElement, "总价措施合价");
            double? dougf = ApiUtility.ImportElement_Double(itemmainElement, "规费合价");
            double? douqtf = ApiUtility.ImportElement_Double(itemmainElement, "费用合价");
            double? dousj = ApiUtility.ImportElement_Double(itemmainElement, "税金合价");

            double? douacountsB = ApiUtility.ImportElement_Double(itemmainElement, "未计价材料合价");
            //-------------------------------
            string strCalcDesc = ApiUtility.ImportElement(itemmainElement, "人工单价"); // 人工单价计算基础
            //-----------------------------

            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");

            // Both measure passes write into this one map, keyed by element.
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            dicCVS["ITEMTYPE"] = Utility.GetSQLStringForNullable(0);
            dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVS["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);

            dicCVS["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            dicCVS["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle ? 100 : 101);
            dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dicCVS["SysCode"] = Utility.GetSQLStringForNullable(str编码);
            dicCVS["SeqCode"] = Utility.GetSQLStringForNullable(d3位子项编号);// 3位子项编号
            dicCVS["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dicCVS["SysName"] = Utility.GetSQLStringForNullable(strName);
            dicCVS["ItemName"] = Utility.GetSQLStringForNullable(xn);
            dicCVS["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dicCVS["NumberExpr"] = Utility.GetSQLStringForNullable(dou工程量.ToString());
            dicCVS["Number08"] = Utility.GetSQLStringForNullable(dou工程量);
            dicCVS["ISEVALITEM"] = Utility.GetSQLStringForNullable(onlyyisit);
            dicCVS["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            //===
            dicCVS["IsPriceCeiling"] = Utility.GetSQLStringForNullable(blnIsQuantityAmounts);
            dicCVS["TopUnitPrice"] = Utility.GetSQLStringForNullable(douTopPrice);

            dicCVS["UnitPrice"] = Utility.GetSQLStringForNullable(douACCOUNTSZH);
            dicCVS["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(douACCOUNTSZH);
            dicCVS["Price"] = Utility.GetSQLStringForNullable(douPrice);

            dicCVS["UnitRGF"] = Utility.GetSQLStringForNullable(douunitrgf);
            dicCVS["UnitCLF"] = Utility.GetSQLStringForNullable(douunitclf);
            dicCVS["UnitJXF"] = Utility.GetSQLStringForNullable(douunitjxf);
            dicCVS["UnitGLF"] = Utility.GetSQLStringForNullable(douunitglf);
            dicCVS["UnitLR"] = Utility.GetSQLStringForNullable(douunitlr);
            dicCVS["UnitRisk"] = Utility.GetSQLStringForNullable(douunitrisk);//--风险


            dicCVS["ZGJ"] = Utility.GetSQLStringForNullable(douaccountsA);
            dicCVS["UnitGF"] = Utility.GetSQLStringForNullable(douunitgf);
            dicCVS["UnitSJ"] = Utility.GetSQLStringForNullable(douunitsj);
            dicCVS["UnitZZCSF"] = Utility.GetSQLStringForNullable(douunitzzcsf);
            dicCVS["UnitQTF"] = Utility.GetSQLStringForNullable(douunitqtf);

            dicCVS["RGF"] = Utility.GetSQLStringForNullable(dourgf);
            dicCVS["CLF"] = Utility.GetSQLStringForNullable(doucsf);
            dicCVS["JXF"] = Utility.GetSQLStringForNullable(doujxf);
            dicCVS["GLF"] = Utility.GetSQLStringForNullable(douglf);
            dicCVS["LR"] = Utility.GetSQLStringForNullable(doulr);
            dicCVS["Risk"] = Utility.GetSQLStringForNullable(douRisk);
            dicCVS["ZZCSF"] = Utility.GetSQLStringForNullable(douzzcsf);
            dicCVS["GF"] = Utility.GetSQLStringForNullable(dougf);
            dicCVS["QTF"] = Utility.GetSQLStringForNullable(douqtf);
            dicCVS["SJ"] = Utility.GetSQLStringForNullable(dousj);
            dicCVS["人工单价说明"] = Utility.GetSQLStringForNullable(strCalcDesc);
            dicCVS["Wjjclf"] = Utility.GetSQLStringForNullable(douacountsB);

            string strSql = Utility.GetInsertSql("ITEM_MEASURE", dicCVS);
            m_listSqlite.Add(strSql);

            m_XH++;

            // 子目和主要材料明细
            if (itemmainElement.ChildNodes.Count > 0)
            {
                // int父清单类型 0:分部分项 1:技措
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            }
        }
        #endregion
        #region 技术组织措施信息添加--总价措施项目计价表
        /// <summary>
        /// 总价 measures (ITEMTYPE 1) continue the same ID counter as the 单价 pass, so both kinds
        /// share one ID range in ITEM_MEASURE.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }

        /// <summary>
        /// Matches 措施项目信息表 titles and 总价措施项目计价表 rows. The 单价 pass matches titles too, so each title
        /// yields one row per pass with its own ID, and the map keeps the one written here. The 单价
        /// rows under a title are skipped here because of their name.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                if (itemmainElement.Name == "措施项目信息表" || itemmainElement.Name == "总价措施项目计价表")
                {
                    ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, itemmainElement);
                    m_int技术组织措施临时ID++;

                    if (itemmainElement.HasChildNodes)
                    {
                        int nCurrentDWGCID = m_int技术组织措施临时ID - 1;
                        ImportUnitProjectData_Item_Measure_Other(elementDWGC, itemmainElement.ChildNodes, nCurrentDWGCID);
                    }
                }
            }
        }


        /// <summary>
        /// 导入一条总价措施项目计价表到数据表
        /// </summary>
        /// <param name="xmlElement"></param>
        /// <returns></returns>
        private void ImportUnitProjectData_Item_Measure_Other_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            //-------------------------------

            string strCode = ApiUtility.ImportElement(itemmainElement, "项目编码");
            string strName = ApiUtility.ImportElement(itemmainElement, "项目名称");

            bool isTitle = false;
            // Titles use 措施标题名称. Rows keep 项目编码 as both SysCode and ItemCode, without the split
            // used for 单价 measures.
            if (itemmainElement.Name == "措施项目信息表")
            {
                isTitle = true;
                strName = ApiUtility.ImportElement(itemmainElement, "措施标题名称");
            }



            string strUnit = ApiUtility.ImportElement(itemmainElement, "单位");
            bool onlyyisit = false;

            // 计算基数 is stored twice, as text in NumberExpr and as a number in CostBase. 费率 likewise
            // fills both FL and CostRate.
            double? douNumberExpr = ApiUtility.ImportElement_Double(itemmainElement, "计算基数");

            //-------------------------------
            string strRemark = ApiUtility.ImportElement(itemmainElement, "备注");
            bool isUncompItem = false;
            double? douFl = ApiUtility.ImportElement_Double(itemmainElement, "费率");
            // 金额 is read into both amounts, so UnitPrice and Price get the same value.
            double? douunitacounts = ApiUtility.ImportElement_Double(itemmainElement, "金额");
            double? douacounts = ApiUtility.ImportElement_Double(itemmainElement, "金额");
            double? douReAdjustfeerate = ApiUtility.ImportElement_Double(itemmainElement, "调整费率");
            double? douReAdjustacounts = ApiUtility.ImportElement_Double(itemmainElement, "调整后金额");
            //-------------------------------
            string strZY = ApiUtility.ImportElement(itemmainElement, "专业类型", "");
            int nZY = Convert清单项目专业2商务标(strZY);

            int? inCostKind = ApiUtility.ImportElementInt(itemmainElement, "费用代码"); // 费用代码类别
            //-----------------------------

            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");

            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            dicCVS["ITEMTYPE"] = Utility.GetSQLStringForNullable(1);
            dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVS["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);

            dicCVS["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            dicCVS["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle ? 100 : 101);
            dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dicCVS["SysCode"] = Utility.GetSQLStringForNullable(strCode);
            dicCVS["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dicCVS["SysName"] = Utility.GetSQLStringForNullable(strName);
            dicCVS["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dicCVS["NumberExpr"] = Utility.GetSQLStringForNullable(douNumberExpr.ToString());
            dicCVS["CostBase"] = Utility.GetSQLStringForNullable(douNumberExpr);
            dicCVS["FL"] = Utility.GetSQLStringForNullable(douFl);
            dicCVS["CostRate"] = Utility.GetSQLStringForNullable(douFl);
            dicCVS["ISEVALITEM"] = Utility.GetSQLStringForNullable(onlyyisit);
            dicCVS["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(isUncompItem);
            dicCVS["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            dicCVS["AdjustRate"] = Utility.GetSQLStringForNullable(douReAdjustfeerate);
            dicCVS["AdjustPrice"] = Utility.GetSQLStringForNullable(douReAdjustacounts);

            dicCVS["UnitPrice"] = Utility.GetSQLStringForNullable(douacounts);
            dicCVS["Price"] = Utility.GetSQLStringForNullable(douunitacounts);

            // ZJFS is fixed at 1 for every 总价 measure row.
            dicCVS["ZJFS"] = Utility.GetSQLStringForNullable(1);



            //===

            dicCVS["专业类别"] = Utility.GetSQLStringForNullable(nZY);
            dicCVS["费用代码类别"] = Utility.GetSQLStringForNullable(inCostKind);

            string strSql = Utility.GetInsertSql("ITEM_MEASURE", dicCVS);
            m_listSqlite.Add(strSql);

            m_XH++;

            // 子目和主要材料明细
            if (itemmainElement.ChildNodes.Count > 0)
            {
                // int父清单类型 0:分部分项 1:技措
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            }
        }
        #endregion
        #region 其他项目信息添加

        /// <summary>
        /// Entry point for Item_Other rows: parent 0, Ord starting at 1, and no provisional-price
        /// parent known yet (-1).
        /// </summary>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlElement rootElement)
        {
            int intParentID = 0;
            int 暂估价父项ID = -1;
            m_XH = 1;
            ImportUnitProjectData_Item_Other(elementDWGC, rootElement.ChildNodes, intParentID, ref 暂估价父项ID);
        }

        /// <summary>
        /// Walks 其他项目清单与计价汇总表 rows depth-first. The provisional-price parent ID is passed by ref,
        /// so one found or created deep in the tree is reused by every later row of this unit's
        /// walk.
        /// </summary>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, ref int int暂估价父项ID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                if (itemmainElement.Name == "其他项目清单与计价汇总表")
                {
                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemmainElement, ref int暂估价父项ID);
                    m_int其他项目临时ID++;
                    if (itemmainElement.HasChildNodes)
                    {
                        int nCurrentDWGCID = m_int其他项目临时ID - 1;
                        ImportUnitProjectData_Item_Other(elementDWGC, itemmainElement.ChildNodes, nCurrentDWGCID, ref int暂估价父项ID);
                    }
                }
            }
        }


        /// <summary>
        /// 导入一条其他项目清单计价汇总表到数据表
        /// </summary>
        /// <param name="xmlElement"></param>
        /// <returns></returns>
        private void ImportUnitProjectData_Item_Other_One(XmlElement elementDWGC, int intParentID, XmlElement dataElement, ref int int暂估价父项ID, Boolean b正在导入暂估价 = false)
        {
            // Queues one Item_Other row unless it is a 暂估价 summary when a parent is already in
            // place. 费用标示 defaults to 8, the value 7 is changed to 26, and the result is cast to
            // NodeType. 索赔与现场签证 rows get price 0, and BasePrice and Rate are always 0.
            string strCode = ApiUtility.ImportElement(dataElement, "序号");
            string strName = ApiUtility.ImportElement(dataElement, "项目名称");
            string strUnit = ApiUtility.ImportElement(dataElement, "计量单位");
            double? douBasePrice = 0;

            double? douunitacounts = ApiUtility.ImportElement_Double(dataElement, "金额");
            double? douRate = 0;

            string strRemark = ApiUtility.ImportElement(dataElement, "备注");

            double douJSSH = ApiUtility.ImportElement(dataElement, "结算金额", 0.0);

            int intItemKind = ApiUtility.ImportElement(dataElement, "费用标示", 8);
            if (intItemKind == 7) intItemKind = 26;
            MideVan.BillConvert.API.其他项目.NodeType nt = (MideVan.BillConvert.API.其他项目.NodeType)intItemKind;
            if (nt == MideVan.BillConvert.API.其他项目.NodeType.索赔与现场签证) douunitacounts = 0;

            // Setting b正在导入暂估价 here only affects this call.
            if (nt == MideVan.BillConvert.API.其他项目.NodeType.暂估价) b正在导入暂估价 = true;

            // If a provisional-price child type (材料池暂估材料, 专业工程暂估价, 设备暂估单价) arrives before any
            // parent is known, the siblings are searched so the parent can be imported first. The
            // returned ID then becomes this row's parent. The flag stops a search started from
            // inside that search.
            if (int暂估价父项ID < 0 && (nt == MideVan.BillConvert.API.其他项目.NodeType.材料池暂估材料 || nt == MideVan.BillConvert.API.其他项目.NodeType.专业工程暂估价 || nt == MideVan.BillConvert.API.其他项目.NodeType.设备暂估单价))
            {
                if (int暂估价父项ID < 0 && !b正在导入暂估价)
                {
                    int暂估价父项ID = ImportUnitProjectData_Item_Other暂估价(elementDWGC, dataElement.ParentNode.ChildNodes, intParentID);
                }
            }
            // Once a parent ID exists, every child-type row hangs under it, wherever it sits in
            // the XML.
            if (int暂估价父项ID > 0 && (nt == MideVan.BillConvert.API.其他项目.NodeType.材料池暂估材料 || nt == MideVan.BillConvert.API.其他项目.NodeType.专业工程暂估价 || nt == MideVan.BillConvert.API.其他项目.NodeType.设备暂估单价))
            {
                intParentID = int暂估价父项ID;
            }


            // 暂估价导入后再跳过
            if (int暂估价父项ID > 0 && nt == MideVan.BillConvert.API.其他项目.NodeType.暂估价)
            {
            }
            else
            {
                // The first 暂估价 row records the ID it is about to receive. A later 暂估价 row in the
                // same walk is not inserted, but the caller still advances the ID counter.
                if (int暂估价父项ID < 0 && nt == MideVan.BillConvert.API.其他项目.NodeType.暂估价)
                {
                    int暂估价父项ID = m_int其他项目临时ID;
                }


                int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other");

                // Both maps are filled before the insert, so detail imports can find this row by
                // element and by type; a later row of the same type replaces the type entry.
                m_dic单位工程其他项目新ID字典[dataElement] = m_int其他项目临时ID;

                if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
                {
                    m_dic单位工程其他项目类型字典[elementDWGC] = new Dictionary<MideVan.BillConvert.API.其他项目.NodeType, XmlElement>();
                }
                m_dic单位工程其他项目类型字典[elementDWGC][nt] = dataElement;


                dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
                dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
                dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
                dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);

                dicCVS["ITEMTYPE"] = Utility.GetSQLStringForNullable(intItemKind);
                dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_XH);
                dicCVS["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
                dicCVS["ItemName"] = Utility.GetSQLStringForNullable(strName);
                dicCVS["Unit"] = Utility.GetSQLStringForNullable(strUnit);
                dicCVS["BasePrice"] = Utility.GetSQLStringForNullable(douBasePrice.ToString());
                dicCVS["Rate"] = Utility.GetSQLStringForNullable(douRate);
                dicCVS["Remark"] = Utility.GetSQLStringForNullable(strRemark);
                dicCVS["Price"] = Utility.GetSQLStringForNullable(douunitacounts);

                string strSql = Utility.GetInsertSql("Item_Other", dicCVS);
                m_listSqlite.Add(strSql);
                m_XH++;
            }
        }


        /// <summary>
        /// 导入暂估价汇总项，返回其ID
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdXmlNodeList"></param>
        /// <param name="intParentID"></param>
        /// <returns></returns>
        private int ImportUnitProjectData_Item_Other暂估价(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            // Scans the given siblings for the first element named OtherItem whose CostKind
            // (default 8) is 2. It imports that element through
            // ImportUnitProjectData_Item_Other_One with the search flag set, advances the counter
            // and stops. It returns the ID recorded through ref, which stays -1 unless that
            // element's 费用标示 makes it a 暂估价 row, or when no match exists.
            int int暂估价父项ID = -1;
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                if (itemmainElement.Name == "OtherItem")
                {
                    var intItemKind = ApiUtility.ImportElement(itemmainElement, "CostKind", 8);
                    if (intItemKind != 2) continue;

                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemmainElement, ref int暂估价父项ID, true);
                    m_int其他项目临时ID++;
                    break;
                }
            }
            return int暂估价父项ID;
        }
        #endregion
        #region 计日工信息添加
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlElement rootElement)
        {
            // Finds the unit's 计日工 Item_Other row through the type and ID maps, and uses its ID as
            // QDID for every detail row. The indexers throw KeyNotFoundException when no 计日工 row
            // was imported for the unit.
            Dictionary<MideVan.BillConvert.API.其他项目.NodeType, XmlElement> dict = m_dic单位工程其他项目类型字典[elementDWGC];
            XmlElement daywork计日工文件表 = dict[MideVan.BillConvert.API.其他项目.NodeType.计日工];


            int intParentID = 0;
            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[daywork计日工文件表];

            ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement.ChildNodes, intParentID, int其他项目父项ID);
        }


        /// <summary>
        /// 导入计日工节点
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdXmlNodeList"></param>
        /// <param name="intParentID"></param>
        /// <param name="int其他项目父项ID">其他项目 计日工节点ID</param>
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, int int其他项目父项ID)
        {
            // Depth-first walk of 计日工信息表 titles and 计日工明细表 rows. A row's ID, taken as counter − 1
            // after the increment, becomes the parent of its nested rows, while QDID stays the 计日工
            // summary ID.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                if (itemmainElement.Name == "计日工信息表" || itemmainElement.Name == "计日工明细表")
                {
                    ImportUnitProjectData_Item_Other_DayWork_One(elementDWGC, intParentID, int其他项目父项ID, itemmainElement);
                    m_int其他项目明细项临时ID++;

                    if (itemmainElement.HasChildNodes)
                    {
                        int nCurrentDWGCID = m_int其他项目明细项临时ID - 1;
                        ImportUnitProjectData_Item_Other_DayWork(elementDWGC, itemmainElement.ChildNodes, nCurrentDWGCID,int其他项目父项ID);
                    }
                }
            }
        }



        /// <summary>
        /// 导入一条计日工到数据表
        /// </summary>
        /// <param name="xmlElement"></param>
        /// <returns></returns>
        private void ImportUnitProjectData_Item_Other_DayWork_One(XmlElement elementDWGC, int intParentID, int int其他项目父项ID, XmlElement dataElement)
        {
            // Queues an Item_Other_Detail row. UIIndex and Ord come from m_XH, and ID comes from
            // the run-wide detail counter. The quantity 暂定数量 goes to GCL.
            var strCode = ApiUtility.ImportElement(dataElement, "序号");
            var strName = ApiUtility.ImportElement(dataElement, "项目名称");
            var strUnit = ApiUtility.ImportElement(dataElement, "单位");
            double? douBasePrice = ApiUtility.ImportElement_Double(dataElement, "暂定数量");
            double? douUnitPrice = ApiUtility.ImportElement_Double(dataElement, "综合单价");
            double? douPrice = ApiUtility.ImportElement_Double(dataElement, "暂定合价");

            int? intItemKind = ApiUtility.ImportElementInt(dataElement, "CostKind");
            var strRemark = ApiUtility.ImportElement(dataElement, "备注");

            string strZY = ApiUtility.ImportElement(dataElement, "专业类型", "");
            int nZY = Convert清单项目专业2商务标(strZY);


            bool isTitle = false;
            // Titles take their name from 计日工标题名称 and their 专业类型 value from 类别 (default 1),
            // replacing the converted letter code.
            if (dataElement.Name == "计日工信息表")
            {
                isTitle = true;
                strName = ApiUtility.ImportElement(dataElement, "计日工标题名称");
                nZY = ApiUtility.ImportElement(dataElement, "类别", 1);
            }
            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

            dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_XH);
            dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVS["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
            dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicCVS["PID"] = Utility.GetSQLStringForNullable(intParentID);

            dicCVS["Code"] = Utility.GetSQLStringForNullable(strCode);
            dicCVS["XMMC"] = Utility.GetSQLStringForNullable(strName);
            dicCVS["XHGG"] = Utility.GetSQLStringForNullable("");
            dicCVS["DW"] = Utility.GetSQLStringForNullable(strUnit);
            dicCVS["GCNR"] = Utility.GetSQLStringForNullable("");
            dicCVS["BJ_Percent"] = Utility.GetSQLStringForNullable(100);


            dicCVS["UnitPrice"] = Utility.GetSQLStringForNullable(douUnitPrice);
            dicCVS["GCL"] = Utility.GetSQLStringForNullable(douBasePrice);
            dicCVS["Price"] = Utility.GetSQLStringForNullable(douPrice);
            dicCVS["专业类型"] = Utility.GetSQLStringForNullable(nZY);
            // CostKind mapping: titles get 0; a CostKind attribute of 5 stays 5 and 4 becomes 6.
            // Anything else becomes 1, including a missing attribute, because null never equals an
            // int.
            if (isTitle)
            {
                dicCVS["CostKind"] = Utility.GetSQLStringForNullable(0);
            }
            else if (intItemKind == 5)
            {
                dicCVS["CostKind"] = Utility.GetSQLStringForNullable(5);
            }
            else if (intItemKind == 4)
            {
                dicCVS["CostKind"] = Utility.GetSQLStringForNullable(6);
            }
            else
            {
                dicCVS["CostKind"] = Utility.GetSQLStringForNullable(1);
            }

            dicCVS["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            var strSql = Utility.GetInsertSql("Item_Other_Detail", dicCVS);
            m_listSqlite.Add(strSql);
            m_XH++;
        }

        #region 其他项目明细
        /// <summary>
        /// 导入其他项目明细
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="rootElement"></param>
        private void ImportUnitProjectData_Item_Other_Detail(XmlElement elementDWGC, XmlElement rootElement)
        {
            // First finds the 暂列金额 total: among the direct 其他项目清单与计价汇总表 children, the 金额 of the
            // last one whose 费用标示 is 1. Then each known section name goes to its importer with
            // m_XH reset to 1, and unknown names are ignored.
            double douZLJE = 0;
            for (int i = 0; i < rootElement.ChildNodes.Count; i++) // 找 暂列金额
            {
                XmlElement qdxmElement = rootElement.ChildNodes[i] as XmlElement;
                if (qdxmElement.Name == "其他项目清单与计价汇总表")
                {
                    int intItemKind = ApiUtility.ImportElement(qdxmElement, "费用标示", 8);
                    var douunitacounts = ApiUtility.ImportElement(qdxmElement, "金额", 0.0);
                    if (intItemKind == 1)
                        douZLJE = douunitacounts;
                }
            }
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement qdxmElement = rootElement.ChildNodes[i] as XmlElement;
                if (qdxmElement.Name == "暂列金额")
                {
                    m_XH = 1;
                    // An empty 暂列金额 section with a positive total gets one synthesized detail row
                    // carrying that total; for example, a total of 50000 with no children gives
                    // one row priced 50000. Otherwise the section's children, if any, are
                    // imported.
                    if (douZLJE > 0 && !qdxmElement.HasChildNodes) // 没详细暂列，引用汇总值
                    {
                        ImportUnitProjectData_Item_Other_Detail_暂列金额_补充明细(elementDWGC, qdxmElement, MideVan.BillConvert.API.其他项目.NodeType.暂列金额, douZLJE);
                    }
                    else
                        ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdxmElement, MideVan.BillConvert.API.其他项目.NodeType.暂列金额);
                }
                else if (qdxmElement.Name == "材料暂估")
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdxmElement, MideVan.BillConvert.API.其他项目.NodeType.材料池暂估材料);
                }
                else if (qdxmElement.Name == "专业工程暂估")
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdxmElement, MideVan.BillConvert.API.其他项目.NodeType.专业工程暂估价);
                }
                else if (qdxmElement.Name == "总承包服务")
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdxmElement, MideVan.BillConvert.API.其他项目.NodeType.总承包服务);
                }
                else if (qdxmElement.Name == "计日工")
                {
                    m_XH = 1;
                    // 计日工 goes through its own importer, which needs the unit's 计日工 summary row.
                    ImportUnitProjectData_Item_Other_DayWork(elementDWGC, qdxmElement);
                }
                else if (qdxmElement.Name == "索赔与现场签证计价汇总表")
                {
                    m_XH = 1;
                    // 索赔与现场签证 passes the type checks but has no branch in the typed importer, so
                    // no detail rows are written.
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdxmElement, MideVan.BillConvert.API.其他项目.NodeType.索赔与现场签证);
                }

            }
        }

        #region 暂列金额
        /// <summary>
        /// 无暂列金额明细时，按汇总金额补充一条明细
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="rootElement"></param>
        /// <param name="ntType"></param>
        /// <param name="d暂列金额"></param>
        private void ImportUnitProjectData_Item_Other_Detail_暂列金额_补充明细(XmlElement elementDWGC, XmlElement rootElement, MideVan.BillConvert.API.其他项目.NodeType ntType, double d暂列金额)
        {
            // Writes the single 暂列金额 detail row: fixed name 暂列金额, unit 元, quantity 1, and the
            // total as both BasePrice and Price. UIIndex uses the detail ID rather than m_XH, and
            // no Ord is set. A unit with no other-item rows at all throws.
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
            }
            Dictionary<MideVan.BillConvert.API.其他项目.NodeType, XmlElement> dict = m_dic单位工程其他项目类型字典[elementDWGC];
            // The exception is thrown only when the type is missing and there are detail rows. If
            // the element is empty and the type is absent, nothing is imported.
            if (!dict.ContainsKey(ntType))
            {
                if (rootElement.ChildNodes.Count > 0)
                {
                    throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
                }
                return;
            }

            XmlElement tsProjectElement = dict[ntType];
            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[tsProjectElement];

            int intParentID = 0;

            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];



            Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

            dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVS["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
            dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);

            dicCVS["Code"] = Utility.GetSQLStringForNullable("");
            dicCVS["XMMC"] = Utility.GetSQLStringForNullable("暂列金额");
            dicCVS["DW"] = Utility.GetSQLStringForNullable("元");
            dicCVS["GCNR"] = Utility.GetSQLStringForNullable("");
            dicCVS["BJ_Percent"] = Utility.GetSQLStringForNullable(100);


            dicCVS["GCL"] = Utility.GetSQLStringForNullable(1);

            dicCVS["BasePrice"] = Utility.GetSQLStringForNullable(d暂列金额);
            dicCVS["Price"] = Utility.GetSQLStringForNullable(d暂列金额);
            dicCVS["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
            dicCVS["Remark"] = Utility.GetSQLStringForNullable("");
            var strSql = Utility.GetInsertSql("Item_Other_Detail", dicCVS);
            m_listSqlite.Add(strSql);
            m_int其他项目明细项临时ID++;
        }

        #region 按类型导入其他项目明细

        /// <summary>
        /// 按其他项目类型导入明细
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="rootElement"></param>
        /// <param name="ntType"></param>
        private void ImportUnitProjectData_Item_Other_Detail(XmlElement elementDWGC, XmlElement rootElement, MideVan.BillConvert.API.其他项目.NodeType ntType)
        {
            // Resolves the parent Item_Other ID for the section type, then calls the matching row
            // importer. It throws when the unit has no type map, or when the type is missing but
            // the section has children; an empty section of a missing type is skipped. 设备暂估单价
            // returns without importing, and types without a branch import nothing.
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
            }
            Dictionary<MideVan.BillConvert.API.其他项目.NodeType, XmlElement> dict = m_dic单位工程其他项目类型字典[elementDWGC];
            if (!dict.ContainsKey(ntType))
            {
                if (rootElement.ChildNodes.Count > 0)
                {
                    throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
                }
                return;
            }

            XmlElement tsProjectElement = dict[ntType];
            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[tsProjectElement];

            if (ntType == MideVan.BillConvert.API.其他项目.NodeType.暂列金额)
            {
                ImportUnitProjectData_Item_Other_Detail_暂列金额(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == MideVan.BillConvert.API.其他项目.NodeType.材料池暂估材料)
            {
                ImportUnitProjectData_Item_Other_Detail_材料暂估价(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == MideVan.BillConvert.API.其他项目.NodeType.设备暂估单价)
            {
                return;
            }
            else if (ntType == MideVan.BillConvert.API.其他项目.NodeType.专业工程暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == MideVan.BillConvert.API.其他项目.NodeType.总承包服务)
            {
                //总承包服务下有二层节点
                ImportUnitProjectData_Item_Other_Detail_总承包服务费(elementDWGC, rootElement, int其他项目父项ID);
            }
        }

        /// <summary>
        /// 导入暂列金额项目
        /// </summary>
        /// <param name="rootElement"></param>
        /// <param name="int其他项目父项ID"></param>
        private void ImportUnitProjectData_Item_Other_Detail_暂列金额(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // One row per child: quantity 1, and 暂定金额 as both BasePrice and Price. UIIndex and Ord
            // come from m_XH, IDs from the run-wide counter, and each row has parent 0 under the
            // summary row named by QDID.
            int intParentID = 0;

            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = rootElement.ChildNodes[i] as XmlElement;
                string strZL_BM = ApiUtility.ImportElement(itemdataElement, "序号");
                string strZL_MC = ApiUtility.ImportElement(itemdataElement, "项目名称");
                string strZL_DW = ApiUtility.ImportElement(itemdataElement, "计量单位");
                string strZL_BZ = ApiUtility.ImportElement(itemdataElement, "备注");

                double? douJinE1 = ApiUtility.ImportElement_Double(itemdataElement, "暂定金额");

                int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

                dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_XH);
                dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_XH);
                dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
                dicCVS["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);

                dicCVS["Code"] = Utility.GetSQLStringForNullable(strZL_BM);
                dicCVS["XMMC"] = Utility.GetSQLStringForNullable(strZL_MC);
                dicCVS["DW"] = Utility.GetSQLStringForNullable(strZL_DW);
                dicCVS["GCNR"] = Utility.GetSQLStringForNullable("");
                dicCVS["BJ_Percent"] = Utility.GetSQLStringForNullable(100);

                dicCVS["GCL"] = Utility.GetSQLStringForNullable(1);
                dicCVS["BasePrice"] = Utility.GetSQLStringForNullable(douJinE1);
                dicCVS["Price"] = Utility.GetSQLStringForNullable(douJinE1);
                dicCVS["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dicCVS["Remark"] = Utility.GetSQLStringForNullable(strZL_BZ);

                var strSql = Utility.GetInsertSql("Item_Other_Detail", dicCVS);
                m_listSqlite.Add(strSql);

                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }

        /// <summary>
        /// 导入材料暂估价
        /// </summary>
        /// <param name="rootElement"></param>
        /// <param name="int其他项目父项ID"></param>
        private void ImportUnitProjectData_Item_Other_Detail_材料暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Each child becomes a CostKind 2 row: 暂估数量 as GCL, 暂估单价 as UnitPrice, 暂估合价 as Price,
            // and BasePrice 0.
            int intParentID = 0;

            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = rootElement.ChildNodes[i] as XmlElement;
                string strZL_BM = ApiUtility.ImportElement(itemdataElement, "暂估材料编码");
                string strZL_MC = ApiUtility.ImportElement(itemdataElement, "材料名称");
                string strZL_GGXH = ApiUtility.ImportElement(itemdataElement, "规格型号");
                string strZL_DW = ApiUtility.ImportElement(itemdataElement, "计量单位");
                string strZL_BZ = ApiUtility.ImportElement(itemdataElement, "备注");

                double? douJinE1 = ApiUtility.ImportElement_Double(itemdataElement, "暂估数量");
                double? douBasePrice = ApiUtility.ImportElement_Double(itemdataElement, "暂估单价");
                double? douBasePrice2 = 0;
                double? douJinE1a = ApiUtility.ImportElement_Double(itemdataElement, "暂估合价");
                int itemType = 2;

                int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

                dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_XH);
                dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_XH);
                dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
                dicCVS["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);

                dicCVS["Code"] = Utility.GetSQLStringForNullable(strZL_BM);
                dicCVS["XMMC"] = Utility.GetSQLStringForNullable(strZL_MC);
                dicCVS["XHGG"] = Utility.GetSQLStringForNullable(strZL_GGXH);
                dicCVS["DW"] = Utility.GetSQLStringForNullable(strZL_DW);
                dicCVS["GCNR"] = Utility.GetSQLStringForNullable("");
                dicCVS["BJ_Percent"] = Utility.GetSQLStringForNullable(100);

                dicCVS["UnitPrice"] = Utility.GetSQLStringForNullable(douBasePrice);
                dicCVS["GCL"] = Utility.GetSQLStringForNullable(douJinE1);
                dicCVS["BasePrice"] = Utility.GetSQLStringForNullable(douBasePrice2);
                dicCVS["Price"] = Utility.GetSQLStringForNullable(douJinE1a);
                dicCVS["CostKind"] = Utility.GetSQLStringForNullable(itemType);
                dicCVS["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dicCVS["Remark"] = Utility.GetSQLStringForNullable(strZL_BZ);

                var strSql = Utility.GetInsertSql("Item_Other_Detail", dicCVS);
                m_listSqlite.Add(strSql);

                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }

        /// <summary>
        /// 导入设备暂估价
        /// </summary>
        /// <param name="rootElement"></param>
        /// <param name="int其他项目父项ID"></param>
        private void ImportUnitProjectData_Item_Other_Detail_设备暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Same row shape as the material version, but it reads English attribute names (Code,
            // Name, Spec, Unit, Quantity, ProvisionalPrice, BasePrice, Total, Remark) and stores
            // CostKind from the element as a nullable value.
            int intParentID = 0;

            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = rootElement.ChildNodes[i] as XmlElement;
                string strZL_BM = ApiUtility.ImportElement(itemdataElement, "Code");
                string strZL_MC = ApiUtility.ImportElement(itemdataElement, "Name");
                string strZL_GGXH = ApiUtility.ImportElement(itemdataElement, "Spec");
                string strZL_DW = ApiUtility.ImportElement(itemdataElement, "Unit");
                string strZL_BZ = ApiUtility.ImportElement(itemdataElement, "Remark");

                double? douJinE1 = ApiUtility.ImportElement_Double(itemdataElement, "Quantity");
                double? douBasePrice = ApiUtility.ImportElement_Double(itemdataElement, "ProvisionalPrice");
                double? douBasePrice2 = ApiUtility.ImportElement_Double(itemdataElement, "BasePrice");
                double? douJinE1a = ApiUtility.ImportElement_Double(itemdataElement, "Total");
                int? itemType = ApiUtility.ImportElementInt(itemdataElement, "CostKind");

                int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

                dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_XH);
                dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_XH);
                dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
                dicCVS["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);

                dicCVS["Code"] = Utility.GetSQLStringForNullable(strZL_BM);
                dicCVS["XMMC"] = Utility.GetSQLStringForNullable(strZL_MC);
                dicCVS["XHGG"] = Utility.GetSQLStringForNullable(strZL_GGXH);
                dicCVS["DW"] = Utility.GetSQLStringForNullable(strZL_DW);
                dicCVS["GCNR"] = Utility.GetSQLStringForNullable("");
                dicCVS["BJ_Percent"] = Utility.GetSQLStringForNullable(100);

                dicCVS["UnitPrice"] = Utility.GetSQLStringForNullable(douBasePrice);
                dicCVS["GCL"] = Utility.GetSQLStringForNullable(douJinE1);
                dicCVS["BasePrice"] = Utility.GetSQLStringForNullable(douBasePrice2);
                dicCVS["Price"] = Utility.GetSQLStringForNullable(douJinE1a);
                dicCVS["CostKind"] = Utility.GetSQLStringForNullable(itemType);
                dicCVS["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dicCVS["Remark"] = Utility.GetSQLStringForNullable(strZL_BZ);
                var strSql = Utility.GetInsertSql("Item_Other_Detail", dicCVS);
                m_listSqlite.Add(strSql);
                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }

        /// <summary>
        /// 导入专业工程暂估价
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="rootElement"></param>
        /// <param name="int其他项目父项ID"></param>
        private void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // 金额 fills both BasePrice and Price, the quantity is 1, and 工程内容 goes to GCNR.
            int intParentID = 0;

            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = rootElement.ChildNodes[i] as XmlElement;
                string strZL_BM = ApiUtility.ImportElement(itemdataElement, "序号");
                string strZL_MC = ApiUtility.ImportElement(itemdataElement, "专业工程名称");
                string strZL_NR = ApiUtility.ImportElement(itemdataElement, "工程内容");
                string strZL_BZ = ApiUtility.ImportElement(itemdataElement, "备注");

                double? douJinE1 = ApiUtility.ImportElement_Double(itemdataElement, "金额");
                double? douJinE1a = ApiUtility.ImportElement_Double(itemdataElement, "金额");

                int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

                dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_XH);
                dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_XH);
                dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
                dicCVS["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);

                dicCVS["Code"] = Utility.GetSQLStringForNullable(strZL_BM);
                dicCVS["XMMC"] = Utility.GetSQLStringForNullable(strZL_MC);
                dicCVS["XHGG"] = Utility.GetSQLStringForNullable("");
                dicCVS["DW"] = Utility.GetSQLStringForNullable("");
                dicCVS["GCNR"] = Utility.GetSQLStringForNullable(strZL_NR);
                dicCVS["BJ_Percent"] = Utility.GetSQLStringForNullable(100);

                dicCVS["GCL"] = Utility.GetSQLStringForNullable(1);
                dicCVS["BasePrice"] = Utility.GetSQLStringForNullable(douJinE1a);
                dicCVS["Price"] = Utility.GetSQLStringForNullable(douJinE1);
                dicCVS["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dicCVS["Remark"] = Utility.GetSQLStringForNullable(strZL_BZ);

                var strSql = Utility.GetInsertSql("Item_Other_Detail", dicCVS);
                m_listSqlite.Add(strSql);
                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }
        /// <summary>
        /// 总承包服务费明细表
        /// </summary>
        /// <param name="rootElement"></param>
        /// <param name="int其他项目父项ID"></param>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            // Top-level service rows start with detail parent 0.
            ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Nodes(elementDWGC, rootElement, int其他项目父项ID, 0);
        }
        /// <summary>
        /// 总承包服务项目标题节点
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="rootElement"></param>
        /// <param name="int其他项目父项ID"></param>
        /// <param name="int明细PID"> 父项明细ID</param>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Nodes(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID, int int明细PID)
        {
            // Every direct child is written as a title row, whether or not it has children.
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = rootElement.ChildNodes[i] as XmlElement;
                ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Node_One(elementDWGC, itemdataElement, int其他项目父项ID, int明细PID);
            }
        }
        /// <summary>
        /// 总承包服务项目标题节点
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemdataElement"></param>
        /// <param name="int其他项目父项ID"></param>
        /// <param name="int明细PID"> 父项明细ID</param>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Node_One(XmlElement elementDWGC, XmlElement itemdataElement, int int其他项目父项ID, int int明细PID)
        {
            // Writes a title row (IsFLZJ true, BJ_Percent 0, BasePrice 0, quantity 1, 金额 as
            // Price), reading 名称 where leaves read 项目名称. Then it handles the title's children:
            // those with children of their own recurse as titles, and leaves become service rows.
            // Example: a title given ID 20 with two leaves gives them IDs 21 and 22, both with PID
            // 20.
            string strZL_BM = ApiUtility.ImportElement(itemdataElement, "序号", ""); 
            string strZL_MC = ApiUtility.ImportElement(itemdataElement, "名称", "");
            string strZL_NR = ApiUtility.ImportElement(itemdataElement, "服务内容", "");
            bool strZL_DWBZ = true;
            string strZL_BZ = ApiUtility.ImportElement(itemdataElement, "备注", "");
            double douBasePrice = 0;
            double douRate = 0;
            double douJinE1 = ApiUtility.ImportElement(itemdataElement, "金额", 0.0);

            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

            dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_XH);
            dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVS["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
            dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(int明细PID);
            dicCVS["PID"] = Utility.GetSQLStringForNullable(int明细PID);
            dicCVS["Code"] = Utility.GetSQLStringForNullable(strZL_BM);
            dicCVS["XMMC"] = Utility.GetSQLStringForNullable(strZL_MC);
            dicCVS["XHGG"] = Utility.GetSQLStringForNullable("");
            dicCVS["DW"] = Utility.GetSQLStringForNullable("");
            dicCVS["GCNR"] = Utility.GetSQLStringForNullable(strZL_NR);
            dicCVS["BJ_Percent"] = Utility.GetSQLStringForNullable(douRate);

            dicCVS["GCL"] = Utility.GetSQLStringForNullable(1);
            dicCVS["BasePrice"] = Utility.GetSQLStringForNullable(douBasePrice);
            dicCVS["Price"] = Utility.GetSQLStringForNullable(douJinE1);
            dicCVS["IsFLZJ"] = Utility.GetSQLStringForNullable(strZL_DWBZ);

            dicCVS["Remark"] = Utility.GetSQLStringForNullable(strZL_BZ);

            var strSql = Utility.GetInsertSql("Item_Other_Detail", dicCVS);
            m_listSqlite.Add(strSql);
            m_int其他项目明细项临时ID++;
            m_XH++;


            // Taken before the loop, so every child points back at this title, even after deeper
            // recursion advances the counter.
            int nCurrentDWGCID = m_int其他项目明细项临时ID-1;
            for (int i = 0; i < itemdataElement.ChildNodes.Count; i++)
            {
                XmlElement qdxmxmElement = itemdataElement.ChildNodes[i] as XmlElement;

                if (qdxmxmElement.HasChildNodes)
                {
                    ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Node_One(elementDWGC, qdxmxmElement, int其他项目父项ID, nCurrentDWGCID);
                }
                else
                {
                    ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(elementDWGC, qdxmxmElement, int其他项目父项ID, nCurrentDWGCID);
                }
            }
        }

        /// <summary>
        /// 总承包服务项目节点
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="itemdataChildElement"></param>
        /// <param name="int其他项目父项ID"></param>
        /// <param name="int明细PID"> 父项明细ID</param>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(XmlElement elementDWGC, XmlElement itemdataChildElement, int int其他项目父项ID, int int明细PID)
        {
            // Leaf service row: 计算基础 to BasePrice, 费率 to BJ_Percent, 项目价值 to XMJZ and 金额 to Price,
            // with quantity 1 and IsFLZJ true.
            XmlElement itemdataChildoutlineElement = itemdataChildElement;
            string strZL_BM = ApiUtility.ImportElement(itemdataChildoutlineElement, "序号");
            string strZL_MC = ApiUtility.ImportElement(itemdataChildoutlineElement, "项目名称");
            string strZL_NR = ApiUtility.ImportElement(itemdataChildoutlineElement, "服务内容");
            bool strZL_DWBZ = true;
            string strZL_BZ = ApiUtility.ImportElement(itemdataChildoutlineElement, "备注");

            double? douBasePrice = ApiUtility.ImportElement_Double(itemdataChildoutlineElement, "计算基础");
            double? douRate = ApiUtility.ImportElement_Double(itemdataChildoutlineElement, "费率");
            double? douPrice = ApiUtility.ImportElement_Double(itemdataChildoutlineElement, "项目价值");
            double? douJinE1 = ApiUtility.ImportElement_Double(itemdataChildoutlineElement, "金额");

            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

            dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_XH);
            dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVS["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
            dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(int明细PID);
            dicCVS["PID"] = Utility.GetSQLStringForNullable(int明细PID);
            dicCVS["Code"] = Utility.GetSQLStringForNullable(strZL_BM);
            dicCVS["XMMC"] = Utility.GetSQLStringForNullable(strZL_MC);
            dicCVS["XHGG"] = Utility.GetSQLStringForNullable("");
            dicCVS["DW"] = Utility.GetSQLStringForNullable("");
            dicCVS["GCNR"] = Utility.GetSQLStringForNullable(strZL_NR);
            dicCVS["BJ_Percent"] = Utility.GetSQLStringForNullable(douRate);

            dicCVS["GCL"] = Utility.GetSQLStringForNullable(1);
            dicCVS["BasePrice"] = Utility.GetSQLStringForNullable(douBasePrice);

            dicCVS["XMJZ"] = Utility.GetSQLStringForNullable(douPrice);
            dicCVS["Price"] = Utility.GetSQLStringForNullable(douJinE1);
            dicCVS["IsFLZJ"] = Utility.GetSQLStringForNullable(strZL_DWBZ);

            dicCVS["Remark"] = Utility.GetSQLStringForNullable(strZL_BZ);

            var strSql = Utility.GetInsertSql("Item_Other_Detail", dicCVS);
            m_listSqlite.Add(strSql);
            m_int其他项目明细项临时ID++;
            m_XH++;
        }
        #endregion
        #endregion
        #endregion
        #endregion

        #region 计价程序表信息添加

        /// <summary>
        /// 计价程序-规费、税金
        /// </summary>
        /// <param name="qdrootElement"></param>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Inserts a 计价程序组_汇总 group named 规费税金, then imports the 费用汇总 rows filtered to 费用类别 4,
            // 5 and 6. XH runs through the whole filtered tree via the ref counter, starting at 1.
            int intParentID = 0;

            int nXH = 1;


            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicCVS1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");

            dicCVS1["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            dicCVS1["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVS1["ProjectID"] = Utility.GetSQLStringForNullable(1);
            dicCVS1["Name"] = Utility.GetSQLStringForNullable("规费税金");

            string strSql1 = Utility.GetInsertSql("计价程序组_汇总", dicCVS1);
            m_listSqlite.Add(strSql1);
            m_int计价程序分组表临时ID++;



            // The group ID just written; every ProjPrice row of this walk refers to it as GroupID.
            int int计价程序分组 = m_int计价程序分组表临时ID - 1;


            ImportProjectData_Item_GFSJ(elementDWGC, qdrootElement.ChildNodes, int计价程序分组, intParentID, ref nXH);

        }


        /// <summary>
        /// 导入规费、税金项目
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdXmlNodeList"></param>
        /// <param name="intParentID"></param>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {
            // 费用类别 defaults to 1, so rows without it are skipped. The skip happens before the
            // recursion, so a skipped row's children are never visited, even if they would match.
            // The ID counter and XH advance only for rows that are written.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                var intItemKind = ApiUtility.ImportElement(itemmainElement, "费用类别", 1);
                if (intItemKind != 4 && intItemKind != 5 && intItemKind != 6) continue;
                ImportProjectData_Item_GFSJ_One(elementDWGC, itemmainElement, int计价程序分组, intParentID, ref n序号);

                n序号++;
                m_int计价程序明细表临时ID++;

                if (itemmainElement.HasChildNodes)
                {
                    int nCurrentDWGCID = m_int计价程序明细表临时ID -1;

                    ImportProjectData_Item_GFSJ(elementDWGC, itemmainElement.ChildNodes, int计价程序分组, nCurrentDWGCID, ref n序号);
                }
            }
        }


        /// <summary>
        /// 导入一条规费税金
        /// </summary>
        /// <param name="itemElement"></param>
        /// <returns></returns>
        private void ImportProjectData_Item_GFSJ_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号)
        {
            // Stores the file's 费用代码 as FYDH, except that category 4 forces GF and category 6
            // forces SJ; category 5 keeps the file's code. 不可竞争费 (default 0.0) is written to
            // ISUNCOMPITEM as a number.
            string strBH = ApiUtility.ImportElement(itemElement, "序号");
            string strMC = ApiUtility.ImportElement(itemElement, "项目名称");
            double? douFL = ApiUtility.ImportElement_Double(itemElement, "费率");

            int 取费专业 = ApiUtility.ImportElement(itemElement, "取费专业", 0);

            double? douBaseRate1 = ApiUtility.ImportElement_Double(itemElement, "取费基数");
            double? douZonGj1 = ApiUtility.ImportElement_Double(itemElement, "金额");
            double douunComp = ApiUtility.ImportElement(itemElement, "不可竞争费", 0.0);
            double? douZGJ_费用项目zgj = ApiUtility.ImportElement_Double(itemElement, "暂估价");
            var strRemark = ApiUtility.ImportElement(itemElement, "备注");
            var strCalcDesc = ApiUtility.ImportElement(itemElement, "取费基数说明");
            var strJSJCContent = "";

            string str费用代码 = ApiUtility.ImportElement(itemElement, "费用代码");
            int intCostKind = ApiUtility.ImportElement(itemElement, "费用类别", 0);
            if (intCostKind == 4)
                str费用代码 = "GF";
            else if (intCostKind == 6)
                str费用代码 = "SJ";

            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicCVSItem = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");

            dicCVSItem["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dicCVSItem["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dicCVSItem["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);

            dicCVSItem["XH"] = Utility.GetSQLStringForNullable(n序号);
            dicCVSItem["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVSItem["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicCVSItem["BH"] = Utility.GetSQLStringForNullable(strBH);
            dicCVSItem["FYMC"] = Utility.GetSQLStringForNullable(strMC);
            dicCVSItem["FYDH"] = Utility.GetSQLStringForNullable(str费用代码);
            dicCVSItem["FL"] = Utility.GetSQLStringForNullable(douFL);
            dicCVSItem["BaseRate"] = Utility.GetSQLStringForNullable(douBaseRate1);
            dicCVSItem["ZGHJ"] = Utility.GetSQLStringForNullable(douZGJ_费用项目zgj);
            dicCVSItem["FYSZ"] = Utility.GetSQLStringForNullable(douZonGj1);
            dicCVSItem["QFZY"] = Utility.GetSQLStringForNullable(取费专业);
            dicCVSItem["CostKind"] = Utility.GetSQLStringForNullable(intCostKind);

            dicCVSItem["JSJC_SM"] = Utility.GetSQLStringForNullable(strCalcDesc);

            dicCVSItem["FYSM"] = Utility.GetSQLStringForNullable(strRemark);

            dicCVSItem["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(douunComp);

            string strSql = Utility.GetInsertSql("ProjPrice", dicCVSItem);
            m_listSqlite.Add(strSql);
        }




        /// <summary>
        /// 导入费用汇总，并回写单位工程的各项合价和总造价公式
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Inserts an unnamed 计价程序组_汇总 group and imports every 费用汇总 row under it. It then
            // queues one BIDUNITPROJ update for this unit with Sum_QTFY, the sum of category-8
            // amounts, and TotalPriceExpr. The category 4, 5 and 6 rows already written under the
            // 规费税金 group appear again here with new IDs.
            double douendPriceTax1 = 0;
            int intParentID = 0;

            int m_nXH = 1;



            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicCVS1 = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");

            dicCVS1["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            dicCVS1["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVS1["ProjectID"] = Utility.GetSQLStringForNullable(1);
            dicCVS1["Name"] = Utility.GetSQLStringForNullable("");

            string strSql1 = Utility.GetInsertSql("计价程序组_汇总", dicCVS1);
            m_listSqlite.Add(strSql1);
            m_int计价程序分组表临时ID++;



            int int计价程序分组 = m_int计价程序分组表临时ID - 1;

            is措施项目费是其他措施项目费 = false;
            is列出安全文件施工费 = false;
            ImportProjectData_Item_Summary(elementDWGC, qdrootElement.ChildNodes, int计价程序分组, intParentID, ref m_nXH, ref douendPriceTax1);

            // 顺带把汇总添加上之前的费用

            Dictionary<string, string> dicCVSss = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dicCVSsss= new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string sss = "Sum_QTFY";
            // Sum_QTFY is written even when no category-8 row exists, as 0.
            dicCVSss[sss] = Utility.GetSQLStringForNullable(douendPriceTax1);

            // ImportProjectData_Item_Summary_One does not set either flag, so both are still false
            // here and the else branch runs. It removes "+AQWMSGF" if an earlier edit added it.
            if (is措施项目费是其他措施项目费 && is列出安全文件施工费)
            {
                if (!str单位工程总造价组成公式.Contains("+AQWMSGF"))
                    str单位工程总造价组成公式 += "+AQWMSGF";
            }
            else
            {
                if (str单位工程总造价组成公式.Contains("+AQWMSGF"))
                    str单位工程总造价组成公式 = str单位工程总造价组成公式.Replace("+AQWMSGF", "");
            }

            dicCVSss["TotalPriceExpr"] = Utility.GetSQLStringForNullable(str单位工程总造价组成公式);
            dicCVSsss["ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            string strSql = Utility.GetUpdateSql("BIDUNITPROJ", dicCVSss, dicCVSsss);
            m_listSqlite.Add(strSql);

        }


        /// <summary>
        /// 导入费用汇总项目
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdXmlNodeList"></param>
        /// <param name="intParentID"></param>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            // Every child is imported, with no category filter. XH and the ID advance per row, and
            // counter − 1 becomes the parent of nested rows.
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemElement = qdXmlNodeList[i] as XmlElement;
                ImportProjectData_Item_Summary_One(elementDWGC, itemElement, int计价程序分组, intParentID, ref n序号, ref d计入总报价的其它费用);

                n序号++;
                m_int计价程序明细表临时ID++;

                if (itemElement.HasChildNodes)
                {
                    int nCurrentDWGCID = m_int计价程序明细表临时ID - 1;

                    ImportProjectData_Item_Summary(elementDWGC, itemElement.ChildNodes, int计价程序分组, nCurrentDWGCID, ref n序号, ref d计入总报价的其它费用);
                }
            }
        }


        /// <summary>
        /// 导入一条费用汇总
        /// </summary>
        /// <param name="itemElement"></param>
        /// <returns></returns>
        private void ImportProjectData_Item_Summary_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            // Queues the ProjPrice row, then routes its amount by 费用类别 through Get更新合价段. Category
            // 8 adds to the ref total, with null counted as 0. Any other mapped category queues an
            // update of that BIDUNITPROJ column for this unit. Example: rows of category 1 worth
            // 5000 and category 8 worth 300 and 200 produce Sum_QDF = 5000 and, after the walk,
            // Sum_QTFY = 500.
            string strBH = ApiUtility.ImportElement(itemElement, "序号");
            string strMC = ApiUtility.ImportElement(itemElement, "项目名称");

            double? douFL = ApiUtility.ImportElement_Double(itemElement, "费率");

            var intCalcType = ApiUtility.ImportElement(itemElement, "费用类别", 0);
            var m_nZYLB = ApiUtility.ImportElement(itemElement, "取费专业", 0);
            double douunComp = ApiUtility.ImportElement(itemElement, "不可竞争费", 0.0);
            double? douzonggj = ApiUtility.ImportElement_Double(itemElement, "取费基数");
            double? doucostA = ApiUtility.ImportElement_Double(itemElement, "金额");
            double? dou暂估价 = ApiUtility.ImportElement_Double(itemElement, "暂估价");
            bool blnFV = false;
            var strRemark = ApiUtility.ImportElement(itemElement, "备注");
            var strCalcDesc = ApiUtility.ImportElement(itemElement, "取费基数说明");
            var strJSJCContent = "";

            string str费用代码 = ApiUtility.ImportElement(itemElement, "费用代码");


            // Category 7 rows get FYDH ZJJ, whatever the file's 费用代码.
            if (intCalcType == 7)
            {
                str费用代码 = "ZJJ";
            }


            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicCVSItem = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");

            dicCVSItem["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dicCVSItem["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dicCVSItem["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);

            dicCVSItem["XH"] = Utility.GetSQLStringForNullable(n序号);
            dicCVSItem["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVSItem["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicCVSItem["BH"] = Utility.GetSQLStringForNullable(strBH);
            dicCVSItem["FYMC"] = Utility.GetSQLStringForNullable(strMC);
            dicCVSItem["FYDH"] = Utility.GetSQLStringForNullable(str费用代码);
            dicCVSItem["FL"] = Utility.GetSQLStringForNullable(douFL);
            dicCVSItem["BaseRate"] = Utility.GetSQLStringForNullable(douzonggj);
            dicCVSItem["ZGHJ"] = Utility.GetSQLStringForNullable(dou暂估价);
            dicCVSItem["FYSZ"] = Utility.GetSQLStringForNullable(doucostA);
            dicCVSItem["QFZY"] = Utility.GetSQLStringForNullable(m_nZYLB);
            dicCVSItem["CostKind"] = Utility.GetSQLStringForNullable(intCalcType);

            dicCVSItem["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(blnFV);

            dicCVSItem["JSJC_SM"] = Utility.GetSQLStringForNullable(strCalcDesc);
            dicCVSItem["FYSM"] = Utility.GetSQLStringForNullable(strRemark);

            // This second assignment replaces the false written above, so ISUNCOMPITEM ends up
            // holding the 不可竞争费 amount.
            dicCVSItem["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(douunComp);

            string strSql = Utility.GetInsertSql("ProjPrice", dicCVSItem);
            m_listSqlite.Add(strSql);


            Dictionary<string, string> dicCVS = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dicCVSs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // Several rows of one mapped category each queue an update of the same column, and
            // they run in queue order, so the last row's amount remains.
            string sss = Get更新合价段(intCalcType, strMC);
            if (!String.IsNullOrEmpty(sss))
            {
                if (sss == "Sum_QTFY")
                {
                    d计入总报价的其它费用 += (doucostA ?? 0);
                }
                else
                {
                    // 回写单位工程对应的合价字段
                    dicCVS[sss] = Utility.GetSQLStringForNullable(doucostA);
                    dicCVSs["ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
                    strSql = Utility.GetUpdateSql("BIDUNITPROJ", dicCVS, dicCVSs);
                    m_listSqlite.Add(strSql);
                }
            }


            return;
        }


        /// <summary>
        /// 按费用类别取单位工程要更新的合价字段
        /// </summary>
        /// <param name="inCostKind"></param>
        /// <param name="str费用名称"></param>
        /// <returns></returns>
        public string Get更新合价段(int inCostKind, string str费用名称)
        {
            // Only inCostKind decides the result. Values without a case, such as 5 and 7, return
            // an empty string, which the caller treats as no column update.
            switch (inCostKind)
            {
                case 1:// 分部工程
                    return "Sum_QDF";
                case 2:// 措施项目
                    return "Sum_CSF";
                case 3:// 其它项目
                    return "QTXMF";
                case 4:
                    return "GF";
                case 6:
                    return "SJ";

                case 8:// 其它
                    return "Sum_QTFY";
                case 10:
                    return "QTCSF";
                case 0:
                default:
                    return "";
            }
        }
        #endregion

        #region 主要材料价格表信息添加

        /// <summary>
        /// 导入承包人提供的主要材料
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportUnitProjectData_MainMaterial(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Only 承包人主要材料造价信息差额调整法 children are imported here. The price-index children of the
            // same section are read by the next importer.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemdataElement.Name != "承包人主要材料造价信息差额调整法")
                    continue;
                ImportProjectData_MainMaterial_One(elementDWGC, itemdataElement);
            }
        }

        /// <summary>
        /// 导入一条承包人主要材料到数据库
        /// </summary>
        /// <param name="itemdataElement"></param>
        /// <returns></returns>
        private void ImportProjectData_MainMaterial_One(XmlElement elementDWGC, XmlElement itemdataElement)
        {
            // Queues a MAINMATERIAL row. Price and PRICE2 are derived rather than read: 基准单价 and
            // 投标单价 are each multiplied by 数量 and passed to DoubleRound with 4; for example,
            // 12.34567 × 2 = 24.69134 before rounding. If either factor is null, the lifted
            // product is null. Brand reads an English attribute, and PLACE, PriceSource and the
            // delivery fields are empty.
            string strMATCODE = ApiUtility.ImportElement(itemdataElement, "材料编码");
            string strMATNAME = ApiUtility.ImportElement(itemdataElement, "名称");
            string strTYPESPECS = ApiUtility.ImportElement(itemdataElement, "规格型号");
            string strUNIT = ApiUtility.ImportElement(itemdataElement, "单位");
            var CostKind = ApiUtility.ImportElement(itemdataElement, "CostKind", 1);

            double? douUNITPRICE = ApiUtility.ImportElement_Double(itemdataElement, "基准单价");
            double? douUNITPRICE2 = ApiUtility.ImportElement_Double(itemdataElement, "投标单价");
            string strBZ_MARK = ApiUtility.ImportElement(itemdataElement, "备注");
                                           
            double? douNUMBER = ApiUtility.ImportElement_Double(itemdataElement, "数量"); // 数量
            string strBRAND = ApiUtility.ImportElement(itemdataElement, "Brand");
            bool blnIsPriceCeiling = false;
            string strProvider = "";

            double? douFXXS = ApiUtility.ImportElement_Double(itemdataElement, "风险系数");

            double? douFBDJ = ApiUtility.ImportElement_Double(itemdataElement, "确认单价");

            string strPriceSource = "";


            //
            bool blnIsLin = false;
            double? dou材料暂估调差参数 = 0;


            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("MAINMATERIAL");
            dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(0);


            dicCVS["MATCODE"] = Utility.GetSQLStringForNullable(strMATCODE);
            dicCVS["MATNAME"] = Utility.GetSQLStringForNullable(strMATNAME);
            dicCVS["TYPESPECS"] = Utility.GetSQLStringForNullable(strTYPESPECS);
            dicCVS["UNIT"] = Utility.GetSQLStringForNullable(strUNIT);

            dicCVS["UNITPRICE"] = Utility.GetSQLStringForNullable(douUNITPRICE);
            dicCVS["UNITPRICE2"] = Utility.GetSQLStringForNullable(douUNITPRICE2);
            dicCVS["NUMBER"] = Utility.GetSQLStringForNullable(douNUMBER);

            dicCVS["IsPriceCeiling"] = Utility.GetSQLStringForNullable(blnIsPriceCeiling);
            dicCVS["Price"] = Utility.GetSQLStringForNullable(ApiUtility.DoubleRound(douUNITPRICE * douNUMBER,4));
            dicCVS["PRICE2"] = Utility.GetSQLStringForNullable(ApiUtility.DoubleRound(douUNITPRICE2 * douNUMBER,4));
            dicCVS["QUOMATCODE"] = Utility.GetSQLStringForNullable(""); // 暂估材料
            dicCVS["Brand"] = Utility.GetSQLStringForNullable(strBRAND);
            dicCVS["PLACE"] = Utility.GetSQLStringForNullable(strProvider);
            dicCVS["交货方式"] = Utility.GetSQLStringForNullable("");
            dicCVS["送达地点"] = Utility.GetSQLStringForNullable("");
            dicCVS["质量档次"] = Utility.GetSQLStringForNullable("");
            dicCVS["FXXS"] = Utility.GetSQLStringForNullable(douFXXS);
            dicCVS["FBDJ"] = Utility.GetSQLStringForNullable(douFBDJ);
            dicCVS["PriceSource"] = Utility.GetSQLStringForNullable(strPriceSource);
            dicCVS["Remark"] = Utility.GetSQLStringForNullable(strBZ_MARK);

            string str = Utility.GetInsertSql("MAINMATERIAL", dicCVS);
            m_listSqlite.Add(str);
            m_int主材材料临时ID++;
            m_XH++;
        }

        /// <summary>
        /// Imports 承包人主要材料指数信息差额调整法 children into the price-index table, whose columns have Chinese
        /// names. The weights and indexes are copied as read, with no derived values.
        /// </summary>
        private void ImportUnitProjectData_承包人提供材料_价格指数差额(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemdataElement.Name != "承包人主要材料指数信息差额调整法")
                    continue;
                ImportUnitProjectData_承包人提供材料_价格指数差额_One(elementDWGC, itemdataElement);
            }
        }

        private void ImportUnitProjectData_承包人提供材料_价格指数差额_One(XmlElement elementDWGC, XmlElement itemdataElement)
        {

            string strMATCODE = ApiUtility.ImportElement(itemdataElement, "材料编码");
            string strMATNAME = ApiUtility.ImportElement(itemdataElement, "名称");
            string strTYPESPECS = ApiUtility.ImportElement(itemdataElement, "规格型号");
            string strUNIT = ApiUtility.ImportElement(itemdataElement, "单位");

            double? douDZQZ = ApiUtility.ImportElement_Double(itemdataElement, "定值权重");
            double? douBZQZ = ApiUtility.ImportElement_Double(itemdataElement, "变值权重");
            double? douJBJGZS = ApiUtility.ImportElement_Double(itemdataElement, "基本价格指数");
            double? douXXJGZS = ApiUtility.ImportElement_Double(itemdataElement, "现行价格指数");
            string strBZ_MARK = ApiUtility.ImportElement(itemdataElement, "备注");

            double? douNUMBER = ApiUtility.ImportElement_Double(itemdataElement, "数量"); // 数量

            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("承包人提供材料（价格指数差额）");
            // The ID comes from the counter shared with MAINMATERIAL, so IDs in the two tables do
            // not overlap within a run.
            dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(0);


            dicCVS["编码"] = Utility.GetSQLStringForNullable(strMATCODE);
            dicCVS["名称"] = Utility.GetSQLStringForNullable(strMATNAME);
            dicCVS["型号规格"] = Utility.GetSQLStringForNullable(strTYPESPECS);
            dicCVS["单位"] = Utility.GetSQLStringForNullable(strUNIT);

            dicCVS["变值权重B"] = Utility.GetSQLStringForNullable(douBZQZ);
            dicCVS["基本价格指数"] = Utility.GetSQLStringForNullable(douJBJGZS);
            dicCVS["现行价格指数"] = Utility.GetSQLStringForNullable(douXXJGZS);

            dicCVS["定值权重"] = Utility.GetSQLStringForNullable(douDZQZ);
            dicCVS["数量"] = Utility.GetSQLStringForNullable(douNUMBER);

            dicCVS["备注"] = Utility.GetSQLStringForNullable(strBZ_MARK);

            string str = Utility.GetInsertSql("承包人提供材料（价格指数差额）", dicCVS);
            m_listSqlite.Add(str);
            m_int主材材料临时ID++;
            m_XH++;
        }
        #endregion
        #region 甲供材料一览表

        private void ImportUnitProjectData_JGCL(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Every child of the section is imported, with no name filter.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_JGCL_One(elementDWGC, itemdataElement);
            }


        }

        /// <summary>
        /// 导入一条发包人提供材料到数据库
        /// </summary>
        /// <param name="itemdataElement"></param>
        /// <returns></returns>
        private void ImportProjectData_JGCL_One(XmlElement elementDWGC, XmlElement itemdataElement)
        {
            // Queues an Item_JGCL row. 甲供数量 becomes NUMBER, 合价 is copied rather than computed, and
            // GYSJ is empty.
            string strMATCODE = ApiUtility.ImportElement(itemdataElement, "材料号");
            string strMATNAME = ApiUtility.ImportElement(itemdataElement, "名称");
            string strTYPESPECS = ApiUtility.ImportElement(itemdataElement, "规格型号");
            string strUNIT = ApiUtility.ImportElement(itemdataElement, "单位");

            double? douUNITPRICE = ApiUtility.ImportElement_Double(itemdataElement, "单价");
            double? douPrice = ApiUtility.ImportElement_Double(itemdataElement, "合价");
            string strBZ_MARK = ApiUtility.ImportElement(itemdataElement, "备注");

            double? douNUMBER = ApiUtility.ImportElement_Double(itemdataElement, "甲供数量");
            string strPlant = ApiUtility.ImportElement(itemdataElement, "品牌");
            string strPlace = ApiUtility.ImportElement(itemdataElement, "产地");
            string str交货方式 = ApiUtility.ImportElement(itemdataElement, "交货方式");
            string str送达地点 = ApiUtility.ImportElement(itemdataElement, "送达地点");

            string str甲供材料分类 = ApiUtility.ImportElement(itemdataElement, "甲供材料分类", "");
            string str质量等级 = ApiUtility.ImportElement(itemdataElement, "质量等级", "");

            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_JGCL");
            dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            dicCVS["MATCODE"] = Utility.GetSQLStringForNullable(strMATCODE);
            dicCVS["MATNAME"] = Utility.GetSQLStringForNullable(strMATNAME);
            dicCVS["TYPESPECS"] = Utility.GetSQLStringForNullable(strTYPESPECS);
            dicCVS["UNIT"] = Utility.GetSQLStringForNullable(strUNIT);
            dicCVS["UNITPRICE"] = Utility.GetSQLStringForNullable(douUNITPRICE);
            dicCVS["NUMBER"] = Utility.GetSQLStringForNullable(douNUMBER);
            dicCVS["Price"] = Utility.GetSQLStringForNullable(douPrice);

            dicCVS["Plant"] = Utility.GetSQLStringForNullable(strPlant);
            dicCVS["PLACE"] = Utility.GetSQLStringForNullable(strPlace);
            dicCVS["JHFS"] = Utility.GetSQLStringForNullable(str交货方式);
            dicCVS["SDDD"] = Utility.GetSQLStringForNullable(str送达地点);
            dicCVS["ZLDJ"] = Utility.GetSQLStringForNullable(str质量等级);
            dicCVS["GYSJ"] = Utility.GetSQLStringForNullable("");

            dicCVS["JGCLTFL"] = Utility.GetSQLStringForNullable(str甲供材料分类);

            dicCVS["Remark"] = Utility.GetSQLStringForNullable(strBZ_MARK);

            string str = Utility.GetInsertSql("Item_JGCL", dicCVS);
            m_listSqlite.Add(str);
            m_int发包人供应材料临时ID++;
            m_XH++;
        }
        #endregion
        #region 人工材料汇总
        private void ImportUnitProjectData_RCJHZ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Makes two passes over the 工料机汇总表 children. The first inserts every resource and
            // fills the 工料机ID map; the second imports mixtures. A mixture may reference an
            // ingredient listed after it, so the map must be complete before any mixture row is
            // resolved.
            int intParentID = 0;

            // 导入工料机汇总表
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement resourceElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (resourceElement.Name == "工料机汇总表")
                {
                    ImportUnitProjectData_RCJHZ_One(elementDWGC, resourceElement, i + 1);
                }
            }
            // 导入材料配合比
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement resourceElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (resourceElement.Name == "工料机汇总表")
                {
                    ImportUnitProjectData_RCJHZ_PB(elementDWGC, resourceElement);
                }
            }
        }
        /// <summary>
        /// 导入工料机
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="resourceElement"></param>
        /// <param name="nXH"></param>
        private void ImportUnitProjectData_RCJHZ_One(XmlElement elementDWGC, XmlElement resourceElement, int nXH)
        {
            // Queues an RCJHZ row and records two mappings: element to new ID, and the file's
            // 工料机ID to new ID. A missing 工料机ID reads as 0, and a repeated value overwrites the
            // earlier mapping, so later lookups find the last row.
            string strMATCODE = ApiUtility.ImportElement(resourceElement, "材料编码");
            string strMATNAME = ApiUtility.ImportElement(resourceElement, "名称");
            string strUNIT = ApiUtility.ImportElement(resourceElement, "单位");
            string strTYPESPECS = ApiUtility.ImportElement(resourceElement, "规格型号");

            double? douNUMBER = ApiUtility.ImportElement_Double(resourceElement, "数量");
            double douDEFPRICE = ApiUtility.ImportElement(resourceElement, "定额单价",0.0);
            double? douUNITPRICE = ApiUtility.ImportElement_Double(resourceElement, "单价");
            double? douPRICE = ApiUtility.ImportElement_Double(resourceElement, "合价");

            bool isCustomMater = ApiUtility.ImportElement(resourceElement, "暂估材料标记", false); // 暂估材料
            bool isZYCL = ApiUtility.ImportElement(resourceElement, "主要材料标记", false);
            bool bln评标投标 = ApiUtility.ImportElement(resourceElement, "评标材料标记", false); // 评标材料标记
            bool isJGCL = ApiUtility.ImportElement(resourceElement, "甲供材料标记", false);

            string strjhfs = ApiUtility.ImportElement(resourceElement, "交货方式", "");
            string strsdds = ApiUtility.ImportElement(resourceElement, "送达地点", "");
            string strBZ_MARK = ApiUtility.ImportElement(resourceElement, "备注");

            int nID_GLJ = ApiUtility.ImportElement(resourceElement, "工料机ID", 0);

  
            // 计算类别 defaults to 6 when absent. Values other than 4, 5 and 7, such as 1 or 3, pass
            // through unchanged before the cast to QuantityItemType.
            int nLB = ApiUtility.ImportElement(resourceElement, "计算类别", 6);
            // 枚举差异：4、5互换，7转为6
            if (nLB == 4)
                nLB = 5;
            else if (nLB == 5)
                nLB = 4;
            else if (nLB == 7)
                nLB = 6;

            MideVan.BillConvert.API.QuantityItemType enmLB = (MideVan.BillConvert.API.QuantityItemType)nLB;



            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ");

            m_dic人材机汇总表新ID[resourceElement] = m_int人材机汇总表临时IID;
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程人材机汇总表新旧ID字典[elementDWGC] = new Dictionary<int, int>();
            }
            m_dic单位工程人材机汇总表新旧ID字典[elementDWGC][nID_GLJ] = m_int人材机汇总表临时IID;


            dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            dicCVS["MATCODE"] = Utility.GetSQLStringForNullable(strMATCODE);
            dicCVS["MATNAME"] = Utility.GetSQLStringForNullable(strMATNAME);
            dicCVS["TYPESPECS"] = Utility.GetSQLStringForNullable(strTYPESPECS);
            dicCVS["Unit"] = Utility.GetSQLStringForNullable(strUNIT);
            dicCVS["UNITPRICE"] = Utility.GetSQLStringForNullable(douUNITPRICE);
            dicCVS["NUMBER"] = Utility.GetSQLStringForNullable(douNUMBER);
            dicCVS["定额单价"] = Utility.GetSQLStringForNullable(douDEFPRICE);
            dicCVS["PRICE"] = Utility.GetSQLStringForNullable(douPRICE);

            // Provider is 1 when 甲供材料标记 is true and 0 otherwise.
            int Provider = 0;
            if (isJGCL)
                Provider = 1;
            dicCVS["Provider"] = Utility.GetSQLStringForNullable(Provider);
            dicCVS["CATEGORY"] = Utility.GetSQLStringForNullable((int)enmLB);
            dicCVS["isZYCL"] = Utility.GetSQLStringForNullable(isZYCL);
            dicCVS["isZGJ"] = Utility.GetSQLStringForNullable(isCustomMater);
            dicCVS["评标材料标记"] = Utility.GetSQLStringForNullable(bln评标投标);
            dicCVS["Remark"] = Utility.GetSQLStringForNullable(strBZ_MARK);

            dicCVS["JHFS"] = Utility.GetSQLStringForNullable(strjhfs);
            dicCVS["SDDD"] = Utility.GetSQLStringForNullable(strsdds);

            string str = Utility.GetInsertSql("RCJHZ", dicCVS);
            m_listSqlite.Add(str);
            m_int人材机汇总表临时IID++;
            m_XH++;
        }

        /// <summary>
        /// 导入材料配比
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="qdrootElement"></param>
        private void ImportUnitProjectData_RCJHZ_PB(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Returns early for an element that the first pass did not register. Otherwise it
            // selects the mixture lines for this resource and writes one row for each.
            if (!m_dic人材机汇总表新ID.ContainsKey(qdrootElement))
                return;
            int nodeParentID = m_dic人材机汇总表新ID[qdrootElement];


            int nID_GLJ = ApiUtility.ImportElement(qdrootElement, "工料机ID", 0);

            // The XPath is relative to the unit element and reaches only 配合比材料明细表 children of its
            // 材料配合比 children. 工料机ID is an int, so the quoted value is plain digits; for example,
            // 37 selects 材料配合比/配合比材料明细表[@配比材料ID='37'].
            string strPBPath = String.Format("材料配合比/配合比材料明细表[@配比材料ID='{0}']", nID_GLJ);
            XmlNodeList normhl = elementDWGC.SelectNodes(strPBPath);

            for (int i = 0; i < normhl.Count; i++)
            {
                XmlElement resourceElement = normhl[i] as XmlElement;
                if (resourceElement.Name == "配合比材料明细表")
                {
                    ImportUnitProjectData_RCJHZ_PB_One(elementDWGC, nodeParentID, resourceElement,i+1);
                }
            }
        }

        /// <summary>
        /// 导入一条材料配比
        /// </summary>
        /// <param name="elementDWGC"></param>
        /// <param name="nodeParentID"></param>
        /// <param name="resourceElement"></param>
        private void ImportUnitProjectData_RCJHZ_PB_One(XmlElement elementDWGC, int nodeParentID, XmlElement resourceElement, int nXH)
        {
            
            // Writes one RCJHZ_PB row that links the mixture (RCJID) to the ingredient's
            // translated ID (ResourceID), with 含量 as Usage. An ingredient ID missing from the
            // unit's map drops the row silently. Ord equals the row's own ID.
            double? douCLHL = ApiUtility.ImportElement_Double(resourceElement, "含量");

            int 配材料ID = ApiUtility.ImportElement(resourceElement, "配比明细材料ID", 0);
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
                return;
            Dictionary<int, int> dic = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (!dic.ContainsKey(配材料ID))
                return;


            int nUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicCVS = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ_PB");

            dicCVS["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            dicCVS["Ord"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            dicCVS["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            dicCVS["RCJID"] = Utility.GetSQLStringForNullable(nodeParentID);

            dicCVS["ResourceID"] = Utility.GetSQLStringForNullable(dic[配材料ID]);

            dicCVS["Unit_ID"] = Utility.GetSQLStringForNullable(nUnit_ID);
            dicCVS["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicCVS["Usage"] = Utility.GetSQLStringForNullable(douCLHL);

            string str = Utility.GetInsertSql("RCJHZ_PB", dicCVS);
            m_listSqlite.Add(str);
            m_int人材机汇总配材料消耗表临时IID++;
        }
        #endregion

        #region 专业转换
        /// <summary>
        /// 工程专业类别转换
        /// </summary>
        /// <param name="nDomainType"></param>
        /// <returns></returns>
        public static int Convert工程专业2商务标(int nDomainType)
        {
            // Maps the values 1 to 10 to fixed numbers, e.g. 2→3, 5→12, 7→99. Any other value,
            // including 0 or 11, is returned unchanged.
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
                return nDomainType;
        }

        public static int Convert清单项目专业2商务标(string strDomainType)
        {
            // Matching is exact and case-sensitive: single letters A–J give 1–10, and I1, I2, K1
            // and K2 give 11–14. Anything else gives 0, including lowercase letters, an empty
            // string or K alone.
            if (strDomainType == "A")
            {
                return 1;
            }
            else if (strDomainType == "B")
            {
                return 2;
            }
            else if (strDomainType == "C")
            {
                return 3;
            }
            else if (strDomainType == "D")
            {
                return 4;
            }
            else if (strDomainType == "E")
            {
                return 5;
            }
            else if (strDomainType == "F")
            {
                return 6;
            }
            else if (strDomainType == "G")
            {
                return 7;
            }
            else if (strDomainType == "H")
            {
                return 8;
            }
            else if (strDomainType == "I")
            {
                return 9;
            }
            else if (strDomainType == "J")
            {
                return 10;
            }
            else if (strDomainType == "I1")
            {
                return 11;
            }
            else if (strDomainType == "I2")
            {
                return 12;
            }
            else if (strDomainType == "K1")
            {
                return 13;
            }
            else if (strDomainType == "K2")
            {
                return 14;
            }
            return 0;
        }
        #endregion
    }
}
