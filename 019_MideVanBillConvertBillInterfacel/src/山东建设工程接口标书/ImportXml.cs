/*
 * Imports a 7z-packed cost-data XML file that follows the Shandong construction cost exchange
 * standard into a SQLite database. Every row writer builds a column dictionary, turns it into an
 * INSERT or UPDATE and queues it in m_listSqlite, and FlushPool2 sends the queue after each
 * section. ReadXmlFile, the override that receives the loaded document, first validates it, then
 * writes the project tree to BIDUNITPROJ, then imports each tree node's tables, and finally
 * updates BidFile and Bid_InviteShow. Each table takes row IDs from its own counter field, and
 * dictionaries keyed by XmlElement turn an XML parent into the ID its child rows must reference.
 * The order of these steps matters, because later rows look up IDs that earlier steps recorded.
 */
using System;
using System.Collections.Generic;
using MideVan.BillConvert.API;
using System.Xml;
using System.IO;
using MideVan.BillConvert.DataBase;
using MideVan.BillConvert.SqliteToJson;
using System.Text;
using Utility = MideVan.BillConvert.DataBase.Utility;
using XmlUtility = MideVan.BillConvert.API.Utility;

namespace MideVan.BillConvert.BillInterfacelToSqlite.山东建设工程接口标书
{
    /// <summary>
    /// State lives in instance fields that all methods share, so one instance should run one import
    /// at a time. Apart from m_int临时ID, which SaveBidStructure resets to 1, the ID counters only
    /// grow. This keeps every table's IDs unique across all units of a file, not just within one
    /// unit.
    /// </summary>
    public class ImportXml : Import_Base
    {
        /// <summary>
        /// Standard chosen by the caller. It is written to BidFile as SasaXmlID, and it selects the
        /// UIVersion and UIConfig values read from Config.
        /// </summary>
        private Enum接口标准 m_enum清单接口标准;
        /// <summary>
        /// File kind requested by the caller. CheckValid compares it with the FileKind attribute.
        /// The writers use it to choose between the TendererInfo, BidderInfo and TenderLimitInfo
        /// elements and to set the ZTB type code of info rows.
        /// </summary>
        private Enum大采购文件类型 m_emun清单文件类型;
        /// <summary>
        /// Set by CheckValid from the TaxModel attribute: "2" selects simple taxation and anything
        /// else general taxation. Estimated-material and supplied-material rows use it to choose
        /// between the tax-inclusive and tax-exclusive price.
        /// </summary>
        private 计税方式 m_enum计税方式;

        /// <summary>
        /// Stored as BidFile.QdUnitPriceExpr. Its terms name the Unit* columns that Item_Main and
        /// ITEM_MEASURE rows receive from the Labor, Material, Machine, Overhead and Profit
        /// attributes.
        /// </summary>
        string str综合单价组成公式 = "UnitRGF+UnitCLF+UnitJXF+UnitGLF+UnitLR";
        /// <summary>
        /// Stored as TotalPriceExpr on a node's BIDUNITPROJ row by ImportProjectData_Item_Summary.
        /// Get更新合价段 maps summary categories onto Sum_QDF, Sum_CSF, QTXMF, GF and SJ, and the same
        /// method writes Sum_QTFY.
        /// </summary>
        string str单位工程总造价组成公式 = "Sum_QDF+Sum_CSF+QTXMF+GF+SJ+Sum_QTFY";
        /// <summary>
        /// Written to BidFile as both ZBS_EBSVersion and AppVer.
        /// </summary>
        string str导入代码版本号 = "1.0.0.220811";

        /// <summary>
        /// Maps every project-tree element (the root, each SectionalWorks and each UnitWorks) to
        /// its BIDUNITPROJ ID. SaveBidStructure fills it, and every row writer reads it to set
        /// Unit_ID. Looking up an element that is not in the tree throws KeyNotFoundException. The
        /// map is not cleared between units.
        /// </summary>
        Dictionary<XmlElement, int> m_dic单位工程对应新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Maps each DivisionalWorks or WorkElement of the current node to its Item_Main ID. Its
        /// Norm and LMEME rows read the ID from here. It is cleared at the start of every node.
        /// </summary>
        Dictionary<XmlElement, int> m_dic单位工程分项分项新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Maps each unit-price or lump-sum measure element of the current node to its ITEM_MEASURE
        /// ID. Norm and resource rows with parent type 1 resolve their parent through it.
        /// </summary>
        Dictionary<XmlElement, int> m_dic单位工程技术组织措施新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// Maps each SundryCosts child to its Item_Other ID. Detail rows use that ID as QDID.
        /// </summary>
        Dictionary<XmlElement, int> m_dic单位工程其他项目新ID字典 = new Dictionary<XmlElement, int>();
        /// <summary>
        /// For each node, holds the Item_Other element last recorded for each NodeType. Detail
        /// sections find their parent row through it. If two SundryCosts children share a type,
        /// only the later one stays reachable.
        /// </summary>
        Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>> m_dic单位工程其他项目类型字典 = new Dictionary<XmlElement, Dictionary<其他项目.NodeType, XmlElement>>();
        /// <summary>
        /// Maps each 人材机 element to its RCJHZ ID. The mix pass uses it to find the parent resource
        /// row.
        /// </summary>
        Dictionary<XmlElement, int> m_dic人材机汇总表新ID = new Dictionary<XmlElement, int>();
        /// <summary>
        /// For each node, maps a material code to its RCJHZ ID. A repeated code keeps the later ID.
        /// Norm usages and mix rows whose code is missing here are skipped without error.
        /// </summary>
        Dictionary<XmlElement, Dictionary<string, int>> m_dic单位工程人材机汇总表新旧ID字典 = new Dictionary<XmlElement, Dictionary<string, int>>();
        /// <summary>
        /// Display order (Ord or UIIndex) counter shared by several sections. Each section sets it
        /// back to 1 before writing, and each row raises it by one.
        /// </summary>
        int m_XH = 1;
        //全局公用Id ,非gfxt
        int m_int临时ID = 1;
        /// <summary>
        /// Each used counter below holds the next ID for one table. A writer takes the current
        /// value for its row and adds 1 afterwards, so the "own ID" of a just-written row is always
        /// the counter minus one. None of them is reset anywhere.
        /// </summary>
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
        /// <summary>
        /// Set by CheckValid when StandardName is the V2.0 name. It adds extra attribute labels to
        /// the info tables and makes BIDUNITPROJ rows fill the 序号 column.
        /// </summary>
        bool Is2024清单 = false;

        /// <summary>
        /// Queue of SQL text waiting for FlushPool2. All row writers append to it, and
        /// ImportUnitProjectData flushes it after every section.
        /// </summary>
        List<string> m_listSqlite = new List<string>();
        private SqliteDatabase m_sqliteDatabase = null;
        #region implement base event

        /// <summary>
        /// 导入接口文件
        /// </summary>
        /// <param name="strFileName"></param>
        /// <returns></returns>
        public override int ImportInterfaceData(string strFileName, Enum接口标准 enum清单接口标准, Enum大采购文件类型 emun清单文件类型, string strSqliteFile)
        {
            m_enum清单接口标准 = enum清单接口标准;
            m_emun清单文件类型 = emun清单文件类型;
            // The database is created and opened before the archive is unpacked. The statements
            // queued later therefore have a target even if the XML turns out to be invalid.
            CreateSqlite(strSqliteFile);
            m_sqliteDatabase = new SqliteDatabase(strSqliteFile, "", false);
            string strError;
            // Code 3 means unpacking failed or the archive held no XML file; strError is non-empty
            // in both cases. The connection is not closed on this path.
            string tmpXMlFileName = Get解压后Xml文件(strFileName, out strError);
            if (strError.Length > 0)
            {
                return 3;
            }

            // 0 means OpenXmlFile reported success and 1 means it did not. The connection is
            // closed on both paths.
            if (OpenXmlFile(tmpXMlFileName))
            {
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
        /// Ord counter for Item_Other rows. It is reset to 1 for each SundryCosts element and
        /// raised once per row written.
        /// </summary>
        int int序号其他项目 = 1;
        #endregion

        #region - 解压后Xml文件 -

        /// <summary>
        /// Unpacks into a new folder named by a fresh GUID under BillConvert in the working
        /// directory, so two imports never share extracted files. Returns the path of an XML file
        /// found directly in that folder, or an empty string together with an error.
        /// </summary>
        public string Get解压后Xml文件(string strFileName, out string strError)
        {
            strError = "";
            string strOutDir = "";
            //创建缓存文件目录
            strOutDir = Path.Combine(Directory.GetCurrentDirectory(), "BillConvert");
            strOutDir = Path.Combine(strOutDir, Guid.NewGuid().ToString());
            if (!Directory.Exists(strOutDir))
            {
                Directory.CreateDirectory(strOutDir);
            }

            // UnZip7zFile's result is treated as error text: an empty string means success, and
            // anything else is logged and replaced by a fixed user message.
            string strResult = CSharpCompress.UnZip7zFile(strFileName, strOutDir);

            //读出Xml文件
            if (!string.IsNullOrEmpty(strResult))
            {
                m_readxmlFileSucc = false;
                Logger.AddLog(strResult, null);
                m_readErrorInfo = "解压文件失败，请确认您导入的是山东省建设工程造价数据交换及应用标准的接口文件";
                strError = m_readErrorInfo;
                return "";
            }

            string strxmlFilepath = "";
            // The extension test ignores case through ToUpper. Subfolders are not searched. If the
            // folder holds several XML files, the last one returned by Directory.GetFiles is kept.
            foreach (string j in Directory.GetFiles(strOutDir))
            {
                if (Path.GetExtension(j).ToUpper() == ".XML")
                {
                    strxmlFilepath = j;
                }
            }
            // When no XML file was found, the empty path is returned and the caller sees the error
            // text.
            if (strxmlFilepath.Length == 0)
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "解析文件失败！";
                strError = m_readErrorInfo;
            }

            return strxmlFilepath;
        }

        /// <summary>
        /// 信息是否符合标准
        /// </summary>
        /// <returns></returns>
        public override bool CheckValid(string str接口文件, Enum大采购文件类型 emun清单文件类型)
        {
            // Assigns the inherited xmlDoc field and loads the whole file into it.
            // XmlDocument.Load throws on a missing or malformed file, and nothing here catches
            // that exception.
            xmlDoc = new XmlDocument();
            xmlDoc.Load(str接口文件);
            XmlElement rootElement = xmlDoc.DocumentElement;
            return CheckValid(rootElement, emun清单文件类型);
        }

        /// <summary>
        /// Checks, in this order: the root name, StandardName, StandardNumber, FileKind against the
        /// requested type, and whether the type is unknown. Any failure sets m_readErrorInfo,
        /// clears the success flag and returns false. On success the method also sets m_enum计税方式
        /// from TaxModel, and the later price choices depend on that.
        /// </summary>
        bool CheckValid(XmlElement rootElement, Enum大采购文件类型 emun清单文件类型)
        {
            if (rootElement.Name != "ConstructionProject")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "不可识别的接口文件！";
                Logger.AddLog(GetType().FullName + "[CheckValid]rootElement.Name =[" + rootElement.Name + "]不可识别的接口文件！", null);
                return false;
            }

            string strStandardName = XmlUtility.ImportElement(rootElement, "StandardName", "");
            // The V2.0 standard name is accepted and marks the file as a 2024 list. Apart from
            // that, only the base standard name passes.
            if (strStandardName == "建设工程造价数据交换及应用标准V2.0")
            {
                Is2024清单 = true;
            }
            else if (strStandardName != "建设工程造价数据交换及应用标准")
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您选择的不是建设工程造价数据交换及应用标准接口文件，请在计价软件新建工程时选择山东模板生成接口文件重新导入！！";
                return false;
            }

