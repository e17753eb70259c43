/*
 * Imports a Shanghai bill-of-quantities XML interface file into a SQLite database, as one part of
 * the ImportXml class. ImportInterfaceData stores the requested standard and file type, prepares
 * the SQLite file, opens a connection and passes the XML file name to OpenXmlFile. ReadXmlFile,
 * the override that receives the loaded document, then validates the root, writes the project tree
 * into BIDUNITPROJ, imports each registered project node, imports project-level cost totals and
 * finally updates the BidFile and Bid_InviteShow rows. Statements are not run one by one: each
 * step appends SQL to m_listSqlite, which FlushPool2 submits at three points. The structure pass
 * must come first, because it fills m_dic单位工程对应新ID字典, the element-to-row-ID map that the per-node
 * import walks.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using MideVan.BillConvert.API;
using MideVan.BillConvert.DataBase;
using Utility = MideVan.BillConvert.DataBase.Utility;

namespace MideVan.BillConvert.BillInterfacelToSqlite.上海建设工程接口标书
{
    public partial class ImportXml : Import_Base
    {
        private int int序号其他项目 = 1;

        /// <summary>
        /// Interface standard passed to ImportInterfaceData; later written to BidFile as SasaXmlID
        /// and used to look up UIVersion and UIConfig.
        /// </summary>
        Enum接口标准 m_enum清单接口标准;
        /// <summary>
        /// File type requested by the caller; ReadXmlFile validates against it, and
        /// UpdateProjectData_BaseInfo uses it to choose which compilation-info nodes to read and
        /// which FileType code to store. Only ImportInterfaceData sets it, so that call has to
        /// happen before ReadXmlFile runs.
        /// </summary>
        Enum大采购文件类型 m_emun清单文件类型;

        string m_str项目文件名 = "Project";
        public Dictionary<int, 工程节点类型> m_dic单位工程文件名对应Xml = new Dictionary<int, 工程节点类型>();

        /// <summary>
        /// Maps each XML element that became a BIDUNITPROJ row (the 工程量清单 element for the bid
        /// section, each 单项工程 and each 单位工程) to the ID given to that row; filled by the
        /// SaveBidStructure methods and enumerated by ImportAllDWGCData.
        /// </summary>
        Dictionary<XmlElement, int> m_dic单位工程对应新ID字典 = new Dictionary<XmlElement, int>();
        Dictionary<XmlElement, int> m_dic单位工程分项分项新ID字典 = new Dictionary<XmlElement, int>();
        Dictionary<XmlElement, int> m_dic单位工程技术组织措施新ID字典 = new Dictionary<XmlElement, int>();
        Dictionary<XmlElement, int> m_dic单位工程其他项目新ID字典 = new Dictionary<XmlElement, int>();
        Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>> m_dic单位工程其他项目类型字典 = new Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>>();
        Dictionary<XmlElement, int> m_dic人材机汇总表新ID = new Dictionary<XmlElement, int>();
		Dictionary<XmlElement, Dictionary<string, int>> m_dic单位工程人材机汇总表新旧ID字典 = new Dictionary<XmlElement, Dictionary<string, int>>();

        int m_XH = 1;
        /// <summary>
        /// Per-table temporary ID counters, each starting at 1.
        /// </summary>
        int m_int需评审材料及设备的清单消耗量临时ID = 1;
        int m_int需评审材料及设备的清单消耗量明细临时ID = 1;
        int m_int定额综合单价计算程序临时ID = 1;
        int m_int定额综合单价计算程序明细临时ID = 1;
        int m_int工程概况及特征临时ID = 1;
        /// <summary>
        /// Next ID for BIDUNITPROJ rows; SaveBidStructure resets it to 1, so the bid section row
        /// gets ID 1 on each import.
        /// </summary>
        int m_int临时ID = 1;
        int m_int分部分项临时ID = 1;
        int m_int技术组织措施临时ID = 1;
        int m_int其他项目临时ID = 1;
        int m_int其他项目明细项临时ID = 1;
        int m_int发包人供应材料临时ID = 1;
        int m_int主材材料临时ID = 1;
        int m_int计价程序分组表临时ID = 1;
        int m_int计价程序明细表临时ID = 1;
        int m_int人材机汇总表临时IID = 1;
        int m_int人材机汇总配材料消耗表临时IID = 1;
        int m_int清单工料分析表临时ID = 1;
        int m_int清单定额子目分析表临时ID = 1;
        int m_int清单定额子目含量分析表临时ID = 1;
        int m_int接口工程信息表临时IID = 1;
        int m_int进项税汇临时ID = 1;
        int m_int主要清单汇总临时ID = 1;
        int m_int评标材料表临时ID = 1;
        int m_int承包人提供材料价格指数差额临时ID = 1;
        int m_int需评审的材料及设备汇总临时ID = 1;
        int m_int按实计算费用临时ID = 1;

        /// <summary>
        /// Unit price composition expression, saved into BidFile.QdUnitPriceExpr.
        /// </summary>
        string str综合单价组成公式 = "UnitRGF+UnitCLF+UnitJXF+UnitGLF+UnitLR+UnitSBF";
        /// <summary>
        /// Total cost expression, saved as TotalPriceExpr on every BIDUNITPROJ row, next to a
        /// TotalNote that names the same four parts in words.
        /// </summary>
        string str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+SJ";
        /// <summary>
        /// Written to BidFile as both ZBS_EBSVersion and AppVer.
        /// </summary>
        string str导入代码版本号 = "1.0.0.230217";
        /// <summary>
        /// Pending SQL statements; the structure, cost and base-info steps append to it and
        /// FlushPool2 submits them.
        /// </summary>
        private List<string> m_listSqlite = new List<string>();

        /// <summary>
        /// Connection opened by ImportInterfaceData and closed there on both outcomes.
        /// </summary>
        private SqliteDatabase m_sqliteDatabase = null;

        /// <summary>
        /// Returns 0 when OpenXmlFile reports success and 1 otherwise. The two enum fields are
        /// stored before anything else because ReadXmlFile and UpdateProjectData_BaseInfo read them
        /// from the fields instead of taking them as parameters.
        /// </summary>
        public override int ImportInterfaceData(string strFileName, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile)
        {
            m_enum清单接口标准 = enum清单接口标准;
            m_emun清单文件类型 = emun清单文件类型;
            // CreateSqlite runs before the SqliteDatabase connection is made on the same path.
            CreateSqlite(strSqliteFile);
            m_sqliteDatabase = new SqliteDatabase(strSqliteFile, "", false);
            bool bol = OpenXmlFile(strFileName);
            if (bol)
            {
                // The connection is closed on the success and the failure path alike; the
                // null-conditional call tolerates a null field.
                m_sqliteDatabase?.CloseConnection();
                return 0;
            }
            else
            {
                m_sqliteDatabase?.CloseConnection();
                return 1;
            }
        }

        /// <summary>
        /// Loads the file into the shared xmlDoc field and runs the element-level checks. With
        /// XmlResolver set to null, external resources the document refers to, such as an external
        /// DTD, are not fetched while loading. A load error, such as malformed XML or a missing
        /// file, surfaces as an exception rather than a false result.
        /// </summary>
        public override bool CheckValid(string str接口文件, Enum大采购文件类型 emun清单文件类型)
        {
            xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(str接口文件);
            XmlElement rootElement = xmlDoc.DocumentElement;
            return CheckValid(rootElement, emun清单文件类型);
        }

        /// <summary>
        /// Accepts the document only when the root name matches, a 版本号 value is present, and 文件类型
        /// fits the requested type: 招标工程量清单 needs ZBQD, 投标清单计价 needs TBQD, and both 最高投标限价清单计价 and
        /// 竣工结算清单计价 need ZGXJQD. Any other requested type skips the type check. Each rejection sets
        /// m_readxmlFileSucc to false and leaves a user-facing message in m_readErrorInfo; only the
        /// root-name case is also logged.
        /// </summary>
        private bool CheckValid(XmlElement rootElement, Enum大采购文件类型 emun清单文件类型)
        {
            if (rootElement.Name != "上海市工程量清单电子文件")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "不可识别的接口文件！";
                Logger.AddLog(GetType().FullName + "[CheckValid]rootElement.Name =[" + rootElement.Name + "]是不可识别的接口文件！");
                return false;
            }
            string strVersion = API.Utility.ImportElement(rootElement, "版本号", "");
            if (string.IsNullOrEmpty(strVersion))
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您选择的不是上海造价软件数据接口文件，请在计价软件新建工程时选择上海模板生成接口文件重新导入！";
                return false;
            }
            string strFileType = API.Utility.ImportElement(rootElement, "文件类型");
            // Example: requesting 投标清单计价 for a file whose 文件类型 is ZBQD passes this first test,
            // fails the second branch and returns false with the bid-quotation message.
            if (emun清单文件类型 == Enum大采购文件类型.招标工程量清单 && strFileType != "ZBQD")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是招标工程量清单接口，请选择正确的工程量清单接口！";
                return false;
            }
            else if (emun清单文件类型 == Enum大采购文件类型.投标清单计价 && strFileType != "TBQD")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是投标清单报价接口，请选择正确的清单报价接口！";
                return false;
            }
            else if ((emun清单文件类型 == Enum大采购文件类型.最高投标限价清单计价
                || emun清单文件类型 == Enum大采购文件类型.竣工结算清单计价)
                && strFileType != "ZGXJQD")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是最高投标限价清单接口，请选择正确的清单控制价接口！";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the import in a fixed order: validate, write the project tree and flush it, import
        /// each registered node, import project-level totals, flush, then update the project header
        /// rows and flush again. An exception in any step is caught, its message becomes
        /// m_readErrorInfo and the stack trace is logged; m_readxmlFileSucc becomes true only after
        /// every step succeeds.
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
                //主结构
                m_listSqlite.Clear();//初始化用的Sql语句
                // The table is emptied first because the IDs written next restart at 1, so rows
                // from an earlier import would collide with the new ones.
                string strSql = "Delete From BIDUNITPROJ";
                m_listSqlite.Add(strSql);
                SaveBidStructure(rootElement);
                // First of three flushes; this one carries the delete plus one insert per project
                // node.
                m_sqliteDatabase.FlushPool2(m_listSqlite, true);
                //项目造价相关
                if (!ImportAllDWGCData())
                {
                    m_readxmlFileSucc = false;
                    return;
                }
                // Project-level totals are read from the 工程量清单 element and go out with the second
                // flush, together with whatever the node imports queued.
                导入工程级别造价汇总(rootElement);
                m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                // Base info is written last; this step also parses the total price into m_d总造价.
                if (!UpdateProjectData_BaseInfo(rootElement))
                {
                    m_readxmlFileSucc = false;
                    return;
                }
                m_sqliteDatabase.FlushPool2(m_listSqlite, true);
            }
            catch (Exception ex)
            {
                m_readErrorInfo = ex.Message;
                Logger.AddLog(GetType().FullName + "[ReadXmlFile]执行异常：" + ex.Message + Environment.NewLine + ex.StackTrace);
                m_readxmlFileSucc = false;
                return;
            }

            m_readxmlFileSucc = true;
        }

        /// <summary>
        /// Imports every node registered in m_dic单位工程对应新ID字典, choosing the node type from the
        /// element name: exactly 单位工程 gives 单位工程Object, a name starting with 单项工程 gives 单项工程Object,
        /// and anything else, which here is the 工程量清单 element registered for the bid section, gives
        /// 标段工程Object.
        /// </summary>
        private bool ImportAllDWGCData()
        {
            bool bol = true;
            foreach (var item in m_dic单位工程对应新ID字典)
            {
                XmlElement xmlElement = item.Key;
                if (xmlElement.Name == "单位工程")
                {
                    // The call sits before && bol so it still runs after an earlier node failed;
                    // one failure makes the result false without skipping the remaining nodes.
                    bol = ImportUnitProjectData(xmlElement, 工程节点类型.单位工程Object) && bol;
                }
                else if (xmlElement.Name.StartsWith("单项工程"))
                {
                    bol = ImportUnitProjectData(xmlElement, 工程节点类型.单项工程Object) && bol;
                }
                else
                {
                    bol = ImportUnitProjectData(xmlElement, 工程节点类型.标段工程Object) && bol;
                }
            }
            return bol;
        }

        /// <summary>
        /// Builds the BIDUNITPROJ tree with IDs counted from 1: the bid section gets ID 1 with
        /// parent 0, the counter moves to 2, and each 单项工程 under 正文/工程量清单 is then saved with parent
        /// 1.
        /// </summary>
        void SaveBidStructure(XmlElement rootElement)
        {
            m_int临时ID = 1;
            int intParentID = 0;
            SaveBidStructure标段工程One(rootElement, intParentID);
            m_int临时ID++;
            // Equals the bid section's ID, 1, since the counter was just advanced past it.
            int intParentNodeID = m_int临时ID - 1;

            SaveBidStructure单项工程(rootElement.SelectSingleNode("正文/工程量清单") as XmlElement, intParentNodeID);
        }

        /// <summary>
        /// Gives each 单项工程 child the current counter value as its ID, then advances the counter
        /// once before each of its 单位工程 children so they take the following IDs. Its own row is
        /// queued after its children's rows, and the counter is advanced once more so the next 单项工程
        /// starts on a fresh number. Example: starting at 2, a 单项工程 with two 单位工程 gets ID 2, its
        /// units get 3 and 4, and the next 单项工程 gets 5.
        /// </summary>
        private void SaveBidStructure单项工程(XmlElement xmlElement, int intParentID)
        {
            string strName = "";
            string strCode = "";
            foreach (XmlElement item in xmlElement.ChildNodes)
            {
                if (item.Name == "单项工程")
                {
                    // ID reserved for this 单项工程 before any of its units consume numbers.
                    int intParentNodeID = m_int临时ID;
                    int intParentIDTemp = intParentNodeID - 1;
                    foreach (XmlElement item1 in item.ChildNodes)
                    {
                        if (item1.Name == "单项工程名称")
                        {
                            strName = API.Utility.ImportXmlNodeInnerText(item1, "");
                        }
                        if (item1.Name == "单项工程序号")
                        {
                            strCode = API.Utility.ImportXmlNodeInnerText(item1, "");
                        }
                        // Incremented before the call because SaveBidStructure单位工程 uses the
                        // counter as it stands and does not advance it.
                        if (item1.Name == "单位工程")
                        {
                            m_int临时ID++;
                            SaveBidStructure单位工程(item1, intParentNodeID);
                        }
                    }
                    // Name and code are applied here, after all children are read, so their
                    // position relative to the 单位工程 children does not matter.
                    m_dic单位工程对应新ID字典[item] = intParentNodeID;
                    var dicField = m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");
                    dicField["UIIndex"] = Utility.GetSQLStringForNullable(intParentNodeID);
                    dicField["ID"] = Utility.GetSQLStringForNullable(intParentNodeID);
                    dicField["ZB_ID"] = Utility.GetSQLStringForNullable(intParentNodeID);
                    dicField["Unit_ID"] = Utility.GetSQLStringForNullable(intParentNodeID);
                    // Parent is the bid section's ID.
                    dicField["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
                    dicField["ProjCode"] = Utility.GetSQLStringForNullable(strCode);
                    dicField["ProjName"] = Utility.GetSQLStringForNullable(strName);
                    dicField["ItemType"] = Utility.GetSQLStringForNullable((int)工程节点类型.单项工程Object);
                    dicField["ZYLB"] = Utility.GetSQLStringForNullable(1);
                    dicField["TotalPriceExpr"] = Utility.GetSQLStringForNullable(str单位工程总造价组成公式);
                    dicField["TotalNote"] = Utility.GetSQLStringForNullable("分部分项合计+措施项目合计+其他项目费合计+税金");


                    string retSql = Utility.GetInsertSql("BIDUNITPROJ", dicField);
                    m_listSqlite.Add(retSql);
                    // Moves past this 单项工程's ID; without it the next 单项工程 would take the same
                    // number as the last unit saved.
                    m_int临时ID++;
                }
            }
        }

        /// <summary>
        /// Reads the unit's name and code from its child elements, then registers the element and
        /// queues its row with the counter's current value as ID; the caller has to advance the
        /// counter first. A unit without a 单位工程名称 or 单位工程序号 child is saved with empty text in that
        /// column.
        /// </summary>
        private void SaveBidStructure单位工程(XmlElement xmlElement, int intParentID)
        {
            string strName = "";
            string strCode = "";
            foreach (XmlElement item in xmlElement.ChildNodes)
            {
                if (item.Name == "单位工程名称")
                {
                    strName = API.Utility.ImportXmlNodeInnerText(item, "");
                }
                if (item.Name == "单位工程序号")
                {
                    strCode = API.Utility.ImportXmlNodeInnerText(item, "");
                }
            }
            m_dic单位工程对应新ID字典[xmlElement] = m_int临时ID;
            var dicField = m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");
            // UIIndex, ID, ZB_ID and Unit_ID all receive the same number, as they do for the other
            // two node kinds.
            dicField["UIIndex"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicField["ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicField["ZB_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicField["Unit_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicField["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicField["ProjCode"] = Utility.GetSQLStringForNullable(strCode);
            dicField["ProjName"] = Utility.GetSQLStringForNullable(strName);
            dicField["ItemType"] = Utility.GetSQLStringForNullable((int)工程节点类型.单位工程Object);
            dicField["ZYLB"] = Utility.GetSQLStringForNullable(1);
            dicField["TotalPriceExpr"] = Utility.GetSQLStringForNullable(str单位工程总造价组成公式);
            dicField["TotalNote"] = Utility.GetSQLStringForNullable("分部分项合计+措施项目合计+其他项目费合计+税金");


            string retSql = Utility.GetInsertSql("BIDUNITPROJ", dicField);
            m_listSqlite.Add(retSql);
        }

        /// <summary>
        /// Queues the top row for the bid section from 标段号 and 工程名称 under 正文/项目基本信息. It registers
        /// the 正文/工程量清单 element, not the root, under this ID, which is why ImportAllDWGCData falls
        /// through to 标段工程Object for it.
        /// </summary>
        private void SaveBidStructure标段工程One(XmlElement elementRoot, int intParentID)
        {
            string strProjCode = "";
            string strProjName = "";
            int invertPricingFlag = 1;//单位工程“正挂”/“倒挂”标记 0：正挂 1：倒挂
            XmlElement xe项目基本信息 = elementRoot.SelectSingleNode("正文/项目基本信息") as XmlElement;
            XmlElement xe工程量清单 = elementRoot.SelectSingleNode("正文/工程量清单") as XmlElement;
            foreach (XmlElement ele in xe项目基本信息.ChildNodes)
            {
                if (ele.Name == "标段号") strProjCode = API.Utility.ImportXmlNodeInnerText(ele, "");
                if (ele.Name == "工程名称") strProjName = API.Utility.ImportXmlNodeInnerText(ele, "");
            }
            m_dic单位工程对应新ID字典[xe工程量清单] = m_int临时ID;
            var dicField = m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");
            dicField["UIIndex"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicField["ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicField["ZB_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicField["Unit_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicField["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicField["ProjCode"] = Utility.GetSQLStringForNullable(strProjCode);
            dicField["ProjName"] = Utility.GetSQLStringForNullable(strProjName);
            dicField["ItemType"] = Utility.GetSQLStringForNullable((int)工程节点类型.标段工程Object);
            // ZYLB takes the flag, here 1, while 单项工程 and 单位工程 rows write the literal 1.
            dicField["ZYLB"] = Utility.GetSQLStringForNullable(invertPricingFlag);
            dicField["TotalPriceExpr"] = Utility.GetSQLStringForNullable(str单位工程总造价组成公式);
            dicField["TotalNote"] = Utility.GetSQLStringForNullable("分部分项合计+措施项目合计+其他项目费合计+税金");


            string retSql = Utility.GetInsertSql("BIDUNITPROJ", dicField);
            m_listSqlite.Add(retSql);
        }

        //导入项目信息：工程量清单文件作为最顶层XML导入
        private bool UpdateProjectData_BaseInfo(XmlElement rootElement)
        {
            // Collects header data and queues two UPDATE statements, one for BidFile and one for
            // Bid_InviteShow; it returns true unless a lookup throws. FileType starts as the enum
            // value minus one, then becomes 0 for 招标工程量清单, 1 for 投标清单计价 and 2 for 最高投标限价清单计价 or
            // 竣工结算清单计价, so only other types keep the derived value.
            Dictionary<string, string> dic表值colvalue = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dic表键colwhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dic表值colvalue1 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dic表键colwhere1 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string str项目编号 = API.Utility.ImportElement(rootElement, "项目编号");
            // Read through SelectSingleNode with no null check, so both nodes have to exist; a
            // missing one throws, and ReadXmlFile's catch turns that into a failed import.
            string strProjName = rootElement.SelectSingleNode("正文/项目基本信息/工程名称").InnerText;
            string strBdName = rootElement.SelectSingleNode("正文/项目基本信息/标段号").InnerText;
            string strOwner = API.Utility.ImportElement(rootElement, "建设单位");
            string strProjAddress = API.Utility.ImportElement(rootElement, "工程地点");
            string strProjSacle = API.Utility.ImportElement(rootElement, "工程规模");
            string strStdName = API.Utility.ImportElement(rootElement, "标准名称");
            string strVersion = API.Utility.ImportElement(rootElement, "版本号");
            string strJJFS = API.Utility.ImportElement(rootElement, "计价方式");
            string str数据类型名称 = API.Utility.ImportElement(rootElement, "数据类型");//单价工程预算 清单报价
            int int送审文件类型 = (int)m_emun清单文件类型 - 1;
            string str清单计价规则 = API.Utility.ImportElement(rootElement, "清单计价规则");
            string str定额计价规则 = API.Utility.ImportElement(rootElement, "定额计价规则");

            string str标底合计 = "";
            bool boo使用全价造价形式 = false;
            int invertPricingFlag = -1;//工程级别“正挂”/“倒挂”标记 默认值 -1：没有选择计税方式 0：正挂 1：倒挂
            int int预留不再使用标记 = 2013;
            string strTotalPrice = "0.0";   //合计价格
            string strContacts = ""; //清单编制人名称
            string strLegalRepre = ""; //编制人盖章/签字
            string strAuditorCer = ""; //编制人执业印章/签章号
            string strGQ = "";
            XmlElement xmlEle清单编制信息 = null;
            XmlElement xmlEle投标清单编制信息 = null;
            XmlElement xmlEle工程量清单 = rootElement.SelectSingleNode("正文/工程量清单") as XmlElement;

            if (m_emun清单文件类型 == Enum大采购文件类型.招标工程量清单)
            {
                xmlEle清单编制信息 = rootElement.SelectSingleNode("正文/清单文件编制属性信息/招标清单编制信息") as XmlElement;
                // 总合计 is read from the 工程量清单 element in each of the three branches; any other file
                // type keeps the 0.0 default.
                strTotalPrice = xmlEle工程量清单.GetAttribute("总合计");
                int送审文件类型 = 0;
            }
            else
            if (m_emun清单文件类型 == Enum大采购文件类型.投标清单计价)
            {
                xmlEle投标清单编制信息 = rootElement.SelectSingleNode("正文/清单文件编制属性信息/投标清单编制信息") as XmlElement;
                strTotalPrice = xmlEle工程量清单.GetAttribute("总合计");
                int送审文件类型 = 1;
            }
            else
            if (m_emun清单文件类型 == Enum大采购文件类型.最高投标限价清单计价 || m_emun清单文件类型 == Enum大采购文件类型.竣工结算清单计价)
            {
                strTotalPrice = xmlEle工程量清单.GetAttribute("总合计");
                int送审文件类型 = 2;
            }

            // Only the tender-list branch sets this element, so strContacts and strLegalRepre stay
            // empty for other file types, and Bid_InviteShow below receives those empty values.
            if (xmlEle清单编制信息 != null)
            {
                for (int i = 0; i < xmlEle清单编制信息.ChildNodes.Count; i++)
                {
                    XmlElement xe = xmlEle清单编制信息.ChildNodes[i] as XmlElement;
                    if (xe.Name == "招标-编制人") strContacts = API.Utility.ImportXmlNodeInnerText(xe, "招标-编制人");
                    if (xe.Name == "招标-工程造价咨询企业或招标代理机构") strAuditorCer = API.Utility.ImportXmlNodeInnerText(xe, "招标-工程造价咨询企业或招标代理机构");
                    if (xe.Name == "招标-工程造价咨询企业或招标代理机构法定代表人或其授权人") strLegalRepre = API.Utility.ImportXmlNodeInnerText(xe, "招标-工程造价咨询企业或招标代理机构法定代表人或其授权人");
                }
                dic表值colvalue["EntPrsName"] = Utility.GetSQLStringForNullable(strContacts);
                dic表值colvalue["GQ"] = Utility.GetSQLStringForNullable(strGQ);
                dic表值colvalue["LegalRepre"] = Utility.GetSQLStringForNullable(strLegalRepre);
            }
            // For bids the bidder name goes into EntPrsName only, since InviteBid below still uses
            // strContacts; BZJ and QT_UnComp are written as zero and GQ takes the 工期-日历天 value.
            if (xmlEle投标清单编制信息 != null)
            {
                string 投标人名称 = "";
                string 法人代表或被授权人 = "";
                for (int i = 0; i < xmlEle投标清单编制信息.ChildNodes.Count; i++)
                {
                    XmlElement xe = xmlEle投标清单编制信息.ChildNodes[i] as XmlElement;
                    if (xe.Name == "投标-编制人") 投标人名称 = API.Utility.ImportXmlNodeInnerText(xe, "投标-编制人");
                    if (xe.Name == "投标-投标人法定代表人或其授权人") 法人代表或被授权人 = API.Utility.ImportXmlNodeInnerText(xe, "投标-投标人法定代表人或其授权人");
                    if (xe.Name == "工期-日历天") strGQ = API.Utility.ImportXmlNodeInnerText(xe, "工期-日历天");
                }
                double? 总价中的安全文明施工费 = 0;
                double? 总价中的暂列金额 = 0;
                dic表值colvalue["EntPrsName"] = Utility.GetSQLStringForNullable(投标人名称);
                dic表值colvalue["GQ"] = Utility.GetSQLStringForNullable(strGQ);
                dic表值colvalue["BZJ"] = Utility.GetSQLStringForNullable(总价中的安全文明施工费.ToString());
                dic表值colvalue["QT_UnComp"] = Utility.GetSQLStringForNullable(总价中的暂列金额);
                dic表值colvalue["LegalRepre"] = Utility.GetSQLStringForNullable(法人代表或被授权人);
            }

            // Creation info is looked up under the compilation block for the requested type;
            // 竣工结算清单计价 matches none of the three paths, so CPU_SN, IDE_SN, CDSN and GenSoftName
            // stay unset for it.
            XmlElement xml文件信息 = null;
            if (m_emun清单文件类型 == Enum大采购文件类型.招标工程量清单)
                xml文件信息 = rootElement.SelectSingleNode("正文/清单文件编制属性信息/招标清单编制信息/文件创建信息") as XmlElement;
            if (m_emun清单文件类型 == Enum大采购文件类型.最高投标限价清单计价)
                xml文件信息 = rootElement.SelectSingleNode("正文/清单文件编制属性信息/最高投标限价清单编制信息/文件创建信息") as XmlElement;
            if (m_emun清单文件类型 == Enum大采购文件类型.投标清单计价)
                xml文件信息 = rootElement.SelectSingleNode("正文/清单文件编制属性信息/投标清单编制信息/文件创建信息") as XmlElement;
            if (xml文件信息 != null)
            {
                foreach (XmlElement item in xml文件信息.ChildNodes)
                {
                    if (item.Name == "CPU序列号") dic表值colvalue["CPU_SN"] = Utility.GetSQLStringForNullable(API.Utility.ImportXmlNodeInnerText(item, "CPU序列号"));
                    if (item.Name == "硬盘序列号") dic表值colvalue["IDE_SN"] = Utility.GetSQLStringForNullable(API.Utility.ImportXmlNodeInnerText(item, "硬盘序列号"));
                    if (item.Name == "网卡MAC地址") dic表值colvalue["CDSN"] = Utility.GetSQLStringForNullable(API.Utility.ImportXmlNodeInnerText(item, "网卡MAC地址"));
                    if (item.Name == "创建文件的软件厂商") dic表值colvalue["GenSoftName"] = Utility.GetSQLStringForNullable(API.Utility.ImportXmlNodeInnerText(item, "创建文件的软件厂商"));
                }
            }
            // Fixed values follow: CalcTaxType is -1, which the flag's own note describes as no
            // tax method chosen, BillStd is 2013, BidStatus is 3 and InterfaceCode is empty.
            dic表值colvalue["BidType"] = Utility.GetSQLStringForNullable((int)Enum计价类型.工程量清单计价模式);
            dic表值colvalue["FileType"] = Utility.GetSQLStringForNullable(int送审文件类型);
            dic表值colvalue["InterfaceCode"] = Utility.GetSQLStringForNullable(str标底合计);
            dic表值colvalue["BillStd"] = Utility.GetSQLStringForNullable(int预留不再使用标记);
            dic表值colvalue["BidStatus"] = Utility.GetSQLStringForNullable(3);
            dic表值colvalue["IsFullCost"] = Utility.GetSQLStringForNullable(boo使用全价造价形式);
            dic表值colvalue["CalcTaxType"] = Utility.GetSQLStringForNullable(invertPricingFlag);
            dic表值colvalue["TBInterfaceStdName"] = Utility.GetSQLStringForNullable(strStdName);
            dic表值colvalue["TBInterfaceStdVerson"] = Utility.GetSQLStringForNullable(strVersion);
            dic表值colvalue["ZBS_JK_StandardName"] = Utility.GetSQLStringForNullable(strStdName);
            dic表值colvalue["ZBS_JK_Version"] = Utility.GetSQLStringForNullable(strVersion);
            dic表值colvalue["jjfs_name"] = Utility.GetSQLStringForNullable(strJJFS);
            dic表值colvalue["qdrule_name"] = Utility.GetSQLStringForNullable(str清单计价规则);
            dic表值colvalue["derule_name"] = Utility.GetSQLStringForNullable(str定额计价规则);

            // UIVersion and UIConfig come from SqliteToJson.Config for the interface standard
            // stored by ImportInterfaceData.
            dic表值colvalue["UIVersion"] = Utility.GetSQLStringForNullable(SqliteToJson.Config.GetXmlVersion(m_enum清单接口标准));
            dic表值colvalue["UIConfig"] = Utility.GetSQLStringForNullable(SqliteToJson.Config.GetXmlText(m_enum清单接口标准));
            dic表值colvalue["ZBS_EBSVersion"] = Utility.GetSQLStringForNullable(str导入代码版本号);
            dic表值colvalue["AppVer"] = Utility.GetSQLStringForNullable(str导入代码版本号);
            dic表值colvalue["SasaXmlID"] = Utility.GetSQLStringForNullable((int)m_enum清单接口标准);
            dic表值colvalue["QdUnitPriceExpr"] = Utility.GetSQLStringForNullable(str综合单价组成公式);
            dic表值colvalue["TotalPrice"] = Utility.GetSQLStringForNullable(strTotalPrice);
            // Parsed with the invariant culture and NumberStyles.Float: 12345.67 gives 12345.67,
            // while 1,234.5 or an empty attribute fails and TryParse leaves m_d总造价 at 0.
            double.TryParse(strTotalPrice, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out m_d总造价);
            // The key dictionary is empty, so no key condition is passed to GetUpdateSql.
            string strSql = Utility.GetUpdateSql("BidFile", dic表值colvalue, dic表键colwhere);
            m_listSqlite.Add(strSql);

            // ProjCode here comes from 项目编号, whereas the bid section's BIDUNITPROJ row used 标段号 as
            // its code.
            dic表值colvalue1["ProjCode"] = Utility.GetSQLStringForNullable(str项目编号);
            dic表值colvalue1["ProjName"] = Utility.GetSQLStringForNullable(strProjName);
            dic表值colvalue1["BdName"] = Utility.GetSQLStringForNullable(strBdName);
            dic表值colvalue1["InviteBid"] = Utility.GetSQLStringForNullable(strContacts);
            dic表值colvalue1["LegalRepre"] = Utility.GetSQLStringForNullable(strLegalRepre);
            strSql = Utility.GetUpdateSql("Bid_InviteShow", dic表值colvalue1, dic表键colwhere1);
            m_listSqlite.Add(strSql);

            return true;
        }



        //导入工程级别造价分析信息
        private void 导入工程级别造价汇总(XmlElement rootElement)
        {
            // Hands the whole document and its 工程量清单 element to ImportProjectData_工程造价汇总;
            // ReadXmlFile calls this after the node imports and before the base-info update, so
            // anything it adds to m_listSqlite goes out with the second flush.
            XmlElement xmlEle工程量清单 = rootElement.SelectSingleNode("正文/工程量清单") as XmlElement;
            ImportProjectData_工程造价汇总(rootElement, xmlEle工程量清单);
        }
    }
}
