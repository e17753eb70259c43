/*
 * Converts an exchange XML document whose root is JingJiBiao (Version 3.2) into rows of a SQLite
 * bid database. Row builders turn elements into INSERT and UPDATE text in m_listSqlite, and
 * FlushPool2 receives that queue in batches. ReadXmlFile drives the work in a fixed order.
 * CheckValid checks the root and the file kind. SaveBidStructure numbers the root, Dxgcxx and
 * Dwgcxx nodes and records each node's new ID. ImportAllDWGCData then imports the content under
 * every recorded node, and UpdateProjectData_BaseInfo queues the file-level updates last. Each
 * table has its own ID counter, and element-keyed maps carry new IDs from parent rows to the rows
 * that reference them, so the order of sections inside a unit matters.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.API;
using Utility = MideVan.BillConvert.DataBase.Utility;
using ApiUtility = MideVan.BillConvert.API.Utility;


namespace MideVan.BillConvert.BillInterfacelToSqlite.江苏建设工程接口标准
{
    /// <summary>
    /// Every method shares the counters and maps below as instance fields. m_dic单位工程对应新ID字典 is
    /// filled once per document by SaveBidStructure. The other element maps are cleared at the
    /// start of each ImportUnitProjectData call.
    /// </summary>
    public class ImportXml : Import_Base
    {
        /// <summary>
        /// Written to BidFile.QdUnitPriceExpr by UpdateProjectData_BaseInfo. Its terms are the
        /// Item_Main unit-cost columns that ImportUnitProjectData_Item_Main_One fills.
        /// </summary>
        string str综合单价组成公式 = @"UnitRGF+UnitCLF+UnitJXF+UnitGLF+UnitLR";
        /// <summary>
        /// Written to BIDUNITPROJ.TotalPriceExpr for each element whose Fywj section is imported,
        /// and its terms match column names that Get更新合价段 returns. ImportProjectData_Item_Summary
        /// adds or removes +AQWMSGF in place, so the field carries its last form into the next
        /// unit.
        /// </summary>
        string str单位工程总造价组成公式 = @"Sum_QDF+Sum_CSF+QTXMF+GF+SJ+Sum_QTFY";
        /// <summary>
        /// Stored in both ZBS_EBSVersion and AppVer of BidFile.
        /// </summary>
        string str导入代码版本号 = @"1.0.0.240304";

        /// <summary>
        /// Maps the root and each Dxgcxx and Dwgcxx element, by reference, to the ID of its
        /// BIDUNITPROJ row. Every row builder reads it for Unit_ID, so a builder called with an
        /// element SaveBidStructure never registered throws KeyNotFoundException.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程对应新ID字典 = new Dictionary<XmlElement,int>();
        /// <summary>
        /// Maps each QdBt/Qdmx element to its Item_Main ID. ImportUnitProjectData_Item_Main_GCNR
        /// reads it to set Item_MainID on norms and ITEM_MAIN_RCJ rows.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程分项分项新ID字典 = new Dictionary<XmlElement,int>();
        /// <summary>
        /// Maps each DjCsMx, ZjCsMx and AqwmfMx element to its ITEM_MEASURE ID.
        /// ImportUnitProjectData_Item_Main_GCNR reads it when called with type 1.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程技术组织措施新ID字典 = new Dictionary<XmlElement,int>(); 
        /// <summary>
        /// Maps each QtxmMx element that produced an Item_Other row to that row's ID. The detail
        /// builders use it for QDID.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic单位工程其他项目新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Per element, holds the last QtxmMx written for each 其他项目.NodeType. This is how the Zlje,
        /// Clzg, Zygczg, Zcbfwf and Jrg sections find their master Item_Other row.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>> m_dic单位工程其他项目类型字典
            = new Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>>();
        
        /// <summary>
        /// Maps each RcjhzMx element to its RCJHZ ID. ImportUnitProjectData_RCJHZ_PB uses it as the
        /// parent of RCJHZ_PB rows.
        /// </summary>
        private Dictionary<XmlElement, int> m_dic人材机汇总表新ID = new Dictionary<XmlElement,int>();
        /// <summary>
        /// Per element, maps the RcjId text found in the file to the new RCJHZ ID. Usage and
        /// RCJHZ_PB rows whose reference is missing from it are not written.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<string, int>> m_dic单位工程人材机汇总表新旧ID字典 = new Dictionary<XmlElement,Dictionary<string,int>>();
        /// <summary>
        /// Per element, maps the RcjId text to its RcjhzMx element, so ITEM_MAIN_RCJ rows can copy
        /// code, name, unit, spec and unit price from it.
        /// </summary>
        private Dictionary<XmlElement, Dictionary<string, XmlElement>> m_dic单位工程人材机汇总表旧IDToXmlNode = new Dictionary<XmlElement,Dictionary<string,XmlElement>>();

        private int 单价计算的小数位数 = 2;
        /// <summary>
        /// Number of decimal places for the MAINMATERIAL Price and PRICE2 products.
        /// </summary>
        private int 合价计算的小数位数 = 2;

        /// <summary>
        /// Running order number shared by the 工程信息, Item_Main, ITEM_MEASURE and Item_Other
        /// builders. Callers reset it to 1 before each section. The 工程信息 heading builders also take
        /// its current value as their starting UIIndex.
        /// </summary>
        private int m_XH = 1;

        /// <summary>
        /// Next BIDUNITPROJ ID; SaveBidStructure resets it to 1. Each counter below it is the next
        /// ID for one table: it starts at 1 and is only incremented, so IDs keep rising across all
        /// elements of the document instead of restarting per unit.
        /// </summary>
        private int m_int临时ID = 1;
        private int m_int分部分项临时ID = 1;
        private int m_int技术组织措施临时ID = 1;
        private int m_int其他项目临时ID = 1;
        private int m_int其他项目明细项临时ID = 1;
        private int m_int发包人供应材料临时ID = 1;
        private int m_int主材材料临时ID = 1;
        private int m_int计价程序分组表临时ID = 1;
        private int m_int计价程序明细表临时ID = 1;
        private int m_int不计税设备费表临时ID = 1;
        private int m_int接口工程信息表临时IID = 1;
        private int m_int人材机汇总表临时IID = 1;
        private int m_int人材机汇总配材料消耗表临时IID = 1;
        private int m_int清单工料分析表临时ID = 1;
        private int m_int清单定额子目分析表临时ID = 1;
        private int m_int清单定额子目含量分析表临时ID = 1;
        private bool m_Prompt = false;

        /// <summary>
        /// Queue of SQL text filled by the row builders and passed to FlushPool2 after each
        /// section.
        /// </summary>
        private List<string> m_listSqlite = new List<string>();
        /// <summary>
        /// Created in ImportInterfaceData for the target file and closed there after OpenXmlFile
        /// returns. The row builders ask it for each table's starting column map.
        /// </summary>
        private SqliteDatabase m_sqliteDatabase = null;

        /// <summary>
        /// These two flags decide whether +AQWMSGF stays in the unit total formula.
        /// ImportProjectData_Item_Summary sets both to false before it walks a Fywj tree.
        /// </summary>
        private bool is措施项目费是其他措施项目费 = false;
        private bool is列出安全文件施工费 = false;

        /// <summary>
        /// Both values are kept from ImportInterfaceData. The standard selects the UIVersion and
        /// UIConfig written to BidFile. CheckValid checks the file kind against the document, and
        /// the kind also sets ZTB for 工程信息 rows.
        /// </summary>
        private Enum接口标准 m_enum清单接口标准;
        private Enum大采购文件类型 m_emun清单文件类型;


        #region 导入操作

        /// <summary>
        /// Returns 0 when OpenXmlFile reports success and 1 otherwise, closing the SQLite
        /// connection on both paths. The two enum settings are stored first because ReadXmlFile and
        /// CheckValid read them. CreateSqlite prepares the target file before SqliteDatabase opens
        /// it.
        /// </summary>
        public override Int32 ImportInterfaceData(string strFileName, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile)
        {
            m_enum清单接口标准 = enum清单接口标准;
            m_emun清单文件类型 = emun清单文件类型;

            CreateSqlite(strSqliteFile);

            m_sqliteDatabase = new SqliteDatabase(strSqliteFile, "", false);

            // Only the boolean from OpenXmlFile decides the return code. Details of a failure are
            // left in m_readErrorInfo by the methods below.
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

        /// <summary>
        /// m_readxmlFileSucc becomes true only after every stage succeeds, and a failed check or
        /// stage leaves it false. An exception is logged with its stack trace and its message is
        /// kept in m_readErrorInfo. Statements handed to FlushPool2 before a failure are not
        /// reverted by this method.
        /// </summary>
        protected override void ReadXmlFile(XmlDocument theXmlDoc)
        {
            XmlElement wbsElement = theXmlDoc.DocumentElement;
            //文件验证
            if (CheckValid(wbsElement, m_emun清单文件类型) == false)
            {
                m_readxmlFileSucc = false;
            }
            else
            {
                try
                {
                    // Starts with an empty queue. The first statement deletes every BIDUNITPROJ
                    // row, so the structure inserted next replaces any earlier one.
                    m_listSqlite.Clear();

                    string sql = @"Delete From BIDUNITPROJ";
                    m_listSqlite.Add(sql);

                    // SaveBidStructure must run first. It fills m_dic单位工程对应新ID字典, which
                    // ImportAllDWGCData walks and every row builder reads for Unit_ID.
                    SaveBidStructure(wbsElement);

                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);


                    // ImportAllDWGCData reports the result of the last element it imported.
                    // Exceptions raised while importing any element go to the catch below.
                    if (!ImportAllDWGCData())
                    {
                        m_readxmlFileSucc = false;
                        return;
                    }

                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);

                    // The BidFile and Bid_InviteShow updates are queued after all unit data. They
                    // go out with the final FlushPool2 call, the only one here that passes true.
                    if (UpdateProjectData_BaseInfo(wbsElement) == false)
                    {
                        m_readxmlFileSucc = false;
                        return;
                    }


                    m_sqliteDatabase.FlushPool2(m_listSqlite, true);

                }
                catch (Exception exp)
                {
                    m_readErrorInfo = exp.Message;
                    Logger.AddLog(this.GetType().FullName + "[ReadXmlFile]执行异常：" + exp.Message + Environment.NewLine + exp.StackTrace);
                    m_readxmlFileSucc = false;
                    return;
                }

                m_readxmlFileSucc = true;
            }

        }

        /// <summary>
        /// 文件验证
        /// </summary>
        public override bool CheckValid(string str接口文件, Enum大采购文件类型 emun清单文件类型)
        {
            // Loads the file into the inherited xmlDoc before running the element check. Because
            // XmlResolver is null, external resources such as a DTD are not fetched while loading.
            xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(str接口文件);
            XmlElement wbsElement = xmlDoc.DocumentElement;
            return CheckValid(wbsElement, emun清单文件类型);
        }

        /// <summary>
        /// 文件验证
        /// </summary>
        private bool CheckValid(XmlElement rootElement, Enum大采购文件类型 emun清单文件类型)
        {
            //文件验证

            if (rootElement.Name != "JingJiBiao")
            {
                // A root element other than JingJiBiao fails at once, and the name found is
                // logged.
                m_readxmlFileSucc = false;
                m_readErrorInfo = "不可识别的接口文件！";

                Logger.AddLog(this.GetType().FullName + "[CheckValid]rootElement.Name =[" + rootElement.Name + "]不可识别的接口文件！");

                return false;
            }


            // Every failing branch below sets m_readxmlFileSucc to false and puts its message in
            // m_readErrorInfo before returning false. Only Version "3.2" passes this step.
            string str接口标准 = ApiUtility.ImportElement(rootElement, "Standard");
            string str接口标准版本 = ApiUtility.ImportElement(rootElement, "Version");

            if (str接口标准版本 != "3.2")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您选择的不是【江苏省建设工程专业工具软件数据交换标准V3.2版本】接口文件，请选择正确的接口文件重新导入！";

                return false;
            }


            int nbillStd = 2013;
            清单规范标准 enum清单接口标准 = (清单规范标准)nbillStd;

            // The file kind depends on which child element exists. ZhaoBiaoKzXx gives "2" first,
            // then TouBiaoXx gives "1", then ZhaoBiaoXx gives "0". The FileType attribute counts
            // only when none of the three is present, so a file holding both TouBiaoXx and
            // ZhaoBiaoKzXx counts as "2".
            string str文件类型 = ApiUtility.ImportElement(rootElement, "FileType");
            XmlElement zhaobiaoWbsElement = rootElement.SelectSingleNode("ZhaoBiaoXx") as XmlElement;
            XmlElement toubiaoWbsElement = rootElement.SelectSingleNode("TouBiaoXx") as XmlElement;
            XmlElement zhaobiaokongzhiWbsElement = rootElement.SelectSingleNode("ZhaoBiaoKzXx") as XmlElement;
            if (zhaobiaokongzhiWbsElement != null)
            {
                str文件类型 = "2";
            }
            else if (toubiaoWbsElement != null)
            {
                str文件类型 = "1";
            }
            else if (zhaobiaoWbsElement != null)
            {
                str文件类型 = "0";
            }

            // The requested kind must match: 工程量清单 needs "0", 清单报价 needs "1", and both 清单工程结算书 and
            // 清单控制价 need "2". Any other requested kind passes unless it is -1 or no kind was
            // found.
            if (emun清单文件类型 == Enum大采购文件类型.工程量清单)
            {
                if (str文件类型 != "0")
                {
                    m_readxmlFileSucc = false;
                    m_readErrorInfo = "您需要导入的是工程量清单接口，请选择正确的工程量清单接口！";
                    return false;
                }
            }
            else if (emun清单文件类型 == Enum大采购文件类型.清单报价)
            {
                if (str文件类型 != "1")
                {
                    m_readxmlFileSucc = false;
                    m_readErrorInfo = "您需要导入的是清单报价接口，请选择正确的清单报价接口！";
                    return false;
                }
            }
            else if (emun清单文件类型 == Enum大采购文件类型.清单工程结算书 || emun清单文件类型 == Enum大采购文件类型.清单控制价)
            {
                if (str文件类型 != "2")
                {
                    m_readxmlFileSucc = false;
                    m_readErrorInfo = "您需要导入的是清单控制价接口，请选择正确的清单控制价接口！";
                    return false;
                }
            }
            else if ((int)emun清单文件类型 == -1 || string.IsNullOrEmpty(str文件类型))
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "未知文件类型，请确认导入的工程量清单还是报价信息！";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Numbers the tree in pre-order with m_int临时ID. The root gets 1 with parent 0, and each
        /// Dxgcxx or Dwgcxx gets the next number with its container as parent. Example: root, a
        /// Dxgcxx holding two Dwgcxx, then a second Dxgcxx gives IDs 1, 2, 3, 4, 5 with parents 0,
        /// 1, 2, 2, 1.
        /// </summary>
        private void SaveBidStructure(XmlElement rootElement)
        {
            m_int临时ID = 1;
            int intParentID = 0;

            //保存标段工程信息
            SaveBidStructure标段工程One(rootElement, intParentID);
            m_int临时ID++;

            //投标文件标段工程信息下相对招标工程文件多了一层
            int nDomainID = (m_int临时ID - 1);

            // m_int临时ID was advanced after the root row, so nDomainID, m_int临时ID - 1, is the
            // root's own ID. It becomes the parent of the root's direct Dxgcxx/Dwgcxx children.
            SaveBidStructure单项工程(rootElement.ChildNodes, nDomainID);
        }
        //保存工程基本信息
        private void SaveBidStructure单项工程(XmlNodeList xmlNodeList, int intParentID)
        {
            //循环保存工程基本信息
            foreach (XmlElement xmlData in xmlNodeList)
            {
                //仅当是单项工程或单位工程时导入.
                if (xmlData.Name == "Dxgcxx")
                {
                    // A Dxgcxx is saved and then searched for nested Dxgcxx/Dwgcxx. The children
                    // of a Dwgcxx are not searched, and other child names are skipped. The foreach
                    // casts every child to XmlElement, so each child node must be an element.
                    SaveBidStructure单项工程One(xmlData, intParentID);
                    m_int临时ID++;

                    // The counter was just advanced, so this is the Dxgcxx's own ID and becomes
                    // the parent of its nested nodes.
                    int nDomainID = (m_int临时ID - 1);

                    SaveBidStructure单项工程(xmlData.ChildNodes, nDomainID);
                }
                else if (xmlData.Name == "Dwgcxx")
                {
                    SaveBidStructure单位工程One(xmlData, intParentID, 工程节点类型.单位工程);
                    m_int临时ID++;
                }
                else
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// The three *One wrappers share one row builder. They differ only in the 工程节点类型 written to
        /// ItemType.
        /// </summary>
        private void SaveBidStructure标段工程One(XmlElement elementDWGC, int intParentID)
        {
            SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.标段工程);
        }
        private void SaveBidStructure单项工程One(XmlElement elementDWGC, int intParentID)
        {
            SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.单项工程);
        }
        /// <summary>
        /// Builds one BIDUNITPROJ insert that uses the same number for UIIndex, ID, ZB_ID and
        /// Unit_ID. It also records the element-to-ID mapping that every later import of this
        /// element depends on. TotalPrice starts from the Je attribute and is replaced per node
        /// kind below, and QT_UnComp is written as 0.
        /// </summary>
        private void SaveBidStructure单位工程One(XmlElement elementDWGC, int intParentID, 工程节点类型 enum工程节点类型)
        {
            string strCode = "";
            string strName = "";
            double? dTotalPrice = ApiUtility.ImportElement_Double(elementDWGC, "Je");

            if (enum工程节点类型 == 工程节点类型.标段工程)
            {
                strCode = ApiUtility.ImportElement(elementDWGC, "BiaoDuanNO", "");
                strName = ApiUtility.ImportElement(elementDWGC, "Xmmc", "");

                XmlElement zhaobiaoWbsElement = elementDWGC.SelectSingleNode("ZhaoBiaoXx") as XmlElement;
                XmlElement toubiaoWbsElement = elementDWGC.SelectSingleNode("TouBiaoXx") as XmlElement;
                XmlElement zhaobiaokongzhiWbsElement = elementDWGC.SelectSingleNode("ZhaoBiaoKzXx") as XmlElement;

                // For the root, Zbkzj on ZhaoBiaoKzXx wins over Tbzj on TouBiaoXx. With only
                // ZhaoBiaoXx present, the root's own Je is kept.
                if (zhaobiaokongzhiWbsElement != null)
                {
                    dTotalPrice = ApiUtility.ImportElement(zhaobiaokongzhiWbsElement, "Zbkzj", 0.0);
                }
                else if (toubiaoWbsElement != null)
                {
                    dTotalPrice = ApiUtility.ImportElement(toubiaoWbsElement, "Tbzj", 0.0);
                }
            }
            else if (enum工程节点类型 == 工程节点类型.单项工程)
            {
                strCode = ApiUtility.ImportElement(elementDWGC, "Dxgcbh", "");
                strName = ApiUtility.ImportElement(elementDWGC, "Dxgcmc", "");
                dTotalPrice = ApiUtility.ImportElement_Double(elementDWGC, "Je");
            }
            else if (enum工程节点类型 == 工程节点类型.单位工程)
            {
                strCode = ApiUtility.ImportElement(elementDWGC, "Dwgcbh", "");
                strName = ApiUtility.ImportElement(elementDWGC, "Dwgcmc", "");

                // A Dwgcxx takes its total from the Je of the Fywj/FywjMx entry whose Fyxlb
                // attribute is 6. When no such entry exists, the Je read above stays.
                String strXpath = string.Format("Fywj/FywjMx[@Fyxlb='{0}']", "6");
                XmlNode zhilje = elementDWGC.SelectSingleNode(strXpath);
                if (zhilje != null)
                {
                    dTotalPrice = ApiUtility.ImportElement_Double(zhilje as XmlElement, "Je");
                }
            }

            // ImportElement is given 1 as the fallback for Zylb. Convert工程专业2商务标 then remaps the
            // code: 6 becomes 57 and 12 becomes 32, while 1 to 5 stay the same.
            int? intZYLB = ApiUtility.ImportElement(elementDWGC, "Zylb", 1);
            intZYLB = Convert工程专业2商务标(intZYLB.Value);

            double? dQT_UnComp = 0.0;


            // GetNotNullColWithDefaulValue supplies the starting column map for the table. The
            // assignments below overwrite entries in it before GetInsertSql turns the map into an
            // INSERT. Every row builder in this class follows the same pattern.
            Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");

            // The mapping is registered by element reference, so two elements with identical
            // content still get separate entries.
            m_dic单位工程对应新ID字典[elementDWGC] = m_int临时ID;

            dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicInsertColValue["ZB_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicInsertColValue["ProjCode"] = Utility.GetSQLStringForNullable(strCode);
            dicInsertColValue["ProjName"] = Utility.GetSQLStringForNullable(strName);

            dicInsertColValue["ItemType"] = Utility.GetSQLStringForNullable((int)enum工程节点类型);
            dicInsertColValue["ZYLB"] = Utility.GetSQLStringForNullable(intZYLB);
            dicInsertColValue["TotalPrice"] = Utility.GetSQLStringForNullable(dTotalPrice);
            dicInsertColValue["QT_UnComp"] = Utility.GetSQLStringForNullable(dQT_UnComp);

            string sql = Utility.GetInsertSql("BIDUNITPROJ", dicInsertColValue);
            m_listSqlite.Add(sql);

        }


        /// <summary>
        /// Queues two updates. BidFile gets totals, file kind and fixed metadata, and
        /// Bid_InviteShow gets project code, name, Zbr and Zxr. Both where-maps stay empty, so the
        /// condition is whatever GetUpdateSql builds for no criteria. The method also sets the
        /// inherited m_d总造价 and returns true on every path.
        /// </summary>
        private Boolean UpdateProjectData_BaseInfo(XmlElement rootElement)
        {

            //基本信息
            Dictionary<string, string> theProjectBaseInfo = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> theProjectBaseInfo_where = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            Dictionary<string, string> theBidBaseInfo = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> theBidBaseInfo_where = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase); ;


            string strProjCode = ApiUtility.ImportElement(rootElement, "BiaoDuanNO");
            string strProjName = ApiUtility.ImportElement(rootElement, "Xmmc");
            string str接口标准名称 = "";
            string str接口标准版本 = ApiUtility.ImportElement(rootElement, "Version");
            int str接口文件类型 = 0;

            string str文件类型 = ApiUtility.ImportElement(rootElement, "FileType");
            XmlElement zhaobiaoWbsElement = rootElement.SelectSingleNode("ZhaoBiaoXx") as XmlElement;
            XmlElement toubiaoWbsElement = rootElement.SelectSingleNode("TouBiaoXx") as XmlElement;
            XmlElement zhaobiaokongzhiWbsElement = rootElement.SelectSingleNode("ZhaoBiaoKzXx") as XmlElement;
            // Uses the same precedence as CheckValid: ZhaoBiaoKzXx gives 2, TouBiaoXx gives 1 and
            // ZhaoBiaoXx gives 0. With none present, the file kind stays 0.
            if (zhaobiaokongzhiWbsElement != null)
            {
                str接口文件类型 = 2;
            }
            else if (toubiaoWbsElement != null)
            {
                str接口文件类型 = 1;
            }
            else if (zhaobiaoWbsElement != null)
            {
                str接口文件类型 = 0;
            }

            string intStandard = "";
            bool b是否是全费率模式 = false;

            int nbillStd = 2013;
            if (nbillStd == 2008)
                nbillStd = 1;

            清单规范标准 enum清单接口标准 = (清单规范标准)nbillStd;

            string strGenSoftName = "";
            string strGenSoftVersion = "";
            string str招标myID = "";
            string strCpudiskID = "";
            string strLockID = "";
            string strEntprsBidID = "";

            // Jsfs 1 is stored as CalcTaxType 0, and any other value, including a missing one,
            // becomes 1. Import附加信息表Sql splits Jsfs the same way for its display text.
            int? nCalcTaxType = ApiUtility.ImportElementInt(rootElement, "Jsfs");
            if (nCalcTaxType == 1)
            {
                nCalcTaxType = 0;
            }
            else
            {
                nCalcTaxType = 1;
            }

            double d价税合计 = 0.0;
            XmlElement wbsElement = null;
            zhaobiaoWbsElement = rootElement.SelectSingleNode("ZhaoBiaoXx") as XmlElement;
            toubiaoWbsElement = rootElement.SelectSingleNode("TouBiaoXx") as XmlElement;
            zhaobiaokongzhiWbsElement = rootElement.SelectSingleNode("ZhaoBiaoKzXx") as XmlElement;
            // wbsElement is chosen with the same precedence again. Without any of the three
            // elements, no names or totals are set below and m_d总造价 keeps its earlier value.
            if (zhaobiaokongzhiWbsElement != null)
            {
                wbsElement = zhaobiaokongzhiWbsElement;
            }
            else if (toubiaoWbsElement != null)
            {
                wbsElement = toubiaoWbsElement;
            }
            else if (zhaobiaoWbsElement != null)
            {
                wbsElement = zhaobiaoWbsElement;
            }


            string inviteBidName = "";
            string agentName = "";
            if (wbsElement != null)
            {
                inviteBidName = ApiUtility.ImportElement(wbsElement, "Zbr");
                agentName = ApiUtility.ImportElement(wbsElement, "Zxr");
                string tenderName = ApiUtility.ImportElement(wbsElement, "Tbr");

                //招标工程Zbkzj
                //投标工程Tbzj
                if (zhaobiaokongzhiWbsElement != null)
                {
                    d价税合计 = ApiUtility.ImportElement(wbsElement, "Zbkzj", 0.0);
                }
                else if (toubiaoWbsElement != null)
                {
                    d价税合计 = ApiUtility.ImportElement(wbsElement, "Tbzj", 0.0);
                }

                int? GQ = null;
                double? BZJ = null;
                string ZLCN = "";
                int DBLX = 4;
                double? QT_UnComp = null;

                theProjectBaseInfo["EntPrsName"] = Utility.GetSQLStringForNullable(tenderName);
                theProjectBaseInfo["TotalPrice"] = Utility.GetSQLStringForNullable(d价税合计);
                theProjectBaseInfo["GQ"] = Utility.GetSQLStringForNullable(GQ.ToString());
                theProjectBaseInfo["BZJ"] = Utility.GetSQLStringForNullable(BZJ.ToString());
                theProjectBaseInfo["ZLCN"] = Utility.GetSQLStringForNullable(ZLCN);
                theProjectBaseInfo["DBLX"] = Utility.GetSQLStringForNullable(DBLX.ToString());
                theProjectBaseInfo["QT_UnComp"] = Utility.GetSQLStringForNullable(QT_UnComp);

                m_d总造价 = d价税合计;
            }

            // These are fixed values: BidType 0, BidStatus 3, IsFullCost false and BillStd 2013.
            // The identification strings are written as initialised above.
            theProjectBaseInfo["BidType"] = Utility.GetSQLStringForNullable(0);
            theProjectBaseInfo["FileType"] = Utility.GetSQLStringForNullable(str接口文件类型);
            theProjectBaseInfo["CPU_SN"] = Utility.GetSQLStringForNullable(strCpudiskID);
            theProjectBaseInfo["CDSN"] = Utility.GetSQLStringForNullable(strLockID);
            theProjectBaseInfo["IDE_SN"] = Utility.GetSQLStringForNullable(str招标myID);
            theProjectBaseInfo["InterfaceCode"] = Utility.GetSQLStringForNullable(intStandard);
            theProjectBaseInfo["BillStd"] = Utility.GetSQLStringForNullable(nbillStd);
            theProjectBaseInfo["BidStatus"] = Utility.GetSQLStringForNullable(3);
            theProjectBaseInfo["IsFullCost"] = Utility.GetSQLStringForNullable(b是否是全费率模式);
            theProjectBaseInfo["CalcTaxType"] = Utility.GetSQLStringForNullable(nCalcTaxType);
            theProjectBaseInfo["TBInterfaceStdName"] = Utility.GetSQLStringForNullable(str接口标准名称);
            theProjectBaseInfo["TBInterfaceStdVerson"] = Utility.GetSQLStringForNullable(str接口标准版本);
            theProjectBaseInfo["ZBS_JK_StandardName"] = Utility.GetSQLStringForNullable(str接口标准名称);
            theProjectBaseInfo["ZBS_JK_Version"] = Utility.GetSQLStringForNullable(str接口标准版本);
            theProjectBaseInfo["EntprsBidID"] = Utility.GetSQLStringForNullable(strEntprsBidID);
            theProjectBaseInfo["GenSoftVersion"] = Utility.GetSQLStringForNullable(strGenSoftVersion);
            theProjectBaseInfo["GenSoftName"] = Utility.GetSQLStringForNullable(strGenSoftName);
            // UIVersion, UIConfig and SasaXmlID depend on the standard passed to
            // ImportInterfaceData, not on the file.
            theProjectBaseInfo["UIVersion"] = Utility.GetSQLStringForNullable(SqliteToJson.Config.GetXmlVersion(m_enum清单接口标准));
            theProjectBaseInfo["UIConfig"] = Utility.GetSQLStringForNullable(SqliteToJson.Config.GetXmlText(m_enum清单接口标准));

            theProjectBaseInfo["ZBS_EBSVersion"] = Utility.GetSQLStringForNullable(str导入代码版本号);
            theProjectBaseInfo["AppVer"] = Utility.GetSQLStringForNullable(str导入代码版本号);

            theProjectBaseInfo["SasaXmlID"] = Utility.GetSQLStringForNullable((int)m_enum清单接口标准);

            theProjectBaseInfo["QdUnitPriceExpr"] = Utility.GetSQLStringForNullable(str综合单价组成公式);

            string sql = Utility.GetUpdateSql("BidFile", theProjectBaseInfo, theProjectBaseInfo_where);
            m_listSqlite.Add(sql);


            theBidBaseInfo["ProjCode"] = Utility.GetSQLStringForNullable(strProjCode);
            theBidBaseInfo["ProjName"] = Utility.GetSQLStringForNullable(strProjName);
            theBidBaseInfo["InviteBid"] = Utility.GetSQLStringForNullable(inviteBidName);
            theBidBaseInfo["Agent"] = Utility.GetSQLStringForNullable(agentName);

            sql = Utility.GetUpdateSql("Bid_InviteShow", theBidBaseInfo, theBidBaseInfo_where);
            m_listSqlite.Add(sql);

            return true;

        }

        /// <summary>
        /// Imports the content of every element that SaveBidStructure registered, whether root,
        /// Dxgcxx or Dwgcxx. All three branches make the same call. Elements come in the
        /// dictionary's enumeration order, and b keeps only the last call's result.
        /// </summary>
        private bool ImportAllDWGCData()
        {
            bool b = true;

            foreach (KeyValuePair<XmlElement, int> pair in this.m_dic单位工程对应新ID字典)
            {
                XmlElement dwgcElement = pair.Key;

                if (dwgcElement.Name == "Dwgcxx")
                {
                    b = this.ImportUnitProjectData(dwgcElement);
                }
                else if (dwgcElement.Name == "Dxgcxx")
                {
                    b = this.ImportUnitProjectData(dwgcElement);
                }
                else if (dwgcElement.Name == "JingJiBiao")
                {
                    //以报价工程作为兼容，实现招标和报价都用一个标段导入
                    b = this.ImportUnitProjectData(dwgcElement);
                }
            }

            return b;
        }

        private void ImportUnitProjectData_工程项目招标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            // The heading row comes first. Its returned ID becomes ParentNodeID of the attribute
            // rows, and m_XH has already moved past it, so the attributes follow it in UIIndex.
            // The 0 passed here (1 and 2 in the two sibling methods) goes to ZTB of each attribute
            // row.
            int intInsertCount = Import附加信息标题Sql_One(elementDWGC, baseinfoElement, m_XH);
            Import附加信息表Sql(elementDWGC, baseinfoElement, 0, m_XH, intInsertCount);
        }
        /// <summary>
        /// Writes one 工程信息 row per attribute of baseinfoOne, in attribute order. Name comes from
        /// getAttrChsName, Value holds the raw text and VarName the attribute name. UIIndex starts
        /// at int初始序号, or 1 when it is null, and rises per row along with m_XH and the shared ID
        /// counter. An element with no attributes queues nothing.
        /// </summary>
        private void Import附加信息表Sql(XmlElement elementDWGC, XmlElement baseinfoOne, int int导入节点类型, int? int初始序号 = null, int intParentNodeID = 0)
        {
            int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
            int intUiIndex = 1;
            if (int初始序号 != null)
                intUiIndex = int初始序号.Value;

            foreach (XmlAttribute attrbute in baseinfoOne.Attributes)
            {
                Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("工程信息");

                dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int接口工程信息表临时IID);
                dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(intUiIndex);
                dicInsertColValue["Name"] = Utility.GetSQLStringForNullable(getAttrChsName(baseinfoOne, attrbute.Name, int导入节点类型));
                dicInsertColValue["Value"] = Utility.GetSQLStringForNullable(attrbute.Value);

                dicInsertColValue["Type"] = Utility.GetSQLStringForNullable(0);
                dicInsertColValue["VarName"] = Utility.GetSQLStringForNullable(attrbute.Name);

                // FormatString holds display text. A Zylb code becomes the label from get专业工程名称,
                // Jsfs "1" gets one label and any other Jsfs value the other, and all other
                // attributes keep their raw value. Example: Zylb="5" stores 5 in Value and
                // get专业工程名称("5") in FormatString.
                string strJson_ProjInfo_typeshow = attrbute.Value;
                if (attrbute.Name == "Zylb")
                {
                    strJson_ProjInfo_typeshow = get专业工程名称(attrbute.Value);
                }
                else if (attrbute.Name == "Jsfs")
                {
                    switch (attrbute.Value)
                    {
                        case "1":
                            strJson_ProjInfo_typeshow = "一般计税法";
                            break;
                        default:
                            strJson_ProjInfo_typeshow = "简易计税法";
                            break;
                    }
                }

                dicInsertColValue["FormatString"] = Utility.GetSQLStringForNullable(strJson_ProjInfo_typeshow);

                dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
                dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentNodeID);

                dicInsertColValue["ZTB"] = Utility.GetSQLStringForNullable(int导入节点类型);

                string sql = Utility.GetInsertSql("工程信息", dicInsertColValue);
                m_listSqlite.Add(sql);

                m_int接口工程信息表临时IID++;
                intUiIndex++;
                m_XH++;
            }
        }
        /// <summary>
        /// Chooses a Chinese label for an attribute by the owning element's name. Dwgcxx, Dxgcxx
        /// and JingJiBiao each have their own set, and any other element, such as the three info
        /// elements, uses the last set. A name without an entry comes back unchanged; SoftName on a
        /// Dxgcxx, for example, returns "SoftName".
        /// </summary>
        private string getAttrChsName(XmlElement elementDWGC, string attritueName, int int导入节点类型)
        {
            if (elementDWGC.Name == "Dwgcxx")
            {
                if (attritueName == "Dwgcbh")
                {
                    return "单位工程编号";
                }
                else if (attritueName == "Dwgcmc")
                {
                    return "单位工程名称";
                }
                else if (attritueName == "Zylb")
                {
                    return "专业类别";
                }
                else if (attritueName == "SoftName")
                {
                    return "软件公司名称";
                }
                else if (attritueName == "SoftNum")
                {
                    return "软件公司识别码";
                }
                else if (attritueName == "DogNum")
                {
                    return "加密锁号码";
                }
                else if (attritueName == "MachineKey")
                {
                    return "网卡Mac地址";
                }
            }
            else if (elementDWGC.Name == "Dxgcxx")
            {
                if (attritueName == "Dxgcbh")
                {
                    return "单项工程编号";
                }
                else if (attritueName == "Dxgcmc")
                {
                    return "单项工程名称";
                }
                else if (attritueName == "Je")
                {
                    return "金额";
                }
                else if (attritueName == "Zgj")
                {
                    return "暂估价";
                }
                else if (attritueName == "Aqwmf")
                {
                    return "安全文明施工费";
                }
                else if (attritueName == "Gf")
                {
                    return "规费";
                }
            }
            else if (elementDWGC.Name == "JingJiBiao")
            {
                if (attritueName == "BiaoDuanNO")
                {
                    return "标段编号";
                }
                else if (attritueName == "Xmmc")
                {
                    return "项目名称";
                }
                else if (attritueName == "Jsfs")
                {
                    return "计税方式";
                }
                else if (attritueName == "Version")
                {
                    return "版本";
                }
            }
            else
            {
                if (attritueName == "Zbr")
                {
                    return "招标人";
                }
                else if (attritueName == "Tbr")
                {
                    return "投标人";
                }
                else if (attritueName == "TbrDb")
                {
                    return "投标人法定代表或其授权人";
                }
                else if (attritueName == "Zxr")
                {
                    return "造价咨询人";
                }
                else if (attritueName == "ZbrDb")
                {
                    return "招标人法定代表人或其授权人";
                }
                else if (attritueName == "ZxrDb")
                {
                    return "造价咨询人法定代表人或其授权人";
                }
                else if (attritueName == "Bzr")
                {
                    return "编制人";
                }
                else if (attritueName == "Fhr")
                {
                    return "复核人";
                }
                else if (attritueName == "BzTime")
                {
                    return "编制时间";
                }
                else if (attritueName == "FhTime")
                {
                    return "复核时间";
                }
                else if (attritueName == "Zbkzj")
                {
                    return "控制价总价（元）";
                }
                else if (attritueName == "Tbzj")
                {
                    return "投标总价（元）";
                }else if (attritueName == "Zgj")
                {
                    return "暂估价";
                }
                else if (attritueName == "Aqwmf")
                {
                    return "安全文明施工费";
                }
                else if (attritueName == "Gf")
                {
                    return "规费";
                }
            }

            return attritueName;
        }
        /// <summary>
        /// Codes "1" and "4" and any code not listed all return the same label.
        /// </summary>
        private string get专业工程名称(string type)
        {
            switch (type)
            {
                case "1":
                    return "建筑工程";
                case "2":
                    return "安装工程";
                case "3":
                    return "市政工程";
                case "4":
                    return "建筑工程";
                case "5":
                    return "园林绿化工程";
                case "6":
                    return "轨道工程";
                case "7":
                    return "修缮土建工程";
                case "8":
                    return "修缮安装工程";
                case "9":
                    return "修缮加固工程";
                case "10":
                    return "掘开式工程";
                case "11":
                    return "坑地道工程";
                default:
                    return "建筑工程";
            }
        }

        /// <summary>
        /// Same as the ZhaoBiaoXx version, with 1 written to ZTB of the attribute rows.
        /// </summary>
        private void ImportUnitProjectData_工程项目投标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            int intInsertCount = Import附加信息标题Sql_One(elementDWGC, baseinfoElement, m_XH);
            Import附加信息表Sql(elementDWGC, baseinfoElement, 1, m_XH, intInsertCount);
             
        }

        /// <summary>
        /// Same as the ZhaoBiaoXx version, with 2 written to ZTB of the attribute rows.
        /// </summary>
        private void ImportUnitProjectData_工程项目招标控制价信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            int intInsertCount = Import附加信息标题Sql_One(elementDWGC, baseinfoElement, m_XH);
            Import附加信息表Sql(elementDWGC, baseinfoElement, 2, m_XH, intInsertCount);
           
        }

        /// <summary>
        /// No heading row is written here. The element's own attributes start at UIIndex 1, and ZTB
        /// is the requested file kind's enum value minus 1.
        /// </summary>
        private void ImportUnitProjectData_单项工程基本信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, (int)m_emun清单文件类型 - 1);
            
        }

        /// <summary>
        /// Identical in effect to ImportUnitProjectData_单项工程基本信息表; this one is called for Dwgcxx
        /// elements.
        /// </summary>
        private void ImportUnitProjectData_单位工程附加信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Import附加信息表Sql(elementDWGC, baseinfoElement, (int)m_emun清单文件类型 - 1);
            
        }

        /// <summary>
        /// Queues the heading row for a TouBiaoXx, ZhaoBiaoXx or ZhaoBiaoKzXx section, with the
        /// section label as both Name and VarName; other element names get an empty label. It uses
        /// up one ID and one m_XH step. It returns the ID it wrote, parsed back from the SQL text,
        /// so the attribute rows can use it as their parent.
        /// </summary>
        private int Import附加信息标题Sql_One(XmlElement elementDWGC, XmlElement baseinfoOne, int? int初始序号 = null, int intParentNodeID = 0)
        {
            int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
            int intUiIndex = 1;
            if (int初始序号 != null)
                intUiIndex = int初始序号.Value;

            Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("工程信息");

            string strName = "";
            if (baseinfoOne.Name == "TouBiaoXx")
                strName = "投标信息";
            else if (baseinfoOne.Name == "ZhaoBiaoXx")
                strName = "招标信息" ;
            else if (baseinfoOne.Name == "ZhaoBiaoKzXx")
                strName = "招标控制信息";


            dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int接口工程信息表临时IID);
            dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(intUiIndex);
            dicInsertColValue["Name"] = Utility.GetSQLStringForNullable(strName);

            dicInsertColValue["Type"] = Utility.GetSQLStringForNullable(0);
            dicInsertColValue["VarName"] = Utility.GetSQLStringForNullable(strName);


            dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
            dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentNodeID);

            dicInsertColValue["ZTB"] = Utility.GetSQLStringForNullable((int)m_emun清单文件类型 - 1);

            string sql = Utility.GetInsertSql("工程信息", dicInsertColValue);
            m_listSqlite.Add(sql);

            m_int接口工程信息表临时IID++;
            m_XH++;

            // Convert.ToInt32 parses the text that GetSQLStringForNullable produced for the ID.
            return Convert.ToInt32(dicInsertColValue["ID"]);
            
        }

        /// <summary>
        /// Imports everything under one registered element. The per-unit maps are cleared first.
        /// m_dic单位工程对应新ID字典 is left alone because ImportAllDWGCData is enumerating it and every
        /// builder reads it. 工程信息 rows come first, then the Rcjhz section in its own pass, then the
        /// other sections in document order, mostly flushed one by one. The method returns true
        /// whenever it completes, and errors surface as exceptions.
        /// </summary>
        private bool ImportUnitProjectData(XmlElement elementDWGC)
        {
            m_dic单位工程分项分项新ID字典.Clear();

            m_dic单位工程技术组织措施新ID字典.Clear();

            m_dic单位工程其他项目新ID字典.Clear();
            m_dic单位工程其他项目类型字典.Clear();

            m_dic人材机汇总表新ID.Clear();
            m_dic单位工程人材机汇总表新旧ID字典.Clear();
            m_dic单位工程人材机汇总表旧IDToXmlNode.Clear();

            // Only the root reads the three info children. Its own attributes are written first,
            // then one heading-plus-attributes block per TouBiaoXx, ZhaoBiaoXx or ZhaoBiaoKzXx
            // child. The as-cast result is used without a null check, so every child of the root
            // must be an element.
            if (elementDWGC.Name == "JingJiBiao")
            {
                m_XH = 1;
                ImportUnitProjectData_单项工程基本信息表(elementDWGC, elementDWGC);


                for (int i = 0; i < elementDWGC.ChildNodes.Count; i++)
                {
                    XmlElement baseinfoWbs = elementDWGC.ChildNodes[i] as XmlElement;
                    if (baseinfoWbs.Name == "TouBiaoXx")
                        ImportUnitProjectData_工程项目投标信息表(elementDWGC, baseinfoWbs);

                    if (baseinfoWbs.Name == "ZhaoBiaoXx")
                        ImportUnitProjectData_工程项目招标信息表(elementDWGC, baseinfoWbs);

                    if (baseinfoWbs.Name == "ZhaoBiaoKzXx")
                        ImportUnitProjectData_工程项目招标控制价信息表(elementDWGC, baseinfoWbs);
                }
            }
            else if (elementDWGC.Name == "Dxgcxx")
            {
                m_XH = 1;
                ImportUnitProjectData_单项工程基本信息表(elementDWGC, elementDWGC);
            }
            else if (elementDWGC.Name == "Dwgcxx")
            {
                m_XH = 1;
                ImportUnitProjectData_单位工程附加信息表(elementDWGC, elementDWGC);
            }

            #region 人材机先导入

            // Rcjhz must be imported before the other sections. ITEM_MAIN_RCJ,
            // ITEM_MAIN_GCNR_USAGE and RCJHZ_PB rows resolve RcjId through the maps it fills.
            // Without them, rows are skipped or left with blank fields.
            foreach (XmlElement baseinfoWbs in elementDWGC.ChildNodes)
            {
                if (baseinfoWbs.Name == "Rcjhz")
                {
                    this.ImportUnitProjectData_RCJHZ(elementDWGC, baseinfoWbs);

                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
            }
            #endregion


            // Sections are handled in document order, so a Qtxm section must come before Zlje,
            // Clzg, Zygczg, Zcbfwf and Jrg. Those sections look up their master Item_Other row in
            // maps that ImportUnitProjectData_Item_Other fills.
            foreach (XmlElement baseinfoWbs in elementDWGC.ChildNodes)
            {
                if (baseinfoWbs.Name == "Qdxm")
                {
                    m_XH = 1;
                    this.ImportUnitProjectData_Item_Main(elementDWGC, baseinfoWbs);

                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (baseinfoWbs.Name == "Csxm")
                {
                    // DjCs and ZjCs rows share the ITEM_MEASURE ID counter, so ZjCs IDs continue
                    // after the DjCs ones. m_XH restarts at 1 for each, so their Ord values
                    // restart.
                    m_XH = 1;

                    XmlElement djCsWbs = baseinfoWbs.SelectSingleNode("DjCs") as XmlElement;
                    if (djCsWbs != null)
                    {
                        this.ImportUnitProjectData_Item_Measure(elementDWGC, djCsWbs);
                        m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    }

                    m_XH = 1;
                    XmlElement zjCsWbs = baseinfoWbs.SelectSingleNode("ZjCs") as XmlElement;
                    if (zjCsWbs != null)
                    {
                        this.ImportUnitProjectData_Item_Measure_Other(elementDWGC, zjCsWbs);
                        m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    }
                }
                else if (baseinfoWbs.Name == "Qtxm")
                {
                    
                    this.ImportUnitProjectData_Item_Other(elementDWGC, baseinfoWbs);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (baseinfoWbs.Name == "Zlje")
                {
                    this.ImportUnitProjectData_Item_Other_Detail(elementDWGC, baseinfoWbs, 其他项目.NodeType.暂列金额);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (baseinfoWbs.Name == "Clzg")
                {
                    this.ImportUnitProjectData_Item_Other_Detail(elementDWGC, baseinfoWbs, 其他项目.NodeType.材料暂估价);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (baseinfoWbs.Name == "Zygczg")
                {
                    this.ImportUnitProjectData_Item_Other_Detail(elementDWGC, baseinfoWbs, 其他项目.NodeType.专业工程暂估价);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (baseinfoWbs.Name == "Zcbfwf")
                {
                    this.ImportUnitProjectData_Item_Other_Detail(elementDWGC, baseinfoWbs, 其他项目.NodeType.总承包服务费);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (baseinfoWbs.Name == "Jrg")
                {
                    // No flush follows Jrg; its rows stay in m_listSqlite until the next
                    // FlushPool2 call. A missing Qtxm section or missing 计日工 node makes this call
                    // throw KeyNotFoundException.
                    this.ImportUnitProjectData_Item_Other_DayWork(elementDWGC, baseinfoWbs);
                }
                else if (baseinfoWbs.Name == "Fbrgycl")
                {
                    this.ImportUnitProjectData_JGCL(elementDWGC, baseinfoWbs);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (baseinfoWbs.Name == "Cbrgycl")
                {
                    this.ImportUnitProjectData_MainMaterial(elementDWGC, baseinfoWbs);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (baseinfoWbs.Name == "Gfsj")
                {
                    // Gfsj is read only under a Dwgcxx and is skipped under the root or a Dxgcxx.
                    if (elementDWGC.Name == "Dwgcxx")
                    {
                        this.ImportProjectData_Item_GFSJ(elementDWGC, baseinfoWbs);
                        m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                    }
                }
                else if (baseinfoWbs.Name == "Fywj")
                {

                    // Fywj is imported at every level, and its updates target the BIDUNITPROJ row
                    // of whichever element is being imported.
                    this.ImportProjectData_Item_Summary(elementDWGC, baseinfoWbs);
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (baseinfoWbs.Name == "Zjxmjdkzffj")
                {
                    // No rows are built for Zjxmjdkzffj; only the pending queue is flushed.
                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
            }

            return true;

        }

        #region 导入分部分项 导入单价措施项目费 导入组织措施项目

        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            
            ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }
        /// <summary>
        /// Walks QdBt and Qdmx nodes depth-first. Each node is written, with its norms and
        /// ITEM_MAIN_RCJ rows, before the counter advances. So m_int分部分项临时ID - 1 is that node's ID
        /// and becomes the parent of nested QdBt/Qdmx nodes. Other child names are left to
        /// ImportUnitProjectData_Item_Main_GCNR.
        /// </summary>
        private void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainWbs = qdXmlNodeList[i] as XmlElement;

                if (itemmainWbs.Name == "QdBt" || itemmainWbs.Name == "Qdmx")
                {
                    ImportUnitProjectData_Item_Main_One(elementDWGC, intParentID, itemmainWbs);
                    // Item_Main IDs advance by one per QdBt/Qdmx node. Norms and ITEM_MAIN_RCJ
                    // rows use their own counters and leave this sequence unchanged.
                    m_int分部分项临时ID++;

                    if (itemmainWbs.HasChildNodes)
                    {
                        int intCurrentParentID = m_int分部分项临时ID - 1;
                        ImportUnitProjectData_Item_Main(elementDWGC, itemmainWbs.ChildNodes, intCurrentParentID);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one Item_Main row. QdBt rows are titles (IsTitle, QuantityItemType 100) and keep
        /// their full code. Qdmx rows get QuantityItemType 101 and have their Qdbm split into
        /// SysCode and a three-digit SeqCode.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            string strSourceCode = ApiUtility.ImportElement(itemmainElement, "Qdbm");
            string strSysName = ApiUtility.ImportElement(itemmainElement, "Mc");
            string strItemName = ApiUtility.ImportElement(itemmainElement, "Xmtz");

            // Turns line breaks into CRLF. "a\nb" becomes "a\r\nb". "a\r\nb" first becomes
            // "a\r\r\nb" and then returns to "a\r\nb".
            strItemName = strItemName.Replace("\n", "\r\n");
            strItemName = strItemName.Replace("\r\r", "\r");
            string strCalcRule = ApiUtility.ImportElement(itemmainElement, "Jsgz");

            string strCode = "";
            int? intSeqCode = null;

            bool isTitle = false;
            if (itemmainElement.Name == "QdBt")
            {
                strCode = strSourceCode;
                isTitle = true;
            }
            else
            {
                // Splits a Qdmx code. "010101001001" gives SysCode "010101001" and SeqCode 1. A
                // code of three characters or fewer stays whole with no SeqCode. When Is字符串由数字组成
                // rejects the last three characters, the whole code becomes SysCode.
                int chopleng = 3;
                if (strSourceCode.Length <= chopleng)
                {
                    strCode = strSourceCode;
                    intSeqCode = null;
                }
                else
                {
                    strCode = strSourceCode.Substring(0, strSourceCode.Length - chopleng);

                    string strSeqCode = strSourceCode.Substring(strSourceCode.Length - chopleng, chopleng);
                    if (Is字符串由数字组成(strSeqCode) == true)
                    {
                        intSeqCode = Convert.ToInt32(strSeqCode);
                    }
                    else
                    {
                        strCode = strSourceCode;
                    }
                }
            }

            string strUnit = ApiUtility.ImportElement(itemmainElement, "Dw");

            bool isEvaluationItem = false;
            double? nQuantity = ApiUtility.ImportElement_Double(itemmainElement, "Sl");

            bool isPriceCeiling = false;

            double? nUpperComPrice = 0.0;

            string remark = ApiUtility.ImportElement(itemmainElement, "Bz");

            bool? bIsSummaryItem = false;
            double? nUnitPrice = ApiUtility.ImportElement_Double(itemmainElement, "Zhdj");

            double? nPrice = ApiUtility.ImportElement_Double(itemmainElement, "Zhhj");

            double? nUnitRGF = ApiUtility.ImportElement_Double(itemmainElement, "Rgf");
            double? nUnitCLF = ApiUtility.ImportElement_Double(itemmainElement, "Clf");
            double? nUnitJXF = ApiUtility.ImportElement_Double(itemmainElement, "Jxf");
            double? nUnitQTF = ApiUtility.ImportElement_Double(itemmainElement, "Fcf");
            double? nUnitZCF = ApiUtility.ImportElement_Double(itemmainElement, "Zcf");
            double? nUnitSBF = ApiUtility.ImportElement_Double(itemmainElement, "Sbf");
            double? nUnitGLF = ApiUtility.ImportElement_Double(itemmainElement, "Glf");
            double? nUnitLR = ApiUtility.ImportElement_Double(itemmainElement, "Lr");
            double? u不可竞争费 = null;
            double? su不可竞争费 = null;

            double? nUnitZGJ = ApiUtility.ImportElement_Double(itemmainElement, "Zgj");
            double? zhgr = ApiUtility.ImportElement_Double(itemmainElement, "Zgr");

            //其他
            int intUnid = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");

            // The element is registered before its children are read, because
            // ImportUnitProjectData_Item_Main_GCNR looks it up to set Item_MainID and throws when
            // it is absent.
            m_dic单位工程分项分项新ID字典[itemmainElement] = m_int分部分项临时ID;

            dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
            dicInsertColValue["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicInsertColValue["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            dicInsertColValue["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle ? 100 : 101);

            // Ord here repeats the row ID, whereas the ITEM_MEASURE builders write m_XH.
            dicInsertColValue["Ord"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);

            dicInsertColValue["SysCode"] = Utility.GetSQLStringForNullable(strCode);
            dicInsertColValue["SeqCode"] = Utility.GetSQLStringForNullable(intSeqCode);
            dicInsertColValue["ItemCode"] = Utility.GetSQLStringForNullable(strSourceCode);
            dicInsertColValue["SysName"] = Utility.GetSQLStringForNullable(strSysName);
            dicInsertColValue["ItemName"] = Utility.GetSQLStringForNullable(strItemName);
            dicInsertColValue["CalcRule"] = Utility.GetSQLStringForNullable(strCalcRule);
            dicInsertColValue["Unit"] = Utility.GetSQLStringForNullable(strUnit);

            // NumberExpr holds the Sl quantity as text and Number holds it as a value.
            dicInsertColValue["NumberExpr"] = Utility.GetSQLStringForNullable(nQuantity.ToString());
            dicInsertColValue["Number"] = Utility.GetSQLStringForNullable(nQuantity);

            dicInsertColValue["ISEVALITEM"] = Utility.GetSQLStringForNullable(isEvaluationItem);
            dicInsertColValue["Remark"] = Utility.GetSQLStringForNullable(remark);
            dicInsertColValue["IsPriceCeiling"] = Utility.GetSQLStringForNullable(isPriceCeiling);
            dicInsertColValue["TopUnitPrice"] = Utility.GetSQLStringForNullable(nUpperComPrice);
            // Zhdj fills both UnitPrice and UserDefUnitPrice, and Zhhj goes to Price.
            dicInsertColValue["UnitPrice"] = Utility.GetSQLStringForNullable(nUnitPrice);
            dicInsertColValue["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(nUnitPrice);
            dicInsertColValue["Price"] = Utility.GetSQLStringForNullable(nPrice);

            dicInsertColValue["UnitRGF"] = Utility.GetSQLStringForNullable(nUnitRGF);
            dicInsertColValue["UnitCLF"] = Utility.GetSQLStringForNullable(nUnitCLF);
            dicInsertColValue["UnitJXF"] = Utility.GetSQLStringForNullable(nUnitJXF);
            dicInsertColValue["UnitZCF"] = Utility.GetSQLStringForNullable(nUnitZCF);
            dicInsertColValue["UnitSBF"] = Utility.GetSQLStringForNullable(nUnitSBF);
            dicInsertColValue["UnitGLF"] = Utility.GetSQLStringForNullable(nUnitGLF);
            dicInsertColValue["UnitLR"] = Utility.GetSQLStringForNullable(nUnitLR);
            // UnitRisk and UnitZGJ are given locals that are null. The node's Zgj goes to ZGJ, Fcf
            // to UnitQTF and Zgr to ZHGR.
            dicInsertColValue["UnitRisk"] = Utility.GetSQLStringForNullable(u不可竞争费);

            dicInsertColValue["UnitZGJ"] = Utility.GetSQLStringForNullable(su不可竞争费);
            dicInsertColValue["ZGJ"] = Utility.GetSQLStringForNullable(nUnitZGJ);
            dicInsertColValue["UnitQTF"] = Utility.GetSQLStringForNullable(nUnitQTF);

            dicInsertColValue["ZHGR"] = Utility.GetSQLStringForNullable(zhgr);



            string sql = Utility.GetInsertSql("Item_Main", dicInsertColValue);
            m_listSqlite.Add(sql);

            // m_XH counts only non-title rows.
            if (!isTitle)
            {
                m_XH++;
            }


            // Any child triggers the GCNR pass. Nested QdBt/Qdmx children are ignored there and
            // handled by the caller's recursion.
            if (itemmainElement.ChildNodes.Count > 0)
            {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 0);
            }

        }

        /// <summary>
        /// Sends the children of an Item_Main row (type 0) or ITEM_MEASURE row (type 1) to the norm
        /// and ITEM_MAIN_RCJ builders after resolving the row's new ID; any other type returns at
        /// once. A missing Item_Main entry throws with the node's XML in the message. A missing
        /// ITEM_MEASURE entry throws KeyNotFoundException from the indexer.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_GCNR(XmlElement elementDWGC, XmlElement itemmainElement, int int父清单类型)
        {
            int nXH_RCJPJXH = 0;

            int int父清单ID = 0;
            if (int父清单类型 == 0)
            {
                if(this.m_dic单位工程分项分项新ID字典.ContainsKey(itemmainElement)==false)
                {
                    throw new Exception(itemmainElement.OuterXml + "不存在!" + elementDWGC.Name);
                }


                int父清单ID = m_dic单位工程分项分项新ID字典[itemmainElement];
            }
            else if (int父清单类型 == 1)
            {
                int父清单ID = m_dic单位工程技术组织措施新ID字典[itemmainElement];
            }
            else
            {
                return;
            }

            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                XmlElement gcxxWbs = itemmainElement.ChildNodes[i] as XmlElement;

                // Qdxdezj/Csxdezj groups hold norms, and Qdxrcjhl/Csxrcjhl groups hold
                // ITEM_MAIN_RCJ lines. nXH_RCJPJXH counts the second kind of group, 1 for the
                // first and 2 for the next.
                if (gcxxWbs.Name == "Qdxdezj" || gcxxWbs.Name == "Csxdezj")
                {
                    ImportUnitProjectData_Item_Main_定额子目(elementDWGC, int父清单ID, int父清单类型, gcxxWbs);
                }
                else if (gcxxWbs.Name == "Qdxrcjhl" || gcxxWbs.Name == "Csxrcjhl")
                {
                    nXH_RCJPJXH++;
                    ImportUnitProjectData_Item_Main_工料机(elementDWGC, int父清单ID, int父清单类型, nXH_RCJPJXH, gcxxWbs);
                }
            }
        }

        /// <summary>
        /// Each child of the group is one norm, numbered from 1 in child order.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_定额子目(XmlElement elementDWGC, int int父清单ID, int int父清单类型, XmlElement itemmainElement)
        {
            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                XmlElement gcxxWbs = itemmainElement.ChildNodes[i] as XmlElement;
                ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, i + 1, gcxxWbs, int父清单ID, int父清单类型);
            }
        }
        /// <summary>
        /// Writes one ITEM_MAIN_GCNR row linked to its parent through Item_MainID, with LX set to
        /// the parent type, and then its usage rows. The counter advances right after the insert is
        /// queued. So intDemonParentID is this norm's ID and becomes ZMID of each usage row.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_定额子目_One(XmlElement elementDWGC, int nXH, XmlElement normElement, int int父清单ID, int int父清单类型)
        {
            string sourceCode = ApiUtility.ImportElement(normElement, "Debm");
            string name = ApiUtility.ImportElement(normElement, "Mc");

            string unit = ApiUtility.ImportElement(normElement, "Dw");

            // DwQdSl is written as NUMBER, Dj as UNITPRICE and Hj as Price. Rgf through Lr fill
            // the per-unit cost columns, and Bz fills Remark.
            double? quantity = ApiUtility.ImportElement_Double(normElement, "DwQdSl");

            double? comp = ApiUtility.ImportElement_Double(normElement, "Dj");
            double? comp_price = ApiUtility.ImportElement_Double(normElement, "Hj");

            double? unitRGF = ApiUtility.ImportElement_Double(normElement, "Rgf");
            double? unitCLF = ApiUtility.ImportElement_Double(normElement, "Clf");
            double? unitJXF = ApiUtility.ImportElement_Double(normElement, "Jxf");
            double? unitZCF = ApiUtility.ImportElement_Double(normElement, "Zcf");
            double? unitSBF = ApiUtility.ImportElement_Double(normElement, "Sbf");
            double? unitQTF = ApiUtility.ImportElement_Double(normElement, "Fcf");
            double? unitGLF = ApiUtility.ImportElement_Double(normElement, "Glf");
            double? unitLR = ApiUtility.ImportElement_Double(normElement, "Lr");
            double? unitRisk = null;
            double? dClawbackPrice = null;



            string remark = ApiUtility.ImportElement(normElement, "Bz");

            int intUnid = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR");

            dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dicInsertColValue["Ord"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);

            dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dicInsertColValue["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            dicInsertColValue["LX"] = Utility.GetSQLStringForNullable(int父清单类型);
            dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
            dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicInsertColValue["QUOTCODE"] = Utility.GetSQLStringForNullable(sourceCode);
            dicInsertColValue["QUOTNAME"] = Utility.GetSQLStringForNullable(name);

            dicInsertColValue["Unit"] = Utility.GetSQLStringForNullable(unit);
            dicInsertColValue["NUMBER"] = Utility.GetSQLStringForNullable(quantity);
            dicInsertColValue["Remark"] = Utility.GetSQLStringForNullable(remark);

            dicInsertColValue["UNITPRICE"] = Utility.GetSQLStringForNullable(comp);
            dicInsertColValue["Price"] = Utility.GetSQLStringForNullable(comp_price);

            dicInsertColValue["UnitRGF"] = Utility.GetSQLStringForNullable(unitRGF);
            dicInsertColValue["UnitCLF"] = Utility.GetSQLStringForNullable(unitCLF);
            dicInsertColValue["UnitJXF"] = Utility.GetSQLStringForNullable(unitJXF);
            dicInsertColValue["UnitZCF"] = Utility.GetSQLStringForNullable(unitZCF);
            dicInsertColValue["UnitSBF"] = Utility.GetSQLStringForNullable(unitSBF);
            dicInsertColValue["UnitGLF"] = Utility.GetSQLStringForNullable(unitGLF);
            dicInsertColValue["UnitLR"] = Utility.GetSQLStringForNullable(unitLR);
            dicInsertColValue["UnitRisk"] = Utility.GetSQLStringForNullable(unitRisk);
            dicInsertColValue["UnitQTF"] = Utility.GetSQLStringForNullable(unitQTF);


            string sql = Utility.GetInsertSql("ITEM_MAIN_GCNR", dicInsertColValue);
            m_listSqlite.Add(sql);

            // Norm IDs run across all parents and all units, so they stay unique in
            // ITEM_MAIN_GCNR.
            m_int清单定额子目分析表临时ID++;
            int intDemonParentID = m_int清单定额子目分析表临时ID - 1;

            if (normElement.ChildNodes.Count > 0)
            {
                for (int i = 0; i < normElement.ChildNodes.Count; i++)
                {
                    XmlElement normHLWbs = normElement.ChildNodes[i] as XmlElement;

                    // Only QdxdercjhlMx and CsxdercjhlMx children are read as norm usages. Other
                    // child names under a norm are ignored.
                    if (normHLWbs.Name == "QdxdercjhlMx" || normHLWbs.Name == "CsxdercjhlMx")
                    {
                        ImportUnitProjectData_Item_Main_定额子目_含量_One(elementDWGC, intDemonParentID, int父清单ID, int父清单类型, i + 1, normHLWbs);
                    }
                }
            }
        }

        /// <summary>
        /// Each child of one Qdxrcjhl/Csxrcjhl group becomes an ITEM_MAIN_RCJ row. The group number
        /// nXH is passed through.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_工料机(XmlElement elementDWGC, int int父清单ID, int int父清单类型, int nXH, XmlElement resourceElement)
        {
            for (int i = 0; i < resourceElement.ChildNodes.Count; i++)
            {
                XmlElement gcxxWbs = resourceElement.ChildNodes[i] as XmlElement;
                ImportUnitProjectData_Item_Main_工料机_One(elementDWGC, int父清单ID, int父清单类型, nXH, gcxxWbs);
            }
        }

        /// <summary>
        /// The file gives only RcjId, Rcjhl and Rcjhj here. Code, name, unit, spec and unit price
        /// are copied from the RcjhzMx entry with the same RcjId. When the element has no Rcjhz map
        /// or the RcjId is unknown, those fields stay blank and UNITPRICE null, but the row is
        /// still written.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_工料机_One(XmlElement elementDWGC, int int父清单ID, int int父清单类型, int nXH, XmlElement resourceElement)
        {
            string rcjID = ApiUtility.ImportElement(resourceElement, "RcjId", "");

            string strYingYongCode = "";
            string name = "";
            string unit = "";
            string spec = "";

            double? quantity = ApiUtility.ImportElement_Double(resourceElement, "Rcjhl");
            double? comp__ = null;
            double? comp_price = ApiUtility.ImportElement_Double(resourceElement, "Rcjhj");

            // Zgjbz, read as a boolean with false as fallback, goes to isZGCL, and ZGCLBM is
            // written blank.
            bool isZGCL = ApiUtility.ImportElement(resourceElement, "Zgjbz", false);
            string strZGCLBM = "";

            string remark = ApiUtility.ImportElement(resourceElement, "Bz");

            int intUnid = m_dic单位工程对应新ID字典[elementDWGC];


            if (m_dic单位工程人材机汇总表旧IDToXmlNode.ContainsKey(elementDWGC))
            {
                Dictionary<string, XmlElement> theMateIdList = m_dic单位工程人材机汇总表旧IDToXmlNode[elementDWGC];

                // RcjId is compared as text, so it must match an RcjhzMx entry's RcjId exactly.
                if (theMateIdList.ContainsKey(rcjID))
                {
                    XmlElement mateWbs = theMateIdList[rcjID];

                    strYingYongCode = ApiUtility.ImportElement(mateWbs, "RcjBm");
                    name = ApiUtility.ImportElement(mateWbs, "Mc");
                    unit = ApiUtility.ImportElement(mateWbs, "Dw");
                    spec = ApiUtility.ImportElement(mateWbs, "Ggxh");
                    comp__ = ApiUtility.ImportElement_Double(mateWbs, "Dj");
                }
            }

            Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_RCJ");

            dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dicInsertColValue["Ord"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);

            dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dicInsertColValue["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            dicInsertColValue["LX"] = Utility.GetSQLStringForNullable(int父清单类型);
            dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
            dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            dicInsertColValue["MATCODE"] = Utility.GetSQLStringForNullable(strYingYongCode);
            dicInsertColValue["MATNAME"] = Utility.GetSQLStringForNullable(name);
            dicInsertColValue["TYPESPECS"] = Utility.GetSQLStringForNullable(spec);
            dicInsertColValue["Unit"] = Utility.GetSQLStringForNullable(unit);
            dicInsertColValue["UNITPRICE"] = Utility.GetSQLStringForNullable(comp__);
            dicInsertColValue["NUMBER"] = Utility.GetSQLStringForNullable(quantity);
            dicInsertColValue["PRICE"] = Utility.GetSQLStringForNullable(comp_price);

            dicInsertColValue["isZGCL"] = Utility.GetSQLStringForNullable(isZGCL);
            dicInsertColValue["ZGCLBM"] = Utility.GetSQLStringForNullable(strZGCLBM);

            dicInsertColValue["Remark"] = Utility.GetSQLStringForNullable(remark);


            string sql = Utility.GetInsertSql("ITEM_MAIN_RCJ", dicInsertColValue);
            m_listSqlite.Add(sql);

            m_int清单工料分析表临时ID++;
        }

        /// <summary>
        /// Writes one ITEM_MAIN_GCNR_USAGE row linking a norm (ZMID) to the RCJHZ row whose RcjId
        /// matches. Rcjhl goes to CLL, and IsMainMat and IsCalcMat are written null.
        /// </summary>
        private void ImportUnitProjectData_Item_Main_定额子目_含量_One(XmlElement elementDWGC, int int父子目ID, int int父清单ID, int int父清单类型, int nXH, XmlElement normHLElement)
        {
            double? a = ApiUtility.ImportElement_Double(normHLElement, "Rcjhl");
            double? b = ApiUtility.ImportElement_Double(normHLElement, "Rcjhj");
            string strRCJPJID = ApiUtility.ImportElement(normHLElement, "RcjId");

            bool? isMainMat = null;
            bool? IsCalcMat = null;

            // Usage rows can only point at RCJHZ rows already registered for this element. When
            // the element has no Rcjhz map, or the RcjId is not in it, nothing is written.
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                return;
            }

            Dictionary<string, int> theMateIdList = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];


            if (theMateIdList.ContainsKey(strRCJPJID))
            {
                int intUnid = m_dic单位工程对应新ID字典[elementDWGC];

                Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR_USAGE");

                dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                dicInsertColValue["Ord"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);

                dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
                dicInsertColValue["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
                dicInsertColValue["ZMID"] = Utility.GetSQLStringForNullable(int父子目ID);
                dicInsertColValue["ZMLX"] = Utility.GetSQLStringForNullable(int父清单类型);
                // RCJID stores the new RCJHZ ID, not the RcjId text from the file.
                dicInsertColValue["RCJID"] = Utility.GetSQLStringForNullable(theMateIdList[strRCJPJID]);
                dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
                dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dicInsertColValue["CLL"] = Utility.GetSQLStringForNullable(a);
                dicInsertColValue["IsMainMat"] = Utility.GetSQLStringForNullable(isMainMat);
                dicInsertColValue["IsCalcMat"] = Utility.GetSQLStringForNullable(IsCalcMat);

                string sql = Utility.GetInsertSql("ITEM_MAIN_GCNR_USAGE", dicInsertColValue);
                m_listSqlite.Add(sql);

                m_int清单定额子目含量分析表临时ID++;
            }
        }
        #endregion


        #region **************导入单价措施项目费*****************        
        /// <summary>
        /// Top-level DjCsMx rows get parent 0.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            ImportUnitProjectData_Item_Measure(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }
        /// <summary>
        /// Uses the same depth-first walk as the Item_Main builder, for DjCsMx nodes only. The
        /// shared ITEM_MEASURE counter supplies the parent IDs.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainWbs = qdXmlNodeList[i] as XmlElement;

                if (itemmainWbs.Name == "DjCsMx")
                {

                    ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, itemmainWbs);
                    m_int技术组织措施临时ID++;

                    if (itemmainWbs.HasChildNodes)
                    {
                        int intCurrentParentID = m_int技术组织措施临时ID - 1;
                        ImportUnitProjectData_Item_Measure(elementDWGC, itemmainWbs.ChildNodes, intCurrentParentID);
                    }
                }

            }
        }

        /// <summary>
        /// Builds one ITEM_MEASURE row with ITEMTYPE 0 from a DjCsMx node. Bm is split into SysCode
        /// and SeqCode exactly as the Item_Main builder splits Qdbm, and Sl goes to Number08. Its
        /// children are then read as norms and ITEM_MAIN_RCJ lines of type 1.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            string strSourceCode = ApiUtility.ImportElement(itemmainElement, "Bm");
            string strSysName = ApiUtility.ImportElement(itemmainElement, "Mc");
            string strItemName = ApiUtility.ImportElement(itemmainElement, "Xmtz");
            string strCalcRule = ApiUtility.ImportElement(itemmainElement, "Jsgz");

            // Applies the same CRLF normalisation as the Item_Main builder.
            strItemName = strItemName.Replace("\n", "\r\n");
            strItemName = strItemName.Replace("\r\r", "\r");

            string strCode = "";
            int? intSeqCode = null;

            bool isTitle = false;

            int chopleng = 3;
            if (strSourceCode.Length <= chopleng)
            {
                strCode = strSourceCode;
                intSeqCode = null;
            }
            else
            {
                strCode = strSourceCode.Substring(0, strSourceCode.Length - chopleng);

                string strSeqCode = strSourceCode.Substring(strSourceCode.Length - chopleng, chopleng);
                if (Is字符串由数字组成(strSeqCode) == true)
                {
                    intSeqCode = Convert.ToInt32(strSeqCode);
                }
                else
                {
                    strCode = strSourceCode;
                }
            }

            string strUnit = ApiUtility.ImportElement(itemmainElement, "Dw");

            bool isEvaluationItem = false;
            double? nQuantity = ApiUtility.ImportElement_Double(itemmainElement, "Sl");

            bool isPriceCeiling = false;
            double? nUpperComPrice = null;

            string remark = ApiUtility.ImportElement(itemmainElement, "Bz");

            bool? bIsSummaryItem = false;
            double? nUnitPrice = ApiUtility.ImportElement_Double(itemmainElement, "Zhdj");

            double? nPrice = ApiUtility.ImportElement_Double(itemmainElement, "Zhhj");

            double? nUnitRGF = ApiUtility.ImportElement_Double(itemmainElement, "Rgf");
            double? nUnitCLF = ApiUtility.ImportElement_Double(itemmainElement, "Clf");
            double? nUnitJXF = ApiUtility.ImportElement_Double(itemmainElement, "Jxf");
            double? nUnitQTF = ApiUtility.ImportElement_Double(itemmainElement, "Fcf");
            double? nUnitZCF = ApiUtility.ImportElement_Double(itemmainElement, "Zcf");
            double? nUnitSBF = ApiUtility.ImportElement_Double(itemmainElement, "Sbf");
            double? nUnitGLF = ApiUtility.ImportElement_Double(itemmainElement, "Glf");
            double? nUnitLR = ApiUtility.ImportElement_Double(itemmainElement, "Lr");
            double? u不可竞争费 = null;
            double? su不可竞争费 = null;

            double? nUnitZGJ = ApiUtility.ImportElement_Double(itemmainElement, "Zgj");
            double? zhgr = ApiUtility.ImportElement_Double(itemmainElement, "Zgr");

            //其他
            int intUnid = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");

            // The element is registered before its children are read, since
            // ImportUnitProjectData_Item_Main_GCNR looks it up in this map for type 1.
            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            dicInsertColValue["ITEMTYPE"] = Utility.GetSQLStringForNullable(0);
            dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
            dicInsertColValue["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicInsertColValue["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            dicInsertColValue["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle ? 100 : 101);

            // Ord is the running m_XH. It restarts at 1 for the DjCs section and counts every row
            // here, because isTitle stays false.
            dicInsertColValue["Ord"] = Utility.GetSQLStringForNullable(m_XH);

            dicInsertColValue["SysCode"] = Utility.GetSQLStringForNullable(strCode);
            dicInsertColValue["SeqCode"] = Utility.GetSQLStringForNullable(intSeqCode);
            dicInsertColValue["ItemCode"] = Utility.GetSQLStringForNullable(strSourceCode);
            dicInsertColValue["SysName"] = Utility.GetSQLStringForNullable(strSysName);
            dicInsertColValue["ItemName"] = Utility.GetSQLStringForNullable(strItemName);
            dicInsertColValue["CalcRule"] = Utility.GetSQLStringForNullable(strCalcRule);
            dicInsertColValue["Unit"] = Utility.GetSQLStringForNullable(strUnit);

            dicInsertColValue["NumberExpr"] = Utility.GetSQLStringForNullable(nQuantity.ToString());
            dicInsertColValue["Number08"] = Utility.GetSQLStringForNullable(nQuantity);

            dicInsertColValue["ISEVALITEM"] = Utility.GetSQLStringForNullable(isEvaluationItem);
            dicInsertColValue["Remark"] = Utility.GetSQLStringForNullable(remark);
            dicInsertColValue["IsPriceCeiling"] = Utility.GetSQLStringForNullable(isPriceCeiling);
            dicInsertColValue["TopUnitPrice"] = Utility.GetSQLStringForNullable(nUpperComPrice);
            dicInsertColValue["UnitPrice"] = Utility.GetSQLStringForNullable(nUnitPrice);
            dicInsertColValue["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(nUnitPrice);
            dicInsertColValue["Price"] = Utility.GetSQLStringForNullable(nPrice);

            dicInsertColValue["UnitRGF"] = Utility.GetSQLStringForNullable(nUnitRGF);
            dicInsertColValue["UnitCLF"] = Utility.GetSQLStringForNullable(nUnitCLF);
            dicInsertColValue["UnitJXF"] = Utility.GetSQLStringForNullable(nUnitJXF);
            dicInsertColValue["UnitZCF"] = Utility.GetSQLStringForNullable(nUnitZCF);
            dicInsertColValue["UnitSBF"] = Utility.GetSQLStringForNullable(nUnitSBF);
            dicInsertColValue["UnitGLF"] = Utility.GetSQLStringForNullable(nUnitGLF);
            dicInsertColValue["UnitLR"] = Utility.GetSQLStringForNullable(nUnitLR);
            dicInsertColValue["UnitRisk"] = Utility.GetSQLStringForNullable(u不可竞争费);

            dicInsertColValue["UnitZGJ"] = Utility.GetSQLStringForNullable(su不可竞争费);
            dicInsertColValue["ZGJ"] = Utility.GetSQLStringForNullable(nUnitZGJ);
            dicInsertColValue["UnitQTF"] = Utility.GetSQLStringForNullable(nUnitQTF);

            dicInsertColValue["ZHGR"] = Utility.GetSQLStringForNullable(zhgr);



            string sql = Utility.GetInsertSql("ITEM_MEASURE", dicInsertColValue);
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
        #endregion

        #region **************导入总价措施项目费*****************        
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            ImportUnitProjectData_Item_Measure_Other(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }
        /// <summary>
        /// Walks ZjCsMx and AqwmfMx nodes depth-first on the same ITEM_MEASURE counter as the DjCs
        /// walk.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainWbs = qdXmlNodeList[i] as XmlElement;

                if (itemmainWbs.Name == "ZjCsMx" || itemmainWbs.Name == "AqwmfMx")
                {
                    ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, itemmainWbs);
                    m_int技术组织措施临时ID++;

                    if (itemmainWbs.HasChildNodes)
                    {
                        int intCurrentParentID = m_int技术组织措施临时ID - 1;

                        ImportUnitProjectData_Item_Measure_Other(elementDWGC, itemmainWbs.ChildNodes, intCurrentParentID);
                    }
                }
            }
        }

        /// <summary>
        /// Builds one ITEM_MEASURE row with ITEMTYPE 1 and ZJFS 1. Bm is kept whole for both
        /// SysCode and ItemCode. Js fills NumberExpr and CostBase, Fl fills FL and CostRate, and Je
        /// fills both UnitPrice and Price. AqwmfMx rows get ISUNCOMPITEM true. Xmlb, with "0" as
        /// fallback, goes to 招标清单类别.
        /// </summary>
        private void ImportUnitProjectData_Item_Measure_Other_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            string strSourceCode = ApiUtility.ImportElement(itemmainElement, "Bm");
            string strSysName = ApiUtility.ImportElement(itemmainElement, "Mc");

            bool isTitle = false;
            string strUnit = ApiUtility.ImportElement(itemmainElement, "Dw");


            bool isEvaluationItem = false;
            double? nQuantity = ApiUtility.ImportElement_Double(itemmainElement, "Js");

            // This builder reads Remark, whereas the DjCs builder reads Bz.
            string remark = ApiUtility.ImportElement(itemmainElement, "Remark");
            string strXmlb = ApiUtility.ImportElement(itemmainElement, "Xmlb", "0");

            bool isAQWMSGF = false;
            if (itemmainElement.Name == "AqwmfMx")
            {
                isAQWMSGF = true;
            }

            double? dFl = ApiUtility.ImportElement_Double(itemmainElement, "Fl");

            double? Price = ApiUtility.ImportElement_Double(itemmainElement, "Je");
            double? nUnitPrice = ApiUtility.ImportElement_Double(itemmainElement, "Je");



            //其他
            int intUnid = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");

            m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            dicInsertColValue["ITEMTYPE"] = Utility.GetSQLStringForNullable(1);
            dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
            dicInsertColValue["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicInsertColValue["IsTitle"] = Utility.GetSQLStringForNullable(isTitle);
            dicInsertColValue["QuantityItemType"] = Utility.GetSQLStringForNullable(isTitle ? 100 : 101);

            dicInsertColValue["Ord"] = Utility.GetSQLStringForNullable(m_XH);

            dicInsertColValue["SysCode"] = Utility.GetSQLStringForNullable(strSourceCode);
            dicInsertColValue["ItemCode"] = Utility.GetSQLStringForNullable(strSourceCode);
            dicInsertColValue["SysName"] = Utility.GetSQLStringForNullable(strSysName);
            dicInsertColValue["Unit"] = Utility.GetSQLStringForNullable(strUnit);

            dicInsertColValue["NumberExpr"] = Utility.GetSQLStringForNullable(nQuantity.ToString());
            dicInsertColValue["CostBase"] = Utility.GetSQLStringForNullable(nQuantity);
            dicInsertColValue["FL"] = Utility.GetSQLStringForNullable(dFl);
            dicInsertColValue["CostRate"] = Utility.GetSQLStringForNullable(dFl);

            dicInsertColValue["ISEVALITEM"] = Utility.GetSQLStringForNullable(isEvaluationItem);
            dicInsertColValue["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(isAQWMSGF);
            dicInsertColValue["Remark"] = Utility.GetSQLStringForNullable(remark);

            dicInsertColValue["UnitPrice"] = Utility.GetSQLStringForNullable(nUnitPrice);
            dicInsertColValue["Price"] = Utility.GetSQLStringForNullable(Price);
            dicInsertColValue["ZJFS"] = Utility.GetSQLStringForNullable(1);
            dicInsertColValue["招标清单类别"] = Utility.GetSQLStringForNullable(strXmlb);


            string sql = Utility.GetInsertSql("ITEM_MEASURE", dicInsertColValue);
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
        #endregion

        #region **************导入其他项目费*****************
        /// <summary>
        /// Starts the Qtxm walk with parent 0, m_XH reset, and the 暂估价 parent ID at -1. That ID is
        /// passed by ref, so the whole Qtxm tree shares it.
        /// </summary>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlElement rootElement)
        {
            int intParentID = 0;
            int int暂估价父项ID = -1;
            m_XH = 1;

            ImportUnitProjectData_Item_Other(elementDWGC, rootElement.ChildNodes, intParentID, ref int暂估价父项ID);
        }

        /// <summary>
        /// Walks QtxmMx nodes depth-first. m_int其他项目临时ID advances after every node, and
        /// m_int其他项目临时ID - 1 becomes the parent of that node's QtxmMx children.
        /// </summary>
        private void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, ref int int暂估价父项ID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainWbs = qdXmlNodeList[i] as XmlElement;
                if (itemmainWbs.Name == "QtxmMx")
                {

                    this.ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemmainWbs, ref int暂估价父项ID);
                    m_int其他项目临时ID++;



                    if (itemmainWbs.HasChildNodes)
                    {
                        int intCurrentParentID = m_int其他项目临时ID - 1;

                        ImportUnitProjectData_Item_Other(elementDWGC, itemmainWbs.ChildNodes, intCurrentParentID, ref int暂估价父项ID);
                    }
                }
            }
        }
        /// <summary>
        /// Builds one Item_Other row from a QtxmMx node, with ITEMTYPE from GetCostKind(Xmlb) and
        /// Rate fixed at 100. It registers the node in both Qtxm maps so the detail sections can
        /// find it.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_One(XmlElement elementDWGC, int intParentID, XmlElement dataElement, ref int int暂估价父项ID, bool b正在导入暂估价 = false)
        {
            string itemCode = ApiUtility.ImportElement(dataElement, "Xh");
            string itemName = ApiUtility.ImportElement(dataElement, "Mc");
            string unit = "";
            string strBasePriceExpr = "";

            double? fl = null;
            double dtemp = 0.0;
            if (!double.TryParse(strBasePriceExpr, out dtemp))
            {
                fl = dtemp;
            }



            double? price = ApiUtility.ImportElement_Double(dataElement, "Je");
            double? Rate = new double?(100.0);
            string remark = ApiUtility.ImportElement(dataElement, "Bz");

            string strXmlb = ApiUtility.ImportElement(dataElement, "Xmlb", "");


            其他项目.NodeType zjxmType = GetCostKind(strXmlb);

            // 索赔与现场签证 nodes (Xmlb "0") are stored with Price 0 whatever their Je.
            if (zjxmType == 其他项目.NodeType.索赔与现场签证) price = 0;

            if (zjxmType == 其他项目.NodeType.暂估价) b正在导入暂估价 = true;

            // The first 材料暂估价, 专业工程暂估价 or 设备暂估价 node seen before any 暂估价 parent pulls the first
            // sibling QtxmMx with Xmlb "2" forward and writes it now. That nested call runs with
            // b正在导入暂估价 true, so it does not start another search, and it stores its own ID in
            // int暂估价父项ID. When no such sibling exists, -1 comes back and this node stays under
            // intParentID.
            if (int暂估价父项ID < 0 && (zjxmType == 其他项目.NodeType.材料暂估价 || zjxmType == 其他项目.NodeType.专业工程暂估价 || zjxmType == 其他项目.NodeType.设备暂估价))
            {
                if (int暂估价父项ID < 0 && !b正在导入暂估价)
                {
                    int暂估价父项ID = ImportUnitProjectData_Item_Other暂估价(elementDWGC, dataElement.ParentNode.ChildNodes, intParentID);
                }
            }

            // Any of the three sub-types hangs under the 暂估价 row once that row has been written,
            // whatever its depth in the file.
            if (int暂估价父项ID > 0 && (zjxmType == 其他项目.NodeType.材料暂估价 || zjxmType == 其他项目.NodeType.专业工程暂估价 || zjxmType == 其他项目.NodeType.设备暂估价))
            {
                intParentID = int暂估价父项ID;
            }

            // A 暂估价 node writes nothing when a 暂估价 parent has already been written. Example:
            // siblings "2.1" then "2". The "2.1" node writes "2" early and takes it as parent, and
            // the later "2" node is skipped. With "2" first, it is written normally and later
            // sub-rows attach to it.
            if (int暂估价父项ID > 0 && zjxmType == 其他项目.NodeType.暂估价) //暂估价父项至嵌合，就不再写到数据表里了。
            {
                //暂估价父项至嵌合，就不再写到数据表里了
            }
            else
            {
                // With no earlier 暂估价 row, this row's own ID, the counter's current value, becomes
                // the parent for later sub-rows.
                if (int暂估价父项ID < 0 && zjxmType == 其他项目.NodeType.暂估价)
                {
                    int暂估价父项ID = m_int其他项目临时ID;
                }

                //其他
                int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other");

                m_dic单位工程其他项目新ID字典[dataElement] = m_int其他项目临时ID;

                if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
                {
                    m_dic单位工程其他项目类型字典[elementDWGC] = new Dictionary<其他项目.NodeType, XmlElement>();
                }
                // The map is keyed by type, so when several nodes share a type, the last one
                // written is the master the detail sections use.
                m_dic单位工程其他项目类型字典[elementDWGC][zjxmType] = dataElement;

                dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
                dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
                dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
                dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
                dicInsertColValue["ITEMTYPE"] = Utility.GetSQLStringForNullable((int)zjxmType);
                dicInsertColValue["Ord"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);

                dicInsertColValue["ItemCode"] = Utility.GetSQLStringForNullable(itemCode);
                dicInsertColValue["ItemName"] = Utility.GetSQLStringForNullable(itemName);

                dicInsertColValue["Unit"] = Utility.GetSQLStringForNullable(unit);
                dicInsertColValue["BasePrice"] = Utility.GetSQLStringForNullable(fl.ToString());
                dicInsertColValue["BasePriceExpr"] = Utility.GetSQLStringForNullable(strBasePriceExpr);
                dicInsertColValue["Rate"] = Utility.GetSQLStringForNullable(Rate);
                dicInsertColValue["Remark"] = Utility.GetSQLStringForNullable(remark);
                dicInsertColValue["Price"] = Utility.GetSQLStringForNullable(price);

                string sql = Utility.GetInsertSql("Item_Other", dicInsertColValue);
                m_listSqlite.Add(sql);

                m_XH++;
            }
        }

        /// <summary>
        /// Searches a sibling list for the first QtxmMx whose Xmlb is "2". It writes that node
        /// through ImportUnitProjectData_Item_Other_One in early-write mode and uses up one ID. It
        /// returns the ID that call recorded, or -1 when no such node exists.
        /// </summary>
        private int ImportUnitProjectData_Item_Other暂估价(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            int int暂估价父项ID = -1;

            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainWbs = qdXmlNodeList[i] as XmlElement;
                if (itemmainWbs.Name == "QtxmMx")
                {
                    string strXmlb = ApiUtility.ImportElement(itemmainWbs, "Xmlb", "");

                    其他项目.NodeType zjxmType = GetCostKind(strXmlb);

                    if (zjxmType != 其他项目.NodeType.暂估价) continue;

                    this.ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemmainWbs, ref int暂估价父项ID, true);
                    m_int其他项目临时ID++;
                    break;

                }
            }

            return int暂估价父项ID;
        }


        /// <summary>
        /// Jrg rows hang under the Qtxm node of type 计日工, which supplies QDID. The direct indexers
        /// throw KeyNotFoundException when the element has no Qtxm rows or no such node. Top-level
        /// rows get parent 0.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlElement rootElement)
        {
            Dictionary<其他项目.NodeType, XmlElement> dicElement = m_dic单位工程其他项目类型字典[elementDWGC];

            XmlElement masterElement = dicElement[其他项目.NodeType.计日工];

            int int父清单ID = 0;
            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[masterElement];

            ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement.ChildNodes, int父清单ID, int其他项目父项ID);

        }


        /// <summary>
        /// Walks JrgBt and JrgMx nodes depth-first on the detail counter. Every row carries the
        /// master ID as QDID and its parent row's ID as both PID and ParentNodeID.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, int int其他项目父项ID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainWbs = qdXmlNodeList[i] as XmlElement;
                if (itemmainWbs.Name == "JrgBt" || itemmainWbs.Name == "JrgMx")
                {

                    this.ImportUnitProjectData_Item_Other_DayWork_One(elementDWGC, intParentID, int其他项目父项ID, itemmainWbs);
                    m_int其他项目明细项临时ID++;



                    if (itemmainWbs.HasChildNodes)
                    {
                        int intCurrentParentID = m_int其他项目明细项临时ID - 1;

                        ImportUnitProjectData_Item_Other_DayWork(elementDWGC, itemmainWbs.ChildNodes, intCurrentParentID, int其他项目父项ID);
                    }
                }
            }
        }

        private void ImportUnitProjectData_Item_Other_DayWork_One(XmlElement elementDWGC, int intParentID, int int其他项目父项ID, XmlElement dataElement)
        {
            string xh = ApiUtility.ImportElement(dataElement, "Xh");
            string mc = ApiUtility.ImportElement(dataElement, "Mc");
            string strUnit = ApiUtility.ImportElement(dataElement, "Dw");
            double? strZdsl = ApiUtility.ImportElement_Double(dataElement, "Zdsl");

            double? strZhdj = ApiUtility.ImportElement_Double(dataElement, "Zhdj");
            double? strJe = ApiUtility.ImportElement_Double(dataElement, "Je");
            int? intSbfl = ApiUtility.ImportElementInt(dataElement, "Lb");
            string strBz = ApiUtility.ImportElement(dataElement, "Bz");

            bool isTitle = false;
            if (dataElement.Name == "JrgBt")
            {
                isTitle = true;
            }


            //其他
            int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");


            dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);

            dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
            dicInsertColValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
            dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);


            dicInsertColValue["PID"] = Utility.GetSQLStringForNullable(intParentID);

            dicInsertColValue["Code"] = Utility.GetSQLStringForNullable(xh);
            dicInsertColValue["XMMC"] = Utility.GetSQLStringForNullable(mc);
            dicInsertColValue["XHGG"] = Utility.GetSQLStringForNullable("");
            dicInsertColValue["DW"] = Utility.GetSQLStringForNullable(strUnit);
            dicInsertColValue["GCNR"] = Utility.GetSQLStringForNullable("");
            dicInsertColValue["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
            dicInsertColValue["UnitPrice"] = Utility.GetSQLStringForNullable(strZhdj);
            dicInsertColValue["GCL"] = Utility.GetSQLStringForNullable(strZdsl);

            dicInsertColValue["Price"] = Utility.GetSQLStringForNullable(strJe);

            if (isTitle)
            {
                dicInsertColValue["CostKind"] = Utility.GetSQLStringForNullable(intSbfl == 4 ? 5 : 0);
            }
            else
            {
                dicInsertColValue["CostKind"] = Utility.GetSQLStringForNullable(intSbfl == 4 ? 5 : 1);
            }

            dicInsertColValue["Remark"] = Utility.GetSQLStringForNullable(strBz);

            string sql = Utility.GetInsertSql("Item_Other_Detail", dicInsertColValue);
            m_listSqlite.Add(sql);
        }

        /// <summary>
        /// Finds the master Item_Other row and sends the section to its builder. An element with no
        /// Qtxm rows at all throws. A type without a master throws only when the section has
        /// children; an empty section returns quietly.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail(XmlElement elementDWGC, XmlElement rootElement, 其他项目.NodeType ntType)
        {
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
            }

            Dictionary<其他项目.NodeType, XmlElement> dicElement = m_dic单位工程其他项目类型字典[elementDWGC];

            if (!dicElement.ContainsKey(ntType))
            {
                if (rootElement.ChildNodes.Count > 0)
                {
                    throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
                }

                return;
            }

            XmlElement masterElement = dicElement[ntType];
            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[masterElement];

            if (ntType == 其他项目.NodeType.暂列金额)
            {
                ImportUnitProjectData_Item_Other_Detail_暂列金额(elementDWGC, rootElement, int其他项目父项ID);
            }
            else if (ntType == 其他项目.NodeType.材料暂估价)
            {
                ImportUnitProjectData_Item_Other_Detail_材料暂估价(elementDWGC, rootElement, int其他项目父项ID);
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

        /// <summary>
        /// Writes one row per child. Zdje fills both BasePrice and Price with GCL 1, and the Xh
        /// text fills both Code and Ord.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_暂列金额(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement dataElement = rootElement.ChildNodes[i] as XmlElement;

                string strCode = ApiUtility.ImportElement(dataElement, "Xh");
                string strName = ApiUtility.ImportElement(dataElement, "Mc");

                string strUnit = ApiUtility.ImportElement(dataElement, "Dw");
                string strRemark = ApiUtility.ImportElement(dataElement, "Bz");
                double? dQuantity = ApiUtility.ImportElement_Double(dataElement, "Zdje");

                //其他
                int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");


                dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
                dicInsertColValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dicInsertColValue["Code"] = Utility.GetSQLStringForNullable(strCode);
                dicInsertColValue["Ord"] = Utility.GetSQLStringForNullable(strCode);
                dicInsertColValue["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dicInsertColValue["DW"] = Utility.GetSQLStringForNullable(strUnit);
                dicInsertColValue["GCNR"] = Utility.GetSQLStringForNullable("");
                dicInsertColValue["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dicInsertColValue["GCL"] = Utility.GetSQLStringForNullable(1);
                dicInsertColValue["BasePrice"] = Utility.GetSQLStringForNullable(dQuantity);
                dicInsertColValue["Price"] = Utility.GetSQLStringForNullable(dQuantity);

                dicInsertColValue["IsFLZJ"] = Utility.GetSQLStringForNullable(false);

                dicInsertColValue["Remark"] = Utility.GetSQLStringForNullable(strRemark);

                string sql = Utility.GetInsertSql("Item_Other_Detail", dicInsertColValue);
                m_listSqlite.Add(sql);

                m_int其他项目明细项临时ID++;
            }
        }

        /// <summary>
        /// Writes one row per child. Clbh goes to Code and Xh to Ord. Sl, Dj and Hj give GCL,
        /// UnitPrice and Price, and Hj also fills BasePrice. CostKind falls back to 1 and RcjId to
        /// 0, which is stored as QuoMatCode.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_材料暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement dataElement = rootElement.ChildNodes[i] as XmlElement;

                string strCode = ApiUtility.ImportElement(dataElement, "Xh");
                string strYYBM = ApiUtility.ImportElement(dataElement, "Clbh");
                string strName = ApiUtility.ImportElement(dataElement, "Mc");
                string strSpec = ApiUtility.ImportElement(dataElement, "Ggxh");
                string strUnit = ApiUtility.ImportElement(dataElement, "Dw");
                string strRemark = ApiUtility.ImportElement(dataElement, "Bz");
                double? strSl = ApiUtility.ImportElement_Double(dataElement, "Sl");
                double? strComp = ApiUtility.ImportElement_Double(dataElement, "Dj");
                double? strComp2 = ApiUtility.ImportElement_Double(dataElement, "Hj");
                double? dPrice2 = ApiUtility.ImportElement_Double(dataElement, "Hj");
                int strCostKind = ApiUtility.ImportElement(dataElement, "CostKind", 1);
                int intRcjId = ApiUtility.ImportElement(dataElement, "RcjId", 0);

                //其他
                int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");


                dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
                dicInsertColValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dicInsertColValue["Code"] = Utility.GetSQLStringForNullable(strYYBM);
                dicInsertColValue["Ord"] = Utility.GetSQLStringForNullable(strCode);
                dicInsertColValue["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dicInsertColValue["XHGG"] = Utility.GetSQLStringForNullable(strSpec);
                dicInsertColValue["DW"] = Utility.GetSQLStringForNullable(strUnit);
                dicInsertColValue["GCNR"] = Utility.GetSQLStringForNullable("");
                dicInsertColValue["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dicInsertColValue["UnitPrice"] = Utility.GetSQLStringForNullable(strComp);
                dicInsertColValue["GCL"] = Utility.GetSQLStringForNullable(strSl);
                dicInsertColValue["BasePrice"] = Utility.GetSQLStringForNullable(strComp2);
                dicInsertColValue["Price"] = Utility.GetSQLStringForNullable(dPrice2);
                dicInsertColValue["CostKind"] = Utility.GetSQLStringForNullable(strCostKind);
                dicInsertColValue["QuoMatCode"] = Utility.GetSQLStringForNullable(intRcjId);


                dicInsertColValue["IsFLZJ"] = Utility.GetSQLStringForNullable(false);

                dicInsertColValue["Remark"] = Utility.GetSQLStringForNullable(strRemark);

                string sql = Utility.GetInsertSql("Item_Other_Detail", dicInsertColValue);
                m_listSqlite.Add(sql);

                m_int其他项目明细项临时ID++;
            }
        }

        /// <summary>
        /// Reads the attributes Code, Name, Spec, Unit, Quantity, ProvisionalPrice, BasePrice,
        /// Total and CostKind. Each child becomes one Item_Other_Detail row under the given master.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_设备暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement dataElement = rootElement.ChildNodes[i] as XmlElement;

                string strCode = ApiUtility.ImportElement(dataElement, "Code");
                string strName = ApiUtility.ImportElement(dataElement, "Name");

                string strSpec = ApiUtility.ImportElement(dataElement, "Spec");
                string strUnit = ApiUtility.ImportElement(dataElement, "Unit");
                string strRemark = ApiUtility.ImportElement(dataElement, "Remark");
                double? dQuantity = ApiUtility.ImportElement_Double(dataElement, "Quantity");
                double? dPrice = ApiUtility.ImportElement_Double(dataElement, "ProvisionalPrice");
                double? dbasePrice = ApiUtility.ImportElement_Double(dataElement, "BasePrice");
                double? dTotal = ApiUtility.ImportElement_Double(dataElement, "Total");
                int? CostKind = ApiUtility.ImportElementInt(dataElement, "CostKind");

                //其他
                int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");


                dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
                dicInsertColValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dicInsertColValue["Code"] = Utility.GetSQLStringForNullable(strCode);
                dicInsertColValue["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dicInsertColValue["XHGG"] = Utility.GetSQLStringForNullable(strSpec);
                dicInsertColValue["DW"] = Utility.GetSQLStringForNullable(strUnit);
                dicInsertColValue["GCNR"] = Utility.GetSQLStringForNullable("");
                dicInsertColValue["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dicInsertColValue["UnitPrice"] = Utility.GetSQLStringForNullable(dPrice);
                dicInsertColValue["GCL"] = Utility.GetSQLStringForNullable(dQuantity);
                dicInsertColValue["BasePrice"] = Utility.GetSQLStringForNullable(dbasePrice);
                dicInsertColValue["Price"] = Utility.GetSQLStringForNullable(dTotal);
                dicInsertColValue["CostKind"] = Utility.GetSQLStringForNullable(CostKind);


                dicInsertColValue["IsFLZJ"] = Utility.GetSQLStringForNullable(false);

                dicInsertColValue["Remark"] = Utility.GetSQLStringForNullable(strRemark);

                string sql = Utility.GetInsertSql("Item_Other_Detail", dicInsertColValue);
                m_listSqlite.Add(sql);

                m_int其他项目明细项临时ID++;

            }
        }

        /// <summary>
        /// Writes one row per child. Je fills both Price and BasePrice, GCL is 1 and Gcnr goes to
        /// GCNR, while DW and XHGG stay blank.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement dataElement = rootElement.ChildNodes[i] as XmlElement;

                string strCode = ApiUtility.ImportElement(dataElement, "Xh");
                string strName = ApiUtility.ImportElement(dataElement, "Mc");
                string strGCNR = ApiUtility.ImportElement(dataElement, "Gcnr");
                string strRemark = ApiUtility.ImportElement(dataElement, "Bz");
                double? dQuantity = ApiUtility.ImportElement_Double(dataElement, "Je");
                double? dPrice = ApiUtility.ImportElement_Double(dataElement, "Je");

                //其他
                int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");


                dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
                dicInsertColValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dicInsertColValue["Code"] = Utility.GetSQLStringForNullable(strCode);
                dicInsertColValue["Ord"] = Utility.GetSQLStringForNullable(strCode);
                dicInsertColValue["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dicInsertColValue["XHGG"] = Utility.GetSQLStringForNullable("");
                dicInsertColValue["DW"] = Utility.GetSQLStringForNullable("");
                dicInsertColValue["GCNR"] = Utility.GetSQLStringForNullable(strGCNR);
                dicInsertColValue["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dicInsertColValue["GCL"] = Utility.GetSQLStringForNullable(1);
                dicInsertColValue["BasePrice"] = Utility.GetSQLStringForNullable(dPrice);
                dicInsertColValue["Price"] = Utility.GetSQLStringForNullable(dQuantity);


                dicInsertColValue["IsFLZJ"] = Utility.GetSQLStringForNullable(false);

                dicInsertColValue["Remark"] = Utility.GetSQLStringForNullable(strRemark);

                string sql = Utility.GetInsertSql("Item_Other_Detail", dicInsertColValue);
                m_listSqlite.Add(sql);

                m_int其他项目明细项临时ID++;
            }
        }

        /// <summary>
        /// Writes one row per child with IsFLZJ true. Fl goes to BJ_Percent, Xmjz to both BasePrice
        /// and XMJZ, Je to Price and Jsjc to JSJC.
        /// </summary>
        private void ImportUnitProjectData_Item_Other_Detail_总承包服务费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement dataElement = rootElement.ChildNodes[i] as XmlElement;

                string strCode = ApiUtility.ImportElement(dataElement, "Xh");
                string strName = ApiUtility.ImportElement(dataElement, "Mc");
                string strGCNR = ApiUtility.ImportElement(dataElement, "Fwnr");
                bool IsFLZJ = true;
                string strRemark = ApiUtility.ImportElement(dataElement, "Bz");
                string strJSJC = ApiUtility.ImportElement(dataElement, "Jsjc");
                double? dbasePrice = ApiUtility.ImportElement_Double(dataElement, "Xmjz");
                double? dQuantity = ApiUtility.ImportElement_Double(dataElement, "Fl");
                double? dXMJZ = ApiUtility.ImportElement_Double(dataElement, "Xmjz");
                double? dPrice = ApiUtility.ImportElement_Double(dataElement, "Je");

                //其他
                int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");


                dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
                dicInsertColValue["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dicInsertColValue["Code"] = Utility.GetSQLStringForNullable(strCode);
                dicInsertColValue["Ord"] = Utility.GetSQLStringForNullable(strCode);
                dicInsertColValue["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dicInsertColValue["XHGG"] = Utility.GetSQLStringForNullable("");
                dicInsertColValue["DW"] = Utility.GetSQLStringForNullable("");
                dicInsertColValue["JSJC"] = Utility.GetSQLStringForNullable(strJSJC);

                dicInsertColValue["GCNR"] = Utility.GetSQLStringForNullable(strGCNR);
                dicInsertColValue["BJ_Percent"] = Utility.GetSQLStringForNullable(dQuantity);
                dicInsertColValue["GCL"] = Utility.GetSQLStringForNullable(1);
                dicInsertColValue["BasePrice"] = Utility.GetSQLStringForNullable(dbasePrice);


                dicInsertColValue["XMJZ"] = Utility.GetSQLStringForNullable(dXMJZ);
                dicInsertColValue["Price"] = Utility.GetSQLStringForNullable(dPrice);

                dicInsertColValue["IsFLZJ"] = Utility.GetSQLStringForNullable(IsFLZJ);

                dicInsertColValue["Remark"] = Utility.GetSQLStringForNullable(strRemark);

                string sql = Utility.GetInsertSql("Item_Other_Detail", dicInsertColValue);
                m_listSqlite.Add(sql);

                m_int其他项目明细项临时ID++;
            }
        }


        #endregion


        #region **************导入规费税金*****************
        //导入规费税金
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            // Queues one 计价程序组_汇总 row named 规费税金 for the element. Every Gfsj entry then becomes a
            // ProjPrice row in that group.
            int intParentID = 0;
            int nXH = 1;

            int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");

            dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
            dicInsertColValue["ProjectID"] = Utility.GetSQLStringForNullable(1);
            dicInsertColValue["Name"] = Utility.GetSQLStringForNullable("规费税金");

            string sql = Utility.GetInsertSql("计价程序组_汇总", dicInsertColValue);
            m_listSqlite.Add(sql);

            m_int计价程序分组表临时ID++;

            // The group counter was just advanced, so minus one is the group row's ID.
            int int计价程序分组 = m_int计价程序分组表临时ID - 1;

            ImportProjectData_Item_GFSJ(elementDWGC, qdrootElement.ChildNodes, int计价程序分组, intParentID, ref nXH);
        }
        /// <summary>
        /// Every child is processed whatever its name, so each must be an element. n序号 is shared by
        /// ref across levels. Example: entries A (with children A1, A2) and B get XH 1, 2, 3 and 4.
        /// A1 and A2 take A's ProjPrice ID as parent, and A and B take 0.
        /// </summary>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainWbs = qdXmlNodeList[i] as XmlElement;

                ImportProjectData_Item_GFSJ_One(elementDWGC, itemmainWbs, int计价程序分组, intParentID, ref n序号);

                n序号 = n序号 + 1;

                m_int计价程序明细表临时ID++;

                if (itemmainWbs.HasChildNodes)
                {
                    int intCurrentParentID = m_int计价程序明细表临时ID - 1;
                    ImportProjectData_Item_GFSJ(elementDWGC, itemmainWbs.ChildNodes, int计价程序分组, intCurrentParentID, ref n序号);
                }
            }
        }

        private void ImportProjectData_Item_GFSJ_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号)
        {
            string xh = ApiUtility.ImportElement(itemElement, "Xh");
            string mc = ApiUtility.ImportElement(itemElement, "Mc");


            double? dFl = ApiUtility.ImportElement_Double(itemElement, "Fl");
            double? dQfjs = ApiUtility.ImportElement_Double(itemElement, "Qfjs");
            double? dje = ApiUtility.ImportElement_Double(itemElement, "Je");
            string strJSJC = ApiUtility.ImportElement(itemElement, "Jsjc");
            string strFyxlb = ApiUtility.ImportElement(itemElement, "Fyxlb");
            string bz = ApiUtility.ImportElement(itemElement, "Bz");


            string strJSJC_SM = "";
            string str费用代号 = "";
            string str费用代号_接口 = "";

            // Fyxlb "1" gives FYDH GF and "2" gives SJ; other entries get no code. The raw Fyxlb
            // is kept in FYDH_JK, Qfjs goes to BaseRate, Je to FYSZ, and Jsjc to both JSJC and
            // JSJC_EXP.
            switch (strFyxlb)
            {
                case "1":
                    str费用代号 = "GF";
                    break;
                case "2":
                    str费用代号 = "SJ";
                    break;
                default:
                    break;
            }

            int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");


            dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);

            dicInsertColValue["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            dicInsertColValue["XH"] = Utility.GetSQLStringForNullable(n序号);
            dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
            dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicInsertColValue["BH"] = Utility.GetSQLStringForNullable(xh);
            dicInsertColValue["FYMC"] = Utility.GetSQLStringForNullable(mc);
            dicInsertColValue["FYDH"] = Utility.GetSQLStringForNullable(str费用代号);
            dicInsertColValue["FYDH_JK"] = Utility.GetSQLStringForNullable(strFyxlb);
            dicInsertColValue["FL"] = Utility.GetSQLStringForNullable(dFl);
            dicInsertColValue["BaseRate"] = Utility.GetSQLStringForNullable(dQfjs);
            dicInsertColValue["JSJC"] = Utility.GetSQLStringForNullable(strJSJC);
            dicInsertColValue["JSJC_EXP"] = Utility.GetSQLStringForNullable(strJSJC);
            dicInsertColValue["FYSZ"] = Utility.GetSQLStringForNullable(dje);
            dicInsertColValue["JSJC_SM"] = Utility.GetSQLStringForNullable(strJSJC_SM);
            dicInsertColValue["FYSM"] = Utility.GetSQLStringForNullable(bz);

            string sql = Utility.GetInsertSql("ProjPrice", dicInsertColValue);
            m_listSqlite.Add(sql);

        }
        #endregion


        #region **************导入费用汇总*****************
        /// <summary>
        /// Queues a group row with an empty name, then the Fywj entries as ProjPrice rows. During
        /// the walk, entries whose Fyxlb maps to a BIDUNITPROJ column update that column for this
        /// element, and Fyxlb "7" amounts are summed. The sum and the adjusted total formula go to
        /// the element's row in one last update.
        /// </summary>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;

            int nXH = 1;

            int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");

            dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
            dicInsertColValue["ProjectID"] = Utility.GetSQLStringForNullable(1);
            dicInsertColValue["Name"] = Utility.GetSQLStringForNullable("");

            string sql = Utility.GetInsertSql("计价程序组_汇总", dicInsertColValue);
            m_listSqlite.Add(sql);

            m_int计价程序分组表临时ID++;

            int int计价程序分组 = m_int计价程序分组表临时ID - 1;

            double d计入总报价的其它费用 = 0.0;
            // Both flags are reset before each Fywj walk.
            is措施项目费是其他措施项目费 = false;
            is列出安全文件施工费 = false;
            ImportProjectData_Item_Summary(elementDWGC, qdrootElement.ChildNodes, int计价程序分组, intParentID, ref nXH, ref d计入总报价的其它费用);

            Dictionary<string, string> dicUpdateValue = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dicWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            string strSum_QTFY = "Sum_QTFY";
            dicUpdateValue[strSum_QTFY] = Utility.GetSQLStringForNullable(d计入总报价的其它费用);

            // +AQWMSGF is appended at most once when both flags are set and removed otherwise. The
            // formula is an instance field, so its state carries into later elements.
            if (is措施项目费是其他措施项目费 && is列出安全文件施工费)
            {
                if (str单位工程总造价组成公式.Contains("+AQWMSGF") == false)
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

            dicUpdateValue["TotalPriceExpr"] = Utility.GetSQLStringForNullable(str单位工程总造价组成公式);

            // The where-map holds the element's ID, so the update targets the BIDUNITPROJ row that
            // SaveBidStructure wrote for it.
            dicWhere["ID"] = Utility.GetSQLStringForNullable(intUnid);

            sql = Utility.GetUpdateSql("BIDUNITPROJ", dicUpdateValue, dicWhere);
            m_listSqlite.Add(sql);
        }

        /// <summary>
        /// Uses the same pre-order walk and numbering as the Gfsj walk. n序号 and the Sum_QTFY total
        /// are shared by ref across levels.
        /// </summary>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainWbs = qdXmlNodeList[i] as XmlElement;

                ImportProjectData_Item_Summary_One(elementDWGC, itemmainWbs, int计价程序分组, intParentID, ref n序号, ref d计入总报价的其它费用);

                n序号 = n序号 + 1;

                m_int计价程序明细表临时ID++;

                if (itemmainWbs.HasChildNodes)
                {
                    int intCurrentParentID = m_int计价程序明细表临时ID - 1;
                    ImportProjectData_Item_Summary(elementDWGC, itemmainWbs.ChildNodes, int计价程序分组, intCurrentParentID, ref n序号, ref d计入总报价的其它费用);
                }

            }
        }

        /// <summary>
        /// Writes one ProjPrice row with FL fixed at 100. CostKind 6 gives FYDH ZJJ, CostBase goes
        /// to BaseRate, Zgj to ZGHJ and IsNoncompetitiveCost to ISUNCOMPITEM. Fyxlb falls back to
        /// "8", which Get更新合价段 does not map.
        /// </summary>
        private void ImportProjectData_Item_Summary_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            string xh = ApiUtility.ImportElement(itemElement, "Xh");
            string mc = ApiUtility.ImportElement(itemElement, "Mc");

            double? dFl = new double?(100.0);

            int costKind = ApiUtility.ImportElement(itemElement, "CostKind", 0);

            string fyxlb = ApiUtility.ImportElement(itemElement, "Fyxlb", "8");
            double? dQfjs = ApiUtility.ImportElement_Double(itemElement, "CostBase");
            double? dje = ApiUtility.ImportElement_Double(itemElement, "Je");
            bool NonCompetitive = ApiUtility.ImportElement(itemElement, "IsNoncompetitiveCost", false);
            double? zgj = ApiUtility.ImportElement_Double(itemElement, "Zgj");
            string strJSJC = "";
            string bz = ApiUtility.ImportElement(itemElement, "Bz");


            string strJSJC_SM = "";
            string str费用代号 = "";

            if (costKind == 6)
            {
                str费用代号 = "ZJJ";
            }


            //其他
            int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");


            dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);

            dicInsertColValue["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            dicInsertColValue["XH"] = Utility.GetSQLStringForNullable(n序号);
            dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
            dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dicInsertColValue["BH"] = Utility.GetSQLStringForNullable(xh);
            dicInsertColValue["FYMC"] = Utility.GetSQLStringForNullable(mc);
            dicInsertColValue["FYDH"] = Utility.GetSQLStringForNullable(str费用代号);
            dicInsertColValue["FYDH_JK"] = Utility.GetSQLStringForNullable(fyxlb);
            dicInsertColValue["FL"] = Utility.GetSQLStringForNullable(dFl);
            dicInsertColValue["ZGHJ"] = Utility.GetSQLStringForNullable(zgj);
            dicInsertColValue["BaseRate"] = Utility.GetSQLStringForNullable(dQfjs);
            dicInsertColValue["JSJC"] = Utility.GetSQLStringForNullable(strJSJC);
            dicInsertColValue["JSJC_EXP"] = Utility.GetSQLStringForNullable(strJSJC);
            dicInsertColValue["FYSZ"] = Utility.GetSQLStringForNullable(dje);
            dicInsertColValue["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(NonCompetitive);
            dicInsertColValue["JSJC_SM"] = Utility.GetSQLStringForNullable(strJSJC_SM);
            dicInsertColValue["FYSM"] = Utility.GetSQLStringForNullable(bz);

            string sql = Utility.GetInsertSql("ProjPrice", dicInsertColValue);
            m_listSqlite.Add(sql);


            Dictionary<string, string> dicUpdateValue = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dicWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // Example: Fyxlb "2.2.1" with Je 3000 queues an update setting AQWMSGF to 3000 for
            // this element. Two Fyxlb "7" rows with Je 100 and 50.5 instead add 150.5 to the
            // running total, and a missing Je counts as 0 there. Codes with no mapping update
            // nothing.
            string str更新合价段 = Get更新合价段(fyxlb, mc);

            if (!string.IsNullOrEmpty(str更新合价段))
            {
                if (str更新合价段 != "Sum_QTFY")
                {
                    dicUpdateValue[str更新合价段] = Utility.GetSQLStringForNullable(dje);

                    dicWhere["ID"] = Utility.GetSQLStringForNullable(intUnid);

                    sql = Utility.GetUpdateSql("BIDUNITPROJ", dicUpdateValue, dicWhere);
                    m_listSqlite.Add(sql);
                }
                else
                {
                    d计入总报价的其它费用 += (dje == null ? 0 : dje.Value);
                }
            }

        }

        /// <summary>
        /// Maps a Fywj Fyxlb code to the BIDUNITPROJ column it updates, such as "1.1" to RGF or "6"
        /// to TotalPrice, or to Sum_QTFY for "7". Codes that are not listed return an empty string.
        /// </summary>
        public string Get更新合价段(string fyxlb, string str费用名称)
        {
            switch (fyxlb)
            {
                case "1.1":
                    return "RGF";
                case "1.2":
                    return "CLF";
                case "1.3":
                    return "JXF";
                case "1.4":
                    return "GLF";
                case "1.5":
                    return "LR";
                case "1":
                    return "Sum_QDF";
                case "2":
                    return "Sum_CSF";
                case "3":
                    return "QTXMF";
                case "4":
                    return "GF";
                case "5":
                    return "SJ";
                case "6":
                    return "TotalPrice";
                case "2.2.1":
                    return "AQWMSGF";
                case "3.1":
                    return "ZLJE";
                case "3.2":
                    return "ZYGCZGJFY";
                case "3.3":
                    return "VZ_JRG";
                case "3.4":
                    return "VZ_ZCBFWF";
                case "2.1":
                    return "JSCSF";
                case "2.2":
                    return "QTCSF";
                case "7":
                    return "Sum_QTFY";
                default:
                    return "";
            }
        }
        #endregion


        #region **************发包人供应材料、承包人供应材料设备*****************
        /// <summary>
        /// Each Cbrgycl child becomes one MAINMATERIAL row.
        /// </summary>
        private void ImportUnitProjectData_MainMaterial(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement wbs = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_MainMaterial_One(elementDWGC, wbs, i + 1);
            }
        }
        /// <summary>
        /// Writes JzDj as UNITPRICE and TbDj as UNITPRICE2. Both totals are computed here rather
        /// than read: Price is JzDj × Sl and PRICE2 is TbDj × Sl, each passed to
        /// ApiUtility.DoubleRound with 合价计算的小数位数 (2). Example: JzDj 12.5 and Sl 4 give 50. The
        /// product is null when either operand is null. FBDJ is written as 0, and RcjId goes to
        /// QUOMATCODE.
        /// </summary>
        private void ImportProjectData_MainMaterial_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {

            string strYingYongCode = ApiUtility.ImportElement(itemdataElement, "Clbh");
            string strName = ApiUtility.ImportElement(itemdataElement, "Mc");
            string spec = ApiUtility.ImportElement(itemdataElement, "Ggxh");
            string unit = ApiUtility.ImportElement(itemdataElement, "Dw");

            int costKind = ApiUtility.ImportElement(itemdataElement, "CostKind", 1);

            double? unitPrice = ApiUtility.ImportElement_Double(itemdataElement, "JzDj");
            double? unitPrice2 = ApiUtility.ImportElement_Double(itemdataElement, "TbDj");

            string remark = ApiUtility.ImportElement(itemdataElement, "Bz");

            double? quantity = ApiUtility.ImportElement_Double(itemdataElement, "Sl");

            string strBrand = "";
            bool isPriceCeiling = false;
            string strPLACE = "";


            double? dFXXS = ApiUtility.ImportElement_Double(itemdataElement, "Fxxs");

            double? dFBDJ = 0;

            string strRcjId = ApiUtility.ImportElement(itemdataElement, "RcjId");
            string strPriceSource = "";

            //其他
            int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("MAINMATERIAL");



            dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
            dicInsertColValue["Ord"] = Utility.GetSQLStringForNullable(m_int主材材料临时ID);
            dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicInsertColValue["MATCODE"] = Utility.GetSQLStringForNullable(strYingYongCode);
            dicInsertColValue["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            dicInsertColValue["TYPESPECS"] = Utility.GetSQLStringForNullable(spec);
            dicInsertColValue["UNIT"] = Utility.GetSQLStringForNullable(unit);
            dicInsertColValue["UNITPRICE"] = Utility.GetSQLStringForNullable(unitPrice);
            dicInsertColValue["UNITPRICE2"] = Utility.GetSQLStringForNullable(unitPrice2);
            dicInsertColValue["NUMBER"] = Utility.GetSQLStringForNullable(quantity);
            dicInsertColValue["IsPriceCeiling"] = Utility.GetSQLStringForNullable(isPriceCeiling);
            dicInsertColValue["Price"] = Utility.GetSQLStringForNullable(ApiUtility.DoubleRound(unitPrice * quantity, 合价计算的小数位数));
            dicInsertColValue["PRICE2"] = Utility.GetSQLStringForNullable(ApiUtility.DoubleRound(unitPrice2 * quantity, 合价计算的小数位数));
            dicInsertColValue["QUOMATCODE"] = Utility.GetSQLStringForNullable(strRcjId);
            dicInsertColValue["Brand"] = Utility.GetSQLStringForNullable(strBrand);
            dicInsertColValue["PLACE"] = Utility.GetSQLStringForNullable(strPLACE);
            dicInsertColValue["交货方式"] = Utility.GetSQLStringForNullable("");
            dicInsertColValue["送达地点"] = Utility.GetSQLStringForNullable("");
            dicInsertColValue["质量档次"] = Utility.GetSQLStringForNullable("");
            dicInsertColValue["FXXS"] = Utility.GetSQLStringForNullable(dFXXS);
            dicInsertColValue["FBDJ"] = Utility.GetSQLStringForNullable(dFBDJ);
            dicInsertColValue["PriceSource"] = Utility.GetSQLStringForNullable(strPriceSource);
            dicInsertColValue["Remark"] = Utility.GetSQLStringForNullable(remark);

            string sql = Utility.GetInsertSql("MAINMATERIAL", dicInsertColValue);
            m_listSqlite.Add(sql);

            m_int主材材料临时ID++;
        }

        /// <summary>
        /// Each Fbrgycl child becomes one Item_JGCL row.
        /// </summary>
        private void ImportUnitProjectData_JGCL(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int nXH = 0;
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement wbs = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_JGCL_One(elementDWGC, wbs, i + 1);
            }
        }
        /// <summary>
        /// Copies the fields as given: Dj, Sl and Hj are not recomputed. Brand goes to Plant, and
        /// Place, Jhfs and Sddd go to PLACE, JHFS and SDDD. ZLDJ and GYSJ are written blank.
        /// </summary>
        private void ImportProjectData_JGCL_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string rcjID = ApiUtility.ImportElement(itemdataElement, "RcjId");
            string strYingYongCode = ApiUtility.ImportElement(itemdataElement, "Clbh");
            string strName = ApiUtility.ImportElement(itemdataElement, "Mc");
            string spec = ApiUtility.ImportElement(itemdataElement, "Ggxh");
            string unit = ApiUtility.ImportElement(itemdataElement, "Dw");
            double? unitPrice = ApiUtility.ImportElement_Double(itemdataElement, "Dj");
            double? comp_price = ApiUtility.ImportElement_Double(itemdataElement, "Hj");
            string remark = ApiUtility.ImportElement(itemdataElement, "Bz");
            double? quantity = ApiUtility.ImportElement_Double(itemdataElement, "Sl");


            string plant = ApiUtility.ImportElement(itemdataElement, "Brand");
            string zldj = "";
            string gysj = "";
            string place = ApiUtility.ImportElement(itemdataElement, "Place");
            string jhfs = ApiUtility.ImportElement(itemdataElement, "Jhfs");
            string sddd = ApiUtility.ImportElement(itemdataElement, "Sddd");


            //其他
            int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_JGCL");



            dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
            dicInsertColValue["Ord"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicInsertColValue["MATCODE"] = Utility.GetSQLStringForNullable(strYingYongCode);
            dicInsertColValue["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            dicInsertColValue["TYPESPECS"] = Utility.GetSQLStringForNullable(spec);
            dicInsertColValue["UNIT"] = Utility.GetSQLStringForNullable(unit);
            dicInsertColValue["UNITPRICE"] = Utility.GetSQLStringForNullable(unitPrice);
            dicInsertColValue["NUMBER"] = Utility.GetSQLStringForNullable(quantity);
            dicInsertColValue["Price"] = Utility.GetSQLStringForNullable(comp_price);
            dicInsertColValue["QUOMATCODE"] = Utility.GetSQLStringForNullable(rcjID);
            dicInsertColValue["Plant"] = Utility.GetSQLStringForNullable(plant);
            dicInsertColValue["PLACE"] = Utility.GetSQLStringForNullable(place);
            dicInsertColValue["JHFS"] = Utility.GetSQLStringForNullable(jhfs);
            dicInsertColValue["SDDD"] = Utility.GetSQLStringForNullable(sddd);
            dicInsertColValue["ZLDJ"] = Utility.GetSQLStringForNullable(zldj);
            dicInsertColValue["GYSJ"] = Utility.GetSQLStringForNullable(gysj);
            dicInsertColValue["Remark"] = Utility.GetSQLStringForNullable(remark);

            string sql = Utility.GetInsertSql("Item_JGCL", dicInsertColValue);
            m_listSqlite.Add(sql);

            m_int发包人供应材料临时ID++;

        }
        #endregion


        #region **************承包人供应设备*****************

        /// <summary>
        /// Writes one EquipmentDutyFree row per child from Code, Name, Total and Remark, leaving
        /// Spec and Unit blank.
        /// </summary>
        private void ImportUnitProjectData_EquipmentDutyFree(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement wbs = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_EquipmentDutyFree_One(elementDWGC, wbs, i + 1);
            }
        }
        private void ImportProjectData_EquipmentDutyFree_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string code = ApiUtility.ImportElement(itemdataElement, "Code");

            string feeName = ApiUtility.ImportElement(itemdataElement, "Name");


            double? price = ApiUtility.ImportElement_Double(itemdataElement, "Total");
            string remark = ApiUtility.ImportElement(itemdataElement, "Remark");

            //其他
            int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("EquipmentDutyFree");



            dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int不计税设备费表临时ID);
            dicInsertColValue["Ord"] = Utility.GetSQLStringForNullable(m_int不计税设备费表临时ID);

            dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int不计税设备费表临时ID);
            dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
            dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicInsertColValue["Code"] = Utility.GetSQLStringForNullable(code);
            dicInsertColValue["FeeName"] = Utility.GetSQLStringForNullable(feeName);
            dicInsertColValue["Spec"] = Utility.GetSQLStringForNullable("");
            dicInsertColValue["Unit"] = Utility.GetSQLStringForNullable("");
            dicInsertColValue["Price"] = Utility.GetSQLStringForNullable(price);
            dicInsertColValue["Remark"] = Utility.GetSQLStringForNullable(remark);

            string sql = Utility.GetInsertSql("EquipmentDutyFree", dicInsertColValue);
            m_listSqlite.Add(sql);

            m_int不计税设备费表临时ID++;
        }
        #endregion


        #region **************导入人材机汇总信息*****************
        /// <summary>
        /// Makes two passes over the Rcjhz children. The first writes every RcjhzMx and registers
        /// its RcjId. The second writes RCJHZ_PB rows for entries that have children. Two passes
        /// let an entry reference another RcjhzMx that appears later in the section.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int nXH = 0;


            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement rcjhzWbs = qdrootElement.ChildNodes[i] as XmlElement;
                if (rcjhzWbs.Name == "RcjhzMx")
                {
                    ImportUnitProjectData_RCJHZ_One(elementDWGC, rcjhzWbs, i + 1);
                }
            }


            //配比
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement rcjhzWbs = qdrootElement.ChildNodes[i] as XmlElement;
                if (rcjhzWbs.Name == "RcjhzMx" && rcjhzWbs.HasChildNodes == true)
                {
                    ImportUnitProjectData_RCJHZ_PB(elementDWGC, rcjhzWbs);
                }
            }
        }
        /// <summary>
        /// Writes one RCJHZ row and registers the entry in three maps keyed by element or RcjId. A
        /// repeated RcjId within one element overwrites the earlier mapping, so later references
        /// resolve to the last row written.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_One(XmlElement elementDWGC, XmlElement resourceElement, int nXH)
        {
            string strCode = ApiUtility.ImportElement(resourceElement, "RcjBm");
            string strName = ApiUtility.ImportElement(resourceElement, "Mc");
            string strUnit = ApiUtility.ImportElement(resourceElement, "Dw");
            string strSpec = ApiUtility.ImportElement(resourceElement, "Ggxh");

            double? Quantity = ApiUtility.ImportElement_Double(resourceElement, "Sl");
            double? Comp = ApiUtility.ImportElement_Double(resourceElement, "Dj");
            double? Price = ApiUtility.ImportElement_Double(resourceElement, "Hj");
            string Remark = ApiUtility.ImportElement(resourceElement, "Bz");
            string strRcjID = ApiUtility.ImportElement(resourceElement, "RcjId");
            // Rcjlb is required, because reading Value on a missing one throws
            // InvalidOperationException. The number goes to CATEGORY.
            int? rcjlb = ApiUtility.ImportElementInt(resourceElement, "Rcjlb");
            QuantityItemType enumRcjlb = (QuantityItemType)rcjlb.Value;
            bool isZGCL = ApiUtility.ImportElement(resourceElement, "Zgjbz", false);
            string strAreaName = "";
            string strMachName = "";
            // Jgbz true is stored in Provider as 1, and false or missing as 0. Zyclbz goes to
            // isZYCL and Zgjbz to isZGJ.
            int isRiseTax = ApiUtility.ImportElement(resourceElement, "Jgbz", false) ? 1 : 0;
            string strStandardID = "";

            string stGLBLibraryCode = "";
            bool isBzCl = ApiUtility.ImportElement(resourceElement, "Zyclbz", false);
            bool isBzRgf = ApiUtility.ImportElement(resourceElement, "Zcbz", false);
            bool isBzJxf = ApiUtility.ImportElement(resourceElement, "Sbbz", false);

            //其他
            int intUnid = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ");

            // The element map serves ImportUnitProjectData_RCJHZ_PB. The two RcjId maps serve
            // ITEM_MAIN_RCJ, ITEM_MAIN_GCNR_USAGE and RCJHZ_PB rows.
            m_dic人材机汇总表新ID[resourceElement] = m_int人材机汇总表临时IID;

            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程人材机汇总表新旧ID字典[elementDWGC] = new Dictionary<string, int>();
            }
            m_dic单位工程人材机汇总表新旧ID字典[elementDWGC][strRcjID] = m_int人材机汇总表临时IID;

            if (!m_dic单位工程人材机汇总表旧IDToXmlNode.ContainsKey(elementDWGC))
            {
                m_dic单位工程人材机汇总表旧IDToXmlNode[elementDWGC] = new Dictionary<string, XmlElement>();
            }
            m_dic单位工程人材机汇总表旧IDToXmlNode[elementDWGC][strRcjID] = resourceElement;

            dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            dicInsertColValue["Ord"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
            dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dicInsertColValue["MATCODE"] = Utility.GetSQLStringForNullable(strCode);
            dicInsertColValue["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            dicInsertColValue["TYPESPECS"] = Utility.GetSQLStringForNullable(strSpec);
            dicInsertColValue["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dicInsertColValue["UNITPRICE"] = Utility.GetSQLStringForNullable(Comp);
            dicInsertColValue["NUMBER"] = Utility.GetSQLStringForNullable(Quantity);
            dicInsertColValue["PRICE"] = Utility.GetSQLStringForNullable(Price);
            dicInsertColValue["isZGJ"] = Utility.GetSQLStringForNullable(isZGCL);
            dicInsertColValue["ProducingArea"] = Utility.GetSQLStringForNullable(strAreaName);

            dicInsertColValue["Supplier"] = Utility.GetSQLStringForNullable(strMachName);

            dicInsertColValue["StandardCode"] = Utility.GetSQLStringForNullable(strStandardID);
            dicInsertColValue["NormLibrary"] = Utility.GetSQLStringForNullable(stGLBLibraryCode);

            dicInsertColValue["Provider"] = Utility.GetSQLStringForNullable(isRiseTax);

            dicInsertColValue["CATEGORY"] = Utility.GetSQLStringForNullable(rcjlb);
            dicInsertColValue["isZYCL"] = Utility.GetSQLStringForNullable(isBzCl);
            dicInsertColValue["Remark"] = Utility.GetSQLStringForNullable(Remark);


            string sql = Utility.GetInsertSql("RCJHZ", dicInsertColValue);
            m_listSqlite.Add(sql);

            m_int人材机汇总表临时IID++;
        }

        /// <summary>
        /// Skips an entry that the first pass did not register. Otherwise each ResourceUsage child
        /// becomes an RCJHZ_PB row under the entry's new ID.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_PB(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            if (!m_dic人材机汇总表新ID.ContainsKey(qdrootElement)) return;

            int 人材机汇总表新ID = m_dic人材机汇总表新ID[qdrootElement];

            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement wbsUsage = qdrootElement.ChildNodes[i] as XmlElement;
                if (wbsUsage.Name == "ResourceUsage")
                {
                    ImportUnitProjectData_RCJHZ_PB_One(elementDWGC, 人材机汇总表新ID, wbsUsage, i + 1);
                }
            }
        }
        /// <summary>
        /// ResourceID is resolved through the element's RcjId map, and an unknown ID writes
        /// nothing. RCJID holds the parent entry's new ID, ResourceID the referenced entry's new
        /// ID, and Usage the amount.
        /// </summary>
        private void ImportUnitProjectData_RCJHZ_PB_One(XmlElement elementDWGC, int nodeParentID, XmlElement resourceElement, int nXH)
        {
            double? Quantity = ApiUtility.ImportElement_Double(resourceElement, "Usage");
            string strRcjhzID = ApiUtility.ImportElement(resourceElement, "ResourceID");


            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC)) return;

            Dictionary<string, int> theMateIdList = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];

            if (theMateIdList.ContainsKey(strRcjhzID))
            {
                int intUnid = m_dic单位工程对应新ID字典[elementDWGC];


                Dictionary<string, string> dicInsertColValue = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ_PB");

                dicInsertColValue["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                dicInsertColValue["Ord"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);

                dicInsertColValue["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
                dicInsertColValue["RCJID"] = Utility.GetSQLStringForNullable(nodeParentID);
                dicInsertColValue["ResourceID"] = Utility.GetSQLStringForNullable(theMateIdList[strRcjhzID]);
                dicInsertColValue["Unit_ID"] = Utility.GetSQLStringForNullable(intUnid);
                dicInsertColValue["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dicInsertColValue["Usage"] = Utility.GetSQLStringForNullable(Quantity);


                string sql = Utility.GetInsertSql("RCJHZ_PB", dicInsertColValue);
                m_listSqlite.Add(sql);

                m_int人材机汇总配材料消耗表临时IID++;
            }
        }
        #endregion

        /// <summary>
        /// Codes 1 to 5 pass through unchanged, and 6 to 12 are remapped: 6 becomes 57, 7 becomes
        /// 11 and 12 becomes 32. Any other value, including 0 or a negative, is returned as is.
        /// </summary>
        public static int Convert工程专业2商务标(int nDomainType)
        {
            if (nDomainType == 1)
            {
                return 1;
            }
            else if (nDomainType == 2)
            {
                return 2;
            }
            else if (nDomainType == 3)
            {
                return 3;
            }
            else if (nDomainType == 4)
            {
                return 4;
            }
            else if (nDomainType == 5)
            {
                return 5;
            }
            else if (nDomainType == 6)
            {
                return 57;
            }
            else if (nDomainType == 7)
            {
                return 11;
            }
            else if (nDomainType == 8)
            {
                return 41;
            }
            else if (nDomainType == 9)
            {
                return 54;
            }
            else if (nDomainType == 10)
            {
                return 55;
            }
            else if (nDomainType == 11)
            {
                return 56;
            }
            else if (nDomainType == 12)
            {
                return 32;
            }
            else
            {
                return nDomainType;
            }
        }

        /// <summary>
        /// Maps a QtxmMx Xmlb code to an 其他项目.NodeType. A code not listed, such as "2.3", gives 其它.
        /// </summary>
        public static 其他项目.NodeType GetCostKind(string strCostKind)
        {
            switch (strCostKind)
            {
                case "1":
                    return 其他项目.NodeType.暂列金额;
                case "2":
                    return 其他项目.NodeType.暂估价;
                case "2.1":
                    return 其他项目.NodeType.材料暂估价;
                case "2.2":
                    return 其他项目.NodeType.专业工程暂估价;
                case "3":
                    return 其他项目.NodeType.计日工;
                case "4":
                    return 其他项目.NodeType.总承包服务费;
                case "0":
                    return 其他项目.NodeType.索赔与现场签证;
                default:
                    return 其他项目.NodeType.其它;
            }
        }

        #endregion
    }
}