            string strStandardNumber = XmlUtility.ImportElement(rootElement, "StandardNumber", "");
            if (string.IsNullOrEmpty(strStandardNumber))
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您选择的不是建设工程造价数据交换及应用标准接口文件，请在计价软件新建工程时选择山东模板生成接口文件重新导入！！";
                return false;
            }
            // Two spellings of the standard number are accepted; they differ only by a space
            // before the hyphen.
            if ((strStandardNumber != "DB37/T 5161-2020") && (strStandardNumber != "DB37/T 5161 -2020"))
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您导入的投标接口文件不是DB37/T 5161-2020版本号的文件，请重新导入指定版本号的接口文件！";
                return false;
            }

            // FileKind must be "1" for 招标工控价, "3" for 投标报价, and "2" for either control-price type.
            // Other requested types skip this check.
            string strFileKind = XmlUtility.ImportElement(rootElement, "FileKind");
            if ((emun清单文件类型 == Enum大采购文件类型.招标工控价) && (strFileKind != "1"))
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是工程量清单接口，请选择正确的工程量清单接口！";
                return false;
            }
            else if ((emun清单文件类型 == Enum大采购文件类型.投标报价) && (strFileKind != "3"))
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是清单报价接口，请选择正确的清单报价接口！";
                return false;
            }
            else if ((emun清单文件类型 == Enum大采购文件类型.招标控制价 || emun清单文件类型 == Enum大采购文件类型.审核控制价) && (strFileKind != "2"))
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "您需要导入的是清单控制价接口，请选择正确的清单控制价接口！";
                return false;
            }

            int nTaxType = XmlUtility.ImportElement(rootElement, "计价模式", 1);

            string strTaxModel = XmlUtility.ImportElement(rootElement, "TaxModel", "");


            bool b完全成本 = nTaxType == 2;

            // An unknown requested type passes all the FileKind branches above, so it is rejected
            // here instead.
            if (emun清单文件类型 == Enum大采购文件类型.文件格式未知)
            {
                m_readxmlFileSucc = false;
                m_readErrorInfo = "未知文件类型，请确认导入的工程量清单还是报价信息！";
                return false;
            }
            //strTaxModel 取值：1一般计税法2简易计税法
            //2 简易计税法
            //1 一般计税法
            if (strTaxModel == "2")
            {
                m_enum计税方式 = 计税方式.简易计税;
            }
            else if (strTaxModel == "1")
            {
                m_enum计税方式 = 计税方式.一般计税;
            }
            else
            {
                // A missing or unrecognised TaxModel falls back to general taxation.
                m_enum计税方式 = 计税方式.一般计税;
            }

            return true;
        }
        #endregion

        #region private function
        /// <summary>
        /// 读取计算表达式的XML文件
        /// </summary>
        protected override void ReadXmlFile(XmlDocument theXmlDoc)
        {
            // Runs the import in three flushed stages: the project tree, the data of every tree
            // node, and the project-wide BidFile and Bid_InviteShow updates. Any exception is
            // logged with its stack trace, its message becomes m_readErrorInfo, and the import is
            // marked failed. The success flag is set to true only after all three stages return.
            XmlElement rootElement = theXmlDoc.DocumentElement;
            // Validation runs again here against the type stored by ImportInterfaceData. This sets
            // m_enum计税方式 and Is2024清单 before any row is written.
            if (!CheckValid(rootElement, m_emun清单文件类型))
            {
                m_readxmlFileSucc = false;
                return;
            }

            try
            {
                m_listSqlite.Clear();
                // Queued first, so the tree rows inserted next replace whatever BIDUNITPROJ held.
                string sql删除 = "Delete From BIDUNITPROJ";
                m_listSqlite.Add(sql删除);
                //1 招标结构 ,标段工程 单项工程 单位工程                 
                SaveBidStructure(rootElement);

                //释放对象
                m_sqliteDatabase.FlushPool2(m_listSqlite, false);

                // Node data needs the tree in place, because every node writer looks up its
                // element in m_dic单位工程对应新ID字典, which SaveBidStructure fills.
                if (!ImportAllDWGCData())
                {
                    m_readxmlFileSucc = false;
                    return;
                }
                // Flushes the remaining node statements before the base-info update. Of all the
                // FlushPool2 calls in this class, only the final one after
                // UpdateProjectData_BaseInfo passes true.
                m_sqliteDatabase.FlushPool2(m_listSqlite, false);

                //3 hz信息修改
                if (!UpdateProjectData_BaseInfo(rootElement))
                {
                    m_readxmlFileSucc = false;
                    return;
                }

                //释放对象
                m_sqliteDatabase.FlushPool2(m_listSqlite, true);
            }
            catch (Exception ex)
            {
                m_readErrorInfo = ex.Message;
                Logger.AddLog(GetType().FullName + "[ReadXmlFile]执行异常：" + ex.Message + Environment.NewLine + ex.StackTrace, null);
                m_readxmlFileSucc = false;
                return;
            }

            m_readxmlFileSucc = true;
        }
        /// <summary>
        /// Imports data for every element recorded in m_dic单位工程对应新ID字典, handling the three element
        /// names alike. The returned flag is the result of the last call, and ImportUnitProjectData
        /// always returns true, so failures show up as exceptions.
        /// </summary>
        bool ImportAllDWGCData()
        {
            bool bldwgcJl = true;
            // Because the tree map is used, the root and each SectionalWorks get their own info
            // rows as well as each UnitWorks.
            foreach (KeyValuePair<XmlElement, int> i in m_dic单位工程对应新ID字典)
            {
                XmlElement xmldw = i.Key;
                if (xmldw.Name == "UnitWorks")
                {
                    bldwgcJl = ImportUnitProjectData(xmldw);
                }
                else if (xmldw.Name == "SectionalWorks")
                {
                    bldwgcJl = ImportUnitProjectData(xmldw);
                }
                else if (xmldw.Name == "ConstructionProject")
                {
                    bldwgcJl = ImportUnitProjectData(xmldw);
                }
            }
            return bldwgcJl;
        }


        /// <summary>
        /// Numbers the tree depth-first starting at 1. The root gets ID 1 with parent 0 and becomes
        /// parent 1 of its children. Example: root 1, first SectionalWorks 2 (parent 1), its two
        /// UnitWorks 3 and 4 (parent 2), and a later UnitWorks directly under the root 5 (parent
        /// 1).
        /// </summary>
        void SaveBidStructure(XmlElement rootElement)
        {
            m_int临时ID = 1;
            Int32 intTaskAllID = 0;

            SaveBidStructure标段工程One(rootElement, intTaskAllID);
            m_int临时ID += 1;
            int int标段 = m_int临时ID - 1;

            //保存任务标段下的Task
            SaveBidStructure单项工程(rootElement.ChildNodes, int标段);
        }

        /// <summary>
        /// A SectionalWorks recurses with its own ID as the parent, while a UnitWorks is a leaf;
        /// other child names are ignored. The foreach casts every child to XmlElement, so a comment
        /// node among them raises InvalidCastException.
        /// </summary>
        void SaveBidStructure单项工程(XmlNodeList xmlNodeList, int intParentID)
        {
            foreach (XmlElement elementDWGC in xmlNodeList)
            {
                if (elementDWGC.Name == "SectionalWorks")
                {
                    SaveBidStructure单项工程One(elementDWGC, intParentID);
                    this.m_int临时ID += 1;
                    // The node's own ID is the counter value before the increment just made.
                    int intID = this.m_int临时ID - 1;
                    SaveBidStructure单项工程(elementDWGC.ChildNodes, intID);
                }
                else if (elementDWGC.Name == "UnitWorks")
                {
                    SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.单位工程);

                    m_int临时ID += 1;
                }
            }
        }

        void SaveBidStructure标段工程One(XmlElement elementDWGC, int intParentID)
        {
            SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.标段工程);
        }
        void SaveBidStructure单项工程One(XmlElement elementDWGC, int intParentID)
        {
            SaveBidStructure单位工程One(elementDWGC, intParentID, 工程节点类型.单项工程);
        }
        /// <summary>
        /// Writes one BIDUNITPROJ row. ID, ZB_ID, UIIndex and Unit_ID (and 序号 for 2024 lists) all
        /// take the current m_int临时ID, and callers raise the counter afterwards. The code, name,
        /// specialty, norm library and node type are read the same way for every level.
        /// </summary>
        void SaveBidStructure单位工程One(XmlElement elementDWGC, int intParentID, 工程节点类型 enum工程节点类型)
        {
            string strNumber = "";
            string str工程名称 = "";

            if (enum工程节点类型 == 工程节点类型.标段工程)//标段工程
            {
                strNumber = XmlUtility.ImportElement(elementDWGC, "Number", "");
                str工程名称 = XmlUtility.ImportElement(elementDWGC, "Name", "");
            }
            else if (enum工程节点类型 == 工程节点类型.单项工程)//单项工程
            {
                strNumber = XmlUtility.ImportElement(elementDWGC, "Number", "");
                str工程名称 = XmlUtility.ImportElement(elementDWGC, "Name", "");
            }
            else if (enum工程节点类型 == 工程节点类型.单位工程)//单位工程
            {
                strNumber = XmlUtility.ImportElement(elementDWGC, "Number", "");
                str工程名称 = XmlUtility.ImportElement(elementDWGC, "Name", "");
            }

            string strDWGCZYLB = XmlUtility.ImportElement(elementDWGC, "Specialty", "");
            DomainType strZYLB = EnumParse.DomainTypeParse(strDWGCZYLB);

            double? db预估投标价 = XmlUtility.ImportElement_Double(elementDWGC, "Total");

            double? QT_UnComp = 0;

            string NormIdentity = XmlUtility.ImportElement(elementDWGC, "NormIdentity", "");

            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("BIDUNITPROJ");

            // Recorded before the insert so later imports can resolve this element. Each tree
            // element is visited once, so no entry is overwritten.
            m_dic单位工程对应新ID字典[elementDWGC] = m_int临时ID;

            dic["ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dic["ZB_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int临时ID);
            if (Is2024清单) dic["序号"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(m_int临时ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["ProjCode"] = Utility.GetSQLStringForNullable(strNumber);
            dic["ProjName"] = Utility.GetSQLStringForNullable(str工程名称);
            dic["ItemType"] = Utility.GetSQLStringForNullable((int)enum工程节点类型);
            dic["ZYLB"] = Utility.GetSQLStringForNullable((int)strZYLB);
            dic["NormLibrary"] = Utility.GetSQLStringForNullable(NormIdentity);

            XmlElement informationXmlElement = null;
            string sql = "";
            // For the root only, TotalPrice comes from the info element that matches the requested
            // type: TenderSumLimit for list and control-price files, BidTotal for bids, or 0 if
            // that attribute is absent. If that element is missing, and for every other node,
            // TotalPrice is the node's own Total.
            if (enum工程节点类型 == 工程节点类型.标段工程)
            {
                if (m_emun清单文件类型 == Enum大采购文件类型.招标工控价) informationXmlElement = (elementDWGC.SelectSingleNode("TendererInfo")) as XmlElement;
                else if (m_emun清单文件类型 == Enum大采购文件类型.投标报价) informationXmlElement = (elementDWGC.SelectSingleNode("BidderInfo")) as XmlElement;
                else if (m_emun清单文件类型 == Enum大采购文件类型.审核控制价 || m_emun清单文件类型 == Enum大采购文件类型.招标控制价) informationXmlElement = (elementDWGC.SelectSingleNode("TenderLimitInfo")) as XmlElement;
                if (informationXmlElement != null)
                {
                    double db评标基准价 = 0;
                    if (m_emun清单文件类型 == Enum大采购文件类型.招标工控价) db评标基准价 = XmlUtility.ImportElement(informationXmlElement, "TenderSumLimit", (double)0);
                    else if (m_emun清单文件类型 == Enum大采购文件类型.投标报价) db评标基准价 = XmlUtility.ImportElement(informationXmlElement, "BidTotal", (double)0);
                    else if (m_emun清单文件类型 == Enum大采购文件类型.审核控制价 || m_emun清单文件类型 == Enum大采购文件类型.招标控制价) db评标基准价 = XmlUtility.ImportElement(informationXmlElement, "TenderSumLimit", (double)0);
                    dic["TotalPrice"] = Utility.GetSQLStringForNullable(db评标基准价);
                }
                else
                {
                    dic["TotalPrice"] = Utility.GetSQLStringForNullable(db预估投标价);
                }

            }
            else
            {
                dic["TotalPrice"] = Utility.GetSQLStringForNullable(db预估投标价);
            }

            // QT_UnComp is always 0 and IsDWGCBJFX always false for tree rows.
            dic["QT_UnComp"] = Utility.GetSQLStringForNullable(QT_UnComp);
            dic["IsDWGCBJFX"] = Utility.GetSQLStringForNullable(false);


            sql = "";
            sql = Utility.GetInsertSql("BIDUNITPROJ", dic);
            m_listSqlite.Add(sql);
        }

        /// <summary>
        /// Builds one update for BidFile and one for Bid_InviteShow from the root attributes, the
        /// info element chosen by file type, and SystemInfo. Both where dictionaries stay empty, so
        /// no condition is added to either update. The method always returns true; problems surface
        /// as exceptions.
        /// </summary>
        bool UpdateProjectData_BaseInfo(XmlElement rootElement)
        {
            Dictionary<string, string> dicGFXT_BidFile = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);//BidFile
            Dictionary<string, string> dicGFXT_BidFileWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dicGFXT_BidInviteShow = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);//Bid_InviteShow
            Dictionary<string, string> dicGFXT_BidInviteShowWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // The project code, name and segment end up in Bid_InviteShow, with Segment stored as
            // BdName.
            string str项目编号 = XmlUtility.ImportElement(rootElement, "Number");
            string str项目名称 = XmlUtility.ImportElement(rootElement, "Name");
            string strSegment = XmlUtility.ImportElement(rootElement, "Segment");
            string strTenderer = "";

            string strInterfaceStdName = XmlUtility.ImportElement(rootElement, "StandardName");
            string strInterfaceStdVerson = XmlUtility.ImportElement(rootElement, "StandardNumber");

            int nFileType = 0;
            string strFileKind = XmlUtility.ImportElement(rootElement, "FileKind");

            // Scale and ScaleUnit become BuildArea and BuildAreaUnit. A missing Scale reads as 0.
            double? dbScale = XmlUtility.ImportElement(rootElement, "Scale", (double)0);
            string strScaleUnit = XmlUtility.ImportElement(rootElement, "ScaleUnit");

            double 总造价 = XmlUtility.ImportElement(rootElement, "Total", (double)0);

            double? db暂列金额总额 = XmlUtility.ImportElement(rootElement, "ProvisionalSums", (double)0);
            double? db暂列金额取费后总额 = XmlUtility.ImportElement(rootElement, "ProvisionalSumsCharge", (double)0);
            double? db材料暂估价总额 = XmlUtility.ImportElement(rootElement, "ProvisionalMaterial", (double)0);
            double? dbSpecialtyProvisionalPrice = XmlUtility.ImportElement(rootElement, "SpecialtyProvisionalPrice", (double)0);
            double? dbSpecialConstruction = XmlUtility.ImportElement(rootElement, "SpecialConstruction", (double)0);
            double? dbStatutoryFees = XmlUtility.ImportElement(rootElement, "StatutoryFees", (double)0);

            string strInterfaceCode = "";
            bool isFullCost = false;
            int nListStandard = 2013;

            string strTaxType = XmlUtility.ImportElement(rootElement, "TaxModel", "");

            // CalcTaxType follows TaxModel: "2" gives 1, and anything else gives 0.
            int int费用模式;

            if (strTaxType == "2")
            {
                int费用模式 = 1;
            }
            else if (strTaxType == "1")
            {
                int费用模式 = 0;
            }
            else
            {
                int费用模式 = 0;
            }

            string strConsultant = "";
            string str工程总说明 = "";
            XmlElement informationXmlElement = null;
            // FileType is 0 for list files, 1 for bids and 2 for control-price files. The bid
            // branch reads no Consultant, so Agent stays empty for bids.
            if (m_emun清单文件类型 == Enum大采购文件类型.招标工控价)
            {
                informationXmlElement = rootElement.SelectSingleNode("TendererInfo") as System.Xml.XmlElement;
                nFileType = 0;
                strConsultant = XmlUtility.ImportElement(informationXmlElement, "Consultant");
                strTenderer = XmlUtility.ImportElement(informationXmlElement, "Tenderername");
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.投标报价)
            {
                informationXmlElement = rootElement.SelectSingleNode("BidderInfo") as System.Xml.XmlElement;
                nFileType = 1;
                strTenderer = XmlUtility.ImportElement(informationXmlElement, "Tenderername");
            }
            else if (m_emun清单文件类型 == Enum大采购文件类型.招标控制价 || m_emun清单文件类型 == Enum大采购文件类型.审核控制价)
            {
                informationXmlElement = rootElement.SelectSingleNode("TenderLimitInfo") as System.Xml.XmlElement;
                nFileType = 2;
                strConsultant = XmlUtility.ImportElement(informationXmlElement, "Consultant");
                strTenderer = XmlUtility.ImportElement(informationXmlElement, "Tenderername");
            }

            // Only the bid name, the root Total and BidAuthorizer come from this element. BZJ is
            // the text "0", and ZLCN, DBLX, QT_UnComp, BudgetEngi, BudgetEngiReg, XMJL and
            // XMJLZSBH get fixed empty or zero values.
            if (informationXmlElement != null)
            {
                string str公示文件名称 = XmlUtility.ImportElement(informationXmlElement, "BidName");
                double db投标保证金 = 0;
                string str招标控制价造价师 = "";
                string str预结算价造价师 = "";

                double db招标控制价造价师 = 0;
                string str安全措施费计费标准 = "";
                string str方法原理 = "";

                string str投标承诺书单价 = XmlUtility.ImportElement(informationXmlElement, "BidAuthorizer");
                string str保证金退还方式及时间 = "";
                string str公示文件附件 = "";

                dicGFXT_BidFile["EntPrsName"] = Utility.GetSQLStringForNullable(str公示文件名称);
                dicGFXT_BidFile["TotalPrice"] = Utility.GetSQLStringForNullable(总造价);
                dicGFXT_BidFile["GQ"] = Utility.GetSQLStringForNullable(str工程总说明);
                dicGFXT_BidFile["BZJ"] = Utility.GetSQLStringForNullable(db投标保证金.ToString());
                dicGFXT_BidFile["ZLCN"] = Utility.GetSQLStringForNullable(str招标控制价造价师);
                dicGFXT_BidFile["DBLX"] = Utility.GetSQLStringForNullable(str预结算价造价师);
                dicGFXT_BidFile["QT_UnComp"] = Utility.GetSQLStringForNullable(db招标控制价造价师);
                dicGFXT_BidFile["BudgetEngi"] = Utility.GetSQLStringForNullable(str安全措施费计费标准);
                dicGFXT_BidFile["BudgetEngiReg"] = Utility.GetSQLStringForNullable(str方法原理);
                dicGFXT_BidFile["LegalRepre"] = Utility.GetSQLStringForNullable(str投标承诺书单价);
                dicGFXT_BidFile["XMJL"] = Utility.GetSQLStringForNullable(str保证金退还方式及时间);
                dicGFXT_BidFile["XMJLZSBH"] = Utility.GetSQLStringForNullable(str公示文件附件);

                // m_d总造价 is set only when the info element exists.
                m_d总造价 = 总造价;
            }

            XmlElement elementSystemInfo = rootElement.SelectSingleNode("SystemInfo") as System.Xml.XmlElement;
            if (elementSystemInfo != null)
            {
                string strSoftWareComName = XmlUtility.ImportElement(elementSystemInfo, "SoftWareComName");
                string strSoftWareName = XmlUtility.ImportElement(elementSystemInfo, "SoftWareName");
                string strSoftWareVersion = XmlUtility.ImportElement(elementSystemInfo, "SoftWareVersion");
                string strSoftWareNumber = XmlUtility.ImportElement(elementSystemInfo, "SoftWareNumber");
                
                byte[] outBy0;
                // SoftWareNumber, RealName, CPUInfo, MacAddress and DiskInfo are Base64 text and
                // are decoded as UTF-8; empty values are kept as they are. Invalid Base64 throws
                // FormatException, which ReadXmlFile turns into a failed import.
                if (!string.IsNullOrEmpty(strSoftWareNumber))
                {
                    outBy0 = Convert.FromBase64String(strSoftWareNumber);
                    strSoftWareNumber = System.Text.Encoding.UTF8.GetString(outBy0);
                }

                string strRealName = XmlUtility.ImportElement(elementSystemInfo, "RealName");
                if (!string.IsNullOrEmpty(strRealName))
                {
                    outBy0 = Convert.FromBase64String(strRealName);
                    strRealName = System.Text.Encoding.UTF8.GetString(outBy0);
                }

                string strCPUInfo = XmlUtility.ImportElement(elementSystemInfo, "CPUInfo");
                if (!string.IsNullOrEmpty(strCPUInfo))
                {
                    outBy0 = Convert.FromBase64String(strCPUInfo);
                    strCPUInfo = System.Text.Encoding.UTF8.GetString(outBy0);
                }

                string strMacAddress = XmlUtility.ImportElement(elementSystemInfo, "MacAddress");
                if (!string.IsNullOrEmpty(strMacAddress))
                {
                    outBy0 = Convert.FromBase64String(strMacAddress);
                    strMacAddress = System.Text.Encoding.UTF8.GetString(outBy0);
                }

                string strDiskInfo = XmlUtility.ImportElement(elementSystemInfo, "DiskInfo");
                if (!string.IsNullOrEmpty(strDiskInfo))
                {
                    outBy0 = Convert.FromBase64String(strDiskInfo);
                    strDiskInfo = System.Text.Encoding.UTF8.GetString(outBy0);
                }

                string strMakeDate = XmlUtility.ImportElement(elementSystemInfo, "MakeDate");

                DateTime dtTemp;
                // CreateTime is written only when MakeDate parses with the current culture, and it
                // is rewritten in yyyy-MM-dd HH:mm:ss form.
                if (DateTime.TryParse(strMakeDate, out dtTemp))
                {
                    dicGFXT_BidFile["CreateTime"] = Utility.GetSQLStringForNullable(dtTemp.ToString("yyyy-MM-dd HH:mm:ss"));
                }


                dicGFXT_BidFile["SoftWareComName"] = Utility.GetSQLStringForNullable(strSoftWareComName);
                dicGFXT_BidFile["SoftWareRealName"] = Utility.GetSQLStringForNullable(strRealName);
                dicGFXT_BidFile["CPU_SN"] = Utility.GetSQLStringForNullable(strCPUInfo);
                dicGFXT_BidFile["CDSN"] = Utility.GetSQLStringForNullable(strMacAddress);
                dicGFXT_BidFile["IDE_SN"] = Utility.GetSQLStringForNullable(strDiskInfo);

                dicGFXT_BidFile["EntprsBidID"] = Utility.GetSQLStringForNullable(strSoftWareNumber);

                dicGFXT_BidFile["GenSoftVersion"] = Utility.GetSQLStringForNullable(strSoftWareVersion);
                dicGFXT_BidFile["GenSoftName"] = Utility.GetSQLStringForNullable(strSoftWareName);
            }

            //计算书的信息
            str工程总说明 = XmlUtility.ImportElement(informationXmlElement, "Explains");
            dicGFXT_BidFile["TotalNote"] = Utility.GetSQLStringForNullable(str工程总说明);

            // BidType is fixed at 0, BidStatus at 3 and BillStd at 2013, and IsFullCost is always
            // false here.
            dicGFXT_BidFile["BidType"] = Utility.GetSQLStringForNullable(0);
            dicGFXT_BidFile["FileType"] = Utility.GetSQLStringForNullable(nFileType);
            dicGFXT_BidFile["InterfaceCode"] = Utility.GetSQLStringForNullable(strInterfaceCode);

            dicGFXT_BidFile["BillStd"] = Utility.GetSQLStringForNullable(nListStandard);
            //汇总程序-是否完全成本清单导入

            dicGFXT_BidFile["IsFullCost"] = Utility.GetSQLStringForNullable(isFullCost);
            dicGFXT_BidFile["CalcTaxType"] = Utility.GetSQLStringForNullable(int费用模式);

            dicGFXT_BidFile["TBInterfaceStdName"] = Utility.GetSQLStringForNullable(strInterfaceStdName);
            dicGFXT_BidFile["TBInterfaceStdVerson"] = Utility.GetSQLStringForNullable(strInterfaceStdVerson);
            dicGFXT_BidFile["ZBS_JK_StandardName"] = Utility.GetSQLStringForNullable(strInterfaceStdName);
            dicGFXT_BidFile["ZBS_JK_Version"] = Utility.GetSQLStringForNullable(strInterfaceStdVerson);

            dicGFXT_BidFile["BidStatus"] = Utility.GetSQLStringForNullable(3);

            //新增字段 （UIVerion、UIConfig）：
            dicGFXT_BidFile["UIVersion"] = Utility.GetSQLStringForNullable(Config.GetXmlVersion(m_enum清单接口标准));
            // UIVersion and UIConfig come from Config for m_enum清单接口标准 rather than from the XML.
            dicGFXT_BidFile["UIConfig"] = Utility.GetSQLStringForNullable(Config.GetXmlText(m_enum清单接口标准));

            dicGFXT_BidFile["ZBS_EBSVersion"] = Utility.GetSQLStringForNullable(str导入代码版本号);
            dicGFXT_BidFile["AppVer"] = Utility.GetSQLStringForNullable(str导入代码版本号);

            dicGFXT_BidFile["SasaXmlID"] = Utility.GetSQLStringForNullable((int)m_enum清单接口标准);

            dicGFXT_BidFile["QdUnitPriceExpr"] = Utility.GetSQLStringForNullable(str综合单价组成公式);
            // The project totals for provisional sums (plain and after charges), material
            // estimates, specialty and special-item estimates, and statutory fees come from root
            // attributes and default to 0 when absent.
            dicGFXT_BidFile["ZLJECharge"] = Utility.GetSQLStringForNullable(db暂列金额取费后总额);
            dicGFXT_BidFile["ZLJE"] = Utility.GetSQLStringForNullable(db暂列金额总额);
            dicGFXT_BidFile["VZ_CLZGJ"] = Utility.GetSQLStringForNullable(db材料暂估价总额);
            dicGFXT_BidFile["ZYGCZGJFY"] = Utility.GetSQLStringForNullable(dbSpecialtyProvisionalPrice);
            dicGFXT_BidFile["TSXMZGJ"] = Utility.GetSQLStringForNullable(dbSpecialConstruction);
            dicGFXT_BidFile["GF"] = Utility.GetSQLStringForNullable(dbStatutoryFees);

            // The interface standard name and number are stored twice, under the TB and ZBS_JK
            // column pairs.
            var strsql = Utility.GetUpdateSql("BidFile", dicGFXT_BidFile, dicGFXT_BidFileWhere);
            m_listSqlite.Add(strsql);

            dicGFXT_BidInviteShow["ProjCode"] = Utility.GetSQLStringForNullable(str项目编号);
            dicGFXT_BidInviteShow["ProjName"] = Utility.GetSQLStringForNullable(str项目名称);
            dicGFXT_BidInviteShow["BdName"] = Utility.GetSQLStringForNullable(strSegment);
            dicGFXT_BidInviteShow["InviteBid"] = Utility.GetSQLStringForNullable(strTenderer);
            dicGFXT_BidInviteShow["Agent"] = Utility.GetSQLStringForNullable(strConsultant);
            dicGFXT_BidInviteShow["BuildArea"] = Utility.GetSQLStringForNullable(dbScale);
            dicGFXT_BidInviteShow["BuildAreaUnit"] = Utility.GetSQLStringForNullable(strScaleUnit);
            var strsql3 = Utility.GetUpdateSql("Bid_InviteShow", dicGFXT_BidInviteShow, dicGFXT_BidInviteShowWhere);
            m_listSqlite.Add(strsql3);

            return true;
        }



        /// <summary>
        /// Writes one 工程信息 row, with type 0, for each attribute of TendererInfo. Rows are labelled
        /// through the map below and numbered from 1 in attribute order. An attribute missing from
        /// the map throws KeyNotFoundException, which aborts the whole import.
        /// </summary>
        void ImportUnitProjectData_工程项目招标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Dictionary<string, string> dic属性名称 = new Dictionary<string, string>();
            dic属性名称.Add("Tenderername", "招标人");
            dic属性名称.Add("TenderAuthorizer", "招标单位法定代表人或其授权人");
            dic属性名称.Add("TenderCompiler", "招标人编制人员");
            dic属性名称.Add("Consultant", "造价咨询");
            dic属性名称.Add("ConsultantAuthorizer", "造价咨询法定代表人或其授权人");
            dic属性名称.Add("ConsultantExaminer", "造价咨询审核人");
            dic属性名称.Add("CompileDate", "编制时间");
            dic属性名称.Add("ConsultantExamineDate", "造价咨询审核时间");
            // CompileCompany is labelled only for 2024-list files; in older files that attribute
            // would hit the missing-key exception.
            if (Is2024清单) dic属性名称.Add("CompileCompany", "CompileCompany");

            int int序号 = 1;
            foreach (XmlAttribute i in baseinfoElement.Attributes)
            {
                Import附加信息表Sql(elementDWGC, baseinfoElement, 0, dic属性名称[i.Name], i.Value, int序号);
                ++int序号;
            }
        }

        /// <summary>
        /// Queues one 工程信息 insert. Name and VarName both get the label, Value gets the raw
        /// attribute text, ZTB the file-kind code (0 list, 1 bid, 2 control price), and Unit_ID the
        /// tree ID of elementDWGC. Row IDs come from m_int接口工程信息表临时IID, which runs on across all
        /// nodes, while UIIndex restarts with each element.
        /// </summary>
        void Import附加信息表Sql(XmlElement elementDWGC, XmlElement baseinfoOne, int int导入节点类型, string strName, string strValue, int? int序号)
        {
            int intID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("工程信息");
            dic["ID"] = Utility.GetSQLStringForNullable(m_int接口工程信息表临时IID);
            dic["UIIndex"] = Utility.GetSQLStringForNullable(int序号);
            dic["Name"] = Utility.GetSQLStringForNullable(strName);
            dic["Value"] = Utility.GetSQLStringForNullable(strValue);
            dic["Type"] = Utility.GetSQLStringForNullable(0);
            dic["VarName"] = Utility.GetSQLStringForNullable(strName);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(intID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dic["ZTB"] = Utility.GetSQLStringForNullable(int导入节点类型);
            string sql = Utility.GetInsertSql("工程信息", dic);
            m_listSqlite.Add(sql);
            m_int接口工程信息表临时IID += 1;
        }

        /// <summary>
        /// Same pattern for BidderInfo with ZTB 1. This label map has no 2024-only entries, so any
        /// extra attribute throws.
        /// </summary>
        void ImportUnitProjectData_工程项目投标信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Dictionary<string, string> dic属性名称 = new Dictionary<string, string>();
            dic属性名称.Add("BidName", "投标人");
            dic属性名称.Add("Tenderername", "招标人");
            dic属性名称.Add("BidAuthorizer", "投标单位法定代表人或其授权人");
            dic属性名称.Add("BidTotal", "投标总价(元)");
            dic属性名称.Add("BidCompiler", "投标人编制人员");
            dic属性名称.Add("BidCompileDate", "投标人编制时间");
            int int序号 = 1;
            foreach (XmlAttribute i in baseinfoElement.Attributes)
            {
                Import附加信息表Sql(elementDWGC, baseinfoElement, 1, dic属性名称[i.Name], i.Value, int序号);
                ++int序号;
            }
        }

        /// <summary>
        /// Same pattern for TenderLimitInfo with ZTB 2. The label map is the TendererInfo one plus
        /// TenderSumLimit.
        /// </summary>
        void ImportUnitProjectData_工程项目招标控制价信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            Dictionary<string, string> dic属性名称 = new Dictionary<string, string>();
            dic属性名称.Add("Tenderername", "招标人");
            dic属性名称.Add("TenderAuthorizer", "招标单位法定代表人或其授权人");
            dic属性名称.Add("TenderCompiler", "招标人编制人员");
            dic属性名称.Add("Consultant", "造价咨询");
            dic属性名称.Add("ConsultantAuthorizer", "造价咨询法定代表人或其授权人");
            dic属性名称.Add("ConsultantExaminer", "造价咨询审核人");
            dic属性名称.Add("CompileDate", "编制时间");
            dic属性名称.Add("ConsultantExamineDate", "造价咨询审核时间");
            dic属性名称.Add("TenderSumLimit", "招标控制价(元)");
            if (Is2024清单) dic属性名称.Add("CompileCompany", "CompileCompany");

            int int序号 = 1;
            foreach (XmlAttribute i in baseinfoElement.Attributes)
            {
                Import附加信息表Sql(elementDWGC, baseinfoElement, 2, dic属性名称[i.Name], i.Value, int序号);
                ++int序号;
            }
        }

        /// <summary>
        /// Writes a SectionalWorks element's own attributes as 工程信息 rows. ZTB follows the requested
        /// file type, and any type not listed keeps 2.
        /// </summary>
        void ImportUnitProjectData_单项工程基本信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            //0 招标清单 1 投标清单 2   控制价
            int nType = 2;
            if (m_emun清单文件类型 == Enum大采购文件类型.招标工控价) nType = 0;
            else if (m_emun清单文件类型 == Enum大采购文件类型.投标报价) nType = 1;
            else if (m_emun清单文件类型 == Enum大采购文件类型.招标控制价 || m_emun清单文件类型 == Enum大采购文件类型.审核控制价) nType = 2;
            Dictionary<string, string> dic属性名称 = new Dictionary<string, string>();
            {
                dic属性名称.Add("Number", "工程编号");
                dic属性名称.Add("Name", "工程名称");
                dic属性名称.Add("Total", "金额(元)");
                dic属性名称.Add("Scale", "建设规模");
                dic属性名称.Add("ScaleUnit", "建设规模单位");
                dic属性名称.Add("ProvisionalSums", "暂列金额");
                dic属性名称.Add("ProvisionalMaterial", "暂估价材料");
                dic属性名称.Add("SpecialtyProvisionalPrice", "专业工程暂估价");
                dic属性名称.Add("SpecialConstruction", "特殊项目暂估价");
                dic属性名称.Add("StatutoryFees", "规费");
                // 2024-list files accept the English cost attributes, labelled by their own names,
                // and IPNumber with an empty label. Older files instead accept the norm, kind,
                // specialty and charged-provisional-sum attributes with Chinese labels. Tax is
                // accepted in both.
                if (Is2024清单)
                {
                    dic属性名称.Add("EnvironmentalProtection", "EnvironmentalProtection");
                    dic属性名称.Add("CivilizedConstruction", "CivilizedConstruction");
                    dic属性名称.Add("TemporaryFacility", "TemporaryFacility");
                    dic属性名称.Add("DivisionalAndElementalWorks", "DivisionalAndElementalWorks");
                    dic属性名称.Add("Preliminaries", "Preliminaries");
                    dic属性名称.Add("SundryCosts", "SundryCosts");
                    dic属性名称.Add("SafeProduction", "SafeProduction");
                    dic属性名称.Add("DayWorkRate", "DayWorkRate");
                    dic属性名称.Add("MainContractorAttendance", "MainContractorAttendance");
                    dic属性名称.Add("EmploymentInjuryInsurance", "EmploymentInjuryInsurance");
                    dic属性名称.Add("HighQuality", "HighQuality");
                    dic属性名称.Add("OtherContract", "OtherContract");
                    dic属性名称.Add("IPNumber", "");
                }
                else
                {
                    dic属性名称.Add("NormIdentity", "专业类别");
                    dic属性名称.Add("ProjectKind", "工程类别");
                    dic属性名称.Add("DivisionalAndElementalWorks", "分部分项工程费");
                    dic属性名称.Add("Preliminaries", "措施项目费");
                    dic属性名称.Add("SundryCosts", "其他项目费");
                    dic属性名称.Add("Specialty", "专业类别");
                    dic属性名称.Add("ProvisionalSumsCharge", "取费后暂列金额");
                }
                dic属性名称.Add("Tax", "税金");
            }

            int int序号 = 1;
            foreach (XmlAttribute i in baseinfoElement.Attributes)
            {
                Import附加信息表Sql(elementDWGC, baseinfoElement, nType, dic属性名称[i.Name], i.Value, int序号);
                ++int序号;
            }
        }

        /// <summary>
        /// Same as the SectionalWorks table, but for UnitWorks. Here the norm, kind and
        /// cost-breakdown attributes are accepted in every file, and 2024-list files add further
        /// English-labelled ones.
        /// </summary>
        void ImportUnitProjectData_单位工程附加信息表(XmlElement elementDWGC, XmlElement baseinfoElement)
        {
            //0 招标清单 1 投标清单 2   控制价
            int nType = 2;
            if (m_emun清单文件类型 == Enum大采购文件类型.招标工控价) nType = 0;
            else if (m_emun清单文件类型 == Enum大采购文件类型.投标报价) nType = 1;
            else if (m_emun清单文件类型 == Enum大采购文件类型.招标控制价 || m_emun清单文件类型 == Enum大采购文件类型.审核控制价) nType = 2;
            Dictionary<string, string> dic属性名称 = new Dictionary<string, string>();
            {
                dic属性名称.Add("Number", "工程编号");
                dic属性名称.Add("Name", "工程名称");
                dic属性名称.Add("Total", "金额(元)");
                dic属性名称.Add("Specialty", "专业类别");

                dic属性名称.Add("Scale", "建设规模");
                dic属性名称.Add("ScaleUnit", "建设规模单位");

                dic属性名称.Add("NormIdentity", "专业类别");
                dic属性名称.Add("ProjectKind", "工程类别");
                dic属性名称.Add("DivisionalAndElementalWorks", "分部分项工程费");
                dic属性名称.Add("Preliminaries", "措施项目费");
                dic属性名称.Add("SundryCosts", "其他项目费");

                dic属性名称.Add("ProvisionalSums", "暂列金额");
                dic属性名称.Add("ProvisionalSumsCharge", "取费后暂列金额");
                dic属性名称.Add("ProvisionalMaterial", "暂估价材料");
                dic属性名称.Add("SpecialtyProvisionalPrice", "专业工程暂估价");
                dic属性名称.Add("SpecialConstruction", "特殊项目暂估价");
                dic属性名称.Add("StatutoryFees", "规费");
                dic属性名称.Add("Tax", "税金");
                // Each name may appear only once in the map; Dictionary.Add throws on a duplicate,
                // which is why the 2024 block adds only names not already listed above.
                if (Is2024清单)
                {
                    dic属性名称.Add("SafeProduction", "SafeProduction");
                    dic属性名称.Add("EnvironmentalProtection", "EnvironmentalProtection");
                    dic属性名称.Add("CivilizedConstruction", "CivilizedConstruction");
                    dic属性名称.Add("TemporaryFacility", "TemporaryFacility");
                    dic属性名称.Add("DayWorkRate", "DayWorkRate");
                    dic属性名称.Add("MainContractorAttendance", "MainContractorAttendance");
                    dic属性名称.Add("EmploymentInjuryInsurance", "EmploymentInjuryInsurance");
                    dic属性名称.Add("HighQuality", "HighQuality");
                    dic属性名称.Add("OtherContract", "OtherContract");
                    dic属性名称.Add("IPNumber", "");
                }
            }

            int int序号 = 1;
            foreach (XmlAttribute i in baseinfoElement.Attributes)
            {
                Import附加信息表Sql(elementDWGC, baseinfoElement, nType, dic属性名称[i.Name], i.Value, int序号);
                ++int序号;
            }
        }
        /// <summary>
        /// Imports every table of one tree node. The per-node maps are cleared first, so lookups
        /// never reach another node's elements, while the tree ID map and all row counters persist.
        /// The node's info rows are flushed before any other section.
        /// </summary>
        bool ImportUnitProjectData(XmlElement elementDWGC)
        {
            m_dic单位工程分项分项新ID字典.Clear();
            m_dic单位工程技术组织措施新ID字典.Clear();
            m_dic单位工程其他项目新ID字典.Clear();
            m_dic单位工程其他项目类型字典.Clear();

            // Both resource maps are cleared as well. Norm usages and mix rows can therefore
            // resolve only codes listed in this node's own LMEMS.
            m_dic人材机汇总表新ID.Clear();
            m_dic单位工程人材机汇总表新旧ID字典.Clear();
            if (elementDWGC.Name == "ConstructionProject")//工程项目
            {
                // Only the root's BidderInfo, TendererInfo and TenderLimitInfo children produce
                // rows here. Each child is cast with as, so a non-element child yields null and
                // its Name access throws.
                for (int i = 0; i < elementDWGC.ChildNodes.Count; ++i)
                {
                    XmlElement itemXmlElement = elementDWGC.ChildNodes[i] as XmlElement;
                    if (itemXmlElement.Name == "BidderInfo") ImportUnitProjectData_工程项目投标信息表(elementDWGC, itemXmlElement);
                    if (itemXmlElement.Name == "TendererInfo") ImportUnitProjectData_工程项目招标信息表(elementDWGC, itemXmlElement);
                    if (itemXmlElement.Name == "TenderLimitInfo") ImportUnitProjectData_工程项目招标控制价信息表(elementDWGC, itemXmlElement);
                }
            }
            else if (elementDWGC.Name == "SectionalWorks")//单项工程
            {
                ImportUnitProjectData_单项工程基本信息表(elementDWGC, elementDWGC);
            }
            else if (elementDWGC.Name == "UnitWorks")//单位工程
            {
                ImportUnitProjectData_单位工程附加信息表(elementDWGC, elementDWGC);
            }

            m_sqliteDatabase.FlushPool2(m_listSqlite, false);

            // LMEMS gets its own pass before everything else. The material code map then exists
            // when norm usages look codes up later, whatever order the children appear in.
            foreach (XmlElement qdrootElement in elementDWGC.ChildNodes)
            {
                if (qdrootElement.Name == "LMEMS")//人材机汇总
                {
                    ImportUnitProjectData_RCJHZ(elementDWGC, qdrootElement);

                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }

            }
            //工程信息导入前必须先导入人材机汇总表，定额含量中对应人材机汇总表的资源

            //解析工程信息
            foreach (XmlElement qdrootElement in elementDWGC.ChildNodes)
            {
                // The remaining sections are handled in document order, and each one flushes its
                // queue right after it is written.
                if (qdrootElement.Name == "DivisionalAndElementalWorks")//分部分项
                {
                    m_XH = 1;
                    ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement);

                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (qdrootElement.Name == "Preliminaries")//措施项目
                {
                    // Within Preliminaries, all UnitPricePreliminaries are written first and all
                    // LumpPreliminaries after, and each of the two runs starts Ord at 1.
                    m_XH = 1;
                    foreach (XmlElement itemChlidData in qdrootElement.ChildNodes)//单价措施项目
                    {
                        if (itemChlidData.Name == "UnitPricePreliminaries")
                        {
                            ImportUnitProjectData_Item_Measure(elementDWGC, itemChlidData);

                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                    }
                    m_XH = 1;
                    foreach (XmlElement itemChlidData in qdrootElement.ChildNodes)//总价措施项目
                    {
                        if (itemChlidData.Name == "LumpPreliminaries")
                        {
                            ImportUnitProjectData_Item_Measure_Other(elementDWGC, itemChlidData);

                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                    }

                }
                else if (qdrootElement.Name == "Sundry")//其它项目
                {
                    // SundryCosts must come before the detail sections in the same Sundry element.
                    // The detail writers find their parent Item_Other row through maps that only
                    // SundryCosts fills, and they throw when it is missing.
                    foreach (XmlElement itemChlidData in qdrootElement.ChildNodes)
                    {
                        if (itemChlidData.Name == "SundryCosts")//其他项目
                        {
                            ImportUnitProjectData_Item_Other(elementDWGC, itemChlidData);

                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                        else if (itemChlidData.Name == "ProvisionalSums")//暂列金额
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemChlidData, 其他项目.NodeType.暂列金额);

                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                        else if (itemChlidData.Name == "ProvisionalMaterial")//材料暂估价及调整(表)
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemChlidData, 其他项目.NodeType.材料暂估价_表);

                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                        else if (itemChlidData.Name == "SpecialtyProvisionalPrice")//专业工程暂估价及结算(表)
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemChlidData, 其他项目.NodeType.专业工程暂估价_表);

                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                        else if (itemChlidData.Name == "MainContractorAttendance")//总承包服务费
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemChlidData, 其他项目.NodeType.总承包服务费);

                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                        else if (itemChlidData.Name == "DayWorkRate")//计日工
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other_DayWork(elementDWGC, itemChlidData);

                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                        else if (itemChlidData.Name == "PurchaseCustody")//采购保管费
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemChlidData, 其他项目.NodeType.采购保管费);

                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                        else if (itemChlidData.Name == "SpecialConstruction")//特殊项目暂估价
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemChlidData, 其他项目.NodeType.特殊项目暂估价);

                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                        else if (itemChlidData.Name == "OtherExperiment")//其他项目试验费
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemChlidData, 其他项目.NodeType.其它项目_试验);

                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                        else if (itemChlidData.Name == "Otherfee")//其他项目其它费
                        {
                            m_XH = 1;
                            ImportUnitProjectData_Item_Other_Detail(elementDWGC, itemChlidData, 其他项目.NodeType.其它项目其它费);

                            m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                        }
                    }
                }
                else if (qdrootElement.Name == "SupplyMaterials")//甲供材料
                {
                    // Supplied materials, fees and taxes, and the summary depend only on the tree
                    // ID map, so their position among the sections does not matter.
                    ImportUnitProjectData_JGCL(elementDWGC, qdrootElement);

                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
                else if (qdrootElement.Name == "Feestax")//规费税金
                {
                    ImportProjectData_Item_GFSJ(elementDWGC, qdrootElement);

                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);

                }
                else if (qdrootElement.Name == "UnitWorksSummary")//单位工程汇总
                {
                    ImportProjectData_Item_Summary(elementDWGC, qdrootElement);

                    m_sqliteDatabase.FlushPool2(m_listSqlite, false);
                }
            }
            // Always returns true; any failure is an exception.
            return true;
        }
        #region Item_Main 分部分项
        /// <summary>
        /// Starts the divisional and list-item tree at parent 0.
        /// </summary>
        void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            ImportUnitProjectData_Item_Main(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }
        /// <summary>
        /// Walks DivisionalWorks and WorkElement depth-first. Each node is written with the current
        /// m_int分部分项临时ID, the counter is raised, and children are visited with that ID as their
        /// parent. Other child names, such as Norm, are skipped here and written by
        /// ImportUnitProjectData_Item_Main_GCNR instead.
        /// </summary>
        void ImportUnitProjectData_Item_Main(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                // A non-element child yields null from the as cast and its Name access throws, so
                // the section is expected to contain only elements.
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                if (itemmainElement.Name == "DivisionalWorks" || itemmainElement.Name == "WorkElement")
                {
                    ImportUnitProjectData_Item_Main_One(elementDWGC, intParentID, itemmainElement);
                    this.m_int分部分项临时ID += 1;
                    // HasChildNodes is also true for list items that have only Norm children. The
                    // recursion then finds no DivisionalWorks or WorkElement and writes nothing.
                    if (itemmainElement.HasChildNodes)
                    {
                        int intID = this.m_int分部分项临时ID - 1;
                        ImportUnitProjectData_Item_Main(elementDWGC, itemmainElement.ChildNodes, intID);
                    }
                }
            }
        }
        /// <summary>
        /// 导入分部分项一个节点信息
        /// </summary>
        /// <param name="intParentID"></param>
        /// <param name="itemmainElement"></param>
        void ImportUnitProjectData_Item_Main_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            // DivisionalWorks rows are titles (IsTitle true, QuantityItemType 100); list items get
            // 101. The element is mapped to its ID before the insert, and its Norm and LMEME
            // children are written straight after it so they can point at it.
            string strCode;
            string strName;
            double? dbPrice = null;//综合单价
            double? dbAppraisal = null;//暂估单价
            double? dbZGJ = null;//暂估价
            double? dbTotal;
            if (itemmainElement.Name == "DivisionalWorks")//分部工程
            {
                strCode = XmlUtility.ImportElement(itemmainElement, "Number");//分部编码
                strName = XmlUtility.ImportElement(itemmainElement, "Name");//分部名称
                dbTotal = XmlUtility.ImportElement_Double(itemmainElement, "Total");//合价
            }
            else//清单项目
            {
                strCode = XmlUtility.ImportElement(itemmainElement, "Number");//项目编码
                strName = XmlUtility.ImportElement(itemmainElement, "Name");//项目名称
                dbTotal = XmlUtility.ImportElement_Double(itemmainElement, "Total");//合价
            }
            string strFeatures = XmlUtility.ImportElement(itemmainElement, "Attr");//项目特征描述
            string strWorkContent = XmlUtility.ImportElement(itemmainElement, "WorkContent");//工作内容
            string strTalkProject = XmlUtility.ImportElement(itemmainElement, "Rule");//计算规则

            string str定额专业 = "";
            int? int序号36folat = null;
            bool isChapter = false;
            if (itemmainElement.Name == "DivisionalWorks")//分部工程
            {
                str定额专业 = strCode;
                isChapter = true;
            }
            else
            {
                // For list items the code is split into SysCode and a three-digit SeqCode.
                // Example: 010101001 gives SysCode 010101 and SeqCode 1. A code of three
                // characters or fewer, or one whose last three characters Is字符串由数字组成 rejects, is
                // kept whole with SeqCode null.
                int nNumSubLength = 3;
                if (strCode.Length <= nNumSubLength)
                {
                    str定额专业 = strCode;
                    int序号36folat = null;
                }
                else
                {
                    str定额专业 = strCode.Substring(0, strCode.Length - nNumSubLength);
                    string strLast3 = strCode.Substring(strCode.Length - nNumSubLength, nNumSubLength);
                    if (Is字符串由数字组成(strLast3))
                    {
                        int序号36folat = Convert.ToInt32(strLast3);
                    }
                    else
                    {
                        str定额专业 = strCode;
                    }
                }
            }

            string strUnit = XmlUtility.ImportElement(itemmainElement, "Unit");//计量单位
            bool isEvalItem = false;//应描述为暂定
            double? dbQuantity = XmlUtility.ImportElement_Double(itemmainElement, "Quantity");//工程量
            string strRemark = XmlUtility.ImportElement(itemmainElement, "Remark");//备注
            dbPrice = XmlUtility.ImportElement_Double(itemmainElement, "Price");//单价

            // Unit_ID is the tree ID of the node being imported, which may be the root or a
            // SectionalWorks as well as a UnitWorks.
            int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Main");

            m_dic单位工程分项分项新ID字典[itemmainElement] = m_int分部分项临时ID;

            double? UnitRGF = XmlUtility.ImportElement_Double(itemmainElement, "Labor");
            double? UnitRGF_BZ = XmlUtility.ImportElement_Double(itemmainElement, "Labor_P");
            double? UnitCLF = XmlUtility.ImportElement_Double(itemmainElement, "Material");
            double? UnitCLF_BZ = XmlUtility.ImportElement_Double(itemmainElement, "Material_P");
            double? UnitJXF = XmlUtility.ImportElement_Double(itemmainElement, "Machine");
            double? UnitJXF_BZ = XmlUtility.ImportElement_Double(itemmainElement, "Machine_P");
            double? UnitZCF = XmlUtility.ImportElement_Double(itemmainElement, "MainMaterial");
            double? UnitSBF = XmlUtility.ImportElement_Double(itemmainElement, "Equipment");
            double? UnitGLF = XmlUtility.ImportElement_Double(itemmainElement, "Overhead");
            double? UnitLR = XmlUtility.ImportElement_Double(itemmainElement, "Profit");
            double? CalcBasis = XmlUtility.ImportElement_Double(itemmainElement, "CalcBasis");
            double? GLFRate = XmlUtility.ImportElement_Double(itemmainElement, "OverheadRate");
            double? LRRate = XmlUtility.ImportElement_Double(itemmainElement, "ProfitRate");

            // UnitZGJ and ZGJ both receive the Appraisal attribute.
            dbAppraisal = XmlUtility.ImportElement_Double(itemmainElement, "Appraisal");
            dbZGJ = XmlUtility.ImportElement_Double(itemmainElement, "Appraisal");

            dic["UnitRGF"] = Utility.GetSQLStringForNullable(UnitRGF);
            dic["UnitCLF"] = Utility.GetSQLStringForNullable(UnitCLF);
            dic["UnitJXF"] = Utility.GetSQLStringForNullable(UnitJXF);
            dic["UnitZCF"] = Utility.GetSQLStringForNullable(UnitZCF);
            dic["UnitSBF"] = Utility.GetSQLStringForNullable(UnitSBF);
            dic["UnitGLF"] = Utility.GetSQLStringForNullable(UnitGLF);
            dic["UnitLR"] = Utility.GetSQLStringForNullable(UnitLR);
            dic["UnitZGJ"] = Utility.GetSQLStringForNullable(dbAppraisal);
            dic["ZGJ"] = Utility.GetSQLStringForNullable(dbZGJ);
            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int分部分项临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dic["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["IsTitle"] = Utility.GetSQLStringForNullable(isChapter);
            dic["QuantityItemType"] = Utility.GetSQLStringForNullable(isChapter ? 100 : 101);
            // Ord comes from m_XH, which counts across the whole DivisionalAndElementalWorks
            // section, nested rows included, while UIIndex and ID share a counter that runs across
            // nodes.
            dic["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dic["SysCode"] = Utility.GetSQLStringForNullable(str定额专业);
            dic["SeqCode"] = Utility.GetSQLStringForNullable(int序号36folat);
            dic["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dic["SysName"] = Utility.GetSQLStringForNullable(strName);
            dic["ItemName"] = Utility.GetSQLStringForNullable(strFeatures);

            dic["ZYGZNR"] = Utility.GetSQLStringForNullable(strWorkContent);
            dic["CalcRule"] = Utility.GetSQLStringForNullable(strTalkProject);
            dic["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            // NumberExpr is the text of the quantity. A missing quantity gives an empty string,
            // because a null double? prints as empty.
            dic["NumberExpr"] = Utility.GetSQLStringForNullable(dbQuantity.ToString());
            dic["Number"] = Utility.GetSQLStringForNullable(dbQuantity);
            dic["ISEVALITEM"] = Utility.GetSQLStringForNullable(isEvalItem);
            dic["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            dic["UnitPrice"] = Utility.GetSQLStringForNullable(dbPrice);
            // UnitPrice and UserDefUnitPrice both get Price, and the row's Price column gets
            // Total.
            dic["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(dbPrice);
            dic["Price"] = Utility.GetSQLStringForNullable(dbTotal);
            dic["UnitRGF_BZ"] = Utility.GetSQLStringForNullable(UnitRGF_BZ);
            dic["UnitCLF_BZ"] = Utility.GetSQLStringForNullable(UnitCLF_BZ);
            dic["UnitJXF_BZ"] = Utility.GetSQLStringForNullable(UnitJXF_BZ);
            dic["CalcBasis"] = Utility.GetSQLStringForNullable(CalcBasis);
            dic["GLFRate"] = Utility.GetSQLStringForNullable(GLFRate);
            dic["LRRate"] = Utility.GetSQLStringForNullable(LRRate);

            string sql = Utility.GetInsertSql("Item_Main", dic);
            m_listSqlite.Add(sql);

            ++m_XH;

            // Norm and LMEME rows are queued directly after their list item, before any sibling
            // item.
            if (itemmainElement.ChildNodes.Count > 0)
            {
                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 0);
            }
        }

        /// <summary>
        /// Writes the Norm and LMEME children of a list item or measure. Parent type 0 resolves the
        /// parent among Item_Main IDs, type 1 among ITEM_MEASURE IDs, and any other type writes
        /// nothing.
        /// </summary>
        void ImportUnitProjectData_Item_Main_GCNR(XmlElement elementDWGC, XmlElement itemmainElement, int int父清单类型)
        {
            int int父清单ID = 0;
            if (int父清单类型 == 0)
            {
                // Only the Item_Main case checks the key first. A missing element throws with its
                // XML and the node name in the message.
                if (!m_dic单位工程分项分项新ID字典.ContainsKey(itemmainElement))
                {
                    throw new Exception(itemmainElement.OuterXml + "不存在!" + elementDWGC.Name);

                }
                int父清单ID = this.m_dic单位工程分项分项新ID字典[itemmainElement];
            }
            else if (int父清单类型 == 1)
            {
                int父清单ID = this.m_dic单位工程技术组织措施新ID字典[itemmainElement];
            }
            else return;

            // XH numbers norms and XH2 resources, each starting at 1 for every parent. Other child
            // names are passed over without being numbered.
            int XH = 1;
            int XH2 = 1;
            for (int i = 0; i < itemmainElement.ChildNodes.Count; i++)
            {
                XmlElement subqdXmlElement = itemmainElement.ChildNodes[i] as XmlElement;
                if (subqdXmlElement.Name == "Norm")//定额子目
                {
                    ImportUnitProjectData_Item_Main_定额子目_One(elementDWGC, XH, subqdXmlElement, int父清单ID, int父清单类型);
                    XH += 1;
                }
                else if (subqdXmlElement.Name == "LMEME")//工料分析
                {
                    ImportUnitProjectData_Item_Main_工料机_One(elementDWGC, int父清单ID, int父清单类型, XH2, subqdXmlElement);
                    XH2 += 1;
                }
            }
        }
        /// <summary>
        /// Writes one ITEM_MAIN_GCNR row linked to its parent through Item_MainID and LX. It then
        /// writes any 人材机含量 children of its 工料分析 element as usage rows that point at the new norm
        /// ID.
        /// </summary>
        void ImportUnitProjectData_Item_Main_定额子目_One(XmlElement elementDWGC, int nXH, XmlElement normElement, int int父清单ID, int int父清单类型)
        {
            string strCode = XmlUtility.ImportElement(normElement, "Number");//定额编码
            string strName = XmlUtility.ImportElement(normElement, "Name");//定额名称
            string strUnit = XmlUtility.ImportElement(normElement, "Unit");//单位
            string strNormIdentity = XmlUtility.ImportElement(normElement, "NormIdentity");//消耗量定额编码
            string strSpecialty = XmlUtility.ImportElement(normElement, "Specialty");//专业
            double? dbQuantity = XmlUtility.ImportElement_Double(normElement, "Quantity");//工程量
            double? dbPrice = XmlUtility.ImportElement_Double(normElement, "Price");//单价
            double? dbTotal = XmlUtility.ImportElement_Double(normElement, "Total");//合价
            string strRemark = XmlUtility.ImportElement(normElement, "Remark");//备注

            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR");

            double? dbAppraisal = null;//暂估单价
            double? dbZGJ = null;//暂估价
            double? UnitRGF = XmlUtility.ImportElement_Double(normElement, "Labor");
            double? UnitRGF_BZ = XmlUtility.ImportElement_Double(normElement, "Labor_P");
            double? UnitCLF = XmlUtility.ImportElement_Double(normElement, "Material");
            double? UnitCLF_BZ = XmlUtility.ImportElement_Double(normElement, "Material_P");
            double? UnitJXF = XmlUtility.ImportElement_Double(normElement, "Machine");
            double? UnitJXF_BZ = XmlUtility.ImportElement_Double(normElement, "Machine_P");
            double? UnitZCF = XmlUtility.ImportElement_Double(normElement, "MainMaterial");
            double? UnitSBF = XmlUtility.ImportElement_Double(normElement, "Equipment");
            double? UnitGLF = XmlUtility.ImportElement_Double(normElement, "Overhead");
            double? UnitLR = XmlUtility.ImportElement_Double(normElement, "Profit");
            double? CalcBasis = XmlUtility.ImportElement_Double(normElement, "CalcBasis");

            dbAppraisal = XmlUtility.ImportElement_Double(normElement, "Appraisal");
            dbZGJ = XmlUtility.ImportElement_Double(normElement, "Appraisal");

            dic["UnitRGF"] = Utility.GetSQLStringForNullable(UnitRGF);
            dic["UnitCLF"] = Utility.GetSQLStringForNullable(UnitCLF);
            dic["UnitJXF"] = Utility.GetSQLStringForNullable(UnitJXF);
            dic["UnitZCF"] = Utility.GetSQLStringForNullable(UnitZCF);
            dic["UnitSBF"] = Utility.GetSQLStringForNullable(UnitSBF);
            dic["UnitGLF"] = Utility.GetSQLStringForNullable(UnitGLF);
            dic["UnitLR"] = Utility.GetSQLStringForNullable(UnitLR);
            dic["UnitZGJ"] = Utility.GetSQLStringForNullable(dbAppraisal);
            dic["ZGJ"] = Utility.GetSQLStringForNullable(dbZGJ);

            int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            // UIIndex and ID share a counter that runs across all nodes and both parent types,
            // while Ord is the per-parent norm number.
            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dic["Ord"] = Utility.GetSQLStringForNullable(nXH);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目分析表临时ID);
            dic["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            dic["LX"] = Utility.GetSQLStringForNullable(int父清单类型);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dic["QUOTCODE"] = Utility.GetSQLStringForNullable(strCode);
            dic["QUOTNAME"] = Utility.GetSQLStringForNullable(strName);
            dic["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dic["NUMBER"] = Utility.GetSQLStringForNullable(dbQuantity);
            dic["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            dic["StandardCode"] = Utility.GetSQLStringForNullable(strNormIdentity);
            dic["UNITPRICE"] = Utility.GetSQLStringForNullable(dbPrice);
            dic["Price"] = Utility.GetSQLStringForNullable(dbTotal);

            dic["UnitRGF_BZ"] = Utility.GetSQLStringForNullable(UnitRGF_BZ);
            dic["UnitCLF_BZ"] = Utility.GetSQLStringForNullable(UnitCLF_BZ);
            dic["UnitJXF_BZ"] = Utility.GetSQLStringForNullable(UnitJXF_BZ);
            dic["CostBaseExpr"] = Utility.GetSQLStringForNullable(CalcBasis);

            string sql = Utility.GetInsertSql("ITEM_MAIN_GCNR", dic);
            m_listSqlite.Add(sql);
            m_int清单定额子目分析表临时ID += 1;

            // The norm's own ID is the counter value before the increment just made.
            int int定额子目临时ID = m_int清单定额子目分析表临时ID - 1;

            XmlElement HLXmlElement = normElement.SelectSingleNode("工料分析") as System.Xml.XmlElement;
            if (HLXmlElement != null)
            {
                for (int i = 0; i < HLXmlElement.ChildNodes.Count; i++)
                {
                    XmlElement subqdXmlElement = HLXmlElement.ChildNodes[i] as XmlElement;
                    if (subqdXmlElement.Name == "人材机含量")
                    {
                        // The ordinal passed is the position among all children of 工料分析, counting
                        // any skipped ones.
                        ImportUnitProjectData_Item_Main_定额子目_含量_One(elementDWGC, int定额子目临时ID, int父清单ID, int父清单类型, i + 1, subqdXmlElement);
                    }
                }
            }
        }

        /// <summary>
        /// Writes one ITEM_MAIN_RCJ row with the raw resource ID attribute as MATCODE; it is not
        /// resolved to an RCJHZ ID. Ord, UIIndex and ID all use the global counter, so Ord does not
        /// restart for each list item.
        /// </summary>
        void ImportUnitProjectData_Item_Main_工料机_One(XmlElement elementDWGC, int int父清单ID, int int父清单类型, int nXH, XmlElement resourceElement)
        {
            string strCode = XmlUtility.ImportElement(resourceElement, "ID");
            double? dbCountUsage = XmlUtility.ImportElement_Double(resourceElement, "Quantity");
            bool bMaterial = XmlUtility.ImportElement(resourceElement, "MainMaterial", false);
            bool bEvalMat = XmlUtility.ImportElement(resourceElement, "ProvisionalMaterial", false);

            int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];

            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_RCJ");
            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dic["Ord"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int清单工料分析表临时ID);
            dic["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            dic["LX"] = Utility.GetSQLStringForNullable(int父清单类型);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dic["MATCODE"] = Utility.GetSQLStringForNullable(strCode);
            dic["NUMBER"] = Utility.GetSQLStringForNullable(dbCountUsage);


            dic["isZYCL"] = Utility.GetSQLStringForNullable(bMaterial);
            dic["isZGCL"] = Utility.GetSQLStringForNullable(bEvalMat);

            string sql = Utility.GetInsertSql("ITEM_MAIN_RCJ", dic);
            m_listSqlite.Add(sql);
            m_int清单工料分析表临时ID += 1;
        }


        /// <summary>
        /// Writes one ITEM_MAIN_GCNR_USAGE row. RCJID is the RCJHZ ID of the material code, ZMID
        /// the norm ID, Item_MainID the list-item ID and ZMLX the parent type. IsMainMat and
        /// IsCalcMat are always false.
        /// </summary>
        void ImportUnitProjectData_Item_Main_定额子目_含量_One(XmlElement elementDWGC, int int父子目ID, int int父清单ID, int int父清单类型, int nXH, XmlElement normHLElement)
        {
            double dbUsage = XmlUtility.ImportElement(normHLElement, "消耗量", (double)0);
            double dbQuantity = XmlUtility.ImportElement(normHLElement, "数量", (double)0);
            int? dbNumberCalcType = XmlUtility.ImportElementInt(normHLElement, "数量计算方式");
            string strMatCode = XmlUtility.ImportElement(normHLElement, "人材机代码", "");
            bool isMainMat = false;
            bool isCalcMat = false;

            // Both checks return silently, so a usage whose material is not listed in this node's
            // LMEMS leaves no row and raises no error.
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC)) return;

            Dictionary<string, int> dic材料代码对应ID = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (!dic材料代码对应ID.ContainsKey(strMatCode)) return;

            int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MAIN_GCNR_USAGE");
            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
            dic["Ord"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int清单定额子目含量分析表临时ID);
            dic["Item_MainID"] = Utility.GetSQLStringForNullable(int父清单ID);
            dic["ZMID"] = Utility.GetSQLStringForNullable(int父子目ID);
            dic["ZMLX"] = Utility.GetSQLStringForNullable(int父清单类型);
            dic["RCJID"] = Utility.GetSQLStringForNullable(dic材料代码对应ID[strMatCode]);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dic["CLL"] = Utility.GetSQLStringForNullable(dbUsage);
            dic["IsMainMat"] = Utility.GetSQLStringForNullable(isMainMat);
            dic["IsCalcMat"] = Utility.GetSQLStringForNullable(isCalcMat);
            dic["Number"] = Utility.GetSQLStringForNullable(dbQuantity);
            dic["NumCalcType"] = Utility.GetSQLStringForNullable(dbNumberCalcType);
            string sql = Utility.GetInsertSql("ITEM_MAIN_GCNR_USAGE", dic);
            m_listSqlite.Add(sql);
            m_int清单定额子目含量分析表临时ID += 1;
        }
        #endregion
        #region Item_Measure 技术组织措施
        /// <summary>
        /// Unit-price measures form a flat list under parent 0.
        /// </summary>
        void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            ImportUnitProjectData_Item_Measure(elementDWGC, qdrootElement.ChildNodes, intParentID);
        }

        /// <summary>
        /// Only direct WorkElement children are written; WorkElements nested below another element
        /// are not visited. The counter is raised after each row, so the ID map entry made inside
        /// the writer matches the row.
        /// </summary>
        void ImportUnitProjectData_Item_Measure(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                if (itemmainElement.Name == "WorkElement")
                {
                    ImportUnitProjectData_Item_Measure_One(elementDWGC, intParentID, itemmainElement);
                    this.m_int技术组织措施临时ID += 1;
                }
            }
        }

        /// <summary>
        /// Writes one ITEM_MEASURE row with ITEMTYPE 0, using the same code split as list items
        /// (011701001 gives SysCode 011701 and SeqCode 1), then its Norm and LMEME children with
        /// parent type 1. The quantity goes to Number08 instead of Number, and IsTitle and
        /// IsPriceCeiling are always false.
        /// </summary>
        void ImportUnitProjectData_Item_Measure_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            double? dbAppraisal = null;//暂估单价
            double? dbZGJ = null;//暂估价
            double? dbPrice = null;//综合单价
            string strCode = XmlUtility.ImportElement(itemmainElement, "Number");//编码
            string strName = XmlUtility.ImportElement(itemmainElement, "Name");//措施项目名称
            string strType = "";

            int? int序号36folat = null;
            int nNumSubLength = 3;
            if (strCode.Length <= nNumSubLength)
            {
                strType = strCode;
                int序号36folat = null;
            }
            else
            {
                strType = strCode.Substring(0, strCode.Length - nNumSubLength);
                string strLast3 = strCode.Substring(strCode.Length - nNumSubLength, nNumSubLength);
                if (Is字符串由数字组成(strLast3))
                {
                    int序号36folat = Convert.ToInt32(strLast3);
                }
                else
                {
                    strType = strCode;
                }
            }

            double? dbTotal = XmlUtility.ImportElement_Double(itemmainElement, "Total");
            string strFeatures = XmlUtility.ImportElement(itemmainElement, "Attr");//项目特征描述
            string strWorkContent = XmlUtility.ImportElement(itemmainElement, "WorkContent");//工作内容
            string strExplain = XmlUtility.ImportElement(itemmainElement, "Rule");//计算规则
            bool isChapter = false;//是否章节
            string strUnit = XmlUtility.ImportElement(itemmainElement, "Unit");//单位
            bool isEvalItem = false;//是否评审材料表中的项
            double? dbQuantity = XmlUtility.ImportElement_Double(itemmainElement, "Quantity");//工程量
            string strRemark = XmlUtility.ImportElement(itemmainElement, "Remark");//备注
            bool isCSF = false;//是否招标人措施项目
            dbPrice = XmlUtility.ImportElement_Double(itemmainElement, "Price");

            int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");

            double? UnitRGF = XmlUtility.ImportElement_Double(itemmainElement, "Labor");
            double? UnitRGF_BZ = XmlUtility.ImportElement_Double(itemmainElement, "Labor_P");
            double? UnitCLF = XmlUtility.ImportElement_Double(itemmainElement, "Material");
            double? UnitCLF_BZ = XmlUtility.ImportElement_Double(itemmainElement, "Material_P");

            double? UnitJXF = XmlUtility.ImportElement_Double(itemmainElement, "Machine");
            double? UnitJXF_BZ = XmlUtility.ImportElement_Double(itemmainElement, "Machine_P");
            double? UnitZCF = XmlUtility.ImportElement_Double(itemmainElement, "MainMaterial");
            double? UnitSBF = XmlUtility.ImportElement_Double(itemmainElement, "Equipment");
            double? UnitGLF = XmlUtility.ImportElement_Double(itemmainElement, "Overhead");
            double? UnitLR = XmlUtility.ImportElement_Double(itemmainElement, "Profit");

            double? CalcBasis = XmlUtility.ImportElement_Double(itemmainElement, "CalcBasis");
            double? GLFRate = XmlUtility.ImportElement_Double(itemmainElement, "OverheadRate");
            double? LRRate = XmlUtility.ImportElement_Double(itemmainElement, "ProfitRate");


            dbAppraisal = XmlUtility.ImportElement_Double(itemmainElement, "Appraisal");
            dbZGJ = XmlUtility.ImportElement_Double(itemmainElement, "Appraisal");

            dic["UnitRGF"] = Utility.GetSQLStringForNullable(UnitRGF);
            dic["UnitCLF"] = Utility.GetSQLStringForNullable(UnitCLF);
            dic["UnitJXF"] = Utility.GetSQLStringForNullable(UnitJXF);
            dic["UnitZCF"] = Utility.GetSQLStringForNullable(UnitZCF);
            dic["UnitSBF"] = Utility.GetSQLStringForNullable(UnitSBF);
            dic["UnitGLF"] = Utility.GetSQLStringForNullable(UnitGLF);
            dic["UnitLR"] = Utility.GetSQLStringForNullable(UnitLR);
            dic["UnitZGJ"] = Utility.GetSQLStringForNullable(dbAppraisal);
            dic["ZGJ"] = Utility.GetSQLStringForNullable(dbZGJ);

            // Recorded before the insert, because ImportUnitProjectData_Item_Main_GCNR reads it
            // with type 1 a few lines below.
            this.m_dic单位工程技术组织措施新ID字典[itemmainElement] = this.m_int技术组织措施临时ID;

            dic["ITEMTYPE"] = Utility.GetSQLStringForNullable(0);
            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dic["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["IsTitle"] = Utility.GetSQLStringForNullable(isChapter);
            dic["QuantityItemType"] = Utility.GetSQLStringForNullable(isChapter ? 100 : 101);
            dic["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dic["SysCode"] = Utility.GetSQLStringForNullable(strType);
            dic["SeqCode"] = Utility.GetSQLStringForNullable(int序号36folat);
            dic["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dic["SysName"] = Utility.GetSQLStringForNullable(strName);
            dic["ItemName"] = Utility.GetSQLStringForNullable(strFeatures);
            dic["ZYGZNR"] = Utility.GetSQLStringForNullable(strWorkContent);

            dic["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dic["NumberExpr"] = Utility.GetSQLStringForNullable(dbQuantity.ToString());
            // A null quantity leaves NumberExpr empty, while Number08 gets the nullable value.
            dic["Number08"] = Utility.GetSQLStringForNullable(dbQuantity);
            dic["ISEVALITEM"] = Utility.GetSQLStringForNullable(isEvalItem);
            dic["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            dic["IsPriceCeiling"] = Utility.GetSQLStringForNullable(isCSF);
            dic["UnitPrice"] = Utility.GetSQLStringForNullable(dbPrice);
            dic["UserDefUnitPrice"] = Utility.GetSQLStringForNullable(dbPrice);
            dic["Price"] = Utility.GetSQLStringForNullable(dbTotal);

            dic["UnitRGF_BZ"] = Utility.GetSQLStringForNullable(UnitRGF_BZ);
            dic["UnitCLF_BZ"] = Utility.GetSQLStringForNullable(UnitCLF_BZ);
            dic["UnitJXF_BZ"] = Utility.GetSQLStringForNullable(UnitJXF_BZ);
            dic["CostBaseExpr"] = Utility.GetSQLStringForNullable(CalcBasis);
            dic["GLFRate"] = Utility.GetSQLStringForNullable(GLFRate);
            dic["LRRate"] = Utility.GetSQLStringForNullable(LRRate);

            string sql = Utility.GetInsertSql("ITEM_MEASURE", dic);
            m_listSqlite.Add(sql);
            ++m_XH;
            if (itemmainElement.ChildNodes.Count > 0)
            {

                ImportUnitProjectData_Item_Main_GCNR(elementDWGC, itemmainElement, 1);
            }
        }

        /// <summary>
        /// A whole LumpPreliminaries element becomes a single ITEM_MEASURE row, and the measure
        /// counter is raised once for it.
        /// </summary>
        void ImportUnitProjectData_Item_Measure_Other(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            ImportUnitProjectData_Item_Measure_Other_One(elementDWGC, intParentID, qdrootElement);
            this.m_int技术组织措施临时ID += 1;
        }
        /// <summary>
        /// Writes a lump-sum measure with ITEMTYPE 1 and ZJFS 1. The base formula goes to
        /// CostBaseExpr, its computed value to CostBase, Rate to both FL and CostRate, and Total to
        /// both Price and UnitPrice. SRate, LaborRate and MachineRate default to 0 when absent.
        /// </summary>
        void ImportUnitProjectData_Item_Measure_Other_One(XmlElement elementDWGC, int intParentID, XmlElement itemmainElement)
        {
            string strCode = XmlUtility.ImportElement(itemmainElement, "Number");//编码
            string strName = XmlUtility.ImportElement(itemmainElement, "Name");//名称
            bool isChapter = false;//是否章节
            bool isEvalItem = false;//是否评审材料表中的项
            string strFTExpr = XmlUtility.ImportElement(itemmainElement, "QtyFormula");
            double? dbFT = XmlUtility.ImportElement_Double(itemmainElement, "dQtyFormula");
            string strRemark = XmlUtility.ImportElement(itemmainElement, "Remark");//备注
            bool isWFCS = false;//是否未计算的措施费
            double? FL = XmlUtility.ImportElement_Double(itemmainElement, "Rate");//费率
            double dSRate = XmlUtility.ImportElement(itemmainElement, "SRate", (double)0);//增值税率
            double? GLFRate = XmlUtility.ImportElement_Double(itemmainElement, "OverheadRate");
            double? LRRate = XmlUtility.ImportElement_Double(itemmainElement, "ProfitRate");
            double LaborRate = XmlUtility.ImportElement(itemmainElement, "LaborRate", (double)0);
            double MachineRate = XmlUtility.ImportElement(itemmainElement, "MachineRate", (double)0);

            double? dbTotal = XmlUtility.ImportElement_Double(itemmainElement, "Total");//合价
            double? dbPrice = XmlUtility.ImportElement_Double(itemmainElement, "Total");//综合单价
            string strCFFWF = XmlUtility.ImportElement(itemmainElement, "Category", "");//措施项目费的性质

            int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("ITEM_MEASURE");
            this.m_dic单位工程技术组织措施新ID字典[itemmainElement] = m_int技术组织措施临时ID;

            dic["ITEMTYPE"] = Utility.GetSQLStringForNullable(1);
            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int技术组织措施临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dic["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["IsTitle"] = Utility.GetSQLStringForNullable(isChapter);
            dic["QuantityItemType"] = Utility.GetSQLStringForNullable(isChapter ? 100 : 101);
            dic["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dic["SysCode"] = Utility.GetSQLStringForNullable(strCode);
            dic["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dic["SysName"] = Utility.GetSQLStringForNullable(strName);
            dic["CostBaseExpr"] = Utility.GetSQLStringForNullable(strFTExpr);
            // NumberExpr is the text of dQtyFormula, and it is empty when that attribute is
            // missing.
            dic["NumberExpr"] = Utility.GetSQLStringForNullable(dbFT.ToString());
            dic["CostBase"] = Utility.GetSQLStringForNullable(dbFT);
            dic["FL"] = Utility.GetSQLStringForNullable(FL);
            dic["CostRate"] = Utility.GetSQLStringForNullable(FL);
            dic["ISEVALITEM"] = Utility.GetSQLStringForNullable(isEvalItem);
            dic["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(isWFCS);
            dic["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            dic["UnitPrice"] = Utility.GetSQLStringForNullable(dbPrice);
            dic["Price"] = Utility.GetSQLStringForNullable(dbTotal);

            dic["ZJFS"] = Utility.GetSQLStringForNullable(1);
            dic["SRate"] = Utility.GetSQLStringForNullable(dSRate);
            dic["GLFRate"] = Utility.GetSQLStringForNullable(GLFRate);
            dic["LRRate"] = Utility.GetSQLStringForNullable(LRRate);
            dic["LaborRate"] = Utility.GetSQLStringForNullable(LaborRate);
            dic["MachineRate"] = Utility.GetSQLStringForNullable(MachineRate);
            string sql = Utility.GetInsertSql("ITEM_MEASURE", dic);
            m_listSqlite.Add(sql);
            ++m_XH;
        }
        #endregion
        #region Item_Other  其他项目
        /// <summary>
        /// Resets the Item_Other Ord counter and writes each SundryCosts child under parent 0.
        /// </summary>
        void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlElement rootElement)
        {
            int intParentID = 0;
            int序号其他项目 = 1;
            ImportUnitProjectData_Item_Other(elementDWGC, rootElement.ChildNodes, intParentID);
        }

        /// <summary>
        /// Every child is written whatever its element name, and its NodeType is chosen only by its
        /// Category.
        /// </summary>
        void ImportUnitProjectData_Item_Other(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemdataElement = qdXmlNodeList[i] as XmlElement;
                // Category defaults to an empty string, which GetCostKind maps to 其它项目其它费.
                string strCostKind = XmlUtility.ImportElement(itemdataElement, "Category", "");
                其他项目.NodeType ntType = GetCostKind(strCostKind);
                ImportUnitProjectData_Item_Other_One(elementDWGC, intParentID, itemdataElement, ntType);
                this.m_int其他项目临时ID += 1;
            }
        }

        /// <summary>
        /// Writes one Item_Other row. Code comes from Order, BasePrice is the text of 0, Rate is 0
        /// and ITEMTYPE is the NodeType number.
        /// </summary>
        void ImportUnitProjectData_Item_Other_One(XmlElement elementDWGC, int intParentID, XmlElement dataElement, 其他项目.NodeType ntType)
        {
            string strCode = XmlUtility.ImportElement(dataElement, "Order");
            string strName = XmlUtility.ImportElement(dataElement, "Name");
            string strUnit = XmlUtility.ImportElement(dataElement, "Unit");
            double? dbBasePrice = (double)0;
            double? dbTotal = XmlUtility.ImportElement_Double(dataElement, "Total");
            double? dbRate = (double)0;
            string strRemark = XmlUtility.ImportElement(dataElement, "Remark");
            string strCategory = XmlUtility.ImportElement(dataElement, "Category");

            if (ntType == 其他项目.NodeType.专业工程暂估价_清单) dbTotal = 0;

            int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other");

            // The ID map and the type map are both filled before the insert. A later child of the
            // same type replaces this one in the type map, so detail rows attach to the last one.
            m_dic单位工程其他项目新ID字典[dataElement] = m_int其他项目临时ID;
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程其他项目类型字典[elementDWGC] = new Dictionary<其他项目.NodeType, XmlElement>();
            }
            m_dic单位工程其他项目类型字典[elementDWGC][ntType] = dataElement;

            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int其他项目临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["ITEMTYPE"] = Utility.GetSQLStringForNullable((int)ntType);
            dic["Ord"] = Utility.GetSQLStringForNullable(int序号其他项目);
            dic["ItemCode"] = Utility.GetSQLStringForNullable(strCode);
            dic["ItemName"] = Utility.GetSQLStringForNullable(strName);
            dic["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dic["BasePrice"] = Utility.GetSQLStringForNullable(dbBasePrice.ToString());
            dic["Rate"] = Utility.GetSQLStringForNullable(dbRate);
            dic["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            dic["Price"] = Utility.GetSQLStringForNullable(dbTotal);
            dic["Category"] = Utility.GetSQLStringForNullable(strCategory);
            string sql = Utility.GetInsertSql("Item_Other", dic);
            m_listSqlite.Add(sql);

            int序号其他项目 += 1;
        }
        #region Item_Other_Daywork 工日单价
        /// <summary>
        /// Finds this node's Item_Other row of type 计日工 and writes the DayWorkRate tree under it. A
        /// missing node entry or type entry throws KeyNotFoundException.
        /// </summary>
        void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlElement rootElement)
        {
            Dictionary<其他项目.NodeType, XmlElement> dic = m_dic单位工程其他项目类型字典[elementDWGC];
            XmlElement xmlTargetNode = dic[其他项目.NodeType.计日工];
            int intParentID = 0;
            int int其他项目父项ID = m_dic单位工程其他项目新ID字典[xmlTargetNode];
            ImportUnitProjectData_Item_Other_DayWork(elementDWGC, rootElement.ChildNodes, intParentID, int其他项目父项ID);
        }

        /// <summary>
        /// Walks the tree depth-first like the divisional import. Groups and items get consecutive
        /// detail IDs, children are written with their parent's detail ID, and all rows share the
        /// same QDID.
        /// </summary>
        void ImportUnitProjectData_Item_Other_DayWork(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int intParentID, int int其他项目父项ID)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                if (itemmainElement.Name == "DayWorkRateGroup" || itemmainElement.Name == "DayWorkRateItem")
                {
                    ImportUnitProjectData_Item_Other_DayWork_One(elementDWGC, intParentID, int其他项目父项ID, itemmainElement);
                    // The detail counter is shared with every other detail writer, so day-work IDs
                    // continue from the sections written before, including those of earlier nodes.
                    this.m_int其他项目明细项临时ID += 1;
                    if (itemmainElement.HasChildNodes)
                    {
                        int intID = this.m_int其他项目明细项临时ID - 1;
                        ImportUnitProjectData_Item_Other_DayWork(elementDWGC, itemmainElement.ChildNodes, intID, int其他项目父项ID);
                    }
                }
            }
        }
        /// <summary>
        /// Writes one Item_Other_Detail row for a day-work group or item, using Quantity, Price and
        /// Total for GCL, UnitPrice and Price. UIIndex and Ord take m_XH, which counts across the
        /// whole tree.
        /// </summary>
        void ImportUnitProjectData_Item_Other_DayWork_One(XmlElement elementDWGC, int intParentID, int int其他项目父项ID, XmlElement dataElement)
        {
            string strCode = XmlUtility.ImportElement(dataElement, "Order");
            string strName = XmlUtility.ImportElement(dataElement, "Name");
            string strUnit = XmlUtility.ImportElement(dataElement, "Unit");
            double? dbQuantity = XmlUtility.ImportElement_Double(dataElement, "Quantity");
            double? dbBasePrice = XmlUtility.ImportElement_Double(dataElement, "Price");
            double? dbTotal = XmlUtility.ImportElement_Double(dataElement, "Total");
            string strRemark = XmlUtility.ImportElement(dataElement, "Remark");
            string strCategory = XmlUtility.ImportElement(dataElement, "Category");
            bool bIsItem = false;
            // Any element other than DayWorkRateItem, that is, a group, gets CostKind 0; items get
            // CostKind 1.
            if (dataElement.Name != "DayWorkRateItem")
            {
                bIsItem = true;
            }

            int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            dic["UIIndex"] = Utility.GetSQLStringForNullable(this.m_XH);
            dic["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dic["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["PID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["Code"] = Utility.GetSQLStringForNullable(strCode);
            dic["XMMC"] = Utility.GetSQLStringForNullable(strName);
            dic["XHGG"] = Utility.GetSQLStringForNullable("");
            dic["DW"] = Utility.GetSQLStringForNullable(strUnit);
            dic["GCNR"] = Utility.GetSQLStringForNullable("");
            // BJ_Percent is always 100, and XHGG and GCNR are always empty for day-work rows.
            dic["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
            dic["UnitPrice"] = Utility.GetSQLStringForNullable(dbBasePrice);
            dic["GCL"] = Utility.GetSQLStringForNullable(dbQuantity);
            dic["Price"] = Utility.GetSQLStringForNullable(dbTotal);
            if (bIsItem)
            {
                dic["CostKind"] = Utility.GetSQLStringForNullable(0);
            }
            else
            {
                dic["CostKind"] = Utility.GetSQLStringForNullable(1);
            }
            dic["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            dic["CostCode"] = Utility.GetSQLStringForNullable(strCategory);
            string sql = Utility.GetInsertSql("Item_Other_Detail", dic);
            m_listSqlite.Add(sql);

            this.m_XH += 1;
        }
        #endregion
        #region Item_Other_Detail 其他项目明细表
        /// <summary>
        /// Looks up the parent Item_Other row for ntType and hands the children to the writer for
        /// that type. A node without any SundryCosts entry throws. A missing type throws when there
        /// are children to place, except for 承包人专业工程暂估价, which is skipped; an empty section with a
        /// missing type writes nothing.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail(XmlElement elementDWGC, XmlElement rootElement, 其他项目.NodeType ntType)
        {
            if (!m_dic单位工程其他项目类型字典.ContainsKey(elementDWGC))
            {
                throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
            }
            Dictionary<其他项目.NodeType, XmlElement> dic = m_dic单位工程其他项目类型字典[elementDWGC];
            if (!dic.ContainsKey(ntType))
            {
                if (rootElement.ChildNodes.Count > 0)
                {
                    if (ntType == 其他项目.NodeType.承包人专业工程暂估价)
                    {
                        //接口规范中没取费类型中包含这些属性
                        return;
                    }
                    throw new Exception("找不到其它项目MasterNode :" + ntType.ToString());
                }
                else if (ntType == 其他项目.NodeType.承包人专业工程暂估价)
                {
                    //接口规范中没取费类型中包含这些属性
                    return;
                }
            }

            // An empty section writes nothing and needs no parent row.
            if (rootElement.ChildNodes.Count > 0)
            {
                XmlElement xmlTargetNode = dic[ntType];
                int int其他项目父项ID = m_dic单位工程其他项目新ID字典[xmlTargetNode];

                if (ntType == 其他项目.NodeType.暂列金额)
                {
                    ImportUnitProjectData_Item_Other_Detail_暂列金额(elementDWGC, rootElement, int其他项目父项ID);

                }
                else if (ntType == 其他项目.NodeType.材料暂估价_表)
                {
                    ImportUnitProjectData_Item_Other_Detail_材料暂估价(elementDWGC, rootElement, int其他项目父项ID);

                }
                else if (ntType == 其他项目.NodeType.专业工程暂估价_表)
                {
                    ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(elementDWGC, rootElement, int其他项目父项ID);

                }
                else if (ntType == 其他项目.NodeType.总承包服务费)
                {
                    ImportUnitProjectData_Item_Other_Detail_总承包服务费(elementDWGC, rootElement, int其他项目父项ID);

                }
                else if (ntType == 其他项目.NodeType.采购保管费)
                {

                    // 采购保管费, 其它项目_试验 and 其它项目其它费 all share the rate-based 其他项目其他费 writer.
                    ImportUnitProjectData_Item_Other_Detail_其他项目其他费(elementDWGC, rootElement, int其他项目父项ID);


                }
                else if (ntType == 其他项目.NodeType.其它项目_试验)
                {
                    ImportUnitProjectData_Item_Other_Detail_其他项目其他费(elementDWGC, rootElement, int其他项目父项ID);

                }
                else if (ntType == 其他项目.NodeType.特殊项目暂估价)
                {
                    ImportUnitProjectData_Item_Other_Detail_特殊项目暂估价(elementDWGC, rootElement, int其他项目父项ID);

                }
                else if (ntType == 其他项目.NodeType.其它项目其它费)
                {
                    ImportUnitProjectData_Item_Other_Detail_其他项目其他费(elementDWGC, rootElement, int其他项目父项ID);

                }
            }
        }
        #region 暂列金额
        /// <summary>
        /// Each provisional sum becomes a detail row under parent 0 with quantity 1 and its Total
        /// as both BasePrice and Price. IDs come from the shared detail counter and Ord from m_XH.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_暂列金额(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = rootElement.ChildNodes[i] as XmlElement;
                string strCode = XmlUtility.ImportElement(itemdataElement, "Order");
                string strName = XmlUtility.ImportElement(itemdataElement, "Name");
                string strUnit = XmlUtility.ImportElement(itemdataElement, "Unit");
                string strRemark = XmlUtility.ImportElement(itemdataElement, "Remark");
                double? dbTotal = XmlUtility.ImportElement_Double(itemdataElement, "Total");

                int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dic["UIIndex"] = Utility.GetSQLStringForNullable(this.m_XH);
                dic["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
                dic["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
                dic["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dic["Code"] = Utility.GetSQLStringForNullable(strCode);
                dic["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dic["DW"] = Utility.GetSQLStringForNullable(strUnit);
                dic["GCNR"] = Utility.GetSQLStringForNullable("");
                dic["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dic["GCL"] = Utility.GetSQLStringForNullable(1);
                dic["BasePrice"] = Utility.GetSQLStringForNullable(dbTotal);
                dic["Price"] = Utility.GetSQLStringForNullable(dbTotal);
                dic["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dic["Remark"] = Utility.GetSQLStringForNullable(strRemark);
                string sql = Utility.GetInsertSql("Item_Other_Detail", dic);
                m_listSqlite.Add(sql);

                this.m_int其他项目明细项临时ID += 1;
                this.m_XH += 1;
            }
        }
        #endregion
        #region 材料暂估价_表
        /// <summary>
        /// Writes estimated materials under parent 0 with CostKind 2. Code comes from Code rather
        /// than Order. The tax-inclusive price, tax-exclusive price and tax rate are all stored,
        /// and no quantity or total is written.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_材料暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = rootElement.ChildNodes[i] as XmlElement;
                string strCode = XmlUtility.ImportElement(itemdataElement, "Code");
                string strName = XmlUtility.ImportElement(itemdataElement, "Name");
                string strSpecification = XmlUtility.ImportElement(itemdataElement, "Specification");
                string strUnit = XmlUtility.ImportElement(itemdataElement, "Unit");
                string strRemark = XmlUtility.ImportElement(itemdataElement, "Remark");
                double? dbTaxPrice = XmlUtility.ImportElement_Double(itemdataElement, "TaxPrice");
                double? dbNoTaxPrice = XmlUtility.ImportElement_Double(itemdataElement, "NoTaxPrice");
                double? dbTaxRate = XmlUtility.ImportElement_Double(itemdataElement, "TaxRate");

                // Example: TaxPrice 113 and NoTaxPrice 100 give UnitPrice 113 under simple
                // taxation and 100 under general taxation.
                double? dbPrice = 0;
                if (m_enum计税方式 == 计税方式.简易计税)
                {
                    dbPrice = dbTaxPrice;
                }
                else
                {
                    dbPrice = dbNoTaxPrice;
                }

                int nCesBiaoding = 2;

                int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dic["UIIndex"] = Utility.GetSQLStringForNullable(this.m_XH);
                dic["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
                dic["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
                dic["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dic["Code"] = Utility.GetSQLStringForNullable(strCode);
                dic["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dic["XHGG"] = Utility.GetSQLStringForNullable(strSpecification);
                dic["DW"] = Utility.GetSQLStringForNullable(strUnit);
                dic["GCNR"] = Utility.GetSQLStringForNullable("");
                dic["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dic["UnitPrice"] = Utility.GetSQLStringForNullable(dbPrice);
                dic["TaxPrice"] = Utility.GetSQLStringForNullable(dbTaxPrice);
                dic["NoTaxPrice"] = Utility.GetSQLStringForNullable(dbNoTaxPrice);
                dic["TaxRate"] = Utility.GetSQLStringForNullable(dbTaxRate);
                // CostKind 2 marks these rows apart from day-work rows, which use 0 and 1.
                dic["CostKind"] = Utility.GetSQLStringForNullable(nCesBiaoding);
                dic["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dic["Remark"] = Utility.GetSQLStringForNullable(strRemark);
                string sql = Utility.GetInsertSql("Item_Other_Detail", dic);
                m_listSqlite.Add(sql);

                this.m_int其他项目明细项临时ID += 1;
                this.m_XH += 1;
            }
        }
        #endregion
        #region 专业工程暂估价_表
        /// <summary>
        /// Specialty estimates store Total as both BasePrice and Price with quantity 1. Content
        /// becomes GCNR and Category becomes CostCode.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_专业工程暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = rootElement.ChildNodes[i] as XmlElement;
                string strCode = XmlUtility.ImportElement(itemdataElement, "Order");
                string strName = XmlUtility.ImportElement(itemdataElement, "Name");
                string strContent = XmlUtility.ImportElement(itemdataElement, "Content");
                string strCategory = XmlUtility.ImportElement(itemdataElement, "Category");
                string strRemark = XmlUtility.ImportElement(itemdataElement, "Remark");
                double? dbTotal = XmlUtility.ImportElement_Double(itemdataElement, "Total");
                double? dbPrice = XmlUtility.ImportElement_Double(itemdataElement, "Total");


                int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dic["UIIndex"] = Utility.GetSQLStringForNullable(this.m_XH);
                dic["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
                dic["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
                dic["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dic["Code"] = Utility.GetSQLStringForNullable(strCode);
                dic["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dic["XHGG"] = Utility.GetSQLStringForNullable("");
                dic["DW"] = Utility.GetSQLStringForNullable("");
                dic["GCNR"] = Utility.GetSQLStringForNullable(strContent);
                dic["BJ_Percent"] = Utility.GetSQLStringForNullable(100);
                dic["GCL"] = Utility.GetSQLStringForNullable(1);
                dic["BasePrice"] = Utility.GetSQLStringForNullable(dbPrice);
                dic["Price"] = Utility.GetSQLStringForNullable(dbTotal);
                dic["IsFLZJ"] = Utility.GetSQLStringForNullable(false);
                dic["Remark"] = Utility.GetSQLStringForNullable(strRemark);
                dic["CostCode"] = Utility.GetSQLStringForNullable(strCategory);
                string sql = Utility.GetInsertSql("Item_Other_Detail", dic);
                m_listSqlite.Add(sql);

                this.m_int其他项目明细项临时ID += 1;
                this.m_XH += 1;
            }
        }
        #endregion
        #region 总承包服务费
        /// <summary>
        /// Only direct children are written, each under detail parent 0; deeper elements are not
        /// visited.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_总承包服务费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataChildElement = rootElement.ChildNodes[i] as XmlElement;
                ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(elementDWGC, itemdataChildElement, int其他项目父项ID, 0);
            }

        }
        /// <summary>
        /// The rate goes to BJ_Percent and IsFLZJ is true. dQtyFormula fills both BasePrice and
        /// XMJZ, QtyFormula becomes JSJC, and Total becomes Price.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_总承包服务费_Node_One(XmlElement elementDWGC, XmlElement itemdataChildElement, int int其他项目父项ID, int int明细PID)
        {
            XmlElement itemdata = itemdataChildElement as XmlElement;
            string strCode = XmlUtility.ImportElement(itemdata, "Order");
            string strName = XmlUtility.ImportElement(itemdata, "Name");
            double? dbQuantity = XmlUtility.ImportElement_Double(itemdata, "dQtyFormula");
            string strContent = XmlUtility.ImportElement(itemdata, "Content");
            bool IsFLZJ = true;
            string strRemark = XmlUtility.ImportElement(itemdata, "Remark");
            double? dbFL = XmlUtility.ImportElement_Double(itemdata, "Rate");
            double? dbGJFXF = XmlUtility.ImportElement_Double(itemdata, "dQtyFormula");
            double? dbTotal = XmlUtility.ImportElement_Double(itemdata, "Total");

            string strQtyFormula = XmlUtility.ImportElement(itemdata, "QtyFormula");

            string strCategory = XmlUtility.ImportElement(itemdata, "Category");

            int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
            dic["UIIndex"] = Utility.GetSQLStringForNullable(this.m_XH);
            dic["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dic["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(int明细PID);
            dic["PID"] = Utility.GetSQLStringForNullable(int明细PID);
            dic["Code"] = Utility.GetSQLStringForNullable(strCode);
            dic["XMMC"] = Utility.GetSQLStringForNullable(strName);
            dic["XHGG"] = Utility.GetSQLStringForNullable("");
            dic["DW"] = Utility.GetSQLStringForNullable("");
            dic["GCNR"] = Utility.GetSQLStringForNullable(strContent);
            dic["BJ_Percent"] = Utility.GetSQLStringForNullable(dbFL);
            dic["GCL"] = Utility.GetSQLStringForNullable(1);

            dic["BasePrice"] = Utility.GetSQLStringForNullable(dbQuantity);
            dic["XMJZ"] = Utility.GetSQLStringForNullable(dbGJFXF);
            dic["Price"] = Utility.GetSQLStringForNullable(dbTotal);
            dic["IsFLZJ"] = Utility.GetSQLStringForNullable(IsFLZJ);
            dic["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            dic["JSJC"] = Utility.GetSQLStringForNullable(strQtyFormula);
            dic["CostCode"] = Utility.GetSQLStringForNullable(strCategory);
            string sql = Utility.GetInsertSql("Item_Other_Detail", dic);
            m_listSqlite.Add(sql);

            this.m_int其他项目明细项临时ID += 1;
            this.m_XH += 1;
        }
        #endregion
        #region 特殊项目暂估价
        /// <summary>
        /// Special items always have BJ_Percent 100 and IsFLZJ false, and Method becomes JSJC. No
        /// BasePrice or quantity is written.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_特殊项目暂估价(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = rootElement.ChildNodes[i] as XmlElement;
                string strCode = XmlUtility.ImportElement(itemdataElement, "Order");
                string strName = XmlUtility.ImportElement(itemdataElement, "Name");
                string strUnit = XmlUtility.ImportElement(itemdataElement, "Unit");
                bool isFLZJ = false;
                string strContent = XmlUtility.ImportElement(itemdataElement, "Content");
                double? dbFL = 100;
                string strRemark = XmlUtility.ImportElement(itemdataElement, "Remark");
                string strMethod = XmlUtility.ImportElement(itemdataElement, "Method");
                double? dbTotal = XmlUtility.ImportElement_Double(itemdataElement, "Total");

                int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dic["UIIndex"] = Utility.GetSQLStringForNullable(this.m_XH);
                dic["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
                dic["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
                dic["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dic["Code"] = Utility.GetSQLStringForNullable(strCode);
                dic["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dic["DW"] = Utility.GetSQLStringForNullable(strUnit);
                dic["GCNR"] = Utility.GetSQLStringForNullable(strContent);
                dic["JSJC"] = Utility.GetSQLStringForNullable(strMethod);
                dic["BJ_Percent"] = Utility.GetSQLStringForNullable(dbFL);
                dic["Price"] = Utility.GetSQLStringForNullable(dbTotal);
                dic["IsFLZJ"] = Utility.GetSQLStringForNullable(isFLZJ);
                dic["Remark"] = Utility.GetSQLStringForNullable(strRemark);
                string sql = Utility.GetInsertSql("Item_Other_Detail", dic);
                m_listSqlite.Add(sql);

                this.m_int其他项目明细项临时ID += 1;
                this.m_XH += 1;
            }
        }
        #endregion
        #region 其他项目其它费
        /// <summary>
        /// Used for the purchase-custody, test and other-fee sections. Each row is rate-based with
        /// IsFLZJ true, dQtyFormula as BasePrice, Rate as BJ_Percent, QtyFormula as JSJC and
        /// Category as CostCode.
        /// </summary>
        void ImportUnitProjectData_Item_Other_Detail_其他项目其他费(XmlElement elementDWGC, XmlElement rootElement, int int其他项目父项ID)
        {
            for (int i = 0; i < rootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = rootElement.ChildNodes[i] as XmlElement;
                string strCode = XmlUtility.ImportElement(itemdataElement, "Order");
                string strName = XmlUtility.ImportElement(itemdataElement, "Name");
                bool isFLZJ = true;
                double? dbQuantity = XmlUtility.ImportElement_Double(itemdataElement, "dQtyFormula");
                string strContent = XmlUtility.ImportElement(itemdataElement, "Content");
                string strQtyFormula = XmlUtility.ImportElement(itemdataElement, "QtyFormula");
                string strCategory = XmlUtility.ImportElement(itemdataElement, "Category");
                double? dbFL = XmlUtility.ImportElement_Double(itemdataElement, "Rate");
                string strRemark = XmlUtility.ImportElement(itemdataElement, "Remark");
                double? dbTotal = XmlUtility.ImportElement_Double(itemdataElement, "Total");

                int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
                Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_Other_Detail");
                dic["UIIndex"] = Utility.GetSQLStringForNullable(this.m_XH);
                dic["Ord"] = Utility.GetSQLStringForNullable(this.m_XH);
                dic["ID"] = Utility.GetSQLStringForNullable(m_int其他项目明细项临时ID);
                dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
                dic["QDID"] = Utility.GetSQLStringForNullable(int其他项目父项ID);
                dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
                dic["Code"] = Utility.GetSQLStringForNullable(strCode);
                dic["XMMC"] = Utility.GetSQLStringForNullable(strName);
                dic["GCNR"] = Utility.GetSQLStringForNullable(strContent);
                dic["JSJC"] = Utility.GetSQLStringForNullable(strQtyFormula);
                dic["CostCode"] = Utility.GetSQLStringForNullable(strCategory);
                dic["BJ_Percent"] = Utility.GetSQLStringForNullable(dbFL);
                dic["BasePrice"] = Utility.GetSQLStringForNullable(dbQuantity);
                dic["Price"] = Utility.GetSQLStringForNullable(dbTotal);
                dic["IsFLZJ"] = Utility.GetSQLStringForNullable(isFLZJ);
                dic["Remark"] = Utility.GetSQLStringForNullable(strRemark);
                string sql = Utility.GetInsertSql("Item_Other_Detail", dic);
                m_listSqlite.Add(sql);

                this.m_int其他项目明细项临时ID += 1;
                this.m_XH += 1;
            }
        }
        #endregion
        #endregion
        #endregion
        #region Item_GFSJ  规费税金
        /// <summary>
        /// Writes one 计价程序组_汇总 group named 规费税金 for the node, then the Feestax tree as ProjPrice
        /// rows in that group.
        /// </summary>
        void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            int n序号 = 1;

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];

            // ProjectID is always 1. The group counter is shared with the summary import, so the
            // groups of all nodes are numbered in one sequence.
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            dic["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            dic["ProjectID"] = Utility.GetSQLStringForNullable(1);
            dic["Name"] = Utility.GetSQLStringForNullable("规费税金");
            string sql = Utility.GetInsertSql("计价程序组_汇总", dic);
            m_listSqlite.Add(sql);
            m_int计价程序分组表临时ID += 1;

            int int计价程序分组 = m_int计价程序分组表临时ID - 1;

            ImportProjectData_Item_GFSJ(elementDWGC, qdrootElement.ChildNodes, int计价程序分组, intParentID, ref n序号);
        }

        /// <summary>
        /// Walks depth-first with an ordinal passed by ref, so XH numbers all rows in visiting
        /// order. Example: item A with child A1, then item B, get XH 1, 2 and 3, with ParentNodeID
        /// 0, A's ID and 0.
        /// </summary>
        private void ImportProjectData_Item_GFSJ(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                ImportProjectData_Item_GFSJ_One(elementDWGC, itemmainElement, int计价程序分组, intParentID, ref n序号);
                ++n序号;
                this.m_int计价程序明细表临时ID += 1;
                if (itemmainElement.HasChildNodes)
                {
                    int intID = this.m_int计价程序明细表临时ID - 1;
                    ImportProjectData_Item_GFSJ(elementDWGC, itemmainElement.ChildNodes, int计价程序分组, intID, ref n序号);

                }
            }
        }

        /// <summary>
        /// FYDH_JK keeps the raw Category, while FYDH is filled only for the GF and SJ categories
        /// and left empty for all others. Rate, dQtyFormula and Total go to FL, BaseRate and FYSZ,
        /// and QtyFormula fills both JSJC and JSJC_EXP.
        /// </summary>
        void ImportProjectData_Item_GFSJ_One(XmlElement elementDWGC, XmlElement itemmainElement, int int计价程序分组, int intParentID, ref int n序号)
        {
            string strBH = XmlUtility.ImportElement(itemmainElement, "Order");
            string strMC = XmlUtility.ImportElement(itemmainElement, "Name");
            double? dbFL = XmlUtility.ImportElement_Double(itemmainElement, "Rate");
            double? dbJSJS = XmlUtility.ImportElement_Double(itemmainElement, "dQtyFormula");
            double? FYSZ = XmlUtility.ImportElement_Double(itemmainElement, "Total");
            string strJSJC = XmlUtility.ImportElement(itemmainElement, "QtyFormula");
            string strRemark = XmlUtility.ImportElement(itemmainElement, "Remark");
            string strCalBasis = XmlUtility.ImportElement(itemmainElement, "CalBasis");
            string strFYDH = "";
            string strFYDH_JK = "";
            string CFFWF_TYPE = XmlUtility.ImportElement(itemmainElement, "Category");
            if (CFFWF_TYPE== "GF") strFYDH_JK = "GF";
            else if (CFFWF_TYPE== "SJ") strFYDH_JK = "SJ";

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");

            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dic["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            dic["XH"] = Utility.GetSQLStringForNullable(n序号);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["BH"] = Utility.GetSQLStringForNullable(strBH);
            dic["FYMC"] = Utility.GetSQLStringForNullable(strMC);
            dic["FYDH"] = Utility.GetSQLStringForNullable(strFYDH_JK);
            dic["FYDH_JK"] = Utility.GetSQLStringForNullable(CFFWF_TYPE);
            dic["FL"] = Utility.GetSQLStringForNullable(dbFL);
            dic["BaseRate"] = Utility.GetSQLStringForNullable(dbJSJS);
            dic["JSJC"] = Utility.GetSQLStringForNullable(strJSJC);
            dic["JSJC_EXP"] = Utility.GetSQLStringForNullable(strJSJC);
            dic["FYSZ"] = Utility.GetSQLStringForNullable(FYSZ);
            dic["JSJC_SM"] = Utility.GetSQLStringForNullable(strCalBasis);
            dic["FYSM"] = Utility.GetSQLStringForNullable(strRemark);
            string sql = Utility.GetInsertSql("ProjPrice", dic);
            m_listSqlite.Add(sql);
        }
        #endregion
        #region Item_Summary  合价
        /// <summary>
        /// Writes an unnamed 计价程序组_汇总 group for the node and the UnitWorksSummary tree as ProjPrice
        /// rows. It then queues an update of the node's BIDUNITPROJ row that sets Sum_QTFY and the
        /// total price formula.
        /// </summary>
        void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            //添加单位工程汇总节点信息
            int intParentID = 0;
            int n序号 = 1;

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];


            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("计价程序组_汇总");
            dic["ID"] = Utility.GetSQLStringForNullable(m_int计价程序分组表临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            dic["ProjectID"] = Utility.GetSQLStringForNullable(1);
            dic["Name"] = Utility.GetSQLStringForNullable("");
            string strsql = Utility.GetInsertSql("计价程序组_汇总", dic);
            m_listSqlite.Add(strsql);
            m_int计价程序分组表临时ID += 1;

            int int计价程序分组 = m_int计价程序分组表临时ID - 1;
            // Collects the Totals of summary rows that Get更新合价段 sends to Sum_QTFY; a null Total
            // counts as 0.
            double d计入总报价的其它费用 = 0;
            ImportProjectData_Item_Summary(elementDWGC, qdrootElement.ChildNodes, int计价程序分组, intParentID, ref n序号, ref d计入总报价的其它费用);

            Dictionary<string, string> dic填费直接合价字段 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dicWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string str合价字段 = "Sum_QTFY";
            dic填费直接合价字段[str合价字段] = Utility.GetSQLStringForNullable(d计入总报价的其它费用);
            dic填费直接合价字段["TotalPriceExpr"] = Utility.GetSQLStringForNullable(str单位工程总造价组成公式);
            if (Is2024清单) dic["序号"] = Utility.GetSQLStringForNullable(n序号);
            // The update is matched on ID equal to the node's tree ID, the same value
            // SaveBidStructure used as the row ID.
            dicWhere["ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            strsql = Utility.GetUpdateSql("BIDUNITPROJ", dic填费直接合价字段, dicWhere);
            m_listSqlite.Add(strsql);
        }

        /// <summary>
        /// Uses the same traversal and XH numbering as the fee and tax tree.
        /// </summary>
        private void ImportProjectData_Item_Summary(XmlElement elementDWGC, XmlNodeList qdXmlNodeList, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            for (int i = 0; i < qdXmlNodeList.Count; i++)
            {
                XmlElement itemmainElement = qdXmlNodeList[i] as XmlElement;
                ImportProjectData_Item_Summary_One(elementDWGC, itemmainElement, int计价程序分组, intParentID, ref n序号, ref d计入总报价的其它费用);
                ++n序号;
                this.m_int计价程序明细表临时ID += 1;
                if (itemmainElement.HasChildNodes)
                {
                    int intID = this.m_int计价程序明细表临时ID - 1;
                    ImportProjectData_Item_Summary(elementDWGC, itemmainElement.ChildNodes, int计价程序分组, intID, ref n序号, ref d计入总报价的其它费用);

                }
            }
        }

        /// <summary>
        /// Besides its ProjPrice row, a row whose Category maps to a BIDUNITPROJ column queues an
        /// update of that column for this node. Example: Category FBFXGCF with Total 52000 sets
        /// Sum_QDF to 52000 on the row whose ID is the node's ID. Only Category GCZJHJ gets an
        /// FYDH, namely ZJJ.
        /// </summary>
        void ImportProjectData_Item_Summary_One(XmlElement elementDWGC, XmlElement itemElement, int int计价程序分组, int intParentID, ref int n序号, ref double d计入总报价的其它费用)
        {
            string strBH = XmlUtility.ImportElement(itemElement, "Order");
            string strHJRow = XmlUtility.ImportElement(itemElement, "RowNumber");
            string strMC = XmlUtility.ImportElement(itemElement, "Name");
            double? dbFL = XmlUtility.ImportElement_Double(itemElement, "Rate");
            double? dbJSJS = XmlUtility.ImportElement_Double(itemElement, "dQtyFormula");
            double? dbFY = XmlUtility.ImportElement_Double(itemElement, "Total");
            double? dbZG = XmlUtility.ImportElement_Double(itemElement, "ProvisionalMaterial");
            bool isWFCS = false;
            string strJSJC = XmlUtility.ImportElement(itemElement, "QtyFormula");
            string strRemark = XmlUtility.ImportElement(itemElement, "Remark");
            string strCalBasis = XmlUtility.ImportElement(itemElement, "CalBasis");
            string strFYDH = "";
            string strFYDH_JK = XmlUtility.ImportElement(itemElement, "Category");
            if (strFYDH_JK == "GCZJHJ")
            {
                strFYDH = "ZJJ";
            }

            int int单位工程ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("ProjPrice");

            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int计价程序明细表临时ID);
            dic["GroupID"] = Utility.GetSQLStringForNullable(int计价程序分组);
            dic["XH"] = Utility.GetSQLStringForNullable(n序号);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(intParentID);
            dic["BH"] = Utility.GetSQLStringForNullable(strBH);
            dic["FYMC"] = Utility.GetSQLStringForNullable(strMC);
            dic["FYDH"] = Utility.GetSQLStringForNullable(strFYDH);
            dic["FYDH_JK"] = Utility.GetSQLStringForNullable(strFYDH_JK);
            dic["FL"] = Utility.GetSQLStringForNullable(dbFL);
            dic["BaseRate"] = Utility.GetSQLStringForNullable(dbJSJS);
            dic["JSJC"] = Utility.GetSQLStringForNullable(strJSJC);
            dic["JSJC_EXP"] = Utility.GetSQLStringForNullable(strJSJC);
            dic["FYSZ"] = Utility.GetSQLStringForNullable(dbFY);
            dic["ISUNCOMPITEM"] = Utility.GetSQLStringForNullable(isWFCS);
            dic["JSJC_SM"] = Utility.GetSQLStringForNullable(strCalBasis);
            dic["FYSM"] = Utility.GetSQLStringForNullable(strRemark);

           
            dic["RowNumber"] = Utility.GetSQLStringForNullable(strHJRow);
            dic["ZGHJ"] = Utility.GetSQLStringForNullable(dbZG);
            string strsql = Utility.GetInsertSql("ProjPrice", dic);
            m_listSqlite.Add(strsql);

            //把合价更新到单位工程费用汇总字段 

            Dictionary<string, string> dic更新单价字段 = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> dicWhere = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string str合价字段 = Get更新合价段(strFYDH_JK, strMC);
            // An empty column name means the category feeds no BIDUNITPROJ column and only the
            // ProjPrice row is written.
            if (!string.IsNullOrEmpty(str合价字段))
            {
                if (str合价字段 == "Sum_QTFY") d计入总报价的其它费用 += dbFY == null ? 0 : dbFY.Value;
                else
                {
                    dic更新单价字段[str合价字段] = Utility.GetSQLStringForNullable(dbFY);
                    dicWhere["ID"] = Utility.GetSQLStringForNullable(int单位工程ID);
                    strsql = Utility.GetUpdateSql("BIDUNITPROJ", dic更新单价字段, dicWhere);
                    m_listSqlite.Add(strsql);
                }
            }
        }

        /// <summary>
        /// Maps a summary Category to the BIDUNITPROJ column that receives its Total. Most map to a
        /// column of the same or a related name. An unknown category returns an empty string, which
        /// causes no update.
        /// </summary>
        public string Get更新合价段(string str费用类别接口, string str费用名称)
        {
            switch (str费用类别接口)
            {
                case "FBFXGCF":
                    return "Sum_QDF";
                case "CSXMF":
                    return "Sum_CSF";
                case "DJCSF":
                    return "JSCSF";
                case "ZJCSF":
                    return "QTCSF";
                case "QTXMF":
                    return "QTXMF";
                case "ZLF":
                    return "ZLJE";
                case "CBRZYGCZGJ":
                    return "ZYGCZGJFY";
                case "TSXMZGJ":
                    return "TSXMZGJ";
                case "JRG": return "VZ_JRG";
                case "ZCBFWF":
                    return "VZ_ZCBFWF";

                case "AQWMSGF":
                    return "AQWMSGF";
                case "GF":
                    return "GF";
                case "SJ":
                    return "SJ";
                default:
                    return "";
            }
        }
        #endregion
        #region Item_JGCL 甲供材料
        /// <summary>
        /// Writes each SupplyMaterials child as an Item_JGCL row; element names are not checked,
        /// and the child's position, starting at 1, is passed along.
        /// </summary>
        void ImportUnitProjectData_JGCL(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                ImportProjectData_JGCL_One(elementDWGC, itemdataElement, i + 1);
            }
        }

        /// <summary>
        /// UNITPRICE is TaxPrice under simple taxation and NoTaxPrice otherwise. A missing TaxPrice
        /// reads as 0, while a missing NoTaxPrice stays null, so under general taxation UNITPRICE
        /// can be null.
        /// </summary>
        void ImportProjectData_JGCL_One(XmlElement elementDWGC, XmlElement itemdataElement, int nXH)
        {
            string strCode = XmlUtility.ImportElement(itemdataElement, "Number");
            string strName = XmlUtility.ImportElement(itemdataElement, "Name");
            string strSpecification = XmlUtility.ImportElement(itemdataElement, "Specification");
            string strUnit = XmlUtility.ImportElement(itemdataElement, "Unit");
            double dbTaxPrice = XmlUtility.ImportElement(itemdataElement, "TaxPrice", (double)0);
            double? db还是不含税价 = XmlUtility.ImportElement_Double(itemdataElement, "NoTaxPrice");
            double? dbTaxRate = XmlUtility.ImportElement_Double(itemdataElement, "TaxRate");

            double? db材料号 = null;
            // Example: TaxPrice 56.5 and NoTaxPrice 50 give UNITPRICE 56.5 under simple taxation
            // and 50 under general taxation.
            if (m_enum计税方式 == 计税方式.简易计税) db材料号 = dbTaxPrice;
            else db材料号 = db还是不含税价;

            string strRemark = XmlUtility.ImportElement(itemdataElement, "Remark");
            double? dbNumber = XmlUtility.ImportElement_Double(itemdataElement, "Quantity");
            string strDelivery = XmlUtility.ImportElement(itemdataElement, "Delivery");
            string strLocation = XmlUtility.ImportElement(itemdataElement, "Location");

            int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("Item_JGCL");
            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dic["Ord"] = Utility.GetSQLStringForNullable(m_int发包人供应材料临时ID);

            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dic["MATCODE"] = Utility.GetSQLStringForNullable(strCode);
            dic["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            dic["TYPESPECS"] = Utility.GetSQLStringForNullable(strSpecification);
            dic["UNIT"] = Utility.GetSQLStringForNullable(strUnit);
            dic["TaxPrice"] = Utility.GetSQLStringForNullable(dbTaxPrice);
            dic["NoTaxPrice"] = Utility.GetSQLStringForNullable(db还是不含税价);
            dic["UNITPRICE"] = Utility.GetSQLStringForNullable(db材料号);
            dic["TaxRate"] = Utility.GetSQLStringForNullable(dbTaxRate);
            dic["NUMBER"] = Utility.GetSQLStringForNullable(dbNumber);
            dic["JHFS"] = Utility.GetSQLStringForNullable(strDelivery);
            dic["SDDD"] = Utility.GetSQLStringForNullable(strLocation);
            dic["GYSJ"] = Utility.GetSQLStringForNullable("");
            dic["Remark"] = Utility.GetSQLStringForNullable(strRemark);

            string sql = Utility.GetInsertSql("Item_JGCL", dic);
            m_listSqlite.Add(sql);
            m_int发包人供应材料临时ID += 1;
        }
        #endregion
        #region RCJHZ
        /// <summary>
        /// Makes two passes over the 人材机 children. The first inserts every resource and fills the
        /// code map; the second writes mix rows. The second pass needs the first to be complete,
        /// because a mix may name a material that appears later in the list.
        /// </summary>
        void ImportUnitProjectData_RCJHZ(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            int intParentID = 0;
            // m_XH restarts here, so RCJHZ Ord runs 1, 2, 3 over the resources of this LMEMS
            // element.
            m_XH = 1;
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement itemdataElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (itemdataElement.Name == "人材机")
                {
                    ImportUnitProjectData_RCJHZ_One(elementDWGC, itemdataElement, i + 1);
                }
            }

            // Children with other names are ignored in both passes.
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement ChildElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (ChildElement.Name == "人材机")
                {
                    ImportUnitProjectData_RCJHZ_PB(elementDWGC, ChildElement);
                }
            }
        }
        /// <summary>
        /// Writes one RCJHZ row holding the code, name, specification, unit, norm price, market
        /// price as UNITPRICE, quantity and the flag attributes.
        /// </summary>
        void ImportUnitProjectData_RCJHZ_One(XmlElement elementDWGC, XmlElement resourceElement, int nXH)
        {
            string strCode = XmlUtility.ImportElement(resourceElement, "代码");
            string strName = XmlUtility.ImportElement(resourceElement, "名称");
            string strUnit = XmlUtility.ImportElement(resourceElement, "单位");
            string strSpecification = XmlUtility.ImportElement(resourceElement, "规格");
            double? dbQuantity = XmlUtility.ImportElement_Double(resourceElement, "数量");
            string strOriginalCode = XmlUtility.ImportElement(resourceElement, "原始代码", "");
            double dbNormPrice = XmlUtility.ImportElement(resourceElement, "定额价", (double)0);
            double dbPriceAdjust = XmlUtility.ImportElement(resourceElement, "定额价调整", (double)0);
            int? nProportionType = XmlUtility.ImportElementInt(resourceElement, "配比类别");

            int? nOriginatorType = XmlUtility.ImportElementInt(resourceElement, "主要材料类别");
            double? dbMainMatUnitConversion = XmlUtility.ImportElement_Double(resourceElement, "主要材料单位系数");
            int nMainMatConsumType = XmlUtility.ImportElement(resourceElement, "材料耗用类型", 1);

            double? dbMarketPrice = XmlUtility.ImportElement_Double(resourceElement, "市场价");
            // PRICE is quantity times market price, passed through DoubleRound with 2; for example
            // 12.5 × 3.46 gives 43.25. A missing quantity or price makes the product null.
            double? dbUnitPrice = dbQuantity * dbMarketPrice;
            dbUnitPrice = XmlUtility.DoubleRound(dbUnitPrice, 2);

            bool isEvalMat = XmlUtility.ImportElement(resourceElement, "暂估材料标志", false);
            bool noAddTax = XmlUtility.ImportElement(resourceElement, "不计税设备标志", false);
            bool noCalSum = XmlUtility.ImportElement(resourceElement, "单价不从明细汇总标志", false);
            bool isCenterMat = XmlUtility.ImportElement(resourceElement, "甲供材料标记", false);

            string strDelivery = XmlUtility.ImportElement(resourceElement, "交货方式", "");
            string strLocation = XmlUtility.ImportElement(resourceElement, "送达地点", "");
            string strBrand = XmlUtility.ImportElement(resourceElement, "品牌", "");
            string strQuality = XmlUtility.ImportElement(resourceElement, "质量等级", "");
            string strRemark = XmlUtility.ImportElement(resourceElement, "备注");
            // 费用类别 defaults to 6, and a value of 4 is stored as 6; all other values are stored as
            // read.
            int? nCost_Type = XmlUtility.ImportElement(resourceElement, "费用类别", 6);
            if (nCost_Type == 4) nCost_Type = 6;//政府定价或者政府指导价 需迁移
            int nCostKind = nCost_Type.Value;

            int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ");


            // The element and the code both map to the new ID. A repeated code makes the code map
            // point at the later row.
            m_dic人材机汇总表新ID[resourceElement] = m_int人材机汇总表临时IID;
            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC))
            {
                m_dic单位工程人材机汇总表新旧ID字典[elementDWGC] = new Dictionary<string, int>();
            }
            m_dic单位工程人材机汇总表新旧ID字典[elementDWGC][strCode] = m_int人材机汇总表临时IID;



            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            dic["Ord"] = Utility.GetSQLStringForNullable(m_XH);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总表临时IID);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);

            dic["MATCODE"] = Utility.GetSQLStringForNullable(strCode);
            dic["MATNAME"] = Utility.GetSQLStringForNullable(strName);
            dic["TYPESPECS"] = Utility.GetSQLStringForNullable(strSpecification);
            dic["Unit"] = Utility.GetSQLStringForNullable(strUnit);
            dic["PBLB"] = Utility.GetSQLStringForNullable(nProportionType);
            dic["SCLB"] = Utility.GetSQLStringForNullable(nOriginatorType);
            dic["定额单价"] = Utility.GetSQLStringForNullable(dbNormPrice);
            dic["UNITPRICE"] = Utility.GetSQLStringForNullable(dbMarketPrice);
            dic["NUMBER"] = Utility.GetSQLStringForNullable(dbQuantity);
            dic["PRICE"] = Utility.GetSQLStringForNullable(dbUnitPrice);

            // 供应方式 defaults to 1 and is stored one lower, so 1 becomes Provider 0 and 2 becomes 1.
            int nProvider = XmlUtility.ImportElement(resourceElement, "供应方式", 1);
            nProvider--;
            dic["StandardCode"] = Utility.GetSQLStringForNullable(strOriginalCode);
            dic["Provider"] = Utility.GetSQLStringForNullable(nProvider);


            dic["CATEGORY"] = Utility.GetSQLStringForNullable(nCostKind);
            dic["isZGJ"] = Utility.GetSQLStringForNullable(isEvalMat);
            dic["不计税设备标志"] = Utility.GetSQLStringForNullable(noAddTax);
            dic["单价不由明细计算标志"] = Utility.GetSQLStringForNullable(noCalSum);
            dic["定额价调整"] = Utility.GetSQLStringForNullable(dbPriceAdjust);
            dic["主要材料单位系数"] = Utility.GetSQLStringForNullable(dbMainMatUnitConversion);
            dic["材料耗用类型"] = Utility.GetSQLStringForNullable(nMainMatConsumType);
            dic["Remark"] = Utility.GetSQLStringForNullable(strRemark);
            dic["JHFS"] = Utility.GetSQLStringForNullable(strDelivery);
            dic["SDDD"] = Utility.GetSQLStringForNullable(strLocation);
            dic["品种"] = Utility.GetSQLStringForNullable(strBrand);
            dic["质量档次"] = Utility.GetSQLStringForNullable(strQuality);

            string sql = Utility.GetInsertSql("RCJHZ", dic);
            m_listSqlite.Add(sql);
            m_int人材机汇总表临时IID += 1;
            m_XH++;
        }

        /// <summary>
        /// Writes the 人材机配比 children of one resource. A resource that got no RCJHZ ID in the first
        /// pass is skipped.
        /// </summary>
        void ImportUnitProjectData_RCJHZ_PB(XmlElement elementDWGC, XmlElement qdrootElement)
        {
            if (!m_dic人材机汇总表新ID.ContainsKey(qdrootElement)) return;
            int nodeParentID = m_dic人材机汇总表新ID[qdrootElement];
            string strCode = XmlUtility.ImportElement(qdrootElement, "代码", "");
            for (int i = 0; i < qdrootElement.ChildNodes.Count; i++)
            {
                XmlElement resourceElement = qdrootElement.ChildNodes[i] as XmlElement;
                if (resourceElement.Name == "人材机配比")
                {
                    ImportUnitProjectData_RCJHZ_PB_One(elementDWGC, nodeParentID, resourceElement, i + 1);
                }
            }
        }

        /// <summary>
        /// RCJID is the parent resource and ResourceID the component found by 明细材料代码; Usage stores
        /// the 数量 attribute. A component code missing from the node's map is skipped silently.
        /// </summary>
        void ImportUnitProjectData_RCJHZ_PB_One(XmlElement elementDWGC, int nodeParentID, XmlElement resourceElement, int nXH)
        {
            double? dbQuantity = XmlUtility.ImportElement_Double(resourceElement, "数量");
            string strMaterialCode = XmlUtility.ImportElement(resourceElement, "明细材料代码", "");

            if (!m_dic单位工程人材机汇总表新旧ID字典.ContainsKey(elementDWGC)) return;

            Dictionary<string, int> dic材料代码对应ID = m_dic单位工程人材机汇总表新旧ID字典[elementDWGC];
            if (!dic材料代码对应ID.ContainsKey(strMaterialCode)) return;

            int intUnit_ID = m_dic单位工程对应新ID字典[elementDWGC];
            Dictionary<string, string> dic = m_sqliteDatabase.GetNotNullColWithDefaulValue("RCJHZ_PB");
            dic["UIIndex"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            dic["Ord"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            dic["ID"] = Utility.GetSQLStringForNullable(m_int人材机汇总配材料消耗表临时IID);
            dic["RCJID"] = Utility.GetSQLStringForNullable(nodeParentID);
            dic["ResourceID"] = Utility.GetSQLStringForNullable(dic材料代码对应ID[strMaterialCode]);
            dic["Unit_ID"] = Utility.GetSQLStringForNullable(intUnit_ID);
            dic["ParentNodeID"] = Utility.GetSQLStringForNullable(0);
            dic["Usage"] = Utility.GetSQLStringForNullable(dbQuantity);
            string sql = Utility.GetInsertSql("RCJHZ_PB", dic);
            m_listSqlite.Add(sql);
            m_int人材机汇总配材料消耗表临时IID += 1;
        }

        #endregion
        /// <summary>
        /// Turns a specialty code into its Chinese name. Two-digit codes are groups and four-digit
        /// codes their subtypes. Unknown codes, and 9901, give 其他.
        /// </summary>
        string DomainTypeParse(string strDomainType)
        {
            switch (strDomainType)
            {
                case "01":
                    return "房屋建筑与装饰工程";
                case "0101":
                    return "土建工程";
                case "0102":
                    return "装饰工程";
                case "0103":
                    return "构筑物工程";
                case "0104":
                    return "桩基工程";
                case "0105":
                    return "单独土石方工程";
                case "02":
                    return "仿古工程";
                case "0201":
                    return "仿古建筑工程";
                case "0202":
                    return "仿古装饰工程";
                case "03":
                    return "安装工程";
                case "0301":
                    return "民用安装工程";
                case "0302":
                    return "工业安装工程";
                case "0303":
                    return "设备安装";
                case "0304":
                    return "炉窑砌筑";
                case "04":
                    return "市政工程";
                case "0401":
                    return "道路工程";
                case "0402":
                    return "桥涵工程";
                case "0403":
                    return "隧道工程";
                case "0404":
                    return "给水工程";
                case "0405":
                    return "排水工程";
                case "0406":
                    return "燃气工程";
                case "0407":
                    return "供热工程";
                case "0408":
                    return "水处理工程";
                case "0409":
                    return "垃圾处理工程";
                case "0410":
                    return "路灯工程";
                case "05":
                    return "园林绿化工程";
                case "0501":
                    return "园林工程";
                case "06":
                    return "矿山工程";
                case "0601":
                    return "矿山露天工程";
                case "0602":
                    return "矿山井巷工程";
                case "07":
                    return "构筑物工程";
                case "08":
                    return "城市轨道交通工程";
                case "0801":
                    return "地上工程";
                case "0802":
                    return "地下明挖过程";
                case "0803":
                    return "地下暗挖过程";
                case "0804":
                    return "盾构工程";
                case "0805":
                    return "轨道工程";
                case "0806":
                    return "通信、信号工程";
                case "0807":
                    return "供电工程";
                case "0808":
                    return "智能与控制系统工程";
                case "0809":
                    return "机电工程";
                case "09":
                    return "爆破工程";
                case "0901":
                    return "露天爆破工程";
                case "0902":
                    return "地下爆破工程";
                case "0903":
                    return "硐室爆破工程";
                case "0904":
                    return "拆除爆破工程";
                case "0905":
                    return "水下爆破工程";
                case "0906":
                    return "挖装运工程";
                case "10":
                    return "绿色建筑工程";
                case "1001":
                    return "绿色建筑工程";
                case "11":
                    return "管廊工程";
                case "1101":
                    return "建筑与装饰工程";
                case "1102":
                    return "安装工程";
                case "31":
                    return "修缮工程";
                case "3101":
                    return "修缮土建工程";
                case "3102":
                    return "修缮装饰工程";
                case "3103":
                    return "修缮古建工程";
                case "3104":
                    return "修缮安装工程";
                case "9901":
                    return "其他";
                default:
                    return "其他";
            }
        }

        /// <summary>
        /// Maps a project specialty number to a business-bid specialty: 1 stays 1, 2→3, 3→4, 4→5,
        /// 5→12, 6→17, 7→99, 8→18, 9→16 and 10→11. Any other value, such as 11, is returned
        /// unchanged.
        /// </summary>
        public static int Convert工程专业2商务标(int nDomainType)//转换为商务标专业类别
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
        /// Maps list specialty letters to numbers: A to J give 1 to 10, I1 and I2 give 11 and 12,
        /// and K1 and K2 give 13 and 14. Matching is exact and case-sensitive, so anything else,
        /// lowercase included, gives 0.
        /// </summary>
        public static int Convert清单项目专业2商务标(string strDomainType)//转换为商务标专业类别
        {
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
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Maps a SundryCosts Category to its NodeType. JRG and its three subcodes all give 计日工,
        /// and the three CGBGF codes give 采购保管费, so such rows share one type slot per node. Unknown
        /// codes fall back to 其它项目其它费.
        /// </summary>
        public static 其他项目.NodeType GetCostKind(string strCostKind)
        {
            switch (strCostKind)
            {
                case "ZLF":
                    return 其他项目.NodeType.暂列金额;
                case "ZGJ":
                    return 其他项目.NodeType.材料暂估价_清单;
                case "ZGCL":
                    return 其他项目.NodeType.材料暂估价_表;
                case "ZYGCZGJ":
                    return 其他项目.NodeType.专业工程暂估价_表;
                case "FBRZYGCZGJ":
                    return 其他项目.NodeType.发包人专业工程暂估价;
                case "CBRZYGCZGJ":
                    return 其他项目.NodeType.承包人专业工程暂估价;
                case "TSXMZGJ":
                    return 其他项目.NodeType.特殊项目暂估价;
                case "JRG":
                    return 其他项目.NodeType.计日工;
                case "JRGRG":
                    return 其他项目.NodeType.计日工;
                case "JRGCL":
                    return 其他项目.NodeType.计日工;
                case "JRGJX":
                    return 其他项目.NodeType.计日工;
                case "ZCBFWF":
                    return 其他项目.NodeType.总承包服务费;
                case "CGBGF":
                    return 其他项目.NodeType.采购保管费;
                case "CGBGFCL":
                    return 其他项目.NodeType.采购保管费;
                case "CGBGFSB":
                    return 其他项目.NodeType.采购保管费;
                case "QTJYSYF":
                    return 其他项目.NodeType.其它项目_试验;
                case "QTXMQTFY":
                    return 其他项目.NodeType.其它项目其它费;
                default:
                    return 其他项目.NodeType.其它项目其它费;
            }
        }
        #endregion
    }
}
