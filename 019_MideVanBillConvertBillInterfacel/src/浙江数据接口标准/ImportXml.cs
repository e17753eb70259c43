/*
 * Converts a cost interface XML file whose root element is 浙江省建设工程计价成果文件数据标准 into rows of a SQLite
 * bid database. ImportInterfaceData opens the database and calls OpenXmlFile. ReadXmlFile, the
 * override of the base class reader, validates the document, writes the project tree to
 * BIDUNITPROJ, imports each tree node's tables, and finally updates BidFile and Bid_InviteShow.
 * Every writer appends an INSERT or UPDATE string to the shared m_listSqlite, which is flushed in
 * batches through FlushPool2. Rows are linked through class-wide ID counters and through
 * dictionaries that map XML elements to the IDs assigned to them.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using System.Xml.XPath;
using System.Diagnostics;
using MideVan.BillConvert.SqliteToJson;
using Utility = MideVan.BillConvert.API.Utility;
using DbUtility = MideVan.BillConvert.DataBase.Utility;

namespace MideVan.BillConvert.BillInterfacelToSqlite.浙江数据接口标准 {
    /// <summary>
    /// 从Xml导入数据
    /// </summary>
    public class ImportXml : Import_Base {
        #region Key

        /// <summary>
        /// Standard chosen by the caller. Its integer value is written to BidFile.SasaXmlID, and it
        /// selects the UIVersion and UIConfig text taken from Config.
        /// </summary>
        private Enum接口标准 m_enum清单接口标准;
        /// <summary>
        /// File type chosen by the caller. It decides which info element (招标, 投标报价 or 招标控制价)
        /// CheckValid requires and the writers read for totals, and it sets the FileType code 0, 1
        /// or 2 stored in BidFile.
        /// </summary>
        private Enum大采购文件类型 m_emun清单文件类型;

        /// <summary>
        /// Written to BidFile.QdUnitPriceExpr. Its six terms are the per-unit cost columns that the
        /// list item and measure writers fill from 人工费, 材料费, 机械费, 管理费, 利润 and the risk element.
        /// </summary>
        String str综合单价组成公式 = @"UnitRGF+UnitCLF+UnitJXF+UnitGLF+UnitLR+UnitRisk";
        /// <summary>
        /// Written to every BIDUNITPROJ row as TotalPriceExpr. Its five terms are exactly the
        /// columns that Get更新合价段 returns: a fee summary row named 分部分项工程费 fills Sum_QDF, one named
        /// 增值税 fills SJ, and so on.
        /// </summary>
        String str单位工程总造价组成公式 = @"Sum_QDF+Sum_CSF+QTXMF+GF+SJ";
        /// <summary>
        /// Stored in BidFile both as ZBS_EBSVersion and as AppVer.
        /// </summary>
        String str导入代码版本号 = "1.0.0.211124";
        /// <summary>
        /// Running order number for the Ord column. Table importers reset it to 1 before their
        /// rows, and each row writer increments it after queuing its INSERT, so Ord restarts per
        /// table within a unit.
        /// </summary>
        Int32 m_XH = 1;
        /// <summary>
        /// Next BIDUNITPROJ ID. SaveBidStructure resets it to 1 and advances it once for each tree
        /// node it writes.
        /// </summary>
        Int32 m_int临时ID = 1;
        /// <summary>
        /// Each counter from here on holds the next ID for one target table. They start at 1 and
        /// nothing in this class resets them, so IDs stay unique within a table across all units of
        /// a file. Each one is incremented right after its row's INSERT is queued.
        /// </summary>
        Int32 m_int分部分项临时ID = 1;
        /// <summary>
        /// Shared by technical measures and organizational measures, since both write ITEM_MEASURE
        /// rows. ITEMTYPE 0 or 1 tells the two kinds apart.
        /// </summary>
        Int32 m_int技术组织措施临时ID = 1;
        Int32 m_int其他项目临时ID = 1;
        /// <summary>
        /// Shared by every Item_Other_Detail writer: day work, provisional sum, general contracting
        /// service and provisional price details.
        /// </summary>
        Int32 m_int其他项目明细项临时ID = 1;
        Int32 m_int发包人供应材料临时ID = 1;
        /// <summary>
        /// Shared by the MAINMATERIAL writer and the price-index 承包人提供材料 writer, so IDs do not
        /// repeat across those two tables.
        /// </summary>
        Int32 m_int主材材料临时ID = 1;
        Int32 m_int计价程序分组表临时ID = 1;
        Int32 m_int计价程序明细表临时ID = 1;
        Int32 m_int不计税设备费表临时ID = 1;
        /// <summary>
        /// Next RCJHZ ID. Each new ID is also recorded per element and per source 人材机ID, so that
        /// mix proportion rows can refer to it.
        /// </summary>
        Int32 m_int人材机汇总表临时IID = 1;
        Int32 m_int人材机汇总配材料消耗表临时IID = 1;
        Int32 m_int清单工料分析表临时ID = 1;
        /// <summary>
        /// Next ITEM_MAIN_GCNR ID. Sub-items under list items and under technical measures share
        /// it.
        /// </summary>
        Int32 m_int清单定额子目分析表临时ID = 1;
        Int32 m_int清单定额子目含量分析表临时ID = 1;
        /// <summary>
        /// Next 工程信息 ID. UIIndex restarts for each info element, but this counter keeps growing
        /// across all of them.
        /// </summary>
        Int32 m_int接口工程信息表临时IID = 1;

        /// <summary>
        /// Maps each tree node element (建设项目信息表, 单位工程列表, 专业工程列表) to its BIDUNITPROJ ID.
        /// SaveBidStructure fills it, ImportAllDWGCData iterates its keys, and every row writer
        /// reads it for Unit_ID. A writer called with an element that was never registered
        /// therefore throws KeyNotFoundException.
        /// </summary>
        Dictionary<XmlElement, Int32> m_dic单位工程对应新ID字典 = new Dictionary<XmlElement, Int32>();
        // 分部分项临时ID
        Dictionary<XmlElement, Int32> m_dic单位工程分项分项新ID字典 = new Dictionary<XmlElement, Int32>();
        // 技术组织措施临时ID
        Dictionary<XmlElement, Int32> m_dic单位工程技术组织措施新ID字典 = new Dictionary<XmlElement, Int32>();
        //清单其他项目ID
        Dictionary<XmlElement, Int32> m_dic单位工程其他项目新ID字典 = new Dictionary<XmlElement, Int32>();
        /// <summary>
        /// Per unit, remembers the Item_Other element written for each node type. The detail and
        /// day work importers look the type up here, then find the parent row ID in
        /// m_dic单位工程其他项目新ID字典. A later element of the same type overwrites an earlier one.
        /// </summary>
        Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>> m_dic单位工程其他项目类型字典 = new Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>>();
        // 临时变量
        Dictionary<XmlElement, Int32> m_dic人材机汇总表新ID = new Dictionary<XmlElement, Int32>();
        /// <summary>
        /// Per unit, maps the file's own 人材机ID values to the RCJHZ IDs assigned here. This lets mix
        /// proportion rows rewrite references from the file into new IDs.
        /// </summary>
        Dictionary<XmlElement, Dictionary<Int32, Int32>> m_dic单位工程人材机汇总表新旧ID字典 = new Dictionary<XmlElement, Dictionary<Int32, Int32>>();
        /// <summary>
        /// Resources of the 人材机汇总表, keyed by Resource.ID. Quantity rows take code, name,
        /// specification, unit and price from here. The map is cleared only just before that
        /// summary table is read.
        /// </summary>
        Dictionary<Int32, Resource> resourceMap = new Dictionary<Int32, Resource>();

        /// <summary>
        /// SQL statements waiting to run. Every writer appends to this list, and FlushPool2 is
        /// called on it after each stage.
        /// </summary>
        private List<string> m_listSqlite = new List<string>();
        SqliteDatabase m_sqliteDatabase = null;

        /// <summary>
        /// Both flags are reset at the start of each fee summary import.
        /// </summary>
        private bool is措施项目费是其他措施项目费 = false;
        private bool is列出安全文件施工费 = false;

        #endregion

        /// <summary>
        /// 从接口文件转换成清单库
        /// </summary>
        /// <param name="strFileName"></param>
        /// <param name="strSqliteFile"></param>
        /// <returns></returns>
        override public Int32 ImportInterfaceData(String strFileName, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, String strSqliteFile) {
            m_enum清单接口标准 = enum清单接口标准;
            m_emun清单文件类型 = emun清单文件类型;

            // The database file is created first and then opened.
            CreateSqlite(strSqliteFile);
            m_sqliteDatabase = new SqliteDatabase(strSqliteFile, "", false);

            // Returns 0 when OpenXmlFile reports success and 1 otherwise. The connection is closed
            // on both paths. ReadXmlFile records any failure text in m_readErrorInfo.
            if (OpenXmlFile(strFileName)) {
                if (m_sqliteDatabase != null) {
                    m_sqliteDatabase.CloseConnection();
                }
                return 0;
            } else {
                 if (m_sqliteDatabase != null) {
                    m_sqliteDatabase.CloseConnection();
                }
                return 1;
            }
        }

        override public Boolean   CheckValid(String  str接口文件, Enum大采购文件类型  emun清单文件类型) {
            // Loads the whole file into the shared xmlDoc field with no XmlResolver, so external
            // DTDs and entities are not fetched. A malformed file makes Load throw instead of
            // returning false.
            xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(str接口文件);
            XmlElement root = xmlDoc.DocumentElement;

            return CheckValid(root, emun清单文件类型);
        }

        Boolean CheckValid(XmlElement rootElement, Enum大采购文件类型 emun清单文件类型) {
            // Checks run in order and stop at the first failure. Each failure sets
            // m_readxmlFileSucc to false and puts a user-facing message in m_readErrorInfo.
            if (rootElement.Name != "浙江省建设工程计价成果文件数据标准") {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您选择的不是浙江省造价软件数据接口文件，请在计价软件新建工程时选择浙江省模板生成接口文件重新导入！！";
                return false;
            }

            // 建设项目信息表 must be a direct child of the root. Later steps also read it and find its
            // sibling info tables through its parent.
            XmlElement baseinfoElement = (XmlElement)rootElement.SelectSingleNode("建设项目信息表");
            if (baseinfoElement == null) {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "接口文件格式不正确！！";
                return false;
            }

            String strInterfaceVersion = Utility.ImportElement(baseinfoElement, "接口版本", "");
            // The version is compared as text with String.CompareTo, not as a number. For example,
            // "2.0" and "2.1" pass, while "1.9" fails; a missing value, read as "", also fails.
            if (strInterfaceVersion.CompareTo("2.0") < 0) {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "请选择正确的交换数据文件，需要标准版本号大于等于2.0的文件！";
                return false;
            }

            XmlElement inviteElement = rootElement.SelectSingleNode("建设项目招标信息表") as XmlElement;
            XmlElement bidElement = rootElement.SelectSingleNode("建设项目投标报价信息表") as XmlElement;
            XmlElement controlPriceElement = rootElement.SelectSingleNode("建设项目招标控制价信息表") as XmlElement;

            String strFileType = Utility.ImportElement(baseinfoElement, "文件类型", "");

            // The required info element depends on the file type. 工程量清单 needs 建设项目招标信息表, 清单报价
            // needs 建设项目投标报价信息表, and both control price types need 建设项目招标控制价信息表. Any other file
            // type passes without an info element.
            if (emun清单文件类型 == Enum大采购文件类型.工程量清单 && inviteElement == null) {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是工程量清单接口，请选择正确的工程量清单接口！";
                return false;
            }
            else if (emun清单文件类型 == Enum大采购文件类型.清单报价 && bidElement == null) {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是清单报价接口，请选择正确的清单报价接口！";
                return false;
            }
            else if ((emun清单文件类型 == Enum大采购文件类型.清单控制价 || emun清单文件类型 == Enum大采购文件类型.费率招标控制价) && controlPriceElement == null) {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是清单控制价接口，请选择正确的清单控制价接口！";
                return false;
            }
            else {
                return true;
            }
        }

        /// <summary>
        /// 读取Xml文件中数据
        /// </summary>
        /// <param name="theXmlDoc"></param>
        protected override void ReadXmlFile(XmlDocument theXmlDoc) {
            XmlElement rootElement = theXmlDoc.DocumentElement;

            // Validation is repeated here with the file type stored by ImportInterfaceData. The
            // later steps can then assume the matching info element exists.
            if (!CheckValid(rootElement, m_emun清单文件类型)) {
                m_readxmlFileSucc = false;
                return;
            }


            try {
                // The pending list is emptied, and its first statement deletes all BIDUNITPROJ
                // rows. The tree written next therefore replaces any node rows already in the
                // database.
                m_listSqlite.Clear();


                String name = rootElement.Name;
                XmlElement baseinfoElement = (XmlElement)rootElement.SelectSingleNode("建设项目信息表");
                string strDelete = @"Delete From BIDUNITPROJ";
                m_listSqlite.Add(strDelete);

                // Order matters here. SaveBidStructure must run before ImportAllDWGCData, because
                // it registers the node elements and IDs that the unit import iterates and uses as
                // Unit_ID.
                SaveBidStructure(baseinfoElement);
                m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                // 3级单位
                if (!ImportAllDWGCData()) {
                    m_readxmlFileSucc = false;
                    return;
                }
                m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                // 更新基本信息表
                if (!UpdateProjectData_BaseInfo(baseinfoElement, name)) {
                    m_readxmlFileSucc = false;
                    return;
                }
                m_sqliteDatabase.FlushPool2(m_listSqlite, true);
            } catch (System.Exception e) {
                m_readErrorInfo = e.Message;
                Logger.AddLog(this.GetType().FullName + "[ReadXmlFile]执行异常：" + e.Message + Environment.NewLine + e.StackTrace, null);
                m_readxmlFileSucc = false;
                return;
            }
            m_readxmlFileSucc = true;
        }


        Boolean ImportAllDWGCData() {
            Boolean blnResult = true;
            // Walks every element registered by SaveBidStructure; node names other than the three
            // tree node names are ignored. ImportUnitProjectData returns true on every path that
            // does not throw. blnResult keeps only the last call's value, so it is true unless an
            // exception escapes to ReadXmlFile.
            foreach (XmlElement item in m_dic单位工程对应新ID字典.Keys) {
                if (item.Name == "建设项目信息表") {
                    blnResult = ImportUnitProjectData(item);
                }
                else if (item.Name == "单位工程列表") {
                    blnResult = ImportUnitProjectData(item);
                }
                else if (item.Name == "专业工程列表") {
                    blnResult = ImportUnitProjectData(item);
                }
            }
            return blnResult;
        }

        /// <summary>
        /// 保存标段结构
        /// </summary>
        /// <param name="rootElement"></param>
        void SaveBidStructure(XmlElement rootElement) {
            // IDs restart at 1, so the project root written next always gets ID 1 and ParentNodeID
            // 0.
            m_int临时ID = 1;

            // 标段工程的祖先节点编号为0
            Int32 intParentID = 0;
            SaveBidStructure标段工程One(rootElement, intParentID);


            // After the root, the counter is 2, and the root's ID, 1, becomes the parent of the
            // nodes under 项目数据信息.
            m_int临时ID++;

            Int32 intCurrentParentNodeID = m_int临时ID - 1;


            // rootElement is 建设项目信息表, so this loop walks its siblings under the document root. The
            // foreach casts each child to XmlElement, so all of them must be elements.
            foreach (XmlElement xmlOne in rootElement.ParentNode.ChildNodes) {//建设项目
                if (xmlOne.Name == "项目数据信息") {
                    SaveBidStructure单项工程(xmlOne.ChildNodes, intCurrentParentNodeID);
                }
            }
        }

        void SaveBidStructure单项工程(XmlNodeList xmlNodeList, Int32 intParentID) {
            // Depth-first walk. A 单位工程列表 node is written, then its children are written under its
            // ID; a 专业工程列表 node is written as a leaf. For example, with the root at ID 1, a 单位工程列表
            // holding two 专业工程列表 gets ID 2 with parent 1, and its children get IDs 3 and 4 with
            // parent 2. Other element names are skipped without using an ID.
            foreach (XmlElement xmlOne in xmlNodeList) {
                if (xmlOne.Name == "单位工程列表") {
                    SaveBidStructure单项工程One(xmlOne, intParentID);
                    m_int临时ID++;

                    // The node just written holds the ID one below the counter, because the
                    // counter was advanced after its INSERT was queued.
                    Int32 intCurrentParentNodeID = m_int临时ID - 1;

                    SaveBidStructure单项工程(xmlOne.ChildNodes, intCurrentParentNodeID);
                }
                else if (xmlOne.Name == "专业工程列表") {
                    SaveBidStructure单位工程One(xmlOne, intParentID, 工程节点类型.专业工程);
                    m_int临时ID++;
                }
            }
        }

        /// <summary>
        /// Root node: written with the 标段工程 type, which reads 项目编号 and 项目名称 and adds the file-type
        /// total.
        /// </summary>
        void SaveBidStructure标段工程One(XmlElement elementDWGC, Int32 intParentID) {
            SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.标段工程);
        }

        /// <summary>
        /// Unit node: written with the 单项工程 type, which reads 单位工程代码 and 单位工程名称.
        /// </summary>
        void SaveBidStructure单项工程One(XmlElement elementDWGC, Int32 intParentID) {
            SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.单项工程);
        }

        /// <summary>
        /// Builds one BIDUNITPROJ INSERT. Column defaults come from GetNotNullColWithDefaulValue
        /// and are then overridden. UIIndex, ID, ZB_ID and Unit_ID all get the current counter
        /// value, and the caller advances the counter afterward.
        /// </summary>
        void SaveBidStructure单位工程One(XmlElement elementDWGC, Int32 intParentID, 工程节点类型 enum工程节点类型) {
            String strProjCode = "";
            String strProjName = "";

            // The element names for code and name depend on the node type. For any other type,
            // both stay empty.
            if (enum工程节点类型 == 工程节点类型.标段工程) {
                strProjCode = Utility.ImportElement(elementDWGC, "项目编号", "");
                strProjName = Utility.ImportElement(elementDWGC, "项目名称", "");
            }
            else if (enum工程节点类型 == 工程节点类型.单项工程) {
                strProjCode = Utility.ImportElement(elementDWGC, "单位工程代码", "");
                strProjName = Utility.ImportElement(elementDWGC, "单位工程名称", "");
            }
            else if (enum工程节点类型 == 工程节点类型.专业工程) {
                strProjCode = Utility.ImportElement(elementDWGC, "专业工程代码", "");
                strProjName = Utility.ImportElement(elementDWGC, "专业工程名称", "");
            }
            Double? QT_UnComp = new Double?(0);

            Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");

            // 对应的结构
            m_dic单位工程对应新ID字典[elementDWGC] = m_int临时ID;
            listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int临时ID);
            listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int临时ID);
            listValue["ZB_ID"] = DbUtility.GetSQLStringForNullable(m_int临时ID);
            listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(m_int临时ID);
            listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);

            listValue["ProjCode"] = DbUtility.GetSQLStringForNullable(strProjCode);
            listValue["ProjName"] = DbUtility.GetSQLStringForNullable(strProjName);
            listValue["ItemType"] = DbUtility.GetSQLStringForNullable((Int32)enum工程节点类型);


            XmlElement elementTB = null;

            // Only the root node carries TotalPrice: 投标总价 for 清单报价, 控制价 for both control price
            // types, and 0 for 工程量清单. The info element is a sibling of 建设项目信息表. When it is absent,
            // TotalPrice keeps its column default.
            if (enum工程节点类型 == 工程节点类型.标段工程) {
                if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单) {
                    elementTB = elementDWGC.ParentNode.SelectSingleNode("建设项目招标信息表") as XmlElement;
                }
                else if (m_emun清单文件类型 == Enum大采购文件类型.清单报价) {
                    elementTB = elementDWGC.ParentNode.SelectSingleNode("建设项目投标报价信息表") as XmlElement;
                }
                else if (m_emun清单文件类型 == Enum大采购文件类型.清单控制价) {
                    elementTB = elementDWGC.ParentNode.SelectSingleNode("建设项目招标控制价信息表") as XmlElement;
                }else if (m_emun清单文件类型 == Enum大采购文件类型.费率招标控制价) {
                    elementTB = elementDWGC.ParentNode.SelectSingleNode("建设项目招标控制价信息表") as XmlElement;
                }
                if (elementTB != null) {
                    Double varZTGJ = 0;
                    if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单) {
                    }
                    else if (m_emun清单文件类型 == Enum大采购文件类型.清单报价) {
                        varZTGJ = Utility.ImportElement(elementTB, "投标总价", 0.0);
                    }
                    else if (m_emun清单文件类型 == Enum大采购文件类型.清单控制价) {
                        varZTGJ = Utility.ImportElement(elementTB, "控制价", 0.0);
                    }else if (m_emun清单文件类型 == Enum大采购文件类型.费率招标控制价) {
                        varZTGJ = Utility.ImportElement(elementTB, "控制价", 0.0);
                    }
                    listValue["TotalPrice"] = DbUtility.GetSQLStringForNullable(varZTGJ);
                }
            }
            // QT_UnComp is 0 on every node, and the total formula and note are the same fixed
            // strings for all nodes.
            listValue["QT_UnComp"] = DbUtility.GetSQLStringForNullable(QT_UnComp);
            listValue["TotalPriceExpr"] = DbUtility.GetSQLStringForNullable(str单位工程总造价组成公式);
            listValue["TotalNote"] = DbUtility.GetSQLStringForNullable(@"分部分项合计+措施项目合计+其他项目费合计+规费+税金");
            string strSql = DbUtility.GetInsertSql("BIDUNITPROJ", listValue);
            m_listSqlite.Add(strSql);
        }

        /// <summary>
        /// Builds two UPDATE statements, one for BidFile and one for Bid_InviteShow, queues them
        /// and returns true on every path. The key dictionaries are passed with no entries, so no
        /// key values are supplied to GetUpdateSql.
        /// </summary>
        Boolean UpdateProjectData_BaseInfo(XmlElement rootElement, String m_标准名称) {
            Dictionary<String, String> listValue_BidFile = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<String, String> listKey_BidFile = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<String, String> listValue_InviteShow = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<String, String> listKey_InviteShow = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            String varProjCode = Utility.ImportElement(rootElement, "项目编号");
            String varProjName= Utility.ImportElement(rootElement, "项目名称");
            String varStandard = m_标准名称;
            String varInterfaceVersion = Utility.ImportElement(rootElement, "接口版本");
            //FileType 0工程量清单，1清单报价，2清单控制价
            Int32 varFileType = 0;
            //InterfaceCode 投标接口编码
            String varInterfaceCode = "";
            //计价依据：1：清单及定额计价模式；2：清单综合单价计价模式。

            Boolean varIsFullCost = Utility.ImportElement(rootElement, "计价依据", 1) == 2 ? true : false;
            //BillStd 计价依据
            Int32 var计价依据 = 2013;
            清单规范标准 varBillStd = (清单规范标准)var计价依据;

            //计税方式
            Int32? varCalcTaxType = Utility.ImportElementInt(rootElement, "计税方式");

            Double varZTGJ = 0;
            String strInviteBid = "";
            String strAgent = "";

            XmlElement elementTB = null;
            // The file type picks the info element, the total price element and the FileType code
            // (0, 1 or 2). CheckValid has already required these elements for the listed types.
            // For any other type, elementTB stays null, FileType stays 0, and the bidder fields
            // below are not written.
            if (m_emun清单文件类型 == Enum大采购文件类型.工程量清单) {
                elementTB = rootElement.ParentNode.SelectSingleNode("建设项目招标信息表") as XmlElement;
                varFileType = 0;
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.清单报价) {
                elementTB = rootElement.ParentNode.SelectSingleNode("建设项目投标报价信息表") as XmlElement;
                varZTGJ = Utility.ImportElement(elementTB, "投标总价", 0.0);
                varFileType = 1;
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.清单控制价 || m_emun清单文件类型 == Enum大采购文件类型.费率招标控制价) {
                elementTB = rootElement.ParentNode.SelectSingleNode("建设项目招标控制价信息表") as XmlElement;
                varZTGJ = Utility.ImportElement(elementTB, "控制价", 0.0);
                varFileType = 2;
            }

            if (elementTB != null) {
                strInviteBid = Utility.ImportElement(elementTB, "招标人");
                strAgent = Utility.ImportElement(elementTB, "招标代理机构");

                String strGenSoftName = Utility.ImportElement(rootElement, "软件名称及版本");
                String str电脑机器码 = Utility.ImportElement(elementTB, "电脑机器码");
                String str加密锁号码 = "";
                String str加密锁PIN = "";

                String strEntPrsName = Utility.ImportElement(elementTB, "投标人");
                Int32 varGQ = Utility.ImportElement(elementTB, "工期", 0);
                Double? varBZJ = Utility.ImportElement_Double(elementTB, "投标保证金");
                String varZLCN = Utility.ImportElement(elementTB, "质量承诺");
                String varTBDBLX = Utility.ImportElement(elementTB, "担保类型", "");
                Double? QT_UnComp = new Double?(0);

                String strCreateTime = Utility.ImportElement(elementTB, "编制时间");
                DateTime varCreateTime;
                // CreateTime is written as yyyy-MM-dd only when 编制时间 parses with DateTime.TryParse
                // under the current culture. Otherwise the column is left out of the UPDATE.
                if (DateTime.TryParse(strCreateTime, out varCreateTime)) {
                    listValue_BidFile["CreateTime"] = DbUtility.GetSQLStringForNullable(varCreateTime.ToString("yyyy-MM-dd"));
                }
                             
                String strLegalRepre = Utility.ImportElement(elementTB, "投标人法人或其授权人");
                String strXMJL = Utility.ImportElement(elementTB, "项目经理或注册建造师");
                String strXMJLZSBH = Utility.ImportElement(elementTB, "项目经理或建造师资格证号");

                listValue_BidFile["EntPrsName"] = DbUtility.GetSQLStringForNullable(strEntPrsName);
                listValue_BidFile["TotalPrice"] = DbUtility.GetSQLStringForNullable(varZTGJ);
                // GQ and BZJ are passed as strings. A null 投标保证金 becomes an empty string through
                // Nullable.ToString.
                listValue_BidFile["GQ"] = DbUtility.GetSQLStringForNullable(varGQ.ToString());
                listValue_BidFile["BZJ"] = DbUtility.GetSQLStringForNullable(varBZJ.ToString());
                listValue_BidFile["ZLCN"] = DbUtility.GetSQLStringForNullable(varZLCN);
                listValue_BidFile["DBLX"] = DbUtility.GetSQLStringForNullable(varTBDBLX);
                listValue_BidFile["QT_UnComp"] = DbUtility.GetSQLStringForNullable(QT_UnComp);
                listValue_BidFile["CPU_SN"] = DbUtility.GetSQLStringForNullable(str电脑机器码);
                // The lock number and PIN columns are written as empty strings.
                listValue_BidFile["CDSN"] = DbUtility.GetSQLStringForNullable(str加密锁号码);
                listValue_BidFile["IDE_SN"] = DbUtility.GetSQLStringForNullable(str加密锁PIN);
                listValue_BidFile["GenSoftName"] = DbUtility.GetSQLStringForNullable(strGenSoftName);
                listValue_BidFile["LegalRepre"] = DbUtility.GetSQLStringForNullable(strLegalRepre);
                listValue_BidFile["XMJL"] = DbUtility.GetSQLStringForNullable(strXMJL);
                listValue_BidFile["XMJLZSBH"] = DbUtility.GetSQLStringForNullable(strXMJLZSBH);


                // Keeps the total price in the inherited m_d总造价 field. It is set only when the
                // info element was found.
                m_d总造价 = varZTGJ;

            }


            // BidType 0 and BidStatus 3 are fixed values for every import.
            listValue_BidFile["BidType"] = DbUtility.GetSQLStringForNullable(0);
            listValue_BidFile["FileType"] = DbUtility.GetSQLStringForNullable(varFileType);
            listValue_BidFile["InterfaceCode"] = DbUtility.GetSQLStringForNullable(varInterfaceCode);
            listValue_BidFile["BillStd"] = DbUtility.GetSQLStringForNullable(var计价依据);
            listValue_BidFile["BidStatus"] = DbUtility.GetSQLStringForNullable(3);
            listValue_BidFile["IsFullCost"] = DbUtility.GetSQLStringForNullable(varIsFullCost);
            listValue_BidFile["CalcTaxType"] = DbUtility.GetSQLStringForNullable(varCalcTaxType);

            listValue_BidFile["TBInterfaceStdName"] = DbUtility.GetSQLStringForNullable(varStandard);
            listValue_BidFile["TBInterfaceStdVerson"] = DbUtility.GetSQLStringForNullable(varInterfaceVersion);

            listValue_BidFile["ZBS_JK_StandardName"] = DbUtility.GetSQLStringForNullable(varStandard);
            listValue_BidFile["ZBS_JK_Version"] = DbUtility.GetSQLStringForNullable(varInterfaceVersion);
            // UIVersion and UIConfig come from Config for the chosen standard.
            listValue_BidFile["UIVersion"] = DbUtility.GetSQLStringForNullable(Config.GetXmlVersion(m_enum清单接口标准));
            listValue_BidFile["UIConfig"] = DbUtility.GetSQLStringForNullable(Config.GetXmlText(m_enum清单接口标准));
            listValue_BidFile["ZBS_EBSVersion"] = DbUtility.GetSQLStringForNullable(str导入代码版本号);

            listValue_BidFile["AppVer"] = DbUtility.GetSQLStringForNullable(str导入代码版本号);
            

            listValue_BidFile["SasaXmlID"] = DbUtility.GetSQLStringForNullable((Int32)m_enum清单接口标准);
            listValue_BidFile["QdUnitPriceExpr"] = DbUtility.GetSQLStringForNullable(str综合单价组成公式);            

            String strSql = DbUtility.GetUpdateSql("BidFile", listValue_BidFile, listKey_BidFile);
            m_listSqlite.Add(strSql);

            // Project code and name come from 建设项目信息表. 招标人 and 招标代理机构 come from the info element
            // and stay empty when it was not found.
            listValue_InviteShow["ProjCode"] = DbUtility.GetSQLStringForNullable(varProjCode);
            listValue_InviteShow["ProjName"] = DbUtility.GetSQLStringForNullable(varProjName);
            listValue_InviteShow["InviteBid"] = DbUtility.GetSQLStringForNullable(strInviteBid);
            listValue_InviteShow["Agent"] = DbUtility.GetSQLStringForNullable(strAgent);

            strSql = DbUtility.GetUpdateSql("Bid_InviteShow", listValue_InviteShow, listKey_InviteShow);
            m_listSqlite.Add(strSql);

            return true;
        }



        /// <summary>
        /// Bid invitation info is tagged with the integer value of the 标段工程 node type.
        /// </summary>
        void ImportUnitProjectData_工程项目招标信息表(XmlElement elementDWGC, XmlElement baseinfoElement) {
            Import附加信息表Sql(elementDWGC, baseinfoElement, (Int32)工程节点类型.标段工程);
        }

        /// <summary>
        /// Writes one 工程信息 row per XML attribute of baseinfoOne. The attribute name goes to Name
        /// and VarName, its value to Value, and Type is 0 (text). ID comes from the class-wide
        /// counter, while UIIndex restarts at 1. For example, three attributes with the counter at
        /// 5 give IDs 5, 6, 7 with UIIndex 1, 2, 3 and leave the counter at 8. ZTB holds the
        /// caller's type code.
        /// </summary>
        void Import附加信息表Sql(XmlElement elementDWGC, XmlElement baseinfoOne, Int32 int导入节点类型) {
            Int32 currentUnitId = m_dic单位工程对应新ID字典[elementDWGC];
            Int32 i = 1;
            foreach (XmlAttribute xmlAttribute in baseinfoOne.Attributes) {
                Dictionary<String, String> attrInfo = m_sqliteDatabase.GetNotNullColWithDefaulValue("工程信息");
                attrInfo["ID"] = DbUtility.GetSQLStringForNullable(m_int接口工程信息表临时IID);
                attrInfo["UIIndex"] = DbUtility.GetSQLStringForNullable(i);
                attrInfo["Name"] = DbUtility.GetSQLStringForNullable(xmlAttribute.Name);
                attrInfo["Value"] = DbUtility.GetSQLStringForNullable(xmlAttribute.Value);
                attrInfo["Type"] = DbUtility.GetSQLStringForNullable(0);//0文本 ，1金额
                attrInfo["VarName"] = DbUtility.GetSQLStringForNullable(xmlAttribute.Name);
                attrInfo["Unit_ID"] = DbUtility.GetSQLStringForNullable(currentUnitId);
                attrInfo["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);

                attrInfo["ZTB"] = DbUtility.GetSQLStringForNullable(int导入节点类型);

                String strSql = DbUtility.GetInsertSql("工程信息", attrInfo);
                m_listSqlite.Add(strSql);
                m_int接口工程信息表临时IID++;
                i++;
            }
        }


        /// <summary>
        /// Bid quote info is tagged with ZTB 1. Control price info, below, uses 2.
        /// </summary>
        void ImportUnitProjectData_工程项目投标信息表(XmlElement elementDWGC, XmlElement baseinfoElement) {
            Import附加信息表Sql(elementDWGC, baseinfoElement, 1);
        }

        void ImportUnitProjectData_工程项目招标控制价信息表(XmlElement elementDWGC, XmlElement baseinfoElement) {
            Import附加信息表Sql(elementDWGC, baseinfoElement, 2);
        }


        /// <summary>
        /// For unit and specialty nodes, the element's own attributes are stored, tagged with the
        /// file type's integer value minus one.
        /// </summary>
        void ImportUnitProjectData_单项工程基本信息表(XmlElement elementDWGC, XmlElement baseinfoElement) {
            Import附加信息表Sql(elementDWGC, baseinfoElement, (Int32)(m_emun清单文件类型 - 1));
        }

        void ImportUnitProjectData_单位工程附加信息表(XmlElement elementDWGC, XmlElement baseinfoElement) {
            Import附加信息表Sql(elementDWGC, baseinfoElement, (Int32)(m_emun清单文件类型 - 1));
        }

        /// <summary>
        /// Imports every table under one tree node. The per-unit lookup dictionaries are cleared
        /// first, but the ID counters are not, so IDs keep growing across units. For the root, it
        /// first stores the attributes of the neighbouring info tables and imports the resource
        /// summary from 项目数据信息. Then, for every node, it dispatches each child table by element
        /// name.
        /// </summary>
        Boolean ImportUnitProjectData(XmlElement elementDWGC) {
            m_dic单位工程分项分项新ID字典.Clear();
            m_dic单位工程技术组织措施新ID字典.Clear();
            m_dic单位工程其他项目新ID字典.Clear();
            m_dic单位工程其他项目类型字典.Clear();
            m_dic人材机汇总表新ID.Clear();
            m_dic单位工程人材机汇总表新旧ID字典.Clear();

            if (elementDWGC.Name == "建设项目信息表") {
                for (int i = 0; i < elementDWGC.ParentNode.ChildNodes.Count; i++) {
                    var item = (XmlElement)elementDWGC.ParentNode.ChildNodes[i];
                    if (item.Name == "建设项目投标报价信息表") ImportUnitProjectData_工程项目投标信息表(elementDWGC, item);
                    if (item.Name == "建设项目招标控制价信息表") ImportUnitProjectData_工程项目招标控制价信息表(elementDWGC, item);
                    if (item.Name == "建设项目招标信息表") ImportUnitProjectData_工程项目招标信息表(elementDWGC, item);
                }

                // The resource summary is read only while the root is handled, and resourceMap is
                // not cleared for other units. Quantity rows of other units therefore find
                // resources only if the root was handled before them. 项目数据信息 must exist, since its
                // ChildNodes are read without a null check.
                XmlElement projectXmlElement = (XmlElement)elementDWGC.ParentNode.SelectSingleNode("项目数据信息");

                foreach (XmlElement qdrootElement2 in projectXmlElement.ChildNodes) {
                    if (qdrootElement2.Name == "人材机汇总表") {
                        m_XH = 1;
                        resourceMap.Clear();
                        ImportUnitProjectData_RCJHZ(elementDWGC, qdrootElement2);
                        m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    }
                }
            }
            else if (elementDWGC.Name == "单位工程列表") {
                ImportUnitProjectData_单项工程基本信息表(elementDWGC, elementDWGC);
            }
            else if (elementDWGC.Name == "专业工程列表") {
                ImportUnitProjectData_单位工程附加信息表(elementDWGC, elementDWGC);
            }
            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
            // Tables are handled in document order. 其他项目清单表 must come before 暂列金额明细表, 总承包服务费项目表
            // and 计日工表, because those tables look up the Item_Other parent rows it records;
            // without it, those imports throw.
            foreach (XmlElement qdrootElement in elementDWGC.ChildNodes) {
                if (qdrootElement.Name == "分部分项工程量清单表") {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (qdrootElement.Name == "技术措施项目清单表") {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Measure(elementDWGC, qdrootElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (qdrootElement.Name == "组织措施项目清单表") {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdrootElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (qdrootElement.Name == "其他项目清单表") {
                    m_XH = 1;
                    // No flush follows the other items table or the day work table. Their
                    // statements go out with the next flush.
                    ImportUnitProjectData_Item_Other(elementDWGC, qdrootElement);
                }
                else if (qdrootElement.Name == "暂列金额明细表") {
                    // m_XH is not reset for the detail tables, so their Ord and UIIndex values
                    // continue from the counter left by the preceding table.
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdrootElement, 其他项目.NodeType.暂列金额);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (qdrootElement.Name == "总承包服务费项目表") {
                    ImportUnitProjectData_Item_Other_Detail(elementDWGC, qdrootElement, 其他项目.NodeType.总承包服务费);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (qdrootElement.Name == "计日工表") {
                    ImportUnitProjectData_Item_Other_DayWork(elementDWGC, qdrootElement);
                }
                else if (qdrootElement.Name == "工程项目费用汇总表") {
                    ImportProjectData_Item_Summary(elementDWGC, qdrootElement);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
            }

            return true;
        }

        void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlElement qdrootElement) {
            Int32 intParentID = 0;
            ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }

        void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, Int32 intParentID) {
            // Only title and record elements are written, and only a title's children are walked,
            // under the title's ID. For example, with the counter at 10, a title holding two
            // records gives the title ID 10 and the records IDs 11 and 12, both with parent 10.
            foreach (XmlElement dataElement in qdXmlNodeList) {
                if (dataElement.Name == "分部分项工程量清单表记录" || dataElement.Name == "分部分项工程量清单表标题") {

                    ImportUnitProjectData_Item_Main_One(elementDWGC, intParentID, dataElement);
                    m_int分部分项临时ID++;
                    if (dataElement.HasChildNodes && dataElement.Name == "分部分项工程量清单表标题") {
                        Int32 intCurrentParentNodeID = m_int分部分项临时ID - 1;
                        ImportUnitProjectData_Item_Main(elementDWGC, dataElement.ChildNodes, intCurrentParentNodeID);
                    }

                }
            }
        }
        /// <summary>
        /// Writes one Item_Main row for a title or a record, reading different element names for
        /// each kind, then queues the sub-item rows under it. The row's ID is the current 分部分项
        /// counter, which the caller advances after this returns.
        /// </summary>
        void ImportUnitProjectData_Item_Main_One(XmlElement elementDWGC, Int32 intParentID, XmlElement itemmainElement) {

            String itemCode = "";
            String itemName = "";
            Double? zgj = 0;
            Double? price = 0;
            // Titles read 名称, 暂估价合计 and 合价. Records read 项目编码, 项目名称, 暂估合价 and 综合合价. A title
            // therefore has an empty item code and an empty SysCode.
            if (itemmainElement.Name == "分部分项工程量清单表标题") {
                itemName = Utility.ImportElement(itemmainElement, "名称");
                zgj = Utility.ImportElement_Double(itemmainElement, "暂估价合计");
                price = Utility.ImportElement_Double(itemmainElement, "合价");
            }
            else {
                itemCode = Utility.ImportElement(itemmainElement, "项目编码");
                itemName = Utility.ImportElement(itemmainElement, "项目名称");
                zgj = Utility.ImportElement_Double(itemmainElement, "暂估合价");
                price = Utility.ImportElement_Double(itemmainElement, "综合合价");
            }
            String projectItem = Utility.ImportElement(itemmainElement, "项目特征");
            // Line breaks are normalized to CR LF: each LF becomes CR LF, then a doubled CR is
            // collapsed to one. "a LF b" becomes "a CR LF b". "a CR LF b" first becomes "a CR CR
            // LF b" and then returns to "a CR LF b".
            projectItem = projectItem.Replace("\n", ("\r" + "\n"));
            projectItem = projectItem.Replace("\r\r", "\r");
            Boolean isTitle = false;
            String sysCode = "";
            Int32? seqNo = new Int32?();
            if (itemmainElement.Name == "分部分项工程量清单表标题") {
                sysCode = itemCode;
                isTitle = true;
            }
            else {
                // A record code longer than three characters is split when Is字符串由数字组成 accepts its
                // last three characters. For example, "010101001002" gives SysCode "010101001" and
                // SeqCode 2. A code of three characters or fewer, or one whose tail is rejected,
                // stays whole in SysCode with a null SeqCode.
                Int32 resultCode = 3;
                if (itemCode.Length <= resultCode) {
                    sysCode = itemCode;
                    seqNo = new Int32?();
                }
                else {
                    sysCode = itemCode.Substring(0, itemCode.Length - resultCode);
                    String result = itemCode.Substring(itemCode.Length - resultCode, resultCode);
                    if (Is字符串由数字组成(result)) {
                        seqNo = new Int32?(Convert.ToInt32(result));
                    }
                    else {
                        sysCode = itemCode;
                    }
                }
            }

            String itemUnit = Utility.ImportElement(itemmainElement, "计量单位");

            Boolean isEvalItem = false;
            Double? outputQTY = Utility.ImportElement_Double(itemmainElement, "工程数量");
            Double? varZDSJJ = new Double?(0);
            String beizhu = Utility.ImportElement(itemmainElement, "备注");
            Boolean isPriceCeil = false;
            Double? unitPrice = Utility.ImportElement_Double(itemmainElement, "综合单价"); ;

            Double? unitrgf = Utility.ImportElement_Double(itemmainElement, "人工费");
            Double? unitclf = Utility.ImportElement_Double(itemmainElement, "材料费");
            Double? unitjxf = Utility.ImportElement_Double(itemmainElement, "机械费");
            Double? unitglf = Utility.ImportElement_Double(itemmainElement, "管理费");
            Double? unitlr = Utility.ImportElement_Double(itemmainElement, "利润");
            Double? unitrisk = Utility.ImportElement_Double(itemmainElement, "风险费用");
            Double? wjzcl = Utility.ImportElement_Double(itemmainElement, "未计价材料费");
            Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");
            // The element's ID is recorded before the sub-items are imported, so
            // ImportUnitProjectData_Item_Main_GCNR can find this row as their parent.
            m_dic单位工程分项分项新ID字典[itemmainElement] = m_int分部分项临时ID;

            listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int分部分项临时ID);
            listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int分部分项临时ID);
            listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
            listValue["PID"] = DbUtility.GetSQLStringForNullable(intParentID);
            listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            listValue["IsTitle"] = DbUtility.GetSQLStringForNullable(isTitle);
            // QuantityItemType is 100 for titles and 101 for records.
            listValue["QuantityItemType"] = DbUtility.GetSQLStringForNullable(isTitle ? 100 : 101);
            listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            listValue["SysCode"] = DbUtility.GetSQLStringForNullable(sysCode);
            listValue["SeqCode"] = DbUtility.GetSQLStringForNullable(seqNo);
            listValue["ItemCode"] = DbUtility.GetSQLStringForNullable(itemCode);
            listValue["SysName"] = DbUtility.GetSQLStringForNullable(itemName);
            // SysName holds the item name, and ItemName holds the normalized 项目特征 text.
            listValue["ItemName"] = DbUtility.GetSQLStringForNullable(projectItem);
            listValue["Unit"] = DbUtility.GetSQLStringForNullable(itemUnit);
            // NumberExpr keeps the quantity as text; a missing quantity gives an empty string
            // through Nullable.ToString. Number gets the nullable value itself.
            listValue["NumberExpr"] = DbUtility.GetSQLStringForNullable(outputQTY.ToString());
            listValue["Number"] = DbUtility.GetSQLStringForNullable(outputQTY);
            listValue["ISEVALITEM"] = DbUtility.GetSQLStringForNullable(isEvalItem);
            listValue["Remark"] = DbUtility.GetSQLStringForNullable(beizhu);
            listValue["IsPriceCeiling"] = DbUtility.GetSQLStringForNullable(isPriceCeil);
            listValue["TopUnitPrice"] = DbUtility.GetSQLStringForNullable(varZDSJJ);

            listValue["UnitPrice"] = DbUtility.GetSQLStringForNullable(unitPrice);
            // UserDefUnitPrice starts equal to UnitPrice.
            listValue["UserDefUnitPrice"] = DbUtility.GetSQLStringForNullable(unitPrice);

            listValue["Price"] = DbUtility.GetSQLStringForNullable(price);
            listValue["UnitRGF"] = DbUtility.GetSQLStringForNullable(unitrgf);
            listValue["UnitCLF"] = DbUtility.GetSQLStringForNullable(unitclf);
            listValue["UnitJXF"] = DbUtility.GetSQLStringForNullable(unitjxf);
            listValue["UnitGLF"] = DbUtility.GetSQLStringForNullable(unitglf);
            listValue["UnitLR"] = DbUtility.GetSQLStringForNullable(unitlr);
            listValue["UnitRisk"] = DbUtility.GetSQLStringForNullable(unitrisk);
            listValue["ZGJ"] = DbUtility.GetSQLStringForNullable(zgj);
            listValue["Wjjclf"] = DbUtility.GetSQLStringForNullable(wjzcl);


            String strSql = DbUtility.GetInsertSql("Item_Main", listValue);
            m_listSqlite.Add(strSql);
            m_XH++;

            // Child elements trigger the sub-item import with parent type 0, which marks the
            // parent as an Item_Main row.
            if (itemmainElement.ChildNodes.Count > 0) {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 0);
            }
        }

        /// <summary>
        /// Resolves the parent row ID from the element. Type 0 looks in the Item_Main dictionary
        /// and throws with the element's XML when the element is missing. Type 1 looks in the
        /// ITEM_MEASURE dictionary. Any other type imports nothing. Each child named 分部分项综合单价分析表 or
        /// 技术措施综合单价分析表 becomes a sub-item row.
        /// </summary>
        void ImportUnitProjectData_Item_Main_GCNR(XmlElement elementDWGC, XmlElement itemmainElement, Int32 int父清单类型) {
            Int32 intParentNodeID = 0;
            if (int父清单类型 == 0) {
                if (!m_dic单位工程分项分项新ID字典.ContainsKey(itemmainElement)) {
                    throw new Exception(itemmainElement.OuterXml + "不存在!" + elementDWGC.Name);
                }
                intParentNodeID = m_dic单位工程分项分项新ID字典[itemmainElement];
            }
            else if (int父清单类型 == 1) {
                intParentNodeID = m_dic单位工程技术组织措施新ID字典[itemmainElement];
            }
            else {
                return;
            }

            // nXH is passed by reference, so sub-item order runs 1, 2, 3 under this parent even
            // when other children are skipped.
            Int32 nXH = 1;
            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++) {
                var normElement = (XmlElement)itemmainElement.ChildNodes[i];
                if (normElement.Name == "分部分项综合单价分析表" || normElement.Name== "技术措施综合单价分析表") {
                    ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, ref nXH, normElement, intParentNodeID, int父清单类型);
                }
            }
        }

        /// <summary>
        /// 插入传入的定额SQL指令
        /// </summary>
        void ImportUnitProjectData_Item_Main_定额子目_One(XmlElement elementDWGC, ref Int32 nXH, XmlElement normElement, Int32 int父清单ID, Int32 int父清单类型) {
            // Reads code, name, unit, quantity, unit price, total and the cost breakdown of one
            // sub-item into an ITEM_MAIN_GCNR row. The ID counter and nXH both advance after the
            // INSERT is queued.
            String QUOTCODE = Utility.ImportElement(normElement, "编码");
            String QUOTNAME = Utility.ImportElement(normElement, "名称");
            String UNIT = Utility.ImportElement(normElement, "单位");
            Double? NUMBER = Utility.ImportElement_Double(normElement, "数量");
            Double? UNITPRICE = Utility.ImportElement_Double(normElement, "单价");
            Double? PRICE = Utility.ImportElement_Double(normElement, "合价");
            Double? UnitRGF = Utility.ImportElement_Double(normElement, "人工费");
            Double? UnitCLF = Utility.ImportElement_Double(normElement, "材料费");
            Double? UnitJXF = Utility.ImportElement_Double(normElement, "机械费");
            Double? UnitGLF = Utility.ImportElement_Double(normElement, "管理费");
            Double? UnitLR = Utility.ImportElement_Double(normElement, "利润");
            Double? UnitRisk = Utility.ImportElement_Double(normElement, "风险费用");
            Double? Wjjclf = Utility.ImportElement_Double(normElement, "未计价材料费");

            Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR");
            listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            listValue["Ord"] = DbUtility.GetSQLStringForNullable(nXH);
            listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            // Item_MainID holds the parent row ID, and LX holds its type. Item_Main and
            // ITEM_MEASURE IDs come from separate counters, so the same number can appear in both
            // tables; LX (0 or 1) says which table the ID refers to.
            listValue["Item_MainID"] = DbUtility.GetSQLStringForNullable(int父清单ID);
            listValue["LX"] = DbUtility.GetSQLStringForNullable(int父清单类型);
            listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
            listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);

            listValue["QUOTCODE"] = DbUtility.GetSQLStringForNullable(QUOTCODE);
            listValue["QUOTNAME"] = DbUtility.GetSQLStringForNullable(QUOTNAME);
            listValue["Unit"] = DbUtility.GetSQLStringForNullable(UNIT);
            listValue["NUMBER"] = DbUtility.GetSQLStringForNullable(NUMBER); //消耗量

            listValue["UNITPRICE"] = DbUtility.GetSQLStringForNullable(UNITPRICE);
            listValue["Price"] = DbUtility.GetSQLStringForNullable(PRICE);

            listValue["UnitRGF"] = DbUtility.GetSQLStringForNullable(UnitRGF);
            listValue["UnitCLF"] = DbUtility.GetSQLStringForNullable(UnitCLF);
            listValue["UnitJXF"] = DbUtility.GetSQLStringForNullable(UnitJXF);
            listValue["UnitGLF"] = DbUtility.GetSQLStringForNullable(UnitGLF);
            listValue["UnitLR"] = DbUtility.GetSQLStringForNullable(UnitLR);
            listValue["UnitRisk"] = DbUtility.GetSQLStringForNullable(UnitRisk);
            listValue["Wjjclf"] = DbUtility.GetSQLStringForNullable(Wjjclf);

            String strSql = DbUtility.GetInsertSql("ITEM_MAIN_GCNR", listValue);
            m_listSqlite.Add(strSql);
            m_int清单定额子目分析表临时ID++;
            nXH++;
            // The sub-item just written holds the ID one below the counter. That ID is handed to
            // the quantity rows beneath it.
            int int清单定额子目分析表临时ID = m_int清单定额子目分析表临时ID - 1;
            if (normElement.ChildNodes.Count > 0) {
                for (int i = 0; i < normElement.ChildNodes.Count; i++) {
                    var nomrHLElement = normElement.ChildNodes[i];
                    // Only children named 分部分项综合单价工料机分析表 produce quantity rows; this holds under
                    // both list items and technical measures.
                    if (nomrHLElement.Name == "分部分项综合单价工料机分析表" ) {
                        ImportUnitProjectData_Item_Main_定额子目_含量_One(elementDWGC, int清单定额子目分析表临时ID, int父清单ID, int父清单类型, i+1, (XmlElement)nomrHLElement);
                    }
                }
            }

        }

        /// <summary>
        /// Writes one ITEM_MAIN_RCJ row for a resource used by a sub-item. The resource must
        /// already be in resourceMap; an unknown 人材机ID writes nothing. Code, name, specification,
        /// unit and unit price come from the resource, not from this element. Item_MainID is the
        /// list item or measure ID, and Ord equals the row ID.
        /// </summary>
        void ImportUnitProjectData_Item_Main_定额子目_含量_One(XmlElement elementDWGC, Int32 int父子目ID, Int32 int父清单ID, Int32 int父清单类型, Int32 nXH, XmlElement normHLElement) {
            Decimal? Number = Utility.ImportPercentElement(normHLElement, "消耗量");

            Int32 int人材机IID = Utility.ImportElement(normHLElement, "人材机ID", 0);
            if (resourceMap.ContainsKey(int人材机IID)) {
                var rm = resourceMap[int人材机IID];
                Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_RCJ");
                listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                listValue["Item_MainID"] = DbUtility.GetSQLStringForNullable(int父清单ID);
                listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
                listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);

                listValue["MATCODE"] = DbUtility.GetSQLStringForNullable(rm.code);
                listValue["MATNAME"] = DbUtility.GetSQLStringForNullable(rm.name);
                listValue["TYPESPECS"] = DbUtility.GetSQLStringForNullable(rm.feature);
                listValue["Unit"] = DbUtility.GetSQLStringForNullable(rm.unit);
                listValue["UNITPRICE"] = DbUtility.GetSQLStringForNullable(rm.price);
                // PRICE is unit price times quantity, rounded to 4 decimals with midpoints away
                // from zero, a null quantity counting as 0. For example, price 1 times quantity
                // 0.00005 gives 0.0001, where banker's rounding would give 0.0000.
                decimal price = Math.Round(rm.price * (Number == null ? 0 : Number.Value), 4, MidpointRounding.AwayFromZero);
                listValue["PRICE"] = DbUtility.GetSQLStringForNullable(price);
                listValue["isJGCL"] = DbUtility.GetSQLStringForNullable(rm.isZGCL);                
                listValue["Number"] = DbUtility.GetSQLStringForNullable(Number);
                listValue["LX"] = DbUtility.GetSQLStringForNullable(int父清单类型);

                String strSql = DbUtility.GetInsertSql("ITEM_MAIN_RCJ", listValue);
                m_listSqlite.Add(strSql);
                m_int清单定额子目含量分析表临时ID++;
            }
        }

        void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlElement qdrootElement) {
            Int32 intParentID = 0;
            ImportUnitProjectData_Item_Measure(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }

        void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, Int32 intParentID) {
            // Same walk as for list items: titles and records are written, and only a title's
            // children are walked, with the title's ID as parent.
            foreach (XmlElement dataElement in qdXmlNodeList) {
                if (dataElement.Name == "技术措施项目清单表标题" || dataElement.Name == "技术措施项目清单表记录") {

                    ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, dataElement);
                    m_int技术组织措施临时ID++;
                    if (dataElement.HasChildNodes && dataElement.Name == "技术措施项目清单表标题") {
                        Int32 intCurrentParentNodeID = m_int技术组织措施临时ID - 1;
                        ImportUnitProjectData_Item_Measure(elementDWGC, dataElement.ChildNodes, intCurrentParentNodeID);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one technical-measure ITEM_MEASURE row with ITEMTYPE 0. It follows the list item
        /// writer with three differences: a title keeps 项目编码 as SysCode and reads its amount from
        /// 金额, the risk fee comes from 风险费, and the quantity goes to Number08.
        /// </summary>
        void ImportUnitProjectData_Item_Measure_One(XmlElement elementDWGC, Int32 intParentID, XmlElement itemmainElement) {
            Double? zgj = new Double?(0);
            Double? price = new Double?(0);

            zgj = Utility.ImportElement_Double(itemmainElement, "暂估合价");
            price = Utility.ImportElement_Double(itemmainElement, "综合合价");


            String itemCode = Utility.ImportElement(itemmainElement, "项目编码");
            String itemName = Utility.ImportElement(itemmainElement, "项目名称");

            String projectItem = Utility.ImportElement(itemmainElement, "项目特征");
            projectItem = projectItem.Replace("\n", ("\r" + "\n"));
            projectItem = projectItem.Replace("\r\r", "\r");
            Boolean isTitle = false;
            String sysCode = "";
            Int32? seqNo = new Int32?();
            // For a title, the record values read above are replaced by 名称, 暂估价合计 and 金额.
            if (itemmainElement.Name == "技术措施项目清单表标题") {
                sysCode = itemCode;
                isTitle = true;

                itemName = Utility.ImportElement(itemmainElement, "名称");
                zgj = Utility.ImportElement_Double(itemmainElement, "暂估价合计");
                price = Utility.ImportElement_Double(itemmainElement, "金额");
            }
            else {
                // Same code split as for list items: a 12-character code with an accepted
                // three-character tail becomes a 9-character SysCode plus a numeric SeqCode.
                Int32 resultCode = 3;
                if (itemCode.Length <= resultCode) {
                    sysCode = itemCode;
                    seqNo = new Int32?();
                }
                else {
                    sysCode = itemCode.Substring(0, itemCode.Length - resultCode);
                    String result = itemCode.Substring(itemCode.Length - resultCode, resultCode);
                    if (Is字符串由数字组成(result)) {
                        seqNo = new Int32?(Convert.ToInt32(result));
                    }
                    else {
                        sysCode = itemCode;
                    }
                }
            }

            String itemUnit = Utility.ImportElement(itemmainElement, "计量单位");

            Boolean isEvalItem = false;
            Double? outputQTY = Utility.ImportElement_Double(itemmainElement, "工程数量");
            Double? varZDSJJ = new Double?(0);
            String beizhu = Utility.ImportElement(itemmainElement, "备注");
            Boolean isPriceCeil = false;
            Double? unitPrice = Utility.ImportElement_Double(itemmainElement, "综合单价");


            Double? unitrgf = Utility.ImportElement_Double(itemmainElement, "人工费");
            Double? unitclf = Utility.ImportElement_Double(itemmainElement, "材料费");
            Double? unitjxf = Utility.ImportElement_Double(itemmainElement, "机械费");
            Double? unitglf = Utility.ImportElement_Double(itemmainElement, "管理费");
            Double? unitlr = Utility.ImportElement_Double(itemmainElement, "利润");
            Double? unitrisk = Utility.ImportElement_Double(itemmainElement, "风险费");
            Double? wjzcl = Utility.ImportElement_Double(itemmainElement, "未计价材料费");
            Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            // The element is registered before its sub-items, so the import with parent type 1 can
            // find this row.
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            listValue["ITEMTYPE"] = DbUtility.GetSQLStringForNullable(0); //0技术措施费，1其他措施费
            listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
            listValue["PID"] = DbUtility.GetSQLStringForNullable(intParentID);
            listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            listValue["IsTitle"] = DbUtility.GetSQLStringForNullable(isTitle);

            //特殊字段，清单类型。 处理可计量清单在查询时带出，模拟清单带出，不可计量清单不带出
            listValue["QuantityItemType"] = DbUtility.GetSQLStringForNullable(isTitle ? 100 : 101);
            listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            listValue["SysCode"] = DbUtility.GetSQLStringForNullable(sysCode);
            listValue["SeqCode"] = DbUtility.GetSQLStringForNullable(seqNo);
            listValue["ItemCode"] = DbUtility.GetSQLStringForNullable(itemCode);
            listValue["SysName"] = DbUtility.GetSQLStringForNullable(itemName);
            listValue["ItemName"] = DbUtility.GetSQLStringForNullable(projectItem);
            listValue["Unit"] = DbUtility.GetSQLStringForNullable(itemUnit);
            listValue["NumberExpr"] = DbUtility.GetSQLStringForNullable(outputQTY.ToString());
            listValue["Number08"] = DbUtility.GetSQLStringForNullable(outputQTY);
            listValue["ISEVALITEM"] = DbUtility.GetSQLStringForNullable(isEvalItem);
            listValue["Remark"] = DbUtility.GetSQLStringForNullable(beizhu);
            listValue["IsPriceCeiling"] = DbUtility.GetSQLStringForNullable(isPriceCeil);
            listValue["TopUnitPrice"] = DbUtility.GetSQLStringForNullable(varZDSJJ);

            listValue["UnitPrice"] = DbUtility.GetSQLStringForNullable(unitPrice);
            listValue["UserDefUnitPrice"] = DbUtility.GetSQLStringForNullable(unitPrice);

            listValue["Price"] = DbUtility.GetSQLStringForNullable(price);
            listValue["UnitRGF"] = DbUtility.GetSQLStringForNullable(unitrgf);
            listValue["UnitCLF"] = DbUtility.GetSQLStringForNullable(unitclf);
            listValue["UnitJXF"] = DbUtility.GetSQLStringForNullable(unitjxf);
            listValue["UnitGLF"] = DbUtility.GetSQLStringForNullable(unitglf);
            listValue["UnitLR"] = DbUtility.GetSQLStringForNullable(unitlr);
            listValue["UnitRisk"] = DbUtility.GetSQLStringForNullable(unitrisk);
            listValue["ZGJ"] = DbUtility.GetSQLStringForNullable(zgj);
            listValue["Wjjclf"] = DbUtility.GetSQLStringForNullable(wjzcl);

            String strSql = DbUtility.GetInsertSql("ITEM_MEASURE", listValue);
            m_listSqlite.Add(strSql);
            m_XH++;


            // 子成份
            if (itemmainElement.ChildNodes.Count > 0) {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            }
        }

        void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlElement qdrootElement) {
            Int32 intParentID = 0;
            ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }

        void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, Int32 intParentID) {
            // Only 组织措施项目清单表记录 elements are written. Children of a record that are also records
            // are written under it. IDs come from the technical-measure counter, so both kinds
            // share one ID sequence in ITEM_MEASURE.
            foreach (XmlElement dataElement in qdXmlNodeList) {
                if (dataElement.Name == "组织措施项目清单表记录") {

                    ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, dataElement);
                    m_int技术组织措施临时ID++;
                    if (dataElement.HasChildNodes) {
                        Int32 intCurrentParentNodeID = m_int技术组织措施临时ID - 1;
                        ImportUnitProjectData_Item_Measure_Other(elementDWGC, dataElement.ChildNodes, intCurrentParentNodeID);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one organizational-measure row: ITEMTYPE 1, never a title, QuantityItemType 101.
        /// 序号 fills SysCode and ItemCode; 取费基数 fills CostBase and, as text, NumberExpr; 费率 fills FL
        /// and CostRate; 金额 fills UnitPrice and Price. No sub-items are imported for these rows.
        /// </summary>
        void ImportUnitProjectData_Item_Measure_Other_One(XmlElement elementDWGC, Int32 intParentID, XmlElement itemmainElement) {
            String sysCode = Utility.ImportElement(itemmainElement, "序号");
            String sysName = Utility.ImportElement(itemmainElement, "名称");
            Double? numberExpr = Utility.ImportElement_Double(itemmainElement, "取费基数");
            String beizhu = Utility.ImportElement(itemmainElement, "备注");
            Double? fl = Utility.ImportElement_Double(itemmainElement, "费率");
            Double? price = Utility.ImportElement_Double(itemmainElement, "金额");
            String dataType = Utility.ImportElement(itemmainElement, "数据类型", "");
            Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            listValue["ITEMTYPE"] = DbUtility.GetSQLStringForNullable(1); //0技术措施费，1其他措施费
            listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
            listValue["PID"] = DbUtility.GetSQLStringForNullable(intParentID);
            listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            listValue["IsTitle"] = DbUtility.GetSQLStringForNullable(false);
            //特殊字段，清单类型。 处理可计量清单在查询时带出，模拟清单带出，不可计量清单不带出
            listValue["QuantityItemType"] = DbUtility.GetSQLStringForNullable(101);
            listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            listValue["SysCode"] = DbUtility.GetSQLStringForNullable(sysCode);
            listValue["ItemCode"] = DbUtility.GetSQLStringForNullable(sysCode);
            listValue["SysName"] = DbUtility.GetSQLStringForNullable(sysName);
            listValue["NumberExpr"] = DbUtility.GetSQLStringForNullable(numberExpr.ToString());
            listValue["CostBase"] = DbUtility.GetSQLStringForNullable(numberExpr);
            listValue["FL"] = DbUtility.GetSQLStringForNullable(fl);
            listValue["CostRate"] = DbUtility.GetSQLStringForNullable(fl);
            listValue["Remark"] = DbUtility.GetSQLStringForNullable(beizhu);

            listValue["UnitPrice"] = DbUtility.GetSQLStringForNullable(price);
            listValue["Price"] = DbUtility.GetSQLStringForNullable(price);

            // ZJFS is 1 on every organizational-measure row.
            listValue["ZJFS"] = DbUtility.GetSQLStringForNullable(1);

            String strSql = DbUtility.GetInsertSql("ITEM_MEASURE", listValue);
            m_listSqlite.Add(strSql);

            m_XH++;
        }

        /// <summary>
        /// Imports the other items tree. int暂估价父项ID starts at -1 and is shared by reference across
        /// the whole walk, so once a 暂估价 row has been written, every later visit sees its ID.
        /// </summary>
        void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlElement rootElement) {
            Int32 intParentID = 0;
            Int32 int暂估价父项ID = -1;
            m_XH = 1;

            ImportUnitProjectData_Item_Other(elementDWGC, rootElement.ChildNodes, intParentID, ref int暂估价父项ID);

        }

        /// <summary>
        /// Titles and records are written. Any written element with child nodes has them walked,
        /// with its ID as parent.
        /// </summary>
        void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, Int32 intParentID, ref Int32 int暂估价父项ID) {
            foreach (XmlElement dataElement in qdXmlNodeList) {
                if (dataElement.Name == "其他项目清单表标题" || dataElement.Name == "其他项目清单表记录") {

                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, dataElement, ref int暂估价父项ID, false);
                    m_int其他项目临时ID++;
                    if (dataElement.HasChildNodes) {
                        Int32 intCurrentParentNodeID = m_int其他项目临时ID - 1;
                        ImportUnitProjectData_Item_Other(elementDWGC, dataElement.ChildNodes, intCurrentParentNodeID, ref int暂估价父项ID);
                    }
                }
            }
        }
        /// <summary>
        /// Writes one Item_Other row. The item name picks a fixed node type code for 暂列金额, 暂估价,
        /// 计日工, 总承包服务费 or 索赔与现场签证; any other name gets -1. The element is recorded by ID and by
        /// node type for the later detail tables, and ITEMTYPE stores the type's integer value.
        /// </summary>
        void ImportUnitProjectData_Item_Other_One(XmlElement elementDWGC, Int32 intParentID, XmlElement dataElement, ref Int32 int暂估价父项ID, Boolean b正在导入暂估价 = false) {
            String sysCode = Utility.ImportElement(dataElement, "序号");
            String sysName = Utility.ImportElement(dataElement, "名称");
            String unit = Utility.ImportElement(dataElement, "单位");
            Double? basePrice = new Double?(0);
            Double? price = Utility.ImportElement_Double(dataElement, "金额");
            Double? rate = new Double?(0);
            String remark = Utility.ImportElement(dataElement, "备注");
            String itemKind = Utility.ImportElement(dataElement, "类别");
            Int32 nodeTypeEmun = -1;

            if (sysName == "暂列金额")
                nodeTypeEmun = 1;
            else if (sysName == "暂估价")
                nodeTypeEmun = 2;
            else if (sysName == "计日工")
                nodeTypeEmun = 5;
            else if (sysName == "总承包服务费")
                nodeTypeEmun = 6;
            else if(sysName == "索赔与现场签证")
                nodeTypeEmun = 26;

            var nodeType = (其他项目.NodeType)nodeTypeEmun;
            if (nodeType == 其他项目.NodeType.暂估价) b正在导入暂估价 = true;

            // When no 暂估价 row exists yet and this item's 类别 starts with "2", one of its children
            // is written first through ImportUnitProjectData_Item_Other暂估价. The flag is set for
            // that write, so this branch does not run again inside it. If the written child is
            // named 暂估价, its ID comes back and becomes int暂估价父项ID; otherwise -1 comes back.
            if (int暂估价父项ID < 0) {
                if (!string.IsNullOrEmpty(itemKind) && itemKind.StartsWith("2")) {
                    if (int暂估价父项ID < 0 && !b正在导入暂估价) {
                        int暂估价父项ID = ImportUnitProjectData_Item_Other暂估价(elementDWGC, dataElement.ChildNodes, intParentID);
                    }
                }
            }


            // Items of the 专业工程暂估价, 材料暂估价 or 设备暂估价 types are placed under the 暂估价 row once its ID
            // is known.
            if (int暂估价父项ID > 0 && (nodeType == 其他项目.NodeType.专业工程暂估价 ||
                nodeType == 其他项目.NodeType.材料暂估价 ||
                nodeType == 其他项目.NodeType.设备暂估价)) {
                intParentID = int暂估价父项ID;
            }

            // A 暂估价 item is written only once; a visit after its ID is known returns without a
            // row. For example, with the counter at 1, take a top-level item P whose 类别 starts
            // with "2" and a child record Z named 暂估价 with a matching 类别. Z gets ID 1 with
            // ParentNodeID 0, then P gets ID 2, and Z is skipped when the walk reaches it under P.
            if (int暂估价父项ID > 0 && nodeType == 其他项目.NodeType.暂估价) {
                if (nodeType == 其他项目.NodeType.暂估价) return;
            }

            // A 暂估价 item written before any 暂估价 ID is known takes the ID it is about to receive.
            // That ID is then returned through the reference.
            if (int暂估价父项ID < 0 && nodeType == 其他项目.NodeType.暂估价) {
                int暂估价父项ID = m_int其他项目临时ID;
            }

            Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other");
            m_dic单位工程其他项目新ID字典[dataElement] = m_int其他项目临时ID;

            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC)) {
                m_dic单位工程其他项目类型字典[elementDWGC] = new Dictionary<其他项目.NodeType, XmlElement>();
            }
            m_dic单位工程其他项目类型字典[elementDWGC][nodeType] = dataElement;

            listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int其他项目临时ID);
            listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目临时ID);
            listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
            listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            listValue["ITEMTYPE"] = DbUtility.GetSQLStringForNullable((Int32)nodeType);

            listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            listValue["ItemCode"] = DbUtility.GetSQLStringForNullable(sysCode);
            listValue["ItemName"] = DbUtility.GetSQLStringForNullable(sysName);
            listValue["Unit"] = DbUtility.GetSQLStringForNullable(unit);
            // BasePrice is stored as the text "0" and Rate as 0. Only 金额 fills Price.
            listValue["BasePrice"] = DbUtility.GetSQLStringForNullable(basePrice.ToString());
            listValue["Rate"] = DbUtility.GetSQLStringForNullable(rate);
            listValue["Remark"] = DbUtility.GetSQLStringForNullable(remark);
            listValue["Price"] = DbUtility.GetSQLStringForNullable(price);

            String strSql = DbUtility.GetInsertSql("Item_Other", listValue);
            m_listSqlite.Add(strSql);

            m_XH++;

        }

        /// <summary>
        /// Scans an item's children for the first 其他项目清单表记录 whose 类别 is empty or starts with "2".
        /// It writes that child as a row under intParentID, advances the counter and stops, so at
        /// most one child is written. It returns the 暂估价 ID set during that write, or -1 when no
        /// such child exists or the child is not named 暂估价.
        /// </summary>
        Int32 ImportUnitProjectData_Item_Other暂估价(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, Int32 intParentID) {
            Int32 int暂估价父项ID = -1;
            for (int i = 0; i < qdXmlNodeList.Count; i++) {
                var dataElement = qdXmlNodeList[i] as XmlElement;
                if (dataElement.Name == "其他项目清单表记录") {
                    string itemKind = Utility.ImportElement(dataElement, "类别");
                    if (!string.IsNullOrEmpty(itemKind) && !itemKind.StartsWith("2")) continue;

                    ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, dataElement, ref int暂估价父项ID, true);
                    m_int其他项目临时ID++;
                    break;
                }
            }

            return int暂估价父项ID;
        }

        /// <summary>
        /// Day work rows hang under the Item_Other row recorded for the 计日工 type. If the unit has
        /// no other items, or no such row, the dictionary lookups throw KeyNotFoundException.
        /// </summary>
        void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlElement rootElement) {
            var dicCommonOther = m_dic单位工程其他项目类型字典[elementDWGC];
            var elementDayWork = dicCommonOther[其他项目.NodeType.计日工];
            Int32 intParentID = 0;
            Int32 int其他项目父项ID = m_dic单位工程其他项目新ID字典[elementDayWork];
            ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement.ChildNodes, intParentID, int其他项目父项ID);

        }

        /// <summary>
        /// Titles and records are written with IDs from the detail counter. Children of any written
        /// element are placed under its ID, while QDID stays the 计日工 row for all of them.
        /// </summary>
        void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, Int32 intParentID, Int32 int其他项目父项ID) {
            foreach (XmlElement dataElement in qdXmlNodeList) {
                if (dataElement.Name == "计日工表标题" || dataElement.Name == "计日工表记录") {

                    ImportUnitProjectData_Item_Other_DayWork_One(elementDWGC, intParentID, int其他项目父项ID, dataElement);
                    m_int其他项目明细项临时ID++;
                    if (dataElement.HasChildNodes) {
                        Int32 intCurrentParentNodeID = m_int其他项目明细项临时ID - 1;
                        ImportUnitProjectData_Item_Other_DayWork(elementDWGC, dataElement.ChildNodes, intCurrentParentNodeID, int其他项目父项ID);
                    }
                }
            }
        }
        /// <summary>
        /// Writes one Item_Other_Detail row. UIIndex and Ord take m_XH; ID takes the detail
        /// counter; ParentNodeID and PID take the parent detail ID. 数量 fills GCL, 单价 fills
        /// UnitPrice, 合价 fills Price, and BJ_Percent is 100. CostKind is 0 for titles and 1 for
        /// records.
        /// </summary>
        void ImportUnitProjectData_Item_Other_DayWork_One(XmlElement elementDWGC, Int32 intParentID, Int32 int其他项目父项ID, XmlElement dataElement) {
            String sysCode = Utility.ImportElement(dataElement, "序号");
            String sysName = Utility.ImportElement(dataElement, "名称");
            String unitInTD = Utility.ImportElement(dataElement, "单位");
            Double? quantityTD = Utility.ImportElement_Double(dataElement, "数量");

            Double? price = Utility.ImportElement_Double(dataElement, "单价");
            Double? priceCeil = Utility.ImportElement_Double(dataElement, "合价");

            String beizhu = Utility.ImportElement(dataElement, "备注");
            Boolean isTitle = false;
            if (dataElement.Name == "计日工表标题") {
                isTitle = true;
            }

            Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

            listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
            listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
            listValue["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
            listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            listValue["PID"] = DbUtility.GetSQLStringForNullable(intParentID);

            listValue["Code"] = DbUtility.GetSQLStringForNullable(sysCode);
            listValue["XMMC"] = DbUtility.GetSQLStringForNullable(sysName);
            listValue["XHGG"] = DbUtility.GetSQLStringForNullable("");
            listValue["DW"] = DbUtility.GetSQLStringForNullable(unitInTD);
            listValue["GCNR"] = DbUtility.GetSQLStringForNullable("");
            listValue["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
            listValue["UnitPrice"] = DbUtility.GetSQLStringForNullable(price);
            listValue["GCL"] = DbUtility.GetSQLStringForNullable(quantityTD);
            listValue["Price"] = DbUtility.GetSQLStringForNullable(priceCeil);
            if (isTitle) {
                listValue["CostKind"] = DbUtility.GetSQLStringForNullable(0);
            }
            else {
                listValue["CostKind"] = DbUtility.GetSQLStringForNullable(1);
            }
            listValue["Remark"] = DbUtility.GetSQLStringForNullable(beizhu);

            String strSql = DbUtility.GetInsertSql("Item_Other_Detail", listValue);
            m_listSqlite.Add(strSql);

            m_XH++;

        }

        /// <summary>
        /// Finds the Item_Other row for the given type and routes the table to its writer. A unit
        /// without other items throws. A missing type is tolerated only when the table is empty.
        /// Only 暂列金额 and 总承包服务费 have writers here; other types write nothing.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail(XmlElement elementDWGC, XmlElement rootElement, 其他项目.NodeType ntType) {
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC)) {
                throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
            }
            var dicCommonOther = m_dic单位工程其他项目类型字典[elementDWGC];

            if (!dicCommonOther.ContainsKey(ntType)) {
                if (rootElement.ChildNodes.Count > 0) throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
                return;
            }
            var elementCommonOther = dicCommonOther[ntType];

            Int32 int其他项目父项ID = m_dic单位工程其他项目新ID字典[elementCommonOther];

            if (ntType == 其他项目.NodeType.暂列金额) {
                ImportUnitProjectData_Item_Other_Detail_暂列金额(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.总承包服务费) {
                ImportUnitProjectData_Item_Other_Detail_总承包服务费(elementDWGC, rootElement, int其他项目父项ID);
            }
        }

        /// <summary>
        /// Each child becomes a flat detail row (ParentNodeID 0) under the 暂列金额 row. GCL is fixed
        /// at 1, the 金额计算式 text goes to BasePrice, 金额 goes to Price, and IsFLZJ is false.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_暂列金额(XmlElement elementDWGC, XmlElement rootElement, Int32 int其他项目父项ID) {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++) {
                var dataElement = (XmlElement)rootElement.ChildNodes[i];
                String sysCode = Utility.ImportElement(dataElement, "序号");
                String sysName = Utility.ImportElement(dataElement, "名称");
                String unit = Utility.ImportElement(dataElement, "计量单位");
                String beizhu = Utility.ImportElement(dataElement, "备注");
                Double? price = Utility.ImportElement_Double(dataElement, "金额");
                String varFeeNote = Utility.ImportElement(dataElement, "金额计算式");

                Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

                listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
                listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
                listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
                listValue["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
                listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);

                listValue["Code"] = DbUtility.GetSQLStringForNullable(sysCode);
                listValue["XMMC"] = DbUtility.GetSQLStringForNullable(sysName);
                listValue["DW"] = DbUtility.GetSQLStringForNullable(unit);
                listValue["GCNR"] = DbUtility.GetSQLStringForNullable("");
                listValue["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
                listValue["GCL"] = DbUtility.GetSQLStringForNullable(1);
                listValue["BasePrice"] = DbUtility.GetSQLStringForNullable(varFeeNote);
                listValue["Price"] = DbUtility.GetSQLStringForNullable(price);
                listValue["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
                listValue["Remark"] = DbUtility.GetSQLStringForNullable(beizhu);

                String strSql = DbUtility.GetInsertSql("Item_Other_Detail", listValue);
                m_listSqlite.Add(strSql);

                m_int其他项目明细项临时ID++;
                m_XH++;
            }
        }
        /// <summary>
        /// Writes each child as a flat material provisional price row. 暂估数量 fills GCL, 暂估单价 fills
        /// UnitPrice and 暂估合价 fills Price; BasePrice is 0 and CostKind is 2.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_材料暂估价(XmlElement elementDWGC, XmlElement rootElement, Int32 int其他项目父项ID) {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++) {
                var dataElement = (XmlElement)rootElement.ChildNodes[i];

                String varMATCODE = Utility.ImportElement(dataElement, "暂估材料编码");
                String varMATNAME = Utility.ImportElement(dataElement, "材料名称");
                String varTYPESPECS = Utility.ImportElement(dataElement, "规格型号");
                String varDW = Utility.ImportElement(dataElement, "计量单位");
                String varBeiZhu = Utility.ImportElement(dataElement, "备注");
                Double? varNumber = Utility.ImportElement_Double(dataElement, "暂估数量");
                Double? varOutputPrice = Utility.ImportElement_Double(dataElement, "暂估单价");
                Double? varBasePrice = new Double?(0);
                Double? varPrice = Utility.ImportElement_Double(dataElement, "暂估合价");
                Int32 varCostKind = 2;

                Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

                listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
                listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
                listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
                listValue["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
                listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);

                listValue["Code"] = DbUtility.GetSQLStringForNullable(varMATCODE);
                listValue["XMMC"] = DbUtility.GetSQLStringForNullable(varMATNAME);
                listValue["XHGG"] = DbUtility.GetSQLStringForNullable(varTYPESPECS);
                listValue["DW"] = DbUtility.GetSQLStringForNullable(varDW);
                listValue["GCNR"] = DbUtility.GetSQLStringForNullable("");
                listValue["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
                listValue["UnitPrice"] = DbUtility.GetSQLStringForNullable(varOutputPrice);
                listValue["GCL"] = DbUtility.GetSQLStringForNullable(varNumber);
                listValue["BasePrice"] = DbUtility.GetSQLStringForNullable(varBasePrice);
                listValue["Price"] = DbUtility.GetSQLStringForNullable(varPrice);
                listValue["CostKind"] = DbUtility.GetSQLStringForNullable(varCostKind);
                listValue["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
                listValue["Remark"] = DbUtility.GetSQLStringForNullable(varBeiZhu);

                String strSql = DbUtility.GetInsertSql("Item_Other_Detail", listValue);
                m_listSqlite.Add(strSql);
                m_int其他项目明细项临时ID++;
                m_XH++;

            }
        }

        /// <summary>
        /// Works like the material writer, but reads English element names (Code, Name, Spec,
        /// Quantity, ProvisionalPrice, Total). BasePrice and the nullable CostKind are taken from
        /// the element as read.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_设备暂估价(XmlElement elementDWGC, XmlElement rootElement, Int32 int其他项目父项ID) {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++) {
                var dataElement = (XmlElement)rootElement.ChildNodes[i];

                String varMATCODE = Utility.ImportElement(dataElement, "Code");
                String varMATNAME = Utility.ImportElement(dataElement, "Name");
                String varTYPESPECS = Utility.ImportElement(dataElement, "Spec");
                String varDW = Utility.ImportElement(dataElement, "Unit");
                String varBeiZhu = Utility.ImportElement(dataElement, "Remark");
                Double? varNumber = Utility.ImportElement_Double(dataElement, "Quantity");
                Double? varOutputPrice = Utility.ImportElement_Double(dataElement, "ProvisionalPrice");
                Double? varBasePrice = Utility.ImportElement_Double(dataElement, "BasePrice");
                Double? varPrice = Utility.ImportElement_Double(dataElement, "Total");
                Int32? varCostKind = Utility.ImportElementInt(dataElement, "CostKind");

                Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

                listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
                listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
                listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
                listValue["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
                listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);

                listValue["Code"] = DbUtility.GetSQLStringForNullable(varMATCODE);
                listValue["XMMC"] = DbUtility.GetSQLStringForNullable(varMATNAME);
                listValue["XHGG"] = DbUtility.GetSQLStringForNullable(varTYPESPECS);
                listValue["DW"] = DbUtility.GetSQLStringForNullable(varDW);
                listValue["GCNR"] = DbUtility.GetSQLStringForNullable("");
                listValue["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
                listValue["UnitPrice"] = DbUtility.GetSQLStringForNullable(varOutputPrice);
                listValue["GCL"] = DbUtility.GetSQLStringForNullable(varNumber);
                listValue["BasePrice"] = DbUtility.GetSQLStringForNullable(varBasePrice);
                listValue["Price"] = DbUtility.GetSQLStringForNullable(varPrice);
                listValue["CostKind"] = DbUtility.GetSQLStringForNullable(varCostKind);
                listValue["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
                listValue["Remark"] = DbUtility.GetSQLStringForNullable(varBeiZhu);

                String strSql = DbUtility.GetInsertSql("Item_Other_Detail", listValue);
                m_listSqlite.Add(strSql);
                m_int其他项目明细项临时ID++;
                m_XH++;

            }
        }

        /// <summary>
        /// Each child becomes a flat row with GCL 1, and both BasePrice and Price are taken from
        /// 金额. 专业工程名称 fills XMMC and 工程内容 fills GCNR.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(XmlElement elementDWGC, XmlElement rootElement, Int32 int其他项目父项ID) {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++) {
                var dataElement = (XmlElement)rootElement.ChildNodes[i];
                String sysCode = Utility.ImportElement(dataElement, "序号");
                String sysName = Utility.ImportElement(dataElement, "专业工程名称");
                String 工程内容 = Utility.ImportElement(dataElement, "工程内容");
                String beizhu = Utility.ImportElement(dataElement, "备注");
                Double? price = Utility.ImportElement_Double(dataElement, "金额");
                Double? basePrice = Utility.ImportElement_Double(dataElement, "金额");

                Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

                listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
                listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
                listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
                listValue["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
                listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);

                listValue["Code"] = DbUtility.GetSQLStringForNullable(sysCode);
                listValue["XMMC"] = DbUtility.GetSQLStringForNullable(sysName);
                listValue["XHGG"] = DbUtility.GetSQLStringForNullable("");
                listValue["DW"] = DbUtility.GetSQLStringForNullable("");
                listValue["GCNR"] = DbUtility.GetSQLStringForNullable(工程内容);
                listValue["BJ_Percent"] = DbUtility.GetSQLStringForNullable(100);
                listValue["GCL"] = DbUtility.GetSQLStringForNullable(1);
                listValue["BasePrice"] = DbUtility.GetSQLStringForNullable(basePrice);
                listValue["Price"] = DbUtility.GetSQLStringForNullable(price);
                listValue["IsFLZJ"] = DbUtility.GetSQLStringForNullable(false);
                listValue["Remark"] = DbUtility.GetSQLStringForNullable(beizhu);

                String strSql = DbUtility.GetInsertSql("Item_Other_Detail", listValue);
                m_listSqlite.Add(strSql);
                m_int其他项目明细项临时ID++;
                m_XH++;

            }
        }
        /// <summary>
        /// Each child of the table is written as a top-level row by the title writer. Nested rows
        /// are not walked here.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_总承包服务费(XmlElement elementDWGC, XmlElement rootElement, Int32 int其他项目父项ID) {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++) {
                var dataElement = (XmlElement)rootElement.ChildNodes[i];
                ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Node_One(elementDWGC, dataElement, int其他项目父项ID);
            }
        }

        /// <summary>
        /// Writes a general contracting service row with ParentNodeID and PID 0 and IsFLZJ true.
        /// 项目价值 fills BasePrice, 费率 fills BJ_Percent and 金额 fills Price. These reads pass defaults,
        /// so missing values become 0 or an empty string, not null.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_总承包服务费_标题Node_One(XmlElement elementDWGC, XmlElement itemdataElement, Int32 int其他项目父项ID) {
            String varCode = Utility.ImportElement(itemdataElement, "序号", "");
            String varName = Utility.ImportElement(itemdataElement, "名称", "");
            String varGCNR = Utility.ImportElement(itemdataElement, "服务内容", "");
            Boolean varIsFLZJ = true;
            String varRemark = Utility.ImportElement(itemdataElement, "备注", "");
            Double varBasePrice = Utility.ImportElement(itemdataElement, "项目价值", 0.0);
            Double varBjPercent = Utility.ImportElement(itemdataElement, "费率", 0.0);
            Double varPrice = Utility.ImportElement(itemdataElement, "金额", 0.0);

            Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

            listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
            listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
            listValue["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
            listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
            listValue["PID"] = DbUtility.GetSQLStringForNullable(0);

            listValue["Code"] = DbUtility.GetSQLStringForNullable(varCode);
            listValue["XMMC"] = DbUtility.GetSQLStringForNullable(varName);
            listValue["XHGG"] = DbUtility.GetSQLStringForNullable("");
            listValue["DW"] = DbUtility.GetSQLStringForNullable("");
            listValue["GCNR"] = DbUtility.GetSQLStringForNullable(varGCNR);
            listValue["BJ_Percent"] = DbUtility.GetSQLStringForNullable(varBjPercent);
            listValue["GCL"] = DbUtility.GetSQLStringForNullable(1);
            listValue["BasePrice"] = DbUtility.GetSQLStringForNullable(varBasePrice);
            listValue["Price"] = DbUtility.GetSQLStringForNullable(varPrice);
            listValue["IsFLZJ"] = DbUtility.GetSQLStringForNullable(varIsFLZJ);
            listValue["Remark"] = DbUtility.GetSQLStringForNullable(varRemark);

            String strSql = DbUtility.GetInsertSql("Item_Other_Detail", listValue);
            m_listSqlite.Add(strSql);
            m_int其他项目明细项临时ID++;
            m_XH++;
        }

        /// <summary>
        /// Writes a nested service row under int明细PID. Unlike the title writer, it puts 计算基础 in
        /// BasePrice and 项目价值 in XMJZ, and its values stay nullable.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(XmlElement elementDWGC, XmlElement itemdataChildElement, Int32 int其他项目父项ID, Int32 int明细PID) {
            XmlElement dataElement = itemdataChildElement;
            var varCode = Utility.ImportElement(dataElement, "序号");
            var varName = Utility.ImportElement(dataElement, "项目名称");
            var varGCNR = Utility.ImportElement(dataElement, "服务内容");
            var varIsFLZJ = true;
            var varRemark = Utility.ImportElement(dataElement, "备注");
            var varBasePrice = Utility.ImportElement_Double(dataElement, "计算基础");
            var varBjPercent = Utility.ImportElement_Double(dataElement, "费率");
            var varBasePrice2 = Utility.ImportElement_Double(dataElement, "项目价值");
            var varPrice = Utility.ImportElement_Double(dataElement, "金额");

            Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");

            listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_XH);
            listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
            listValue["QDID"] = DbUtility.GetSQLStringForNullable(int其他项目父项ID);
            listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(int明细PID);
            listValue["PID"] = DbUtility.GetSQLStringForNullable(int明细PID);

            listValue["Code"] = DbUtility.GetSQLStringForNullable(varCode);
            listValue["XMMC"] = DbUtility.GetSQLStringForNullable(varName);
            listValue["XHGG"] = DbUtility.GetSQLStringForNullable("");
            listValue["DW"] = DbUtility.GetSQLStringForNullable("");
            listValue["GCNR"] = DbUtility.GetSQLStringForNullable(varGCNR);
            listValue["BJ_Percent"] = DbUtility.GetSQLStringForNullable(varBjPercent);
            listValue["GCL"] = DbUtility.GetSQLStringForNullable(1);
            listValue["BasePrice"] = DbUtility.GetSQLStringForNullable(varBasePrice);
            listValue["XMJZ"] = DbUtility.GetSQLStringForNullable(varBasePrice2);
            listValue["Price"] = DbUtility.GetSQLStringForNullable(varPrice);
            listValue["IsFLZJ"] = DbUtility.GetSQLStringForNullable(varIsFLZJ);
            listValue["Remark"] = DbUtility.GetSQLStringForNullable(varRemark);

            String strSql = DbUtility.GetInsertSql("Item_Other_Detail", listValue);
            m_listSqlite.Add(strSql);
            m_int其他项目明细项临时ID++;
            m_XH++;
        }


        /// <summary>
        /// Imports the fee summary of one unit. It writes one 计价程序组_汇总 group row, then a ProjPrice
        /// row for every element in the tree, then an UPDATE of the unit's Sum_QTFY. The sequence
        /// number and the other-fee total are shared by reference across the whole walk.
        /// </summary>
        void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlElement qdrootElement) {
            Int32 intParentID = 0;
            Int32 nOrder = 1;
            Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");

            listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
            listValue["ProjectID"] = DbUtility.GetSQLStringForNullable(1);
            listValue["Name"] = DbUtility.GetSQLStringForNullable("");

            String strSql = DbUtility.GetInsertSql("计价程序组_汇总", listValue);
            m_listSqlite.Add(strSql);

            // The group counter is advanced after its INSERT, so the group just written is the
            // counter minus one. Every detail row takes that value as GroupID.
            m_int计价程序分组表临时ID++;
            Int32 int计价程序分组表临时ID = m_int计价程序分组表临时ID - 1;

            Double d计入总报价其它费用 = 0;

            is措施项目费是其他措施项目费 = false;
            is列出安全文件施工费 = false;

            ImportProjectData_Item_Summary(elementDWGC, qdrootElement.ChildNodes, int计价程序分组表临时ID, intParentID, ref nOrder, ref d计入总报价其它费用);


            Dictionary<String, String> listValue_Project = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<String, String> listKey_Project = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // Sum_QTFY receives the value left in d计入总报价其它费用 after the walk. The row writer passes
            // it on by reference without adding to it.
            String fieldName = "Sum_QTFY";
            listValue_Project[fieldName] = DbUtility.GetSQLStringForNullable(d计入总报价其它费用);
            listKey_Project["ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);

            strSql = DbUtility.GetUpdateSql("BIDUNITPROJ", listValue_Project, listKey_Project);
            m_listSqlite.Add(strSql);
        }

        /// <summary>
        /// Every element is written; there is no name filter. XH runs depth-first across levels,
        /// while each nested element takes its parent's ID. For example, an element A holding B and
        /// C, followed by D, gives XH 1, 2, 3 and 4 to A, B, C and D, with B and C under A's ID.
        /// </summary>
        void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, Int32 int计价程序分组, Int32 intParentID, ref Int32 n序号, ref Double d计入总报价的其它费用) {
            foreach (XmlElement dataElement in qdXmlNodeList) {
                ImportProjectData_Item_Summary_One(elementDWGC, dataElement, int计价程序分组, intParentID, ref n序号, ref d计入总报价的其它费用);
                n序号++;
                m_int计价程序明细表临时ID++;
                if (dataElement.HasChildNodes) {
                    Int32 intCurrentParentNodeID = m_int计价程序明细表临时ID - 1;
                    ImportProjectData_Item_Summary(elementDWGC, dataElement.ChildNodes, int计价程序分组, intCurrentParentNodeID, ref n序号, ref d计入总报价的其它费用);
                }
            }
        }

        /// <summary>
        /// Writes one ProjPrice row. 费用类别 fills both FYDH and CostKind, 费用计算式 fills both JSJC and
        /// JSJC_SM, and 金额 fills FYSZ.
        /// </summary>
        void ImportProjectData_Item_Summary_One(XmlElement elementDWGC, XmlElement itemElement, Int32 int计价程序分组, Int32 intParentID, ref Int32 n序号, ref Double d计入总报价的其它费用) {
            String varBH = Utility.ImportElement(itemElement, "序号");
            String varFYMC = Utility.ImportElement(itemElement, "费用名称");
            Double? varFL = Utility.ImportElement_Double(itemElement, "费率");
            Int32 varFREECLASSID = Utility.ImportElement(itemElement, "费用类别", 0);
            Int32 varFYDH = varFREECLASSID;
            Double? varFYSZ = Utility.ImportElement_Double(itemElement, "金额");
            String varFYSM = Utility.ImportElement(itemElement, "备注");
            String varJSJC = Utility.ImportElement(itemElement, "费用计算式");

            Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");

            listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            listValue["GroupID"] = DbUtility.GetSQLStringForNullable(int计价程序分组);

            listValue["XH"] = DbUtility.GetSQLStringForNullable(n序号);
            listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
            listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(intParentID);
            listValue["BH"] = DbUtility.GetSQLStringForNullable(varBH);
            listValue["FYMC"] = DbUtility.GetSQLStringForNullable(varFYMC);
            listValue["FYDH"] = DbUtility.GetSQLStringForNullable(varFYDH);

            listValue["FL"] = DbUtility.GetSQLStringForNullable(varFL);
            listValue["FYSZ"] = DbUtility.GetSQLStringForNullable(varFYSZ);
            listValue["CostKind"] = DbUtility.GetSQLStringForNullable(varFREECLASSID);
            listValue["JSJC"] = DbUtility.GetSQLStringForNullable(varJSJC);
            listValue["JSJC_SM"] = DbUtility.GetSQLStringForNullable(varJSJC);

            listValue["FYSM"] = DbUtility.GetSQLStringForNullable(varFYSM);

            String strSql = DbUtility.GetInsertSql("ProjPrice", listValue);
            m_listSqlite.Add(strSql);


            // 更新合价
            Dictionary<String, String> listValue_Unit = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<String, String> listKey_Unit = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // When the fee name maps to a BIDUNITPROJ total column, that column of this unit's row
            // is set to the same amount. For example, a row named 规费 with 金额 1200 sets GF to 1200.
            // Other names update nothing.
            String strUpdateValue = Get更新合价段(varFYMC);
            if (!String.IsNullOrEmpty(strUpdateValue)) {
                listValue_Unit[strUpdateValue] = DbUtility.GetSQLStringForNullable(varFYSZ);
                listKey_Unit["ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
                strSql = DbUtility.GetUpdateSql("BIDUNITPROJ", listValue_Unit, listKey_Unit);
                m_listSqlite.Add(strSql);
            }

        }

        /// <summary>
        /// Maps a fee name to the BIDUNITPROJ column it totals. The match is exact and
        /// case-sensitive: 措施项目费 matches, but 措施项目 returns an empty string, as does any other
        /// unlisted name.
        /// </summary>
        public String Get更新合价段(String str费用名称) {
            switch (str费用名称) {
                case "分部分项工程费":
                    return "Sum_QDF";
                case "措施项目费":
                    return "Sum_CSF";
                case "其他项目费":
                    return "QTXMF";
                case "规费":
                    return "GF";
                case "增值税":
                    return "SJ";
                default:
                    break;
            }
            return "";
        }
        /// <summary>
        /// Writes only children named 承包人主要材料造价信息差额调整法; other children are skipped.
        /// </summary>
        void ImportUnitProjectData_MainMaterial(XmlElement elementDWGC, XmlElement qdrootElement) {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++) {
                var itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemdataElement.Name != "承包人主要材料造价信息差额调整法") {
                    continue;
                }

                ImportProjectData_MainMaterial_One(elementDWGC, itemdataElement);
            }
        }

        /// <summary>
        /// Writes one MAINMATERIAL row. 基准单价 fills UNITPRICE and 投标单价 fills UNITPRICE2. Price and
        /// PRICE2 are each unit price times 数量, rounded to 4 places through Utility.DoubleRound;
        /// for example, 25.5 times 3 gives 76.5. Under C# lifted operators, the product is null
        /// when either value is null. 风险系数 goes to FXXS and 确认单价 to FBDJ.
        /// </summary>
        void ImportProjectData_MainMaterial_One(XmlElement elementDWGC, XmlElement itemdataElement) {

            String varMATCODE = Utility.ImportElement(itemdataElement, "材料编码");
            String varMATNAME = Utility.ImportElement(itemdataElement, "名称");
            String varTYPESPECS = Utility.ImportElement(itemdataElement, "规格型号");
            String varUNIT = Utility.ImportElement(itemdataElement, "单位");

            Int32 varCostKind = Utility.ImportElement(itemdataElement, "CostKind", 1);

            Double? varUNITPRICE = Utility.ImportElement_Double(itemdataElement, "基准单价");
            Double? varOUTUNITPRICE = Utility.ImportElement_Double(itemdataElement, "投标单价");

            String varRemark = Utility.ImportElement(itemdataElement, "备注");
            Double? varNUMBER = Utility.ImportElement_Double(itemdataElement, "数量");
            String varBrand = Utility.ImportElement(itemdataElement, "Brand");

            Boolean varIsPriceCeiling =false;
            String varMaxPrice = "";
            Double? varFXXS = Utility.ImportElement_Double(itemdataElement, "风险系数");
            Double? varQRDJ = Utility.ImportElement_Double(itemdataElement, "确认单价");
            String varQUOMATCODE = "";
            Boolean varIsZGCL =false;
            Double? varZGCL = new Double?(0);
            String varPriceFrom = "";

           
            Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("MAINMATERIAL");

            listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int主材材料临时ID);
            listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int主材材料临时ID);
            listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
            listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);

            listValue["MATCODE"] = DbUtility.GetSQLStringForNullable(varMATCODE);
            listValue["MATNAME"] = DbUtility.GetSQLStringForNullable(varMATNAME);
            listValue["TYPESPECS"] = DbUtility.GetSQLStringForNullable(varTYPESPECS);
            listValue["UNIT"] = DbUtility.GetSQLStringForNullable(varUNIT);
            listValue["UNITPRICE"] = DbUtility.GetSQLStringForNullable(varUNITPRICE);
            listValue["UNITPRICE2"] = DbUtility.GetSQLStringForNullable(varOUTUNITPRICE);
            listValue["NUMBER"] = DbUtility.GetSQLStringForNullable(varNUMBER); //消耗量

            listValue["IsPriceCeiling"] = DbUtility.GetSQLStringForNullable(varIsPriceCeiling);//是否暂定价
            

            listValue["Price"] = DbUtility.GetSQLStringForNullable(Utility.DoubleRound(varUNITPRICE * varNUMBER, 4));
            listValue["PRICE2"] = DbUtility.GetSQLStringForNullable(Utility.DoubleRound(varOUTUNITPRICE * varNUMBER, 4));
            listValue["QUOMATCODE"] = DbUtility.GetSQLStringForNullable(varQUOMATCODE);

            listValue["Brand"] = DbUtility.GetSQLStringForNullable(varBrand);
            listValue["PLACE"] = DbUtility.GetSQLStringForNullable(varMaxPrice);

            listValue["交货方式"] = DbUtility.GetSQLStringForNullable("");
            listValue["送达地点"] = DbUtility.GetSQLStringForNullable("");
            listValue["质量档次"] = DbUtility.GetSQLStringForNullable("");

            listValue["FXXS"] = DbUtility.GetSQLStringForNullable(varFXXS);
            listValue["FBDJ"] = DbUtility.GetSQLStringForNullable(varQRDJ);
            listValue["PriceSource"] = DbUtility.GetSQLStringForNullable(varPriceFrom);
            

            listValue["Remark"] = DbUtility.GetSQLStringForNullable(varRemark);


            String strSql = DbUtility.GetInsertSql("MAINMATERIAL", listValue);
            m_listSqlite.Add(strSql);
            m_int主材材料临时ID++;
            m_XH++;
        }

        /// <summary>
        /// Writes only children named 承包人主要材料指数信息差额调整法.
        /// </summary>
        void ImportUnitProjectData_承包人提供材料_价格指数差额(XmlElement elementDWGC, XmlElement qdrootElement) {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++) {
                var itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemdataElement.Name != "承包人主要材料指数信息差额调整法") {
                    continue;
                }
                ImportUnitProjectData_承包人提供材料_价格指数差额_One(elementDWGC, itemdataElement);
            }
        }
        /// <summary>
        /// Copies code, name, specification, unit, 定值权重, 变值权重, both price indexes, quantity and
        /// remark straight into the table 承包人提供材料（价格指数差额）. Nothing is computed, and the ID counter
        /// is shared with MAINMATERIAL.
        /// </summary>
        void ImportUnitProjectData_承包人提供材料_价格指数差额_One(XmlElement elementDWGC, XmlElement itemdataElement) {
            String 材料编码 = Utility.ImportElement(itemdataElement, "材料编码");
            String varMATNAME = Utility.ImportElement(itemdataElement, "名称");
            String varTYPESPECS = Utility.ImportElement(itemdataElement, "规格型号");
            String varUNIT = Utility.ImportElement(itemdataElement, "单位");

            Double? 定值权重 = Utility.ImportElement_Double(itemdataElement, "定值权重"); ;
            Double? 变值权重 = Utility.ImportElement_Double(itemdataElement, "变值权重");
            Double? 基本价格指数 = Utility.ImportElement_Double(itemdataElement, "基本价格指数");
            Double? 现行价格指数 = Utility.ImportElement_Double(itemdataElement, "现行价格指数");
            String varRemark = Utility.ImportElement(itemdataElement, "备注");
            Double? varNUMBER = Utility.ImportElement_Double(itemdataElement, "数量");
      

            Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("承包人提供材料（价格指数差额）");

            listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int主材材料临时ID);
            listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int主材材料临时ID);
            listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
            listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);

            listValue["编码"] = DbUtility.GetSQLStringForNullable(材料编码);
            listValue["名称"] = DbUtility.GetSQLStringForNullable(varMATNAME);
            listValue["型号规格"] = DbUtility.GetSQLStringForNullable(varTYPESPECS);
            listValue["单位"] = DbUtility.GetSQLStringForNullable(varUNIT);
            listValue["变值权重B"] = DbUtility.GetSQLStringForNullable(变值权重);
            listValue["基本价格指数"] = DbUtility.GetSQLStringForNullable(基本价格指数);
            listValue["现行价格指数"] = DbUtility.GetSQLStringForNullable(现行价格指数);            
            listValue["定值权重"] = DbUtility.GetSQLStringForNullable(定值权重);
            listValue["数量"] = DbUtility.GetSQLStringForNullable(varNUMBER); //消耗量
            listValue["备注"] = DbUtility.GetSQLStringForNullable(varRemark);
            String strSql = DbUtility.GetInsertSql("承包人提供材料（价格指数差额）", listValue);

            m_listSqlite.Add(strSql);
            m_int主材材料临时ID++;
            m_XH++;
        }

        /// <summary>
        /// Every child is written as an Item_JGCL row; there is no name filter.
        /// </summary>
        void ImportUnitProjectData_JGCL(XmlElement elementDWGC, XmlElement qdrootElement) {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++) {
                var itemdataElement = (XmlElement)qdrootElement.ChildNodes[i];

                ImportProjectData_JGCL_One(elementDWGC, itemdataElement );
            }
        }

        /// <summary>
        /// Writes one Item_JGCL row. 甲供数量 fills NUMBER, and 合价 fills Price as given, not recomputed
        /// from the unit price. 品牌, 产地, 交货方式, 送达地点, 质量等级 and 甲供材料分类 fill Plant, PLACE, JHFS, SDDD,
        /// ZLDJ and JGCLTFL.
        /// </summary>
        void ImportProjectData_JGCL_One(XmlElement elementDWGC, XmlElement itemdataElement) {

            String varMATCODE = Utility.ImportElement(itemdataElement, "材料号");
            String varMATNAME = Utility.ImportElement(itemdataElement, "名称");
            String varTYPESPECS = Utility.ImportElement(itemdataElement, "规格型号");
            String varUNIT = Utility.ImportElement(itemdataElement, "单位");
            Double? varUNITPRICE = Utility.ImportElement_Double(itemdataElement, "单价");

            Double? varPRICE = Utility.ImportElement_Double(itemdataElement, "合价");

            String varRemark = Utility.ImportElement(itemdataElement, "备注");
            Double? varNUMBER = Utility.ImportElement_Double(itemdataElement, "甲供数量");
            String varPlant = Utility.ImportElement(itemdataElement, "品牌");
            String varPLACE = Utility.ImportElement(itemdataElement, "产地");
            String varJHFS = Utility.ImportElement(itemdataElement, "交货方式");
            String varSDDD = Utility.ImportElement(itemdataElement, "送达地点");
            String 甲供材料分类 = Utility.ImportElement(itemdataElement, "甲供材料分类", "");
            String varZLDJ = Utility.ImportElement(itemdataElement, "质量等级", "");


            Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_JGCL");
            
            listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
            listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);          
            listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);

            listValue["MATCODE"] = DbUtility.GetSQLStringForNullable(varMATCODE);
            listValue["MATNAME"] = DbUtility.GetSQLStringForNullable(varMATNAME);
            listValue["TYPESPECS"] = DbUtility.GetSQLStringForNullable(varTYPESPECS);
            listValue["UNIT"] = DbUtility.GetSQLStringForNullable(varUNIT);
            listValue["UNITPRICE"] = DbUtility.GetSQLStringForNullable(varUNITPRICE);
            listValue["NUMBER"] = DbUtility.GetSQLStringForNullable(varNUMBER); //消耗量

            listValue["Price"] = DbUtility.GetSQLStringForNullable(varPRICE);            

            listValue["Plant"] = DbUtility.GetSQLStringForNullable(varPlant);
            listValue["PLACE"] = DbUtility.GetSQLStringForNullable(varPLACE);
            listValue["JHFS"] = DbUtility.GetSQLStringForNullable(varJHFS);
            listValue["SDDD"] = DbUtility.GetSQLStringForNullable(varSDDD);
           
            listValue["ZLDJ"] = DbUtility.GetSQLStringForNullable(varZLDJ);
            listValue["GYSJ"] = DbUtility.GetSQLStringForNullable("");
            listValue["JGCLTFL"] = DbUtility.GetSQLStringForNullable(甲供材料分类);

            listValue["Remark"] = DbUtility.GetSQLStringForNullable(varRemark);

            String strSql = DbUtility.GetInsertSql("Item_JGCL", listValue);
            m_listSqlite.Add(strSql);
            m_int发包人供应材料临时ID++;
            m_XH++;
        }

        /// <summary>
        /// For each 人材机汇总表记录, builds a Resource, adds it to resourceMap under its ID and queues its
        /// RCJHZ row. Dictionary.Add throws ArgumentException on a repeated key, so resource IDs
        /// must be unique within the table.
        /// </summary>
        void ImportUnitProjectData_RCJHZ(XmlElement elementDWGC, XmlElement qdrootElement) {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++) {
                XmlElement resourceElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (resourceElement.Name == "人材机汇总表记录") {
                    Resource rm = new Resource(resourceElement);
                    resourceMap.Add(rm.ID, rm);
                    ImportUnitProjectData_RCJHZ_One(elementDWGC, resourceElement, i + 1);
                }
            }
        }

        /// <summary>
        /// Writes one RCJHZ row. 实际价 fills UNITPRICE, 消耗量 fills NUMBER and 主要材料 fills isZYCL.
        /// Provider is 1 when 甲供材料 is true and 0 otherwise.
        /// </summary>
        void ImportUnitProjectData_RCJHZ_One(XmlElement elementDWGC, XmlElement resourceElement, Int32 nXH) {
            String MATCODE = Utility.ImportElement(resourceElement, "编码");
            String MATNAME = Utility.ImportElement(resourceElement, "名称");
            String varDW = Utility.ImportElement(resourceElement, "单位");
            String varGG = Utility.ImportElement(resourceElement, "规格型号");
            Double? varNumber = Utility.ImportElement_Double(resourceElement, "消耗量");
            Double? varPrice = Utility.ImportElement_Double(resourceElement, "实际价");
            Boolean varIsZYCL = Utility.ImportElement(resourceElement, "主要材料", false);
            Boolean varIsJGCL = Utility.ImportElement(resourceElement, "甲供材料", false);
            String varRemark = Utility.ImportElement(resourceElement, "备注");


            var int人材机IID = Utility.ImportElement(resourceElement, "人材机ID", 0);
            // The category code is remapped before it is stored: 4 and 5 swap, 7 becomes 6, and
            // all other codes pass through unchanged. A missing 人材机类别 reads as 6. For example, 4
            // is stored as 5 and 7 as 6.
            Int32? varRCJLB = new Int32?(Utility.ImportElement(resourceElement, "人材机类别", 6));
            switch (varRCJLB) {
                case 4:
                    varRCJLB = 5;
                    break;
                case 5:
                    varRCJLB = 4;
                    break;
                case 7:
                    varRCJLB = 6;
                    break;
            }
            QuantityItemType quantityItemType =(QuantityItemType)varRCJLB.Value;
         


            Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ");
            // Both maps are filled before the INSERT: the element maps to its new ID for the mix
            // parent lookup, and the file's 人材机ID maps to the new ID per unit for the mix
            // component lookup.
            m_dic人材机汇总表新ID[resourceElement] = m_int人材机汇总表临时IID;
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC)) {
                m_dic单位工程人材机汇总表新旧ID字典[elementDWGC] = new Dictionary<int, int>();
            }
            m_dic单位工程人材机汇总表新旧ID字典[elementDWGC][int人材机IID] = m_int人材机汇总表临时IID;

            listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_XH);
            listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
            listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);
            listValue["MATCODE"] = DbUtility.GetSQLStringForNullable(MATCODE);
            listValue["MATNAME"] = DbUtility.GetSQLStringForNullable(MATNAME);
            listValue["TYPESPECS"] = DbUtility.GetSQLStringForNullable(varGG);
            listValue["Unit"] = DbUtility.GetSQLStringForNullable(varDW);
            listValue["UNITPRICE"] = DbUtility.GetSQLStringForNullable(varPrice);
            listValue["NUMBER"] = DbUtility.GetSQLStringForNullable(varNumber); //消耗量

            Int32 provider = 0;
            if (varIsJGCL) provider = 1;
            listValue["Provider"] = DbUtility.GetSQLStringForNullable(provider);
            listValue["CATEGORY"] = DbUtility.GetSQLStringForNullable(varRCJLB);
            listValue["isZYCL"] = DbUtility.GetSQLStringForNullable(varIsZYCL);
            listValue["Remark"] = DbUtility.GetSQLStringForNullable(varRemark);


            String strSql = DbUtility.GetInsertSql("RCJHZ", listValue);
            m_listSqlite.Add(strSql);
            m_int人材机汇总表临时IID++;
            m_XH++;
        }

        /// <summary>
        /// Imports the mix proportion rows of a resource that already has an RCJHZ row; any other
        /// element returns at once. The XPath selects, under the unit element's 材料配合比, every
        /// 配合比材料明细表 whose 配比材料ID attribute equals this resource's 工料机ID (read as 0 when missing).
        /// </summary>
        void ImportUnitProjectData_RCJHZ_PB(XmlElement elementDWGC, XmlElement qdrootElement) {
            if (!m_dic人材机汇总表新ID.ContainsKey(qdrootElement)) return;
            Int32 nodeParentID = m_dic人材机汇总表新ID[qdrootElement];

            Int32 int工料机ID = Utility.ImportElement(qdrootElement, "工料机ID", 0);

            String strXPath = String.Format("材料配合比/配合比材料明细表[@配比材料ID='{0}']", int工料机ID);
            var items = elementDWGC.SelectNodes(strXPath);
            for (int i = 0; i < items.Count; i++) {
                XmlElement pbmcRmElement = items[i] as XmlElement;
                if (pbmcRmElement.Name == "配合比材料明细表") {
                    ImportUnitProjectData_RCJHZ_PB_One(elementDWGC, nodeParentID, pbmcRmElement, i + 1);

                }
            }

        }

        /// <summary>
        /// Writes one RCJHZ_PB row linking the mix resource (RCJID) to a component (ResourceID),
        /// both as new RCJHZ IDs. 配比明细材料ID is translated through the unit's map, and the row is
        /// skipped when the unit or the component has no entry. 含量 fills Usage, and Ord equals the
        /// row ID.
        /// </summary>
        void ImportUnitProjectData_RCJHZ_PB_One(XmlElement elementDWGC, Int32 nodeParentID, XmlElement resourceElement, Int32 nXH) {
            Double? varNumber = Utility.ImportElement_Double(resourceElement, "含量");
            var iResourceID = Utility.ImportElement(resourceElement, "配比明细材料ID", 0);
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC)) {
                return;
            }
            Dictionary<Int32, Int32> dicResource = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (!dicResource.ContainsKey(iResourceID)) { return; }


            Int32 tempUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<String, String> listValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ_PB");

            listValue["UIIndex"] = DbUtility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            listValue["Ord"] = DbUtility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            listValue["ID"] = DbUtility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            listValue["RCJID"] = DbUtility.GetSQLStringForNullable(nodeParentID);
            listValue["ResourceID"] = DbUtility.GetSQLStringForNullable(dicResource[iResourceID]);
            listValue["Unit_ID"] = DbUtility.GetSQLStringForNullable(tempUnit_ID);
            listValue["ParentNodeID"] = DbUtility.GetSQLStringForNullable(0);

            listValue["Usage"] = DbUtility.GetSQLStringForNullable(varNumber);

            String strSql = DbUtility.GetInsertSql("RCJHZ_PB", listValue);
            m_listSqlite.Add(strSql);
            m_int人材机汇总配材料消耗表临时IID++;
        }

        /// <summary>
        /// 其它专业转化到商务标
        /// </summary>
        /// <param name="nDomainType"></param>
        /// <returns></returns>
        public static Int32 Convert工程专业2商务标(Int32 nDomainType) {
            // Maps codes 1 to 10 through a fixed table, for example 2 to 3, 5 to 12 and 7 to 99.
            // Any other code, such as 11, is returned unchanged.
            if (nDomainType == 1) {
                return 1;
            } else if (nDomainType == 2) {
                return 3;
            } else if (nDomainType == 3) {
                return 4;
            } else if (nDomainType == 4) {
                return 5;
            } else if (nDomainType == 5) {
                return 12;
            } else if (nDomainType == 6) {
                return 17;
            } else if (nDomainType == 7) {
                return 99;
            } else if (nDomainType == 8) {
                return 18;
            } else if (nDomainType == 9) {
                return 16;
            } else if (nDomainType == 10) {
                return 11;
            } else {
                return nDomainType;
            }
        }

        /// <summary>
        /// 其它专业转化到商务标
        /// </summary>
        /// <param name="strDomainType"></param>
        /// <returns></returns>
        public static Int32 Convert清单项目专业2商务标(String strDomainType) {
            // Letters A to J map to 1 to 10, and I1, I2, K1 and K2 map to 11 to 14. Matching is
            // exact and case-sensitive, so a lowercase a, a null or an unknown code gives 0.
            if (strDomainType == "A") { return 1; }
            else if (strDomainType == "B") { return 2; }
            else if (strDomainType == "C") { return 3; }
            else if (strDomainType == "D") { return 4; }
            else if (strDomainType == "E") { return 5; }
            else if (strDomainType == "F") { return 6; }
            else if (strDomainType == "G") { return 7; }
            else if (strDomainType == "H") { return 8; }
            else if (strDomainType == "I") { return 9; }
            else if (strDomainType == "J") { return 10; }
            else if (strDomainType == "I1") { return 11; }
            else if (strDomainType == "I2") { return 12; }
            else if (strDomainType == "K1") { return 13; }
            else if (strDomainType == "K2") { return 14; }
            else { return 0; }

        }
    }
}
